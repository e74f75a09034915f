namespace ChangingListBoxExample
{
    /// <summary>
    /// A club member. The ListBox has no template, so it shows ToString, the name.
    /// </summary>
    public class Person
    {
        string name;
        Genders gender;

        public Person(string name, Genders gender)
        {
            this.name = name;
            this.gender = gender;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
