/*
 * Builds a window with three combo boxes filled from one list of items. After the XAML is loaded,
 * each key/letter pair becomes one ExampleItem. That item is added to the inner lists of all three
 * collections taken from the window's resources. Only the first combo box gets a preselected
 * default.
 */
using System;
using System.Windows;
using System.Collections.ObjectModel;

namespace ComboBoxExample
{
    public partial class Window1 : Window
    {
        private string desiredDefaultExampleItem = "e";
        private ExampleItem defaultExample = null;

        public Window1()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since the resources and named combo boxes come
            // from the loaded XAML.
            LoadComboBoxes();
        }

        private void LoadComboBoxes()
        {
            ExampleItem anItem;
            ObservableCollection<ExampleItem> combo1 = ((ExampleCollection)Resources["theExamples"]).ExampleItemsCollection;
            ObservableCollection<ExampleItem> combo2 = ((SecondExampleCollection)Resources["secondSetOfExamples"]).SecondItemsCollection;
            ObservableCollection<ExampleItem> combo3 = ((ThirdExampleCollection)Resources["thirdSetOfExamples"]).ThirdItemsCollection;

            Int32[] intItemKeys = { 1, 2, 3, 4, 5, 6, 7, 8 };
            string[] stringItems = { "a", "b", "c", "d", "e", "f", "g", "h" };

            // Both arrays have eight entries; pairing is by index, so key 5 goes with "e".
            for (int i = 0; i < intItemKeys.Length; i++)
            {
                anItem = new ExampleItem(intItemKeys[i], stringItems[i]);
                combo1.Add(anItem);
                // The same object goes into all three lists, so the combo boxes share item
                // instances.
                combo2.Add(anItem);
                combo3.Add(anItem);

                // At i = 4 the letter "e" matches, so defaultExample becomes the (5, "e") item;
                // with no match it stays null and nothing is selected.
                if (stringItems[i] == desiredDefaultExampleItem)
                {
                    defaultExample = anItem;
                }
            }

            ExampleComboBox.IsEnabled = true;
            SecondComboBox.IsEnabled = true;
            ThirdComboBox.IsEnabled = true;

            ExampleComboBox.SelectedItem = defaultExample;
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
        }
    }
}
