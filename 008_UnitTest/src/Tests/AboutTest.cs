/*
 * MbUnit test that launches the application, opens its About dialog and calls Output on it.
 */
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
            try
            {
                MDIParent ModalParent = Main.Open();
                About AboutWindow = ModalParent.OpenAboutWindow();
                AboutWindow.Output();
            }
            finally
            {
                // Runs even if a step throws, so the launched process is not left running.
                Main.Close();
            }
        }
    }
}
