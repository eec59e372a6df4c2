namespace TELTANOR.ExchangeCustomSender.LicenseManager
{
	partial class MainForm
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.totalUserLicensesLabel = new System.Windows.Forms.Label();
			this.activateServerLicenseButton = new System.Windows.Forms.Button();
			this.totalUserLicensesTextBox = new System.Windows.Forms.TextBox();
			this.serverLicenseLabel = new System.Windows.Forms.Label();
			this.activationCodeLabel = new System.Windows.Forms.Label();
			this.activationCodeTextBox = new System.Windows.Forms.TextBox();
			this.transferServerLicenseButton = new System.Windows.Forms.Button();
			this.addUserLicenseButton = new System.Windows.Forms.Button();
			this.deleteUserLicenseButton = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.userLicencesTabPage = new System.Windows.Forms.TabPage();
			this.userLicencesListView = new TELTANOR.Components.Windows.Forms.ExtendedListView();
			this.licenseCodeColumnHeader = new TELTANOR.Components.Windows.Forms.ExtendedColumnHeader();
			this.userCountColumnHeader = new TELTANOR.Components.Windows.Forms.ExtendedColumnHeader();
			this.userAssignmentTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.licensedUsersListBox = new System.Windows.Forms.ListBox();
			this.addUserButton = new System.Windows.Forms.Button();
			this.deleteUserButton = new System.Windows.Forms.Button();
			this.licensedUsersLabel = new System.Windows.Forms.Label();
			this.excludedUsersListBox = new System.Windows.Forms.ListBox();
			this.addExclusionButton = new System.Windows.Forms.Button();
			this.deleteExclusionButton = new System.Windows.Forms.Button();
			this.excludedUsersLabel = new System.Windows.Forms.Label();
			this.userAssignmentInformationLabel = new System.Windows.Forms.Label();
			this.unassignedUserLicensesLabel = new System.Windows.Forms.Label();
			this.unassignedUserLicensesTextBox = new System.Windows.Forms.TextBox();
			this.aboutButton = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.userLicencesTabPage.SuspendLayout();
			this.userAssignmentTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// totalUserLicensesLabel
			// 
			this.totalUserLicensesLabel.AutoSize = true;
			this.totalUserLicensesLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.totalUserLicensesLabel.Location = new System.Drawing.Point(8, 75);
			this.totalUserLicensesLabel.Name = "totalUserLicensesLabel";
			this.totalUserLicensesLabel.Size = new System.Drawing.Size(105, 13);
			this.totalUserLicensesLabel.TabIndex = 5;
			this.totalUserLicensesLabel.Text = "Total User Licenses:";
			// 
			// activateServerLicenseButton
			// 
			this.activateServerLicenseButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.activateServerLicenseButton.Location = new System.Drawing.Point(424, 40);
			this.activateServerLicenseButton.Name = "activateServerLicenseButton";
			this.activateServerLicenseButton.Size = new System.Drawing.Size(75, 23);
			this.activateServerLicenseButton.TabIndex = 3;
			this.activateServerLicenseButton.Text = "Activate...";
			this.activateServerLicenseButton.UseVisualStyleBackColor = true;
			this.activateServerLicenseButton.Click += new System.EventHandler(this.activateServerLicenseButton_Click);
			// 
			// totalUserLicensesTextBox
			// 
			this.totalUserLicensesTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.totalUserLicensesTextBox.Location = new System.Drawing.Point(120, 72);
			this.totalUserLicensesTextBox.Name = "totalUserLicensesTextBox";
			this.totalUserLicensesTextBox.ReadOnly = true;
			this.totalUserLicensesTextBox.Size = new System.Drawing.Size(56, 22);
			this.totalUserLicensesTextBox.TabIndex = 6;
			this.totalUserLicensesTextBox.Text = "0";
			this.totalUserLicensesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// serverLicenseLabel
			// 
			this.serverLicenseLabel.AutoSize = true;
			this.serverLicenseLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.serverLicenseLabel.Location = new System.Drawing.Point(8, 16);
			this.serverLicenseLabel.Name = "serverLicenseLabel";
			this.serverLicenseLabel.Size = new System.Drawing.Size(78, 13);
			this.serverLicenseLabel.TabIndex = 0;
			this.serverLicenseLabel.Text = "Server License";
			// 
			// activationCodeLabel
			// 
			this.activationCodeLabel.AutoSize = true;
			this.activationCodeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.activationCodeLabel.Location = new System.Drawing.Point(24, 43);
			this.activationCodeLabel.Name = "activationCodeLabel";
			this.activationCodeLabel.Size = new System.Drawing.Size(91, 13);
			this.activationCodeLabel.TabIndex = 1;
			this.activationCodeLabel.Text = "Activation Code:";
			// 
			// activationCodeTextBox
			// 
			this.activationCodeTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.activationCodeTextBox.Location = new System.Drawing.Point(120, 40);
			this.activationCodeTextBox.Name = "activationCodeTextBox";
			this.activationCodeTextBox.ReadOnly = true;
			this.activationCodeTextBox.Size = new System.Drawing.Size(296, 22);
			this.activationCodeTextBox.TabIndex = 2;
			// 
			// transferServerLicenseButton
			// 
			this.transferServerLicenseButton.Enabled = false;
			this.transferServerLicenseButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transferServerLicenseButton.Location = new System.Drawing.Point(504, 40);
			this.transferServerLicenseButton.Name = "transferServerLicenseButton";
			this.transferServerLicenseButton.Size = new System.Drawing.Size(75, 23);
			this.transferServerLicenseButton.TabIndex = 4;
			this.transferServerLicenseButton.Text = "Transfer...";
			this.transferServerLicenseButton.UseVisualStyleBackColor = true;
			this.transferServerLicenseButton.Click += new System.EventHandler(this.transferServerLicenseButton_Click);
			// 
			// addUserLicenseButton
			// 
			this.addUserLicenseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.addUserLicenseButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addUserLicenseButton.Location = new System.Drawing.Point(8, 296);
			this.addUserLicenseButton.Name = "addUserLicenseButton";
			this.addUserLicenseButton.Size = new System.Drawing.Size(75, 23);
			this.addUserLicenseButton.TabIndex = 1;
			this.addUserLicenseButton.Text = "Add...";
			this.addUserLicenseButton.UseVisualStyleBackColor = true;
			this.addUserLicenseButton.Click += new System.EventHandler(this.addUserLicenseButton_Click);
			// 
			// deleteUserLicenseButton
			// 
			this.deleteUserLicenseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteUserLicenseButton.Enabled = false;
			this.deleteUserLicenseButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deleteUserLicenseButton.Location = new System.Drawing.Point(88, 296);
			this.deleteUserLicenseButton.Name = "deleteUserLicenseButton";
			this.deleteUserLicenseButton.Size = new System.Drawing.Size(75, 23);
			this.deleteUserLicenseButton.TabIndex = 2;
			this.deleteUserLicenseButton.Text = "Delete";
			this.deleteUserLicenseButton.UseVisualStyleBackColor = true;
			this.deleteUserLicenseButton.Click += new System.EventHandler(this.deleteUserLicenseButton_Click);
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.userLicencesTabPage);
			this.tabControl.Controls.Add(this.userAssignmentTabPage);
			this.tabControl.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl.Location = new System.Drawing.Point(8, 104);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(576, 352);
			this.tabControl.TabIndex = 10;
			// 
			// userLicencesTabPage
			// 
			this.userLicencesTabPage.Controls.Add(this.userLicencesListView);
			this.userLicencesTabPage.Controls.Add(this.addUserLicenseButton);
			this.userLicencesTabPage.Controls.Add(this.deleteUserLicenseButton);
			this.userLicencesTabPage.Location = new System.Drawing.Point(4, 22);
			this.userLicencesTabPage.Name = "userLicencesTabPage";
			this.userLicencesTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.userLicencesTabPage.Size = new System.Drawing.Size(568, 326);
			this.userLicencesTabPage.TabIndex = 0;
			this.userLicencesTabPage.Text = "User Licenses";
			this.userLicencesTabPage.UseVisualStyleBackColor = true;
			// 
			// userLicencesListView
			// 
			this.userLicencesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.userLicencesListView.Columns.Add(this.licenseCodeColumnHeader);
			this.userLicencesListView.Columns.Add(this.userCountColumnHeader);
			this.userLicencesListView.FullRowSelect = true;
			this.userLicencesListView.Location = new System.Drawing.Point(8, 8);
			this.userLicencesListView.Name = "userLicencesListView";
			this.userLicencesListView.Size = new System.Drawing.Size(552, 280);
			this.userLicencesListView.TabIndex = 0;
			this.userLicencesListView.UseCompatibleStateImageBehavior = false;
			this.userLicencesListView.View = System.Windows.Forms.View.Details;
			this.userLicencesListView.SelectedIndexChanged += new System.EventHandler(this.userLicencesListView_SelectedIndexChanged);
			// 
			// licenseCodeColumnHeader
			// 
			this.licenseCodeColumnHeader.Text = "License Code";
			this.licenseCodeColumnHeader.Width = 450;
			// 
			// userCountColumnHeader
			// 
			this.userCountColumnHeader.Text = "User Count";
			this.userCountColumnHeader.Width = 80;
			// 
			// userAssignmentTabPage
			// 
			this.userAssignmentTabPage.Controls.Add(this.splitContainer);
			this.userAssignmentTabPage.Controls.Add(this.userAssignmentInformationLabel);
			this.userAssignmentTabPage.Location = new System.Drawing.Point(4, 22);
			this.userAssignmentTabPage.Name = "userAssignmentTabPage";
			this.userAssignmentTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.userAssignmentTabPage.Size = new System.Drawing.Size(568, 326);
			this.userAssignmentTabPage.TabIndex = 1;
			this.userAssignmentTabPage.Text = "User Assignment";
			this.userAssignmentTabPage.UseVisualStyleBackColor = true;
			this.userAssignmentTabPage.Resize += new System.EventHandler(this.userAssignmentTabPage_Resize);
			// 
			// splitContainer
			// 
			this.splitContainer.Location = new System.Drawing.Point(8, 56);
			this.splitContainer.Margin = new System.Windows.Forms.Padding(0);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.licensedUsersListBox);
			this.splitContainer.Panel1.Controls.Add(this.addUserButton);
			this.splitContainer.Panel1.Controls.Add(this.deleteUserButton);
			this.splitContainer.Panel1.Controls.Add(this.licensedUsersLabel);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.excludedUsersListBox);
			this.splitContainer.Panel2.Controls.Add(this.addExclusionButton);
			this.splitContainer.Panel2.Controls.Add(this.deleteExclusionButton);
			this.splitContainer.Panel2.Controls.Add(this.excludedUsersLabel);
			this.splitContainer.Size = new System.Drawing.Size(552, 266);
			this.splitContainer.SplitterDistance = 276;
			this.splitContainer.TabIndex = 1;
			// 
			// licensedUsersListBox
			// 
			this.licensedUsersListBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.licensedUsersListBox.FormattingEnabled = true;
			this.licensedUsersListBox.Location = new System.Drawing.Point(0, 24);
			this.licensedUsersListBox.Name = "licensedUsersListBox";
			this.licensedUsersListBox.Size = new System.Drawing.Size(262, 199);
			this.licensedUsersListBox.TabIndex = 10;
			this.licensedUsersListBox.SelectedIndexChanged += new System.EventHandler(this.licensedUsersListBox_SelectedIndexChanged);
			// 
			// addUserButton
			// 
			this.addUserButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.addUserButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addUserButton.Location = new System.Drawing.Point(0, 240);
			this.addUserButton.Name = "addUserButton";
			this.addUserButton.Size = new System.Drawing.Size(75, 23);
			this.addUserButton.TabIndex = 11;
			this.addUserButton.Text = "Add User...";
			this.addUserButton.UseVisualStyleBackColor = true;
			this.addUserButton.Click += new System.EventHandler(this.addUserButton_Click);
			// 
			// deleteUserButton
			// 
			this.deleteUserButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteUserButton.Enabled = false;
			this.deleteUserButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deleteUserButton.Location = new System.Drawing.Point(80, 240);
			this.deleteUserButton.Name = "deleteUserButton";
			this.deleteUserButton.Size = new System.Drawing.Size(80, 23);
			this.deleteUserButton.TabIndex = 12;
			this.deleteUserButton.Text = "Delete User";
			this.deleteUserButton.UseVisualStyleBackColor = true;
			this.deleteUserButton.Click += new System.EventHandler(this.deleteUserButton_Click);
			// 
			// licensedUsersLabel
			// 
			this.licensedUsersLabel.AutoSize = true;
			this.licensedUsersLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.licensedUsersLabel.Location = new System.Drawing.Point(0, 3);
			this.licensedUsersLabel.Name = "licensedUsersLabel";
			this.licensedUsersLabel.Size = new System.Drawing.Size(82, 13);
			this.licensedUsersLabel.TabIndex = 9;
			this.licensedUsersLabel.Text = "Licensed Users";
			// 
			// excludedUsersListBox
			// 
			this.excludedUsersListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.excludedUsersListBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.excludedUsersListBox.FormattingEnabled = true;
			this.excludedUsersListBox.Location = new System.Drawing.Point(0, 24);
			this.excludedUsersListBox.Name = "excludedUsersListBox";
			this.excludedUsersListBox.Size = new System.Drawing.Size(262, 199);
			this.excludedUsersListBox.TabIndex = 1;
			this.excludedUsersListBox.SelectedIndexChanged += new System.EventHandler(this.excludedUsersListBox_SelectedIndexChanged);
			// 
			// addExclusionButton
			// 
			this.addExclusionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.addExclusionButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.addExclusionButton.Location = new System.Drawing.Point(0, 240);
			this.addExclusionButton.Name = "addExclusionButton";
			this.addExclusionButton.Size = new System.Drawing.Size(107, 23);
			this.addExclusionButton.TabIndex = 2;
			this.addExclusionButton.Text = "Add Exclusion...";
			this.addExclusionButton.UseVisualStyleBackColor = true;
			this.addExclusionButton.Click += new System.EventHandler(this.addExclusionButton_Click);
			// 
			// deleteExclusionButton
			// 
			this.deleteExclusionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteExclusionButton.Enabled = false;
			this.deleteExclusionButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.deleteExclusionButton.Location = new System.Drawing.Point(112, 240);
			this.deleteExclusionButton.Name = "deleteExclusionButton";
			this.deleteExclusionButton.Size = new System.Drawing.Size(104, 23);
			this.deleteExclusionButton.TabIndex = 3;
			this.deleteExclusionButton.Text = "Delete Exclusion";
			this.deleteExclusionButton.UseVisualStyleBackColor = true;
			this.deleteExclusionButton.Click += new System.EventHandler(this.deleteExclusionButton_Click);
			// 
			// excludedUsersLabel
			// 
			this.excludedUsersLabel.AutoSize = true;
			this.excludedUsersLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.excludedUsersLabel.Location = new System.Drawing.Point(0, 3);
			this.excludedUsersLabel.Name = "excludedUsersLabel";
			this.excludedUsersLabel.Size = new System.Drawing.Size(84, 13);
			this.excludedUsersLabel.TabIndex = 0;
			this.excludedUsersLabel.Text = "Excluded Users";
			// 
			// userAssignmentInformationLabel
			// 
			this.userAssignmentInformationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.userAssignmentInformationLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.userAssignmentInformationLabel.Location = new System.Drawing.Point(8, 10);
			this.userAssignmentInformationLabel.Name = "userAssignmentInformationLabel";
			this.userAssignmentInformationLabel.Size = new System.Drawing.Size(552, 40);
			this.userAssignmentInformationLabel.TabIndex = 0;
			this.userAssignmentInformationLabel.Text = resources.GetString("userAssignmentInformationLabel.Text");
			// 
			// unassignedUserLicensesLabel
			// 
			this.unassignedUserLicensesLabel.AutoSize = true;
			this.unassignedUserLicensesLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.unassignedUserLicensesLabel.Location = new System.Drawing.Point(192, 75);
			this.unassignedUserLicensesLabel.Name = "unassignedUserLicensesLabel";
			this.unassignedUserLicensesLabel.Size = new System.Drawing.Size(142, 13);
			this.unassignedUserLicensesLabel.TabIndex = 7;
			this.unassignedUserLicensesLabel.Text = "Unassigned User Licenses:";
			// 
			// unassignedUserLicensesTextBox
			// 
			this.unassignedUserLicensesTextBox.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.unassignedUserLicensesTextBox.Location = new System.Drawing.Point(336, 72);
			this.unassignedUserLicensesTextBox.Name = "unassignedUserLicensesTextBox";
			this.unassignedUserLicensesTextBox.ReadOnly = true;
			this.unassignedUserLicensesTextBox.Size = new System.Drawing.Size(56, 22);
			this.unassignedUserLicensesTextBox.TabIndex = 8;
			this.unassignedUserLicensesTextBox.Text = "0";
			this.unassignedUserLicensesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// aboutButton
			// 
			this.aboutButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.aboutButton.Location = new System.Drawing.Point(504, 72);
			this.aboutButton.Name = "aboutButton";
			this.aboutButton.Size = new System.Drawing.Size(75, 23);
			this.aboutButton.TabIndex = 9;
			this.aboutButton.Text = "About";
			this.aboutButton.UseVisualStyleBackColor = true;
			this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 464);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.activationCodeLabel);
			this.Controls.Add(this.serverLicenseLabel);
			this.Controls.Add(this.activationCodeTextBox);
			this.Controls.Add(this.unassignedUserLicensesTextBox);
			this.Controls.Add(this.totalUserLicensesTextBox);
			this.Controls.Add(this.aboutButton);
			this.Controls.Add(this.transferServerLicenseButton);
			this.Controls.Add(this.unassignedUserLicensesLabel);
			this.Controls.Add(this.activateServerLicenseButton);
			this.Controls.Add(this.totalUserLicensesLabel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(608, 503);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Exchange Custom Sender License Manager";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.tabControl.ResumeLayout(false);
			this.userLicencesTabPage.ResumeLayout(false);
			this.userAssignmentTabPage.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label totalUserLicensesLabel;
		private System.Windows.Forms.Button activateServerLicenseButton;
		private System.Windows.Forms.TextBox totalUserLicensesTextBox;
		private System.Windows.Forms.Label serverLicenseLabel;
		private System.Windows.Forms.Label activationCodeLabel;
		private System.Windows.Forms.TextBox activationCodeTextBox;
		private System.Windows.Forms.Button transferServerLicenseButton;
		private System.Windows.Forms.Button addUserLicenseButton;
		private System.Windows.Forms.Button deleteUserLicenseButton;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage userLicencesTabPage;
		private System.Windows.Forms.TabPage userAssignmentTabPage;
		private TELTANOR.Components.Windows.Forms.ExtendedListView userLicencesListView;
		private System.Windows.Forms.Label userAssignmentInformationLabel;
		private System.Windows.Forms.Label excludedUsersLabel;
		private System.Windows.Forms.ListBox excludedUsersListBox;
		private System.Windows.Forms.Button addExclusionButton;
		private System.Windows.Forms.Button deleteExclusionButton;
		private System.Windows.Forms.Label unassignedUserLicensesLabel;
		private System.Windows.Forms.TextBox unassignedUserLicensesTextBox;
		private TELTANOR.Components.Windows.Forms.ExtendedColumnHeader licenseCodeColumnHeader;
		private TELTANOR.Components.Windows.Forms.ExtendedColumnHeader userCountColumnHeader;
		private System.Windows.Forms.Button aboutButton;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.Label licensedUsersLabel;
		private System.Windows.Forms.ListBox licensedUsersListBox;
		private System.Windows.Forms.Button addUserButton;
		private System.Windows.Forms.Button deleteUserButton;
	}
}
