using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace NepalSambat.Utilities
{
    // An item of a grid with its index and its cell's background (the selection mark)
    public class GridWrapper<T> : INotifyPropertyChanged
    {
        Color gridBackgroundColor;
        public event PropertyChangedEventHandler PropertyChanged;
        public T Item { get; set; }
        /// <summary>
        /// Zero-based position in the input sequence.
        /// </summary>
        public int Index { get; set; }

        public Color GridBackgroundColor
        {
            get => gridBackgroundColor;
            // PropertyChanged is raised on every set, even when the value is the same, so the
            // bound cell always repaints.
            set { gridBackgroundColor = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(GridBackgroundColor))); }
        }
    }

    public static class GridCollectionGenerator<T>
    {
        // The layout (columns, width, spacing) is the CollectionView's own; the items only take their index
        public static IEnumerable<GridWrapper<T>> GetWrappedItems(IEnumerable<T> items, int columns, double width, int spacing)
            => items.Select((item, index) => new GridWrapper<T> { Item = item, Index = index });
    }

    // An item of a list
    public class ListWrapper<T>
    {
        public T Data { get; set; }
    }

    public static class ListCollectionGenerator<T>
    {
        /// <summary>
        /// Select is lazy, so each enumeration builds new wrappers. State set on one pass is not
        /// seen on the next.
        /// </summary>
        public static IEnumerable<ListWrapper<T>> GetWrappedItems(IEnumerable<T> items) => items.Select(item => new ListWrapper<T> { Data = item });
    }
}
