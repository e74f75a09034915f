/*
 * Screen object for the main MDI window; OpenAboutWindow opens the Help menu, then About, and
 * returns the resulting modal About screen.
 */
using Core.UIItems;
using Core.UIItems.MenuItems;
using Core.UIItems.WindowStripControls;
using Core.UIItems.WindowItems;
using Core.Factory;
using Repository;

namespace Unit_Test.Screens {
	public class MDIParent : AppScreen 
	{
		private MenuBar menuStrip;
		private ToolStrip toolStrip;
		private Button buttonLaunch;
		private StatusStrip statusStrip;

		protected MDIParent() 
		{
		}

		public MDIParent(Window window, ScreenRepository screenRepository) : base(window, screenRepository) 
		{
		}

		public virtual About OpenAboutWindow() 
		{
			Menu helpMenu = menuStrip.MenuItem(new string[]{"Help"});
			helpMenu.Click();
			helpMenu.ChildMenus.Find("About").Click();
			// The dialog is looked up by its title as a modal of this window, so the clicks above
			// must open it first.
			return screenRepository.GetModal<About>("About", window, InitializeOption.NoCache);
		}
	}
}
