using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace UIAutomation.Entities
{
    /// <summary>
    /// Observable, so a bound list shows each order as it is added.
    /// </summary>
    public class OrderCollection : ObservableCollection<Order>
    {
        public void AddRange(IEnumerable<Order> orders)
        {
            foreach (var order in orders)
            {
                Add(order);
            }
        }
    }
}
