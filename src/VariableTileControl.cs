/*
 * Sizes each tile of this GridView individually: as a container is prepared for a data item, the
 * item's ColSpan and RowSpan are copied onto the container as VariableSizedWrapGrid attached
 * properties, which that panel reads when placing cells.
 */
using NewsAndweather.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace NewsAndweather.VariableTemplate
{
    public class VariableTileControl : GridView
    {
        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            // The check matches the exact runtime type, so a subclass of either item type fits
            // neither branch; an item with ColSpan 2 and RowSpan 1 fills two cells across and one
            // down.
            if (item.GetType() == typeof(SampleDataItem))
            {
                SampleDataItem objData = item as SampleDataItem;
                element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, objData.ColSpan);
                element.SetValue(VariableSizedWrapGrid.RowSpanProperty, objData.RowSpan);
                base.PrepareContainerForItemOverride(element, item);
            }
            else if(item.GetType()==typeof(WeatherDataItem))
            {
                WeatherDataItem objData = item as WeatherDataItem;
                element.SetValue(VariableSizedWrapGrid.ColumnSpanProperty, objData.ColSpan);
                element.SetValue(VariableSizedWrapGrid.RowSpanProperty, objData.RowSpan);
                base.PrepareContainerForItemOverride(element, item);
            }
        }
    }
}
