/*
 * Lets an administrator view the server's activation state, add or remove user license codes
 * through the activation wizard's service, and edit two user lists (licensed and excluded) held in
 * the shared LicensedUserCollection.Current and ExcludedUserCollection.Current. On load the
 * activation service is initialized before anything reads its product. RefreshActivationCode then
 * sets up the activation area and license list, and RefreshUnassignedUserLicenses computes the
 * remaining count. Handlers that change licenses or licensed users call the latter again. On
 * closing, both collections are saved. If the user agrees, the MsExchangeTransport service is then
 * restarted on a BackgroundWorker while a modal ProgressForm shows progress fed by two timers that
 * share percentageComplete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.ServiceProcess;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using TELTANOR.Components.Activation.BusinessLogic;
using TELTANOR.Components.Activation.Windows.Forms;
using TELTANOR.ExchangeCustomSender.BusinessLogic;

namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Single wizard whose ActivationService every handler queries for IsActivated, the
		/// activation code and the user licence collection.
		/// </summary>
		private readonly ActivationWizard activationWizard = new ActivationWizard();
		/// <summary>
		/// Assigned only while the restart dialog is open in MainForm_FormClosing; the worker, its
		/// completion handler and both timers all reach the dialog through this field.
		/// </summary>
		private ProgressForm progressForm;
		/// <summary>
		/// Progress value shared by the worker thread and the timer callbacks: the worker sets it
		/// to 10 and 50 at the start of each phase, and the timers raise it in steps of 10 with
		/// Interlocked.Add.
		/// </summary>
		private int percentageComplete;

		public MainForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Unassigned count is the total licensed users minus the users in
		/// LicensedUserCollection.Current; a product that is not activated counts as 10 licenses.
		/// Example: 25 licensed and 7 assigned shows 18; a trial with 12 assigned shows -2.
		/// </summary>
		private void RefreshUnassignedUserLicenses()
		{
			if (this.activationWizard.ActivationService.ActivationProduct.IsActivated)
			{
				this.unassignedUserLicensesTextBox.Text = (this.activationWizard.ActivationService.ActivationProduct.UserLicences.TotalLicencedUsers - LicensedUserCollection.Current.Count).ToString();
			}
			else
			{
				// if this is a trial copy, the user should have 10 licenses to assign
				this.unassignedUserLicensesTextBox.Text = (10 - LicensedUserCollection.Current.Count).ToString();
			}
		}

		/// <summary>
		/// Rebuilds the server license area from the activation product. An activated product shows
		/// its code and binds the list to its real user licences; otherwise a trial status and one
		/// placeholder row are shown. Call it after ActivationService.Initialize and again after
		/// any activation or transfer, since the button states come from here.
		/// </summary>
		private void RefreshActivationCode()
		{
			// clear list first
			if (this.userLicencesListView.Items.Count > 0)
			{
				// Clearing first means a placeholder trial row never sits beside bound licences,
				// or beside a second placeholder on a repeated refresh.
				this.userLicencesListView.Items.Clear();
			}

			// check activation
			if (this.activationWizard.ActivationService.ActivationProduct.IsActivated)
			{
				// setup controls
				this.activationCodeTextBox.Text = this.activationWizard.ActivationService.ActivationProduct.ActivationCode;
				// Replaces the yellow or salmon background that a trial state may have left.
				this.activationCodeTextBox.BackColor = SystemColors.Control;
				this.activateServerLicenseButton.Enabled = false;
				// Activation and transfer are mutually exclusive, so exactly one of the two server
				// buttons is enabled in each branch.
				this.transferServerLicenseButton.Enabled = true;
				this.addUserLicenseButton.Enabled = true;

				// setup list columns
				this.licenseCodeColumnHeader.MappingName = "LicenceCode";
				// Column mapping names are set before DataSource, so the bound rows fill the
				// License Code and User Count columns from those members of each licence.
				this.userCountColumnHeader.MappingName = "UserCount";
				this.userLicencesListView.DataSource = this.activationWizard.ActivationService.ActivationProduct.UserLicences;

				this.totalUserLicensesTextBox.Text = this.activationWizard.ActivationService.ActivationProduct.UserLicences.TotalLicencedUsers.ToString();
			}
			else
			{
				// check trial
				if (this.activationWizard.ActivationService.ActivationProduct.DaysRemaining > 0)
				{
					// DaysRemaining above zero shows the countdown; zero or a negative value falls
					// to the expired branch.
					this.activationCodeTextBox.Text = string.Format("TRIAL - {0} DAYS REMAINING", this.activationWizard.ActivationService.ActivationProduct.DaysRemaining);
					this.activationCodeTextBox.BackColor = Color.Yellow;
				}
				else
				{
					this.activationCodeTextBox.Text = "TRIAL EXPIRED";
					this.activationCodeTextBox.BackColor = Color.Salmon;
				}

				// not activated
				this.activateServerLicenseButton.Enabled = true;
				// deleteUserLicenseButton is forced off as well: the placeholder row added below
				// carries no UserLicence in its Tag.
				this.transferServerLicenseButton.Enabled = false;
				this.addUserLicenseButton.Enabled = false;
				this.deleteUserLicenseButton.Enabled = false;

				// add fake item
				ListViewItem item = new ListViewItem();
				// This row only mirrors the fixed 10-license trial that
				// RefreshUnassignedUserLicenses also assumes; it is not backed by the data source.
				item.Text = "30-Day Trial";
				item.SubItems.Add("10");
				this.userLicencesListView.Items.Add(item);

				this.totalUserLicensesTextBox.Text = "10";
			}
		}

		/// <summary>
		/// Initialize must run first because both refresh methods read ActivationProduct state.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// initialize activation (required)
			this.activationWizard.ActivationService.Initialize();

			// refresh activation code
			this.RefreshActivationCode();

			// refresh unassigned licenses
			this.RefreshUnassignedUserLicenses();

			// setup user lists
			this.licensedUsersListBox.ValueMember = "EmailAddress";
			// Both list boxes display the EmailAddress of each User and are bound to the same
			// collection instances that the button handlers edit and FormClosing saves.
			this.licensedUsersListBox.DisplayMember = "EmailAddress";
			this.licensedUsersListBox.DataSource = LicensedUserCollection.Current;
			this.excludedUsersListBox.ValueMember = "EmailAddress";
			this.excludedUsersListBox.DisplayMember = "EmailAddress";
			this.excludedUsersListBox.DataSource = ExcludedUserCollection.Current;
		}

		/// <summary>
		/// Both collections are saved before the restart question, so choosing Cancel still keeps
		/// the changes; the answer only decides whether the transport service is restarted now.
		/// </summary>
		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// synchronize data with server
			LicensedUserCollection.Current.SaveChanges();
			ExcludedUserCollection.Current.SaveChanges();

			// restart transport service (required)
			if (MessageBox.Show("The Microsoft Exchange Transport Service (MsExchangeTransport) needs to be restarted to apply the changes. Would you like to restart the service now?", "Restart Service", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
			{
				// The worker starts before ShowDialog, so the field is already assigned when the
				// worker and timers use it. ShowDialog blocks this handler until
				// RunWorkerCompleted closes the dialog, and the using block then disposes it.
				using (this.progressForm = new ProgressForm())
				{
					this.progressForm.CurrentTask = "Please wait while the data is synchronized with the server.";
					BackgroundWorker restartServiceBackgroundWorker = new BackgroundWorker();
					restartServiceBackgroundWorker.DoWork += this.restartServiceBackgroundWorker_DoWork;
					restartServiceBackgroundWorker.RunWorkerCompleted += this.restartServiceBackgroundWorker_RunWorkerCompleted;
					restartServiceBackgroundWorker.RunWorkerAsync();
					this.progressForm.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Runs on the worker thread: it stops the service, then starts it, waiting for each state
		/// with no timeout. The bar moves from 10 to 50 while stopping and from 50 to 100 while
		/// starting, with the timers filling the gaps. InvalidOperationException and Win32Exception
		/// are reported in a message box, and the worker then ends normally.
		/// </summary>
		private void restartServiceBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				// stop transport service
				this.progressForm.UpdateStatusText(10, "Stopping Microsoft Exchange Transport Service (MsExchangeTransport)...");
				// Resetting the shared value lets stopTimer count up from 10 during this phase.
				this.percentageComplete = 10;
				using (ServiceController exchangeService = new ServiceController("MsExchangeTransport"))
				using (System.Timers.Timer stopTimer = new System.Timers.Timer())
				{
					// Every 250 ms stopTimer adds 10 while the value is below 50: 10, 20, 30, 40,
					// 50, then it stops advancing after about one second.
					stopTimer.Interval = 250;
					stopTimer.Elapsed += this.stopTimer_Elapsed;
					stopTimer.Start();
					// Stop is skipped when the service is already stopped or stopping;
					// WaitForStatus below still waits for Stopped in either case.
					if (exchangeService.Status != ServiceControllerStatus.Stopped && exchangeService.Status != ServiceControllerStatus.StopPending)
					{
						exchangeService.Stop();
					}
					exchangeService.WaitForStatus(ServiceControllerStatus.Stopped);

					// start transport service
					this.progressForm.UpdateStatusText(50, "Starting Microsoft Exchange Transport Service (MsExchangeTransport)...");
					// stopTimer keeps running until the outer using ends, but once the value is 50
					// its below-50 check blocks further steps.
					this.percentageComplete = 50;
					using (System.Timers.Timer startTimer = new System.Timers.Timer())
					{
						// startTimer steps the value from 50 to 100 in five ticks of 250 ms.
						startTimer.Interval = 250;
						startTimer.Elapsed += this.startTimer_Elapsed;
						startTimer.Start();
						exchangeService.Start();
						exchangeService.WaitForStatus(ServiceControllerStatus.Running);
						this.progressForm.UpdateStatusText(100, "Completed");
					}
					// Leaves "Completed" visible for half a second before the completion handler
					// closes the dialog.
					Thread.Sleep(500);
				}
			}
			catch (InvalidOperationException ex)
			{
				MessageBox.Show(string.Format("The service could not be restarted. Details:\r\n{0}", ex.Message), "Restart Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Win32Exception ex)
			{
				MessageBox.Show(string.Format("The service could not be restarted. Details:\r\n{0}", ex.Message), "Restart Service", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Runs after DoWork returns, whether the restart succeeded or an error was reported, so
		/// the modal dialog always closes and FormClosing can finish.
		/// </summary>
		private void restartServiceBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			this.progressForm.Close(true);
		}

		private void stopTimer_Elapsed(object sender, EventArgs e)
		{
			// The below-50 check caps the stop phase at the mark where the start phase begins.
			if (this.percentageComplete < 50)
			{
				int percentageComplete = Interlocked.Add(ref this.percentageComplete, 10);
				this.progressForm.UpdateStatusText(percentageComplete, "Stopping Microsoft Exchange Transport Service (MsExchangeTransport)...");
			}
		}

		private void startTimer_Elapsed(object sender, EventArgs e)
		{
			// The below-100 check stops the start phase from stepping past full progress.
			if (this.percentageComplete < 100)
			{
				int percentageComplete = Interlocked.Add(ref this.percentageComplete, 10);
				this.progressForm.UpdateStatusText(percentageComplete, "Starting Microsoft Exchange Transport Service (MsExchangeTransport)...");
			}
		}

		/// <summary>
		/// Associate returns false when the code is rejected, and a message is shown. On success
		/// the DataSource is cleared and set again to the same collection so the list shows the
		/// updated contents, and both totals are recomputed. WebException covers network failures
		/// and SoapException covers errors returned by the activation service.
		/// </summary>
		private void addUserLicenseButton_Click(object sender, EventArgs e)
		{
			AddUserLicenseForm addLicenseForm = new AddUserLicenseForm();
			if (addLicenseForm.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// add license code
					if (this.activationWizard.ActivationService.ActivationProduct.UserLicences.Associate(addLicenseForm.LicenseCode))
					{
						// refresh user licences list
						this.userLicencesListView.DataSource = null;
						this.userLicencesListView.DataSource = this.activationWizard.ActivationService.ActivationProduct.UserLicences;

						this.totalUserLicensesTextBox.Text = this.activationWizard.ActivationService.ActivationProduct.UserLicences.TotalLicencedUsers.ToString();
						this.RefreshUnassignedUserLicenses();
					}
					else
					{
						MessageBox.Show("The user license is invalid and could not be added. This may be because the license has already been added, or is assigned to another machine.\r\nIf you continue to experience difficulties, please contact technical support at support@northwindlabs.example", "Add License", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch (WebException webEx)
				{
					MessageBox.Show(string.Format("An error occurred while communicating with the Activation web service.\r\nPlease ensure that this computer is connected to the internet.\r\n\r\n{0}", webEx.Message), "Activate Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (SoapException soapEx)
				{
					MessageBox.Show(string.Format("An error occurred while communicating with the Activation web service.\r\nPlease contact Northwind Labs at support@northwindlabs.example.\r\n\r\n{0}", soapEx.Message), "Activate Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// The selected row's Tag holds its UserLicence, whose code is passed to Dissocate. Only
		/// the first selected row is used, and the list, total and unassigned count are refreshed
		/// only when Dissocate returns true.
		/// </summary>
		private void deleteUserLicenseButton_Click(object sender, EventArgs e)
		{
			if (this.userLicencesListView.SelectedItems.Count > 0 && MessageBox.Show("Are you sure you want to remove this user license?", "Delete License", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
			{
				// get data
				UserLicence userLicence = (UserLicence)this.userLicencesListView.SelectedItems[0].Tag;

				try
				{
					if (this.activationWizard.ActivationService.ActivationProduct.UserLicences.Dissocate(userLicence.LicenceCode))
					{
						// refresh user licences list
						this.userLicencesListView.DataSource = null;
						this.userLicencesListView.DataSource = this.activationWizard.ActivationService.ActivationProduct.UserLicences;

						this.totalUserLicensesTextBox.Text = this.activationWizard.ActivationService.ActivationProduct.UserLicences.TotalLicencedUsers.ToString();
						this.RefreshUnassignedUserLicenses();
					}
					else
					{
						MessageBox.Show("The user license is invalid and could not be deleted. Please check your Internet connection.\r\nIf you continue to experience difficulties, please contact technical support at support@northwindlabs.example", "Delete License", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch (WebException webEx)
				{
					MessageBox.Show(string.Format("An error occurred while communicating with the Activation web service.\r\nPlease ensure that this computer is connected to the internet.\r\n\r\n{0}", webEx.Message), "Activate Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				catch (SoapException soapEx)
				{
					MessageBox.Show(string.Format("An error occurred while communicating with the Activation web service.\r\nPlease contact Northwind Labs at support@northwindlabs.example.\r\n\r\n{0}", soapEx.Message), "Activate Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Rejects an email address already in the licensed list; otherwise it adds a new User. The
		/// Delete button state is then recomputed from the current selection, and the unassigned
		/// count drops by one.
		/// </summary>
		private void addUserButton_Click(object sender, EventArgs e)
		{
			AddExcludeUserForm addExcludeForm = new AddExcludeUserForm();
			addExcludeForm.Text = "Add User";
			if (addExcludeForm.ShowDialog() == DialogResult.OK)
			{
				if (LicensedUserCollection.Current.Contains(addExcludeForm.EmailAddress))
				{
					MessageBox.Show(string.Format("The user with email address '{0}' already exists.", addExcludeForm.EmailAddress), "Add User", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					// add new user entry
					User user = new User();
					user.EmailAddress = addExcludeForm.EmailAddress;
					LicensedUserCollection.Current.Add(user);

					this.deleteUserButton.Enabled = this.licensedUsersListBox.SelectedItems.Count > 0;
					this.RefreshUnassignedUserLicenses();
				}
			}
		}

		/// <summary>
		/// Removes the selected User and, if the confirm dialog's Exclude option is set, moves the
		/// same object into the excluded collection. Both delete buttons are then enabled from
		/// collection counts rather than from selection.
		/// </summary>
		private void deleteUserButton_Click(object sender, EventArgs e)
		{
			if (this.licensedUsersListBox.SelectedItems.Count > 0)
			{
				// get data
				ConfirmDeleteUserForm confirmDeleteUserForm = new ConfirmDeleteUserForm();
				User user = (User)this.licensedUsersListBox.SelectedItem;
				confirmDeleteUserForm.EmailAddress = user.EmailAddress;

				// confirm delete
				if (confirmDeleteUserForm.ShowDialog() == DialogResult.OK)
				{
					// remove user
					LicensedUserCollection.Current.Remove(user);
					if (confirmDeleteUserForm.Exclude)
					{
						ExcludedUserCollection.Current.Add(user);
					}

					this.deleteUserButton.Enabled = LicensedUserCollection.Current.Count > 0;
					this.deleteExclusionButton.Enabled = ExcludedUserCollection.Current.Count > 0;
					this.RefreshUnassignedUserLicenses();
				}
			}
		}

		/// <summary>
		/// Adds an exclusion and, if the address is also licensed, removes that licensed user. An
		/// address added here therefore ends up only in the excluded list, and the unassigned count
		/// is refreshed only when a licensed user was removed.
		/// </summary>
		private void addExclusionButton_Click(object sender, EventArgs e)
		{
			AddExcludeUserForm addExcludeForm = new AddExcludeUserForm();
			addExcludeForm.Text = "Exclude User";
			if (addExcludeForm.ShowDialog() == DialogResult.OK)
			{
				if (ExcludedUserCollection.Current.Contains(addExcludeForm.EmailAddress))
				{
					MessageBox.Show(string.Format("The user with email address '{0}' is already excluded.", addExcludeForm.EmailAddress), "Exclude User", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					// add new user entry
					User user = new User();
					user.EmailAddress = addExcludeForm.EmailAddress;
					ExcludedUserCollection.Current.Add(user);

					// check if user is already licensed and remove
					if (LicensedUserCollection.Current.Contains(addExcludeForm.EmailAddress))
					{
						// The indexer looks the user up by email address; the null check guards
						// the Remove call.
						User existingUser = LicensedUserCollection.Current[addExcludeForm.EmailAddress];
						if (existingUser != null)
						{
							LicensedUserCollection.Current.Remove(existingUser);
							this.RefreshUnassignedUserLicenses();
						}
					}

					this.deleteExclusionButton.Enabled = ExcludedUserCollection.Current.Count > 0;
				}
			}
		}

		private void deleteExclusionButton_Click(object sender, EventArgs e)
		{
			if (this.excludedUsersListBox.SelectedItems.Count > 0)
			{
				// The exclusion is removed only after the user confirms the message naming that
				// address.
				User user = (User)this.excludedUsersListBox.SelectedItem;
				if (MessageBox.Show(string.Format("Are you sure you want to delete the exclusion for the user with email address '{0}'?", user.EmailAddress), "Delete Exclusion", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
				{
					// remove user
					ExcludedUserCollection.Current.Remove(user);

					this.deleteExclusionButton.Enabled = ExcludedUserCollection.Current.Count > 0;
				}
			}
		}

		/// <summary>
		/// Refreshes only when the wizard reports success and the product now reports activated; a
		/// cancelled or failed wizard leaves the display unchanged.
		/// </summary>
		private void activateServerLicenseButton_Click(object sender, EventArgs e)
		{
			// enter activation code
			if (this.activationWizard.ShowEnterActivationCode() && this.activationWizard.ActivationService.ActivationProduct.IsActivated)
			{
				this.RefreshActivationCode();
				this.RefreshUnassignedUserLicenses();
			}
		}

		/// <summary>
		/// A completed transfer leaves this machine not activated, so the refresh falls back to the
		/// trial or expired display.
		/// </summary>
		private void transferServerLicenseButton_Click(object sender, EventArgs e)
		{
			// transfer activation
			if (this.activationWizard.ShowTransferActivation() && !this.activationWizard.ActivationService.ActivationProduct.IsActivated)
			{
				this.RefreshActivationCode();
				this.RefreshUnassignedUserLicenses();
			}
		}

		private void aboutButton_Click(object sender, EventArgs e)
		{
			// show about
			AboutDialog aboutDialog = new AboutDialog(null);
			// The about dialog is shown modally with its check-for-update option turned on.
			aboutDialog.ShowCheckForUpdate = true;
			aboutDialog.ShowDialog();
		}

		private void userLicencesListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Requiring activation keeps the placeholder trial row, which has no UserLicence in
			// its Tag, from ever being deleted.
			this.deleteUserLicenseButton.Enabled = this.activationWizard.ActivationService.ActivationProduct.IsActivated &&
			                                       this.userLicencesListView.SelectedItems.Count > 0;
		}

		private void licensedUsersListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.deleteUserButton.Enabled = this.licensedUsersListBox.SelectedItems.Count > 0;
		}

		private void excludedUsersListBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.deleteExclusionButton.Enabled = this.excludedUsersListBox.SelectedItems.Count > 0;
		}

		/// <summary>
		/// Lays out the user assignment tab by hand. Example with the designer sizes: a 568 by 326
		/// tab gives a 552-wide container (568 - 16) and a height of 270 (326 - 56). The splitter
		/// sits at 276, and each list is 262 wide. Each list is 208 high (270 - 24 - 23 - 7 - 8),
		/// and the buttons sit at Y 240 (270 - 23 - 7). This puts them 7 px from the bottom with 8
		/// px between each list and its buttons.
		/// </summary>
		private void userAssignmentTabPage_Resize(object sender, EventArgs e)
		{
			this.splitContainer.Width = this.userAssignmentTabPage.Width - 16;
			this.splitContainer.Height = this.userAssignmentTabPage.Height - this.splitContainer.Location.Y;
			this.splitContainer.SplitterDistance = this.splitContainer.Width / 2;
			this.licensedUsersListBox.Width = this.splitContainer.SplitterDistance - 14;
			this.licensedUsersListBox.Height = this.splitContainer.Height - this.licensedUsersListBox.Location.Y - this.addUserButton.Height - 7 - 8;
			this.addUserButton.Location = new Point(this.addUserButton.Location.X, this.splitContainer.Height - this.addUserButton.Height - 7);
			this.deleteUserButton.Location = new Point(this.deleteUserButton.Location.X, this.splitContainer.Height - this.deleteUserButton.Height - 7);
			this.excludedUsersListBox.Width = this.splitContainer.SplitterDistance - 14;
			this.excludedUsersListBox.Height = this.splitContainer.Height - this.excludedUsersListBox.Location.Y - this.addExclusionButton.Height - 7 - 8;
			this.addExclusionButton.Location = new Point(this.addExclusionButton.Location.X, this.splitContainer.Height - this.addExclusionButton.Height - 7);
			this.deleteExclusionButton.Location = new Point(this.deleteExclusionButton.Location.X, this.splitContainer.Height - this.deleteExclusionButton.Height - 7);
		}
	}
}
