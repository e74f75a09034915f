/*
 * Starts the WPF application on an STA thread and opens Window1 as the startup window.
 */
using System;
using System.Windows;
using System.Diagnostics;

namespace ComboBoxExample
{
    public class App : Application
    {
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("Window1.xaml", UriKind.Relative);
        }
        
        /// <summary>
        /// Application Entry Point.
        /// </summary>
        [System.STAThreadAttribute()]
        [DebuggerNonUserCode]
        public static void Main()
        {
            ComboBoxExample.App app = new ComboBoxExample.App();
            // StartupUri must be set before Run, or no window opens when the message loop starts.
            app.InitializeComponent();
            app.Run();
        }
    }
}
