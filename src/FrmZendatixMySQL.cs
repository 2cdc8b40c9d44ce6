/*
 * Window for typing one MySQL statement and sending it through ZendatixMySql.RunSQL. Only the
 * second server button runs anything; it first checks that the password and command boxes are
 * filled, and the statement runs on the server in the IP box as the user and password in their
 * boxes. The history box holds text for display and is disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixMySQL : Form
    {
        private IContainer components;
        private ZendatixTextBox tbCommand;
        private Label label1;
        private ZendatixButton knLeaseWeb;
        private ToolTip toolTip1;
        private ZendatixTextBox tbUser;
        private ZendatixTextBox tbPassword;
        private ZendatixTextBox tbIP;
        private Label label2;
        private Label label3;
        private ZendatixTextBox tbHistorie;
        private Label label4;
        private ZendatixButton knHetzner;

        public FrmZendatixMySQL()
        {
            InitializeComponent();
        }

        private void knLeaseWeb_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the command only when both the password box and the command box hold text;
        /// otherwise it shows which one is empty and stops. The server checks the user and password.
        /// </summary>
        private void knHetzner_Click(object sender, EventArgs e)
        {
            if (tbPassword.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul het password voor gebruiker " + tbUser.Text + " nog in.\r\nOpdracht afgebroken.");
                return;
            }

            if (tbCommand.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef de opdracht nog in die aan MySQL moet worden gestuurd");
                return;
            }
            // The whole text of the command box is passed as is, so several statements or a
            // missing closing semicolon reach RunSQL unchanged.
            ZendatixMySql.RunSQL(tbCommand.Text, new MySqlConnector.MySqlConnectionStringBuilder(Program.ConnectString) { Server = tbIP.Text, UserID = tbUser.Text, Password = tbPassword.Text }.ConnectionString, true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.tbCommand = new ZendatixTextBox();
            this.label1 = new Label();
            this.knLeaseWeb = new ZendatixButton();
            this.toolTip1 = new ToolTip(this.components);
            this.tbUser = new ZendatixTextBox();
            this.tbPassword = new ZendatixTextBox();
            this.tbIP = new ZendatixTextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.tbHistorie = new ZendatixTextBox();
            this.label4 = new Label();
            this.knHetzner = new ZendatixButton();
            this.SuspendLayout();
            // 
            // tbCommand
            // 
            this.tbCommand.ContextHelpID = "tbCommand";
            this.tbCommand.Location = new Point(12, 67);
            this.tbCommand.Multiline = true;
            this.tbCommand.Name = "tbCommand";
            this.tbCommand.ZendatixAnalyeseerVeld = true;
            this.tbCommand.ZendatixDatumVeld = false;
            this.tbCommand.ZendatixDbType = null;
            this.tbCommand.ZendatixDoubleVeld = false;
            this.tbCommand.ZendatixHelpNummer = 0;
            this.tbCommand.ZendatixTextDUT = null;
            this.tbCommand.ZendatixTextENG = null;
            this.tbCommand.ZendatixTextGER = null;
            this.tbCommand.ZendatixToolTipENG = null;
            this.tbCommand.ZendatixVeld = false;
            this.tbCommand.Size = new Size(488, 217);
            this.tbCommand.TabIndex = 0;
            this.tbCommand.TextOld = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 51);
            this.label1.Name = "label1";
            this.label1.Size = new Size(152, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "MySQL instructie (sluit af met ;)";
            // 
            // knLeaseWeb
            // 
            this.knLeaseWeb.ContextHelpID = "FrmZendatixMySQL.knLeaseWeb";
            this.knLeaseWeb.Enabled = false;
            this.knLeaseWeb.Location = new Point(12, 302);
            this.knLeaseWeb.Name = "knLeaseWeb";
            this.knLeaseWeb.pubBijbehorendeTextBox = null;
            this.knLeaseWeb.ZendatixTextDUT = null;
            this.knLeaseWeb.ZendatixTextENG = null;
            this.knLeaseWeb.ZendatixTextGER = null;
            this.knLeaseWeb.ZendatixToolTipENG = null;
            this.knLeaseWeb.ZendatixVeld = false;
            this.knLeaseWeb.Size = new Size(75, 23);
            this.knLeaseWeb.TabIndex = 2;
            this.knLeaseWeb.Text = "LeaseWeb";
            this.toolTip1.SetToolTip(this.knLeaseWeb, "Uitvoeren op LeaseWeb server");
            this.knLeaseWeb.UseVisualStyleBackColor = true;
            this.knLeaseWeb.Click += new EventHandler(this.knLeaseWeb_Click);
            // 
            // tbUser
            // 
            this.tbUser.ContextHelpID = "tbUser";
            this.tbUser.Location = new Point(264, 7);
            this.tbUser.Name = "tbUser";
            this.tbUser.ZendatixAnalyeseerVeld = true;
            this.tbUser.ZendatixDatumVeld = false;
            this.tbUser.ZendatixDbType = null;
            this.tbUser.ZendatixDoubleVeld = false;
            this.tbUser.ZendatixHelpNummer = 0;
            this.tbUser.ZendatixTextDUT = null;
            this.tbUser.ZendatixTextENG = null;
            this.tbUser.ZendatixTextGER = null;
            this.tbUser.ZendatixToolTipENG = null;
            this.tbUser.ZendatixVeld = false;
            this.tbUser.Size = new Size(100, 20);
            this.tbUser.TabIndex = 3;
            this.tbUser.Text = "demouser";
            this.tbUser.TextOld = null;
            // 
            // tbPassword
            // 
            this.tbPassword.ContextHelpID = "tbPassword";
            this.tbPassword.Location = new Point(263, 33);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = 'X';
            this.tbPassword.ZendatixAnalyeseerVeld = true;
            this.tbPassword.ZendatixDatumVeld = false;
            this.tbPassword.ZendatixDbType = null;
            this.tbPassword.ZendatixDoubleVeld = false;
            this.tbPassword.ZendatixHelpNummer = 0;
            this.tbPassword.ZendatixTextDUT = null;
            this.tbPassword.ZendatixTextENG = null;
            this.tbPassword.ZendatixTextGER = null;
            this.tbPassword.ZendatixToolTipENG = null;
            this.tbPassword.ZendatixVeld = false;
            this.tbPassword.Size = new Size(237, 20);
            this.tbPassword.TabIndex = 4;
            this.tbPassword.TextOld = null;
            // 
            // tbIP
            // 
            this.tbIP.ContextHelpID = "tbIP";
            this.tbIP.Location = new Point(400, 7);
            this.tbIP.Name = "tbIP";
            this.tbIP.ZendatixAnalyeseerVeld = true;
            this.tbIP.ZendatixDatumVeld = false;
            this.tbIP.ZendatixDbType = null;
            this.tbIP.ZendatixDoubleVeld = false;
            this.tbIP.ZendatixHelpNummer = 0;
            this.tbIP.ZendatixTextDUT = null;
            this.tbIP.ZendatixTextENG = null;
            this.tbIP.ZendatixTextGER = null;
            this.tbIP.ZendatixToolTipENG = null;
            this.tbIP.ZendatixVeld = false;
            this.tbIP.Size = new Size(100, 20);
            this.tbIP.TabIndex = 5;
            this.tbIP.Text = "203.0.113.10";
            this.tbIP.TextOld = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(189, 34);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(189, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "User";
            // 
            // tbHistorie
            // 
            this.tbHistorie.ContextHelpID = "tbHistorie";
            this.tbHistorie.Enabled = false;
            this.tbHistorie.Location = new Point(518, 67);
            this.tbHistorie.Multiline = true;
            this.tbHistorie.Name = "tbHistorie";
            this.tbHistorie.ZendatixAnalyeseerVeld = true;
            this.tbHistorie.ZendatixDatumVeld = false;
            this.tbHistorie.ZendatixDbType = null;
            this.tbHistorie.ZendatixDoubleVeld = false;
            this.tbHistorie.ZendatixHelpNummer = 0;
            this.tbHistorie.ZendatixTextDUT = null;
            this.tbHistorie.ZendatixTextENG = null;
            this.tbHistorie.ZendatixTextGER = null;
            this.tbHistorie.ZendatixToolTipENG = null;
            this.tbHistorie.ZendatixVeld = false;
            this.tbHistorie.Size = new Size(488, 217);
            this.tbHistorie.TabIndex = 8;
            this.tbHistorie.TextOld = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(515, 51);
            this.label4.Name = "label4";
            this.label4.Size = new Size(176, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Historie (eerder gegeven instructies)";
            // 
            // knHetzner
            // 
            this.knHetzner.ContextHelpID = "FrmZendatixMySQL.knHetzner";
            this.knHetzner.Location = new Point(129, 302);
            this.knHetzner.Name = "knHetzner";
            this.knHetzner.pubBijbehorendeTextBox = null;
            this.knHetzner.ZendatixTextDUT = null;
            this.knHetzner.ZendatixTextENG = null;
            this.knHetzner.ZendatixTextGER = null;
            this.knHetzner.ZendatixToolTipENG = null;
            this.knHetzner.ZendatixVeld = false;
            this.knHetzner.Size = new Size(89, 23);
            this.knHetzner.TabIndex = 10;
            this.knHetzner.Text = "Hetzner 2018";
            this.knHetzner.UseVisualStyleBackColor = true;
            this.knHetzner.Click += new EventHandler(this.knHetzner_Click);
            // 
            // FrmZendatixMySQL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1260, 375);
            this.Controls.Add(this.knHetzner);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbHistorie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbIP);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.tbUser);
            this.Controls.Add(this.knLeaseWeb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbCommand);
            this.Name = "FrmZendatixMySQL";
            this.Text = "FrmZendatixMySQL";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
