// Stand-in for the maker's activation wizard, which can't be had here: it asks for what the
// activation needs and hands it to the ActivationService, whose licence server refuses it.
using System.Drawing;
using System.Windows.Forms;
using TELTANOR.Components.Activation.BusinessLogic;

namespace TELTANOR.Components.Activation.Windows.Forms
{
	public class ActivationWizard
	{
		private readonly ActivationService activationService = new ActivationService();

		public ActivationService ActivationService
		{
			get { return this.activationService; }
		}

		/// <summary>
		/// Asks for an activation code and hands it to the service; true when it was accepted.
		/// </summary>
		public bool ShowEnterActivationCode()
		{
			using (Form activationCodeForm = new Form())
			{
				TextBox activationCodeTextBox = new TextBox();
				activationCodeTextBox.Name = "activationCodeTextBox";
				activationCodeTextBox.Location = new Point(8, 8);
				activationCodeTextBox.Width = 280;
				Button okButton = new Button();
				okButton.Name = "okButton";
				okButton.Text = "OK";
				okButton.DialogResult = DialogResult.OK;
				okButton.Location = new Point(132, 40);
				Button cancelButton = new Button();
				cancelButton.Text = "Cancel";
				cancelButton.DialogResult = DialogResult.Cancel;
				cancelButton.Location = new Point(213, 40);
				activationCodeForm.Controls.AddRange(new Control[] { activationCodeTextBox, okButton, cancelButton });
				activationCodeForm.AcceptButton = okButton;
				activationCodeForm.CancelButton = cancelButton;
				activationCodeForm.ClientSize = new Size(296, 72);
				activationCodeForm.FormBorderStyle = FormBorderStyle.FixedDialog;
				activationCodeForm.MaximizeBox = false;
				activationCodeForm.MinimizeBox = false;
				activationCodeForm.ShowInTaskbar = false;
				activationCodeForm.StartPosition = FormStartPosition.CenterParent;
				activationCodeForm.Text = "Enter Activation Code";
				if (activationCodeForm.ShowDialog() != DialogResult.OK)
				{
					return false;
				}

				if (this.activationService.Activate(activationCodeTextBox.Text))
				{
					return true;
				}
			}

			MessageBox.Show("The activation server refused the activation code.", "Activate Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}

		/// <summary>
		/// Asks whether to release this machine's activation, so that another machine can take
		/// it, and hands that to the service; true when it was done.
		/// </summary>
		public bool ShowTransferActivation()
		{
			if (MessageBox.Show("Release the activation of this server so that it can be transferred to another server?", "Transfer Activation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
			{
				return false;
			}

			if (this.activationService.TransferActivation())
			{
				return true;
			}

			MessageBox.Show("The activation server refused to transfer the activation.", "Transfer Activation", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}
	}
}
