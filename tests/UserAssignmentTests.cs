/*
 * Checks adding, deleting and excluding users on the main form's second tab, with both user lists
 * emptied by FormDriver.Start. Each user is added by clicking a button and answering the
 * AddExcludeUserForm dialog with an address. Results are read back from the two list boxes as they
 * are displayed, and from the unassigned license count, which drops by one for each licensed user
 * out of the trial's 10.
 */
using System.Linq;
using System.Windows.Forms;
using TELTANOR.ExchangeCustomSender.BusinessLogic;
using TELTANOR.ExchangeCustomSender.LicenseManager;
using Xunit;

namespace TELTANOR.ExchangeCustomSender.Tests
{
	public class UserAssignmentTests
	{
		private static MainForm StartOnUserAssignment()
		{
			MainForm mainForm = FormDriver.Start();
			FormDriver.Find<TabControl>(mainForm, "tabControl").SelectedIndex = 1;
			return mainForm;
		}

		private static void AddUser(MainForm mainForm, string buttonName, string emailAddress)
		{
			// This is queued before the click, since the click waits until the dialog closes and
			// the timer has to tick in that dialog's message loop.
			FormDriver.AnswerWithText("AddExcludeUserForm", "emailAddressTextBox", emailAddress);
			FormDriver.Click(mainForm, buttonName);
		}

		private static string[] Shown(MainForm mainForm, string listBoxName)
		{
			ListBox listBox = FormDriver.Find<ListBox>(mainForm, listBoxName);
			// GetItemText yields each item as the list box displays it, so the tests compare
			// addresses rather than item objects.
			return listBox.Items.Cast<object>().Select(listBox.GetItemText).ToArray();
		}

		private static string Unassigned(MainForm mainForm)
		{
			return FormDriver.Find<TextBox>(mainForm, "unassignedUserLicensesTextBox").Text;
		}

		[Fact]
		public void AddUserLicensesTheUserAndRefusesAnAddressAlreadyLicensed()
		{
			using (MainForm mainForm = StartOnUserAssignment())
			{
				AddUser(mainForm, "addUserButton", "Someone@example.com");
				string refusal = null;
				// The second address differs only in case, so it is refused. This answer catches
				// the refusal message box and keeps its caption.
				FormDriver.Answer("MessageBoxForm", form => { refusal = form.Text; form.DialogResult = DialogResult.OK; });
				AddUser(mainForm, "addUserButton", "someone@EXAMPLE.com");

				Assert.Equal("Add User", refusal);
				Assert.Equal(new[] { "Someone@example.com" }, Shown(mainForm, "licensedUsersListBox"));
				Assert.Equal("9", Unassigned(mainForm));
			}
		}

		[Fact]
		public void DeleteUserWithExcludeTickedMovesTheUserToTheExclusions()
		{
			using (MainForm mainForm = StartOnUserAssignment())
			{
				AddUser(mainForm, "addUserButton", "first@example.com");
				AddUser(mainForm, "addUserButton", "second@example.com");
				// Index 1 is the second address added, and the confirmation dialog must show that
				// one.
				FormDriver.Find<ListBox>(mainForm, "licensedUsersListBox").SelectedIndex = 1;
				string shownAddress = null;
				FormDriver.Answer("ConfirmDeleteUserForm", form =>
				{
					shownAddress = FormDriver.Find<Label>(form, "emailAddressLabel").Text;
					FormDriver.Find<CheckBox>(form, "excludeCheckBox").Checked = true;
					FormDriver.Click(form, "okButton");
				});
				FormDriver.Click(mainForm, "deleteUserButton");

				Assert.Equal("second@example.com", shownAddress);
				Assert.Equal(new[] { "first@example.com" }, Shown(mainForm, "licensedUsersListBox"));
				Assert.Equal(new[] { "second@example.com" }, Shown(mainForm, "excludedUsersListBox"));
				// One user stays licensed, so 10 minus 1 leaves 9, and the excluded user holds no
				// license.
				Assert.Equal("9", Unassigned(mainForm));
			}
		}

		[Fact]
		public void AddExclusionExcludesTheUserAndRemovesItsLicense()
		{
			using (MainForm mainForm = StartOnUserAssignment())
			{
				AddUser(mainForm, "addUserButton", "first@example.com");
				AddUser(mainForm, "addUserButton", "second@example.com");
				// FIRST@ matches first@ regardless of case: the license goes, while the exclusion
				// keeps the casing typed here.
				AddUser(mainForm, "addExclusionButton", "FIRST@example.com");

				Assert.Equal(new[] { "second@example.com" }, Shown(mainForm, "licensedUsersListBox"));
				Assert.Equal(new[] { "FIRST@example.com" }, Shown(mainForm, "excludedUsersListBox"));
				Assert.Equal("9", Unassigned(mainForm));
			}
		}

		[Fact]
		public void DeleteExclusionRemovesTheExclusion()
		{
			using (MainForm mainForm = StartOnUserAssignment())
			{
				AddUser(mainForm, "addExclusionButton", "first@example.com");
				AddUser(mainForm, "addExclusionButton", "second@example.com");
				FormDriver.Find<ListBox>(mainForm, "excludedUsersListBox").SelectedIndex = 0;
				// The message box that the delete opens is answered OK.
				FormDriver.AnswerMessageBox(DialogResult.OK);
				FormDriver.Click(mainForm, "deleteExclusionButton");

				Assert.Equal(new[] { "second@example.com" }, Shown(mainForm, "excludedUsersListBox"));
				// The collection itself must match as well, not only what the list box shows.
				Assert.Equal(new[] { "second@example.com" }, ExcludedUserCollection.Current.Select(user => user.EmailAddress));
			}
		}
	}
}
