/*
 * Prints, for each command-line tile, which VariableTiles property supplied its container's
 * template and the spans the container got; giving every public property its own DataTemplate lets
 * templates be told apart by reference.
 */
#:project ../src/NewsAndweather.csproj
#:property Nullable=disable
using System.Reflection;
using NewsAndweather.Data;
using NewsAndweather.VariableTemplate;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

VariableTiles tiles = new VariableTiles();
PropertyInfo[] templates = typeof(VariableTiles).GetProperties();
foreach (PropertyInfo property in templates)
{
    property.SetValue(tiles, new DataTemplate());
}
VariableTileControl grid = new VariableTileControl { ItemTemplateSelector = tiles };
foreach (string tile in args)
{
    // Arguments read kind:id:columns:rows, so "news:NewsBig-1:2:3" gives a news item 2 columns by
    // 3 rows; any other kind gives a weather item.
    string[] parts = tile.Split(':');
    int columns = int.Parse(parts[2]);
    int rows = int.Parse(parts[3]);
    object item = parts[0] == "news" ? new SampleDataItem { UniqueId = parts[1], ColSpan = columns, RowSpan = rows } : new WeatherDataItem { UniqueId = parts[1], ColSpan = columns, RowSpan = rows };
    grid.Items.Add(item);
    GridViewItem container = grid.ContainerFromItem(item) as GridViewItem;
    PropertyInfo template = Array.Find(templates, property => property.GetValue(tiles) == container.ContentTemplate);
    Console.WriteLine($"{parts[1]}: {template?.Name ?? "no template"}, {container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty)}x{container.GetValue(VariableSizedWrapGrid.RowSpanProperty)}");
}
