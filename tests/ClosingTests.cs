/*
 * Checks that closing MainForm after answering OK writes both user lists to their XML files, then
 * stops and restarts MsExchangeTransport, as seen in the lines ServiceController prints for each
 * state change.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using TELTANOR.ExchangeCustomSender.BusinessLogic;
using TELTANOR.ExchangeCustomSender.LicenseManager;
using Xunit;

namespace TELTANOR.ExchangeCustomSender.Tests
{
	public class ClosingTests
	{
		[Fact]
		public void ClosingWithOkSavesBothListsAndRestartsTheTransportService()
		{
			// Both files are deleted first, so the Contains checks below can only pass on what
			// this close writes.
			File.Delete(Path.Combine(UserCollectionTests.Folder, "LicensedUsers.xml"));
			File.Delete(Path.Combine(UserCollectionTests.Folder, "ExcludedUsers.xml"));
			MainForm mainForm = FormDriver.Start();
			LicensedUserCollection.Current.Add(new User { EmailAddress = "licensed@example.com" });
			ExcludedUserCollection.Current.Add(new User { EmailAddress = "excluded@example.com" });
			TextWriter standardOutput = Console.Out;
			StringWriter serviceLog = new StringWriter();
			// Output is redirected so that the service state lines can be compared; the finally
			// restores it even if Close throws.
			Console.SetOut(serviceLog);
			try
			{
				FormDriver.AnswerMessageBox(DialogResult.OK);
				mainForm.Close();
			}
			finally
			{
				Console.SetOut(standardOutput);
			}

			Assert.True(mainForm.IsDisposed);
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), form => form is ProgressForm);
			Assert.Contains("licensed@example.com", UserCollectionTests.ReadFile("LicensedUsers.xml"));
			Assert.Contains("excluded@example.com", UserCollectionTests.ReadFile("ExcludedUsers.xml"));
			Assert.Equal(new[] { "StopPending", "Stopped", "StartPending", "Running" }, serviceLog.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Replace("MsExchangeTransport: ", string.Empty)));
			// A new controller sees the same state because statuses live in a static dictionary
			// keyed by service name.
			Assert.Equal(ServiceControllerStatus.Running, new ServiceController("MsExchangeTransport").Status);
		}
	}
}
