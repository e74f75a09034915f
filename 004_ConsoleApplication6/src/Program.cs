/*
 * Launches a desktop program, gets its window by title, waits five seconds, then finds a button by
 * automation id and clicks it; each NUnit assertion throws and ends the run if a step yields null.
 */
using Core;
using Core.UIItems.Finders;
using Core.Factory;
using NUnit.Framework;
using System.Threading;

namespace ConsoleApplication6
{
    class Program
    {
        static void Main(string[] args)
        {
            Application application = Application.Launch("Z:\\OSS\\Main\\install\\Windows\\release\\bin\\KinskyDesktopWpf.exe");
            Assert.IsNotNull(application);

            Core.UIItems.WindowItems.Window window = application.GetWindow("KinskyDesktop", InitializeOption.NoCache);
            Assert.IsNotNull(window);

            Thread.Sleep(5000);

            // The button is matched by its automation id, so a change to its caption does not
            // affect the lookup.
            Core.UIItems.Button listButton = window.Get<Core.UIItems.Button>(SearchCriteria.ByAutomationId("SelectRoomButton"));
            Assert.IsNotNull(listButton);
            listButton.Click();
        }
    }
}
