/*
 * NUnit tests that launch WhitePOC.exe and fetch its Window1 before each test, then kill the
 * process afterwards, so each test starts from a fresh instance. The active test checks the
 * timeout reported when a window lookup fails.
 */
using NUnit.Framework;
using White = Core;

namespace WhitePOCTests
{
	[TestFixture]
	public class Tests
	{
		private White.Application application;
		private White.UIItems.WindowItems.Window window1;

		[SetUp]
		public void SetUp()
		{
			application = White.Application.Launch("WhitePOC.exe");
			try
			{
				window1 = application.GetWindow("Window1");
			}
			catch
			{
				// TearDown does not run after a failed SetUp, so the launched instance is killed here.
				application.Kill();
				throw;
			}
		}

		[TearDown]
		public void TearDown()
		{
			application.Kill();
		}

		[Test]
		public void Application_GetWindow_IgnoresTimeout()
		{
			// Stays null if GetWindow returns without throwing, which makes the first assertion
			// fail.
			string timeoutMessage = null;
			try
			{
				application.GetWindow("NonExistentWindow");
			}
			catch (White.UIItems.UIActionException ex)
			{
				timeoutMessage = ex.Message;
			}

			Assert.IsNotNull(timeoutMessage);
			// Compares only the message's last eight characters, so the message must end exactly
			// in "10000 ms"; a message shorter than eight characters makes Substring throw
			// instead.
			Assert.AreEqual("10000 ms", timeoutMessage.Substring(timeoutMessage.Length - 8, 8));
		}

		[Test]
		[Ignore("Not needed to demo timeout issue.")]
		public void Window_Get_GetsButton()
		{
			Assert.IsNotNull(window1.Get<White.UIItems.Button>(White.UIItems.Finders.SearchCriteria.ByAutomationId("Button")));
		}

		[Test]
		[Ignore("Not needed to demo timeout issue.")]
		public void Window_Get_GetsListView()
		{
			Assert.IsNotNull(window1.Get<White.UIItems.ListBoxItems.ListBox>(White.UIItems.Finders.SearchCriteria.ByAutomationId("List")));
		}
	}
}
