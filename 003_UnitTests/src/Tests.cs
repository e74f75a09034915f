/*
 * UI automation tests that launch the DataBoundDialogBox executable, open its "Enter Comment"
 * modal dialog from the main window and enter a name and comment, either through named controls or
 * by keyboard. They then check that the NameBox and CommentBox labels on the main window show the
 * entered text. Verify.AreEqual results are read back through Verify.TestFailed and
 * Verify.Failures, which ValidateVerifiedChecks turns into one NUnit assertion after the
 * application is killed.
 */
using White.NUnit;
using Core;
using Core.Factory;
using Core.UIItems;
using Core.UIItems.WindowItems;     //unique Window items
using Core.UIItems.Finders;
using Core.WindowsAPI;
using NUnit.Framework;
using Core.InputDevices;

namespace UnitTests
{
	[TestFixture]
	public class Tests
	{
		/// <summary>
		/// Shared between SetUp and the test methods; each test kills this process in its finally
		/// block.
		/// </summary>
		Core.Application application;
		string path;

		[SetUp]
		public void SetUpMethod()
		{
            path = @"DataBoundDialogBox.exe";
            // Runs before every test, so each test drives a freshly launched process.
            application = Core.Application.Launch(path);
		}

        [Test]
        public void SetNameAndCommentUsingControlsTest()
        {
            WPFWindow mainWindow = (WPFWindow)application.GetWindow("DataBoundDialogBox", InitializeOption.NoCache);
            System.Console.WriteLine("");
            Assert.IsNotNull(mainWindow);
            // Precondition: the main window must start neither minimized nor maximized.
            Assert.IsTrue(mainWindow.DisplayState == DisplayState.Restored);
            
            mainWindow.Focus();
            Button showDialogButton = mainWindow.Get<Button>("ShowDialogButton");
            Assert.IsNotNull(showDialogButton);
            showDialogButton.Click();

            // Every step after the dialog is opened sits inside try, so the finally block kills
            // the application even when an assertion throws.
            try
            {
                // The dialog is looked up by its title through the main window rather than the
                // application.
                WPFWindow dialogWindow = (WPFWindow)mainWindow.ModalWindow("Enter Comment", InitializeOption.NoCache);
                Assert.IsNotNull(dialogWindow);

            	TextBox textBoxName = dialogWindow.Get<TextBox>("NameField");
            	Assert.IsNotNull(textBoxName);

            	TextBox textBoxComment = dialogWindow.Get<TextBox>("CommentField");
            	Assert.IsNotNull(textBoxComment);

            	textBoxName.Text = "This should set the name";
            	textBoxComment.Text = "This should set the comment";

            	Button OKButton = dialogWindow.Get<Button>("OKButton");
            	Assert.IsNotNull(OKButton);
            	// Clicking OK should close the dialog, after which the labels are read from the
            	// main window.
            	OKButton.Click();

            	Label nameBox = mainWindow.Get<Label>("NameBox");
            	Assert.IsNotNull(nameBox);
            
            	Label commentBox = mainWindow.Get<Label>("CommentBox");
            	Assert.IsNotNull(commentBox);
            
            	// Verify is used here instead of Assert, so both comparisons run even if the first
            	// one mismatches; failures are reported later by ValidateVerifiedChecks.
            	Verify.AreEqual("This should set the name", nameBox.Text);
            	Verify.AreEqual("This should set the comment", commentBox.Text);

                TextBox basicTextBlock = mainWindow.Get<TextBox>("basicTextBlock");
                Assert.IsNotNull(basicTextBlock, "Could not find basicTextBlock on main window");
            }
            finally
            {
                // Killing happens before validation so the process is gone even if
                // ValidateVerifiedChecks throws.
                application.Kill();
                ValidateVerifiedChecks();
            }
        }

        public void SetNameAndCommentUsingKeyboadInputTest()
        {
            WPFWindow mainWindow = (WPFWindow)application.GetWindow("DataBoundDialogBox", InitializeOption.NoCache);
            System.Console.WriteLine("");
            Assert.IsNotNull(mainWindow);
            Assert.IsTrue(mainWindow.DisplayState == DisplayState.Restored);

            mainWindow.Focus();
            AttachedKeyboard keyboard = mainWindow.Keyboard;

            // go to the "ShowDialogButton"
            keyboard.PressSpecialKey(KeyboardInput.SpecialKeys.TAB);
            // Depends on focus order: one TAB from the focused main window must land on
            // ShowDialogButton, and RETURN then presses it.
            keyboard.PressSpecialKey(KeyboardInput.SpecialKeys.RETURN);

            try
            {
                keyboard.PressSpecialKey(KeyboardInput.SpecialKeys.TAB);    // access the NameField
                keyboard.Send("This should set the name");
                keyboard.PressSpecialKey(KeyboardInput.SpecialKeys.TAB);    // access the CommentField
                keyboard.Send("This should set the comment");
                // Relies on RETURN activating the OK button from the CommentField.
                keyboard.PressSpecialKey(KeyboardInput.SpecialKeys.RETURN);  // press the OK button

                Label nameBox = mainWindow.Get<Label>("NameBox");
                Assert.IsFalse(nameBox == null);
                // Unlike Verify, Assert.AreEqual throws immediately and skips the remaining
                // checks.
                Assert.AreEqual("This should set the name", nameBox.Text);

                // Looking the label up by its text succeeds only if the entered name was actually
                // displayed.
                nameBox = mainWindow.Get<Label>(SearchCriteria.ByText("This should set the name"));
                Assert.IsNotNull(nameBox, "NameBox is null - Line 140");

                Label commentBox = mainWindow.Get<Label>("CommentBox");
                Assert.IsNotNull(commentBox, "CommentBox is null - Line 144");

                Verify.AreEqual("This should set the name", nameBox.Text);
                Verify.AreEqual("This should set the comment", commentBox.Text);
            }
            finally
            {
                application.Kill();
                ValidateVerifiedChecks();
            }
        }

        /// <summary>
        /// Prints each recorded failure and then fails with the count, e.g. two mismatches give
        /// "Test encountered 2 failures..."; when nothing failed it returns without asserting.
        /// </summary>
        public void ValidateVerifiedChecks()
        {
            if (Verify.TestFailed)
            {
                foreach (var error in Verify.Failures)
                    System.Console.WriteLine(error);
                Assert.IsFalse(Verify.TestFailed, "Test encountered " + Verify.Failures.Count + " failures. See Output Tab for listing");
            }
        }
	}
}
