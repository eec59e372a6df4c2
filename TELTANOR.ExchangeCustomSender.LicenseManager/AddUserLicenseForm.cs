using System;
using System.Windows.Forms;

namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	/// <summary>
	/// Asks for the code of a user license to add.
	/// </summary>
	public partial class AddUserLicenseForm : Form
	{
		public AddUserLicenseForm()
		{
			this.InitializeComponent();
		}

		public string LicenseCode
		{
			get { return this.licenseCodeTextBox.Text; }
		}

		private void licenseCodeTextBox_TextChanged(object sender, EventArgs e)
		{
			this.okButton.Enabled = this.licenseCodeTextBox.Text.Length > 0;
		}
	}
}
