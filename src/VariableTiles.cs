/*
 * Picks each tile's template from its data item's type and the start of its UniqueId, returning
 * one of the templates held in the settable properties. SampleDataItem ids map to news and
 * weather-search templates, WeatherDataItem ids map to weather and search templates, and anything
 * unmatched goes to the base selector.
 */
using NewsAndweather.Data;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace NewsAndweather.VariableTemplate
{
    public class VariableTiles : DataTemplateSelector
    {

        public DataTemplate NewsBigTemplate { get; set; }

        public DataTemplate NewsSmallTemplate { get; set; }
        public DataTemplate NewsInfoSmallTemplate { get; set; }
        public DataTemplate NewsLTemplate { get; set; }
        public DataTemplate NewsInfoBigTemplate { get; set; }
        public DataTemplate WeatherSearchTemplate { get; set; }
        public DataTemplate WeatherBigTemplate { get; set; }
        public DataTemplate WeatherSmallTemplate { get; set; }
        public DataTemplate SearchTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            // A template is chosen only when the container is a FrameworkElement and the item is
            // not null; otherwise the base result is returned.
            FrameworkElement objframe = container as FrameworkElement;
            if (objframe != null && item != null)
            {
                if (item.GetType() == typeof(SampleDataItem))
                {
                    // Prefixes are tried in order and the first match wins: an id of
                    // "NewsInfoSmall1" fails "NewsBig" and "NewsSmall", then returns
                    // NewsInfoSmallTemplate.
                    if ((item as SampleDataItem).UniqueId.StartsWith("NewsBig"))
                        return NewsBigTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("NewsSmall"))
                        return NewsSmallTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("NewsInfoSmall"))
                        return NewsInfoSmallTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("NewsL"))
                        return NewsLTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("NewsInfoBig"))
                        return NewsInfoBigTemplate;
                    else if ((item as SampleDataItem).UniqueId.StartsWith("WeatherSearch"))
                        return WeatherSearchTemplate;
                }
                else if (item.GetType() == typeof(WeatherDataItem))
                {
                    // The "Search" prefix is tested only for WeatherDataItem, so a SampleDataItem
                    // id starting with "Search" matches no branch and gets the base template.
                    if ((item as WeatherDataItem).UniqueId.StartsWith("WeatherBig"))
                        return WeatherBigTemplate;
                    else if ((item as WeatherDataItem).UniqueId.StartsWith("WeatherSmall"))
                        return WeatherSmallTemplate;
                    else if ((item as WeatherDataItem).UniqueId.StartsWith("Search"))
                        return SearchTemplate;
                }
            }
            return base.SelectTemplateCore(item, container);
        }
    }
}
