/*
 * Shows the static CurrentUser's name or email in message boxes when its buttons are clicked, and
 * enables the options button only for the administration role. Nothing is cached; each click reads
 * CurrentUser again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WFA_CurrentUser
{
    public partial class FrmPopUp : Form
    {
        private Button cmdName;
        private Button cmdEmail;
        private Button cmdOptions;

        public FrmPopUp()
        {
            InitializeComponent();
        }

        private void cmdName_Click(object sender, EventArgs e)
        {
            String strInformation = CurrentUser.Firstname + " " + CurrentUser.Lastname;
            MessageBox.Show(strInformation, "User", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void cmdEmail_Click(object sender, EventArgs e)
        {
            String strInformation = CurrentUser.Email;
            MessageBox.Show(strInformation, "User", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void FrmPopUp_Load(object sender, EventArgs e)
        {
            // Evaluated once on Load, so a later change to DbRolle leaves the button state
            // unchanged while this form stays open.
            cmdOptions.Enabled = CurrentUser.DbRolle == enuDbRolle.Administration;
        }

        private void InitializeComponent()
        {
            cmdName = new Button();
            cmdEmail = new Button();
            cmdOptions = new Button();
            SuspendLayout();
            // 
            // cmdName
            // 
            cmdName.Location = new Point(158, 134);
            cmdName.Name = "cmdName";
            cmdName.Size = new Size(151, 42);
            cmdName.TabIndex = 1;
            cmdName.Text = "Name";
            cmdName.UseVisualStyleBackColor = true;
            cmdName.Click += new EventHandler(cmdName_Click);
            // 
            // cmdEmail
            // 
            cmdEmail.Location = new Point(158, 222);
            cmdEmail.Name = "cmdEmail";
            cmdEmail.Size = new Size(151, 42);
            cmdEmail.TabIndex = 2;
            cmdEmail.Text = "Email";
            cmdEmail.UseVisualStyleBackColor = true;
            cmdEmail.Click += new EventHandler(cmdEmail_Click);
            // 
            // cmdOptions
            // 
            cmdOptions.Location = new Point(158, 54);
            cmdOptions.Name = "cmdOptions";
            cmdOptions.Size = new Size(151, 42);
            cmdOptions.TabIndex = 0;
            cmdOptions.Text = "Optionen";
            cmdOptions.UseVisualStyleBackColor = true;
            // 
            // FrmPopUp
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(491, 315);
            Controls.Add(cmdOptions);
            Controls.Add(cmdEmail);
            Controls.Add(cmdName);
            Name = "FrmPopUp";
            Text = "Optionen";
            TopMost = true;
            Load += new EventHandler(FrmPopUp_Load);
            ResumeLayout(false);
        }
    }
}
