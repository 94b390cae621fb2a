/*
 * Observable collection of one month's festival entries, copied in at construction and labelled
 * with a month name for grouped lists.
 */
using System.Collections.ObjectModel;

namespace NepalSambat.ViewModels
{

    public class FestivalsGroup<T> : ObservableCollection<T>
    {
        public string MonthName { get; private set; }

        public FestivalsGroup(string name, ObservableCollection<T> festivalsForAMonth) : base(festivalsForAMonth)
        {
            MonthName = name;
        }
    }
}
