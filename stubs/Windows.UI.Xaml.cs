// Stand-in for Windows.UI.Xaml (UWP), which runs only on Windows.
using System.Collections.Generic;

namespace Windows.UI.Xaml
{
    public class DependencyProperty { }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public void SetValue(DependencyProperty dp, object value) { values[dp] = value; }
        /// <summary>
        /// Unset properties give null here; UWP returns the property's default value.
        /// </summary>
        public object GetValue(DependencyProperty dp) { return values.TryGetValue(dp, out object value) ? value : null; }
    }

    public class FrameworkElement : DependencyObject { }

    public class DataTemplate { }
}

namespace Windows.UI.Xaml.Controls
{
    public class DataTemplateSelector
    {
        public DataTemplate SelectTemplate(object item, DependencyObject container) { return SelectTemplateCore(item, container); }
        protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container) { return null; }
    }

    public class VariableSizedWrapGrid
    {
        public static DependencyProperty ColumnSpanProperty { get; } = new DependencyProperty();
        public static DependencyProperty RowSpanProperty { get; } = new DependencyProperty();
    }

    public class GridViewItem : FrameworkElement
    {
        public DataTemplate ContentTemplate { get; set; }
    }

    public class GridView : FrameworkElement
    {
        public List<object> Items { get; } = new List<object>();
        public DataTemplateSelector ItemTemplateSelector { get; set; }

        /// <summary>
        /// UWP returns an already realized container or null; this stub builds and prepares a fresh
        /// one each call.
        /// </summary>
        public DependencyObject ContainerFromItem(object item)
        {
            if (!Items.Contains(item))
            {
                return null;
            }
            GridViewItem container = new GridViewItem();
            PrepareContainerForItemOverride(container, item);
            return container;
        }

        protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            (element as GridViewItem).ContentTemplate = ItemTemplateSelector.SelectTemplate(item, element);
        }
    }
}
