namespace ComboBoxExample
{
    /// <summary>
    /// One entry of the combo boxes: a key and its letter. The combo boxes have no template, so
    /// they show ToString, the letter.
    /// </summary>
    public class ExampleItem
    {
        private int key;
        private string letter;

        public ExampleItem(int key, string letter)
        {
            this.key = key;
            this.letter = letter;
        }

        public override string ToString()
        {
            return letter;
        }
    }
}
