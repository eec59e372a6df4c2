/*
 * Checks what the main form shows for the server license, driving it through FormDriver. Each
 * trial test first sets the trial record in the shared application data folder, by deleting it or
 * writing a start date, and then starts the form, so what it asserts rests on that record. A
 * dialog that a button opens is answered by queuing FormDriver.Answer before the click, because
 * the click does not return until that dialog closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELTANOR.ExchangeCustomSender.LicenseManager;
using Xunit;

namespace TELTANOR.ExchangeCustomSender.Tests
{
	public class ServerLicenseTests
	{
		/// <summary>
		/// Where the activation service's stand-in records the first day of the trial.
		/// </summary>
		private static readonly string trialFileName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TELTANOR", "Activation", "TrialStart.txt");

		private static void RecordTrialStart(DateTime trialStart)
		{
			// The invariant culture keeps a four-digit year, then a two-digit month and day, in
			// this order whatever the machine's culture is.
			File.WriteAllText(trialFileName, trialStart.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
		}

		[Fact]
		public void TheFirstStartBeginsTheTrialWithTenUserLicenses()
		{
			File.Delete(trialFileName);
			using (MainForm mainForm = FormDriver.Start())
			{
				TextBox activationCodeTextBox = FormDriver.Find<TextBox>(mainForm, "activationCodeTextBox");
				Assert.Equal("TRIAL - 30 DAYS REMAINING", activationCodeTextBox.Text);
				Assert.Equal(Color.Yellow, activationCodeTextBox.BackColor);
				ListViewItem trialRow = FormDriver.Find<ListView>(mainForm, "userLicencesListView").Items[0];
				Assert.Equal("30-Day Trial", trialRow.Text);
				Assert.Equal("10", trialRow.SubItems[1].Text);
				Assert.Equal("10", FormDriver.Find<TextBox>(mainForm, "totalUserLicensesTextBox").Text);
				Assert.Equal("10", FormDriver.Find<TextBox>(mainForm, "unassignedUserLicensesTextBox").Text);
				// During the trial the form offers neither adding user licenses nor transferring
				// the server license.
				Assert.False(FormDriver.Find<Button>(mainForm, "addUserLicenseButton").Enabled);
				Assert.False(FormDriver.Find<Button>(mainForm, "transferServerLicenseButton").Enabled);
			}
		}

		[Fact]
		public void ATrialStartedThirtyDaysAgoHasExpired()
		{
			// Thirty days back counts as expired, while one day back shows 29 remaining, so the
			// trial shows 30 minus the days since its start.
			RecordTrialStart(DateTime.Today.AddDays(-30));
			using (MainForm mainForm = FormDriver.Start())
			{
				TextBox activationCodeTextBox = FormDriver.Find<TextBox>(mainForm, "activationCodeTextBox");
				Assert.Equal("TRIAL EXPIRED", activationCodeTextBox.Text);
				Assert.Equal(Color.Salmon, activationCodeTextBox.BackColor);
			}
		}

		[Fact]
		public void AnActivationCodeIsRefusedAndTheTrialGoesOn()
		{
			RecordTrialStart(DateTime.Today.AddDays(-1));
			using (MainForm mainForm = FormDriver.Start())
			{
				// The activation dialog's class is plain Form. The message box answer is queued
				// inside this answer, before okButton is clicked, because that click opens the
				// message box and blocks until it closes.
				FormDriver.Answer("Form", form =>
				{
					FormDriver.AnswerMessageBox(DialogResult.OK);
					FormDriver.Find<TextBox>(form, "activationCodeTextBox").Text = "ABCD-EFGH-1234";
					FormDriver.Click(form, "okButton");
				});
				FormDriver.Click(mainForm, "activateServerLicenseButton");

				// A refused code leaves the trial as it was: it started a day ago, so 29 days
				// remain.
				Assert.Equal("TRIAL - 29 DAYS REMAINING", FormDriver.Find<TextBox>(mainForm, "activationCodeTextBox").Text);
				Assert.True(FormDriver.Find<Button>(mainForm, "activateServerLicenseButton").Enabled);
				Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form.GetType().Name == "MessageBoxForm");
			}
		}

		[Fact]
		public void AboutShowsTheProgramsTitleAndVersion()
		{
			using (MainForm mainForm = FormDriver.Start())
			{
				string information = null;
				FormDriver.Answer("AboutDialog", form =>
				{
					information = FormDriver.Find<Label>(form, "informationLabel").Text;
					form.Close();
				});
				FormDriver.Click(mainForm, "aboutButton");

				Assert.StartsWith("Exchange Custom Sender License Manager\r\nVersion 1.0.0.0", information);
			}
		}
	}
}
