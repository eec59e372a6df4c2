using System;
using System.Windows.Forms;

namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	/// <summary>
	/// Shows the progress of a task that runs on another thread. The user can't close it; the
	/// task closes it through Close(bool) when it is done.
	/// </summary>
	public partial class ProgressForm : Form
	{
		private bool closeAllowed;

		public ProgressForm()
		{
			this.InitializeComponent();
			// The handle is created now, so that UpdateStatusText can reach the dialog's thread
			// before the dialog is shown.
			this.CreateHandle();
		}

		public string CurrentTask
		{
			get { return this.currentTaskLabel.Text; }
			set { this.currentTaskLabel.Text = value; }
		}

		/// <summary>
		/// Shows the percentage complete and the status; it may be called from any thread.
		/// </summary>
		public void UpdateStatusText(int percent, string text)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new Action<int, string>(this.UpdateStatusText), percent, text);
			}
			else
			{
				this.progressBar.Value = percent;
				this.statusLabel.Text = text;
			}
		}

		/// <summary>
		/// Closes the dialog when force is true; the user's own attempts to close it are refused.
		/// </summary>
		public void Close(bool force)
		{
			this.closeAllowed = force;
			this.Close();
		}

		private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !this.closeAllowed;
		}
	}
}
