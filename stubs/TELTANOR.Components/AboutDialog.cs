// Stand-in for the maker's About dialog, which can't be had here: it shows the title, version
// and copyright of an assembly. There is no update service here.
using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TELTANOR.Components.Activation.Windows.Forms
{
	public class AboutDialog : Form
	{
		private readonly Button checkForUpdateButton = new Button();

		/// <summary>
		/// Shows the assembly given, or the one that calls when it is null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AboutDialog(Assembly assembly)
		{
			assembly = assembly ?? Assembly.GetCallingAssembly();
			AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
			AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));

			Label informationLabel = new Label();
			informationLabel.Name = "informationLabel";
			informationLabel.Location = new Point(12, 12);
			informationLabel.Size = new Size(312, 64);
			informationLabel.Text = string.Format("{0}\r\nVersion {1}\r\n{2}", title.Title, assembly.GetName().Version, copyright.Copyright);
			this.checkForUpdateButton.Text = "Check for Update";
			this.checkForUpdateButton.Location = new Point(12, 84);
			this.checkForUpdateButton.Size = new Size(120, 23);
			this.checkForUpdateButton.Visible = false;
			this.checkForUpdateButton.Click += this.checkForUpdateButton_Click;
			Button okButton = new Button();
			okButton.Text = "OK";
			okButton.DialogResult = DialogResult.OK;
			okButton.Location = new Point(249, 84);
			this.Controls.AddRange(new Control[] { informationLabel, this.checkForUpdateButton, okButton });
			this.AcceptButton = okButton;
			this.CancelButton = okButton;
			this.ClientSize = new Size(336, 116);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About " + title.Title;
		}

		public bool ShowCheckForUpdate
		{
			set { this.checkForUpdateButton.Visible = value; }
		}

		private void checkForUpdateButton_Click(object sender, EventArgs e)
		{
			MessageBox.Show("The update service can't be reached.", "Check for Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
