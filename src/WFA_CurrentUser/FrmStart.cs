/*
 * Main window that copies CurrentUser's last name and role enum name into labels once on Load, and
 * opens a new modal FrmPopUp on each button click.
 */
using System.Drawing;
using System.Windows.Forms;
namespace WFA_CurrentUser
{
    public partial class FrmStart : Form
    {
        private Label label1;
        private Label lblName;
        private Label lblRolle;
        private Button cmdExecute;

        public FrmStart()
        {
            InitializeComponent();
        }

        private void cmdExecute_Click(object sender, System.EventArgs e)
        {
            FrmPopUp frm = new FrmPopUp();
            // ShowDialog blocks until the popup closes.
            frm.ShowDialog();
        }

        private void FrmStart_Load(object sender, System.EventArgs e)
        {
            lblName.Text = CurrentUser.Lastname;
            lblRolle.Text = CurrentUser.DbRolle.ToString();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            lblName = new Label();
            lblRolle = new Label();
            cmdExecute = new Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.FromArgb(255, 128, 0);
            label1.Location = new Point(45, 29);
            label1.Name = "label1";
            label1.Size = new Size(180, 32);
            label1.TabIndex = 0;
            label1.Text = "Testdatenbank";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new Point(45, 375);
            lblName.Name = "lblName";
            lblName.Size = new Size(38, 15);
            lblName.TabIndex = 1;
            lblName.Text = "label2";
            // 
            // lblRolle
            // 
            lblRolle.AutoSize = true;
            lblRolle.Location = new Point(45, 407);
            lblRolle.Name = "lblRolle";
            lblRolle.Size = new Size(38, 15);
            lblRolle.TabIndex = 2;
            lblRolle.Text = "label3";
            // 
            // cmdExecute
            // 
            cmdExecute.Location = new Point(356, 209);
            cmdExecute.Name = "cmdExecute";
            cmdExecute.Size = new Size(112, 42);
            cmdExecute.TabIndex = 3;
            cmdExecute.Text = "Rufe Form";
            cmdExecute.UseVisualStyleBackColor = true;
            cmdExecute.Click += new System.EventHandler(cmdExecute_Click);
            // 
            // FrmStart
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(cmdExecute);
            Controls.Add(lblRolle);
            Controls.Add(lblName);
            Controls.Add(label1);
            Name = "FrmStart";
            Text = "Hauptmenü";
            Load += new System.EventHandler(FrmStart_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
