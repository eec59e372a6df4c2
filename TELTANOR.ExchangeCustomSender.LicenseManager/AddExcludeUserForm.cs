using System;
using System.Windows.Forms;

namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	/// <summary>
	/// Asks for the email address of a user to license or to exclude; MainForm sets the title.
	/// </summary>
	public partial class AddExcludeUserForm : Form
	{
		public AddExcludeUserForm()
		{
			this.InitializeComponent();
		}

		public string EmailAddress
		{
			get { return this.emailAddressTextBox.Text; }
		}

		private void emailAddressTextBox_TextChanged(object sender, EventArgs e)
		{
			this.okButton.Enabled = this.emailAddressTextBox.Text.Length > 0;
		}
	}
}
