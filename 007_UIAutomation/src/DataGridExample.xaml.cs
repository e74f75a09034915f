/*
 * A WPF window that binds to itself, fills its order collection from the repository when built,
 * and passes sort events to a shared list view sorter.
 */
using UIAutomation.Entities;

namespace UIAutomation
{
    using System.Windows;

    public partial class DataGridExample : Window
    {
        public OrderCollection Orders => _orders;

        private readonly OrderCollection _orders = new OrderCollection();

        public DataGridExample()
        {
            InitializeComponent();

            // Bindings without their own source then resolve against this window's properties,
            // such as Orders.
            DataContext = this;

            Orders.AddRange(Repository.GetAllOrders());
        }

        public void SortByPath(object sender, RoutedEventArgs args)
        {
            Controls.ListViewSorter.SortByPath(sender, args);
        }
    }
}
