/*
 * Checks that a VariableTileControl container gets the item's ColSpan and RowSpan and the
 * VariableTiles template matching the item's kind and UniqueId, and that a container which is no
 * FrameworkElement gets no template.
 */
using NewsAndweather.Data;
using NewsAndweather.VariableTemplate;
using System;
using System.Reflection;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace NewsAndweather.Tests
{
    public class VariableTileTests
    {
        /// <summary>
        /// The last case gives news item Search-1 no template, though weather item Search-1 gets
        /// SearchTemplate, so kind counts as well as id.
        /// </summary>
        [Theory]
        [InlineData(true, "NewsInfoSmall-1", "NewsInfoSmallTemplate")]
        [InlineData(true, "WeatherSearch-1", "WeatherSearchTemplate")]
        [InlineData(false, "Search-1", "SearchTemplate")]
        [InlineData(false, "WeatherBig-1", "WeatherBigTemplate")]
        [InlineData(true, "Search-1", null)]
        public void TileGetsItsSpansAndTheTemplateOfItsKindAndPrefix(bool news, string uniqueId, string template)
        {
            VariableTiles tiles = new VariableTiles();
            PropertyInfo[] templates = typeof(VariableTiles).GetProperties();
            foreach (PropertyInfo property in templates)
            {
                property.SetValue(tiles, new DataTemplate());
            }
            VariableTileControl grid = new VariableTileControl { ItemTemplateSelector = tiles };
            object item = news ? new SampleDataItem { UniqueId = uniqueId, ColSpan = 2, RowSpan = 3 } : new WeatherDataItem { UniqueId = uniqueId, ColSpan = 2, RowSpan = 3 };
            grid.Items.Add(item);

            GridViewItem container = grid.ContainerFromItem(item) as GridViewItem;

            Assert.Equal(2, container.GetValue(VariableSizedWrapGrid.ColumnSpanProperty));
            Assert.Equal(3, container.GetValue(VariableSizedWrapGrid.RowSpanProperty));
            // Distinct templates make this reference match name the chosen property; null means
            // none matched.
            Assert.Equal(template, Array.Find(templates, property => property.GetValue(tiles) == container.ContentTemplate)?.Name);
        }

        [Fact]
        public void NoTemplateForAContainerThatIsNoFrameworkElement()
        {
            VariableTiles tiles = new VariableTiles { NewsBigTemplate = new DataTemplate() };

            // Even with the matching NewsBigTemplate set, a bare DependencyObject container must
            // give null.
            Assert.Null(tiles.SelectTemplate(new SampleDataItem { UniqueId = "NewsBig-1" }, new DependencyObject()));
        }
    }
}
