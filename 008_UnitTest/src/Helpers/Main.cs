using System.Diagnostics;
using Core;
using Core.Factory;
using Repository;
using Unit_Test.Screens;

namespace Unit_Test.Helpers
{
    /// <summary>
    /// This is supporting code for automated calls to a UI.
    /// </summary>
    public static class Main
    {
        /// <summary>
        /// The application to automate.
        /// </summary>
        public static Application application;
        public static ScreenRepository screens;
        
       /// <summary>
        /// This opens the application to be tested.
        /// </summary>
        public static MDIParent Open()
        {
            // The executable path and working directory are fixed absolute paths, so the test runs
            // only on a machine with that layout.
            ProcessStartInfo startInfo = new ProcessStartInfo("D:\\TFS\\TALTATEC\\ELMERA\\Source\\White Tests\\ModalTest\\ModalTest\\bin\\Debug\\ModalTest.exe");
            startInfo.WorkingDirectory = "D:\\TFS\\TALTATEC\\ELMERA\\Source\\White Tests\\ModalTest\\ModalTest\\bin\\Debug";
            application = Application.Launch(startInfo);
            // The repository is tied to this launch's session; Main keeps it and the application
            // in static fields, so one test at a time owns them.
            screens = new ScreenRepository(application.ApplicationSession);
            // NoCache asks the repository to build the screen fresh on each launch.
            return screens.Get<MDIParent>("MDIParent1", InitializeOption.NoCache);
        }
        
        /// <summary>
        /// This closes the application.
        /// </summary>
        public static void Close()
        {
            /// Kills the application being tested.
            if (application != null) application.Kill();
        }
    }
}
