using System.Windows.Forms;

namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	/// <summary>
	/// Asks to confirm that a licensed user is deleted, and whether the user is excluded too.
	/// </summary>
	public partial class ConfirmDeleteUserForm : Form
	{
		public ConfirmDeleteUserForm()
		{
			this.InitializeComponent();
		}

		public string EmailAddress
		{
			get { return this.emailAddressLabel.Text; }
			set { this.emailAddressLabel.Text = value; }
		}

		public bool Exclude
		{
			get { return this.excludeCheckBox.Checked; }
		}
	}
}
