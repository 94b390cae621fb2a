// Stand-in for Spiralogics.Core (the maker's library): collection helper.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Spiralogics.Core.Extensions
{
    public static class CollectionExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new ObservableCollection<T>(source);
    }
}
