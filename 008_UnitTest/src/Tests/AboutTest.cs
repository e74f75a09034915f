using MbUnit.Framework;
using Unit_Test.Helpers;
using Unit_Test.Screens;

namespace Unit_Test.Tests
{
    [TestFixture]
    public class AboutTest
    {
        [Test]
        public void OpenAbout()
        {
			MDIParent ModalParent = Main.Open();
            About AboutWindow = ModalParent.OpenAboutWindow();
            AboutWindow.Output();
            // Close is only reached when every step before it succeeds; if opening the dialog
            // throws, the launched process is left running.
            Main.Close();
        }
    }
}
