/*
 * Holds a news tile's identifier and its column and row spans.
 */
namespace NewsAndweather.Data
{
    public class SampleDataItem
    {
        public string UniqueId { get; set; }
        public int ColSpan { get; set; }
        public int RowSpan { get; set; }
    }
}
