/*
 * Screen object for the About dialog, returned by MDIParent.OpenAboutWindow; Output only writes a
 * fixed line to the debug output.
 */
using System.Diagnostics;
using Core.UIItems;
using Core.UIItems.WindowItems;
using Repository;

namespace Unit_Test.Screens {
	public class About : AppScreen 
	{
		private MultilineTextBox textBoxDescription;
		private Button okButton;

		protected About() 
		{
		}

		public About(Window window, ScreenRepository screenRepository) : base(window, screenRepository) 
		{
		}

		public virtual void Output() 
		{
			Debug.WriteLine("Works");
		}
	}
}
