using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace UIAutomation.Controls
{
    public static class ListViewSorter
    {
        /// <summary>
        /// Sorts the ListView (sender) by the binding path of the clicked column header; a second
        /// click on the same column reverses the order. The padding header beside the last column
        /// has no column and changes nothing.
        /// </summary>
        public static void SortByPath(object sender, RoutedEventArgs args)
        {
            var header = args.OriginalSource as GridViewColumnHeader;
            var binding = header?.Column?.DisplayMemberBinding as Binding;
            if (binding == null)
            {
                return;
            }

            var path = binding.Path.Path;
            var sorts = ((ItemsControl)sender).Items.SortDescriptions;
            var direction = ListSortDirection.Ascending;
            if (sorts.Count > 0 && sorts[0].PropertyName == path && sorts[0].Direction == ListSortDirection.Ascending)
            {
                direction = ListSortDirection.Descending;
            }

            sorts.Clear();
            sorts.Add(new SortDescription(path, direction));
        }
    }
}
