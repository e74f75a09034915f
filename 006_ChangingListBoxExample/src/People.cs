/*
 * Holds Person items, and as an ObservableCollection it raises change notifications.
 */
using System.Collections.ObjectModel;

namespace ChangingListBoxExample
{
    class People : ObservableCollection<Person>
    {
        public People()
        {
        }
    }
}
