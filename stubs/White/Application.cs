// Stand-in for White's application: launching and killing the program under test are real, but
// without a Windows UI Automation provider no window can be found.
using System.Diagnostics;
using Core.Factory;
using Core.UIItems;
using Core.UIItems.WindowItems;

namespace Core
{
    public class Application
    {
        /// <summary>
        /// How long a window look-up waits for the window, in milliseconds.
        /// </summary>
        private const int WindowWait = 10000;

        private readonly Process process;

        private Application(Process process)
        {
            this.process = process;
            ApplicationSession = new ApplicationSession(this);
        }

        public ApplicationSession ApplicationSession { get; }

        public static Application Launch(string executable)
        {
            return Launch(new ProcessStartInfo(executable));
        }

        public static Application Launch(ProcessStartInfo startInfo)
        {
            return new Application(Process.Start(startInfo));
        }

        public Window GetWindow(string title)
        {
            return GetWindow(title, InitializeOption.NoCache);
        }

        public Window GetWindow(string title, InitializeOption option)
        {
            throw new UIActionException("Window \"" + title + "\" of process " + process.Id + " cannot be found without a UI Automation provider; window wait " + WindowWait + " ms");
        }

        public void Kill()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
        }
    }

    /// <summary>
    /// The launched application, as a screen repository sees it.
    /// </summary>
    public class ApplicationSession
    {
        internal ApplicationSession(Application application)
        {
            Application = application;
        }

        public Application Application { get; }
    }
}

namespace Core.Factory
{
    public enum InitializeOption
    {
        NoCache
    }
}
