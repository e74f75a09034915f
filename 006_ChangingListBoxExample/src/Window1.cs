/*
 * Shows one of two fixed name rosters through a single People collection that is set as the list
 * box's data context. Each call to SwitchClubMembers empties that collection and refills it,
 * alternating between the women's and men's rosters. The constructor creates the collection and
 * assigns the data context before the first switch, and later button clicks repeat the switch.
 */
using System.Windows;
using System.Windows.Controls;



namespace ChangingListBoxExample
{
    public enum Genders { Boy, Girl, Man, Woman }

    public partial class Window1 : Window
    {

        /// <summary>
        /// The only collection instance for the window's lifetime: it is cleared and refilled,
        /// never replaced, so the DataContext assigned once keeps pointing at the current roster.
        /// </summary>
        People clubMembers;

        /// <summary>
        /// Counts switches, and its parity picks the roster; starting at 0 makes the first switch
        /// load the women's list.
        /// </summary>
        int reps = 0;

        string[] womensClub = new string[] {"Anne",
                                            "Bridget",
                                            "Barbara",
                                            "Brenda",
                                            "Bertha",
                                            "Charlene",
                                            "Georgina",
                                            "Harriet",
                                            "Ivona",
                                            "Janice",
                                            "Kate",
                                            "Kathleen",
                                            "Louise",
                                            "Loni",
                                            "Louisa",
                                            "Michele",
                                            "Marie",
                                            "Maria",
                                            "Mary",
                                            "Mari",
                                            "Nanette",
                                            "Nancy",
                                            "Opra",
                                            "Pamela",
                                            "Paula",
                                            "Patsie",
                                            "Tammy"};


        string[] mensClub = new string[] { "Andrew",  
                                           "Barry",
                                            "Charles",
                                             "Donald",
                                              "Edan",
                                               "Frank",
                                                "George",
                                                 "Harold",
                                                  "Ian",
                                                  "James",
                                                  "Karl",
                                                  "Louis",
                                                  "Michael",
                                                  "Norm",
                                                  "Ovid",
                                                  "Patrick",
                                                  "Quentin",
                                                  "Roberto",
                                                  "Sam",
                                                  "Tony",
                                                  "Walter" };


        public Window1()
        {
            // Must run first so that theListBox exists before its DataContext is assigned.
            InitializeComponent();
            clubMembers = new People();
            theListBox.DataContext = clubMembers;
            // The first switch takes reps from 0 to 1, which is odd, so the window opens with the
            // women's roster.
            SwitchClubMembers();
        }


        void SwitchClubMembers()
        {
            // Clearing before adding keeps the two rosters from mixing; Clear and each Add raise
            // their own collection-change notifications.
            clubMembers.Clear();

            // The increment happens before the remainder, so calls 1, 3, 5 load women and calls 2,
            // 4, 6 load men.
            if ((++reps % 2) == 1)
            {
                
                foreach (string name in womensClub)
                    clubMembers.Add(new Person(name, Genders.Woman));

            }
            else
            {
             
                // Adds the names in array order, each tagged as Genders.Man.
                foreach (string name in mensClub)
                    clubMembers.Add(new Person(name, Genders.Man));
            }
        }

        void Button_Click(object sender, RoutedEventArgs e)
        {
            // Every click flips to the other roster.
            SwitchClubMembers();
        }

    }
}
