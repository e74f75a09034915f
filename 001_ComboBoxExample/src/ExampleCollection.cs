/*
 * Declares three collection classes with the same shape. Each derives from ObservableCollection of
 * ExampleItem, but also creates a separate inner ObservableCollection and exposes it through a
 * read-only property. Items added through that property go into the inner collection, not into the
 * collection object itself.
 */
using System.Collections.ObjectModel;

namespace ComboBoxExample
{
    public class ExampleCollection : ObservableCollection<ExampleItem>
    {
        private ObservableCollection<ExampleItem> examples;

        public ExampleCollection()
        {
            examples = new ObservableCollection<ExampleItem>();
        }

        /// <summary>
        /// Returns the same instance created in the constructor on every call, so items that
        /// callers add here stay in this object.
        /// </summary>
        public ObservableCollection<ExampleItem> ExampleItemsCollection
        {
            get { return examples; }
        }
    }

    public class SecondExampleCollection : ObservableCollection<ExampleItem>
    {
        private ObservableCollection<ExampleItem> examples;

        public SecondExampleCollection()
        {
            examples = new ObservableCollection<ExampleItem>();
        }

        public ObservableCollection<ExampleItem> SecondItemsCollection
        {
            get { return examples; }
        }
    }

    public class ThirdExampleCollection : ObservableCollection<ExampleItem>
    {
        private ObservableCollection<ExampleItem> examples;

        public ThirdExampleCollection()
        {
            examples = new ObservableCollection<ExampleItem>();
        }

        public ObservableCollection<ExampleItem> ThirdItemsCollection
        {
            get { return examples; }
        }
    }
}
