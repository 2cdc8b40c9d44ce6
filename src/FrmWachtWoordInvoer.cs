/*
 * Inlogformulier van clWachtwoordGebruiker.ToonWachtwoordformulier. Inloggen controleert de invoer met
 * clWachtwoordGebruiker.ControleerInlog; staat WijzigWachtwoord bij de gebruiker aan, dan moet eerst
 * met FrmChangePassword een nieuw wachtwoord gegeven worden (FrmChangePassword zet ChildMessage op
 * true als dat gelukt is). Pas daarna wordt de gebruiker in Program gezet en sluit het formulier met OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// The caller learns the result from DialogResult: OK only after a valid login, including any
    /// required password change.
    /// </summary>
    public class FrmWachtWoordInvoer : Form
    {
        /// <summary>
        /// Gezet door FrmChangePassword bij sluiten: true als het wachtwoord gewijzigd is.
        /// </summary>
        public static bool ChildMessage { get; set; }

        /// <summary>
        /// Passed on to ControleerInlog, and also hides the verification code fields.
        /// </summary>
        public bool pubAuthorisationAllwaysSuccess = false;

        public FrmWachtWoordInvoer()
        {
            InitializeComponent();
        }

        private void FrmWachtWoordInvoer_Load(object sender, EventArgs e)
        {
            // Zonder two factor (Wijzig gebruiker) is de verificatiecode niet nodig
            lblVerificatieCode.Visible = !pubAuthorisationAllwaysSuccess;
            tbVerificatieCode.Visible = !pubAuthorisationAllwaysSuccess;
        }

        /// <summary>
        /// Checks the credentials, forces a password change if the user row asks for one, and only
        /// then sets the user and closes.
        /// </summary>
        private async void knInloggen_Click(object sender, EventArgs e)
        {
            DataRow Gebruiker = await clWachtwoordGebruiker.ControleerInlog(tbGebruiker.Text, tbWachtwoord.Text, tbVerificatieCode.Text, pubAuthorisationAllwaysSuccess);
            // On a failed login the user name is kept, and only the password is cleared and
            // focused for another try.
            if (Gebruiker == null)
            {
                ZendatixMessageBoxNew.Show("Gebruikersnaam, wachtwoord of verificatiecode onjuist", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "n/a");
                tbWachtwoord.Text = "";
                tbWachtwoord.Select();
                return;
            }

            if (Convert.ToBoolean(Gebruiker["WijzigWachtwoord"]))
            {
                // Reset before the dialog, so that a true left over from an earlier change cannot
                // let this login through.
                ChildMessage = false;
                using (FrmChangePassword frmChangePassword = new FrmChangePassword(Program.ApplicatiePrefix + "ccGebruikers", "Gebruikersnaam", "Wachtwoord", Program.ConnectString))
                {
                    // The Tag carries the user name to FrmChangePassword.
                    frmChangePassword.Tag = Gebruiker["Gebruikersnaam"].ToString();
                    frmChangePassword.ShowDialog();
                }
                // The form stays open without setting the user, so the user can log in again.
                if (!ChildMessage)
                {
                    ZendatixMessageBoxNew.Show("Uw wachtwoord moet eerst gewijzigd worden", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "n/a");
                    return;
                }
            }

            // The user is set only after every check has passed, and just before OK is returned.
            clWachtwoordGebruiker.ZetGebruiker(Gebruiker);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Cancel is returned without setting a user, so the caller sees the login was not
        /// completed.
        /// </summary>
        private void knAnnuleren_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            this.lblGebruiker = new ZendatixLabel();
            this.tbGebruiker = new ZendatixTextBox();
            this.lblWachtwoord = new ZendatixLabel();
            this.tbWachtwoord = new ZendatixTextBox();
            this.lblVerificatieCode = new ZendatixLabel();
            this.tbVerificatieCode = new ZendatixTextBox();
            this.knInloggen = new ZendatixButton();
            this.knAnnuleren = new ZendatixButton();
            this.SuspendLayout();
            // 
            // lblGebruiker
            // 
            this.lblGebruiker.AutoSize = true;
            this.lblGebruiker.Location = new Point(12, 15);
            this.lblGebruiker.Name = "lblGebruiker";
            this.lblGebruiker.Text = "Gebruikersnaam";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.Location = new Point(126, 12);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.Size = new Size(200, 20);
            this.tbGebruiker.TabIndex = 0;
            // 
            // lblWachtwoord
            // 
            this.lblWachtwoord.AutoSize = true;
            this.lblWachtwoord.Location = new Point(12, 41);
            this.lblWachtwoord.Name = "lblWachtwoord";
            this.lblWachtwoord.Text = "Wachtwoord";
            // 
            // tbWachtwoord
            // 
            this.tbWachtwoord.Location = new Point(126, 38);
            this.tbWachtwoord.Name = "tbWachtwoord";
            this.tbWachtwoord.PasswordChar = '*';
            this.tbWachtwoord.Size = new Size(200, 20);
            this.tbWachtwoord.TabIndex = 1;
            // 
            // lblVerificatieCode
            // 
            this.lblVerificatieCode.AutoSize = true;
            this.lblVerificatieCode.Location = new Point(12, 67);
            this.lblVerificatieCode.Name = "lblVerificatieCode";
            this.lblVerificatieCode.Text = "Verificatiecode";
            // 
            // tbVerificatieCode
            // 
            this.tbVerificatieCode.Location = new Point(126, 64);
            this.tbVerificatieCode.Name = "tbVerificatieCode";
            this.tbVerificatieCode.Size = new Size(100, 20);
            this.tbVerificatieCode.TabIndex = 2;
            // 
            // knInloggen
            // 
            this.knInloggen.Location = new Point(251, 98);
            this.knInloggen.Name = "knInloggen";
            this.knInloggen.Size = new Size(75, 23);
            this.knInloggen.TabIndex = 3;
            this.knInloggen.Text = "Inloggen";
            this.knInloggen.UseVisualStyleBackColor = true;
            this.knInloggen.Click += new EventHandler(this.knInloggen_Click);
            // 
            // knAnnuleren
            // 
            this.knAnnuleren.Location = new Point(170, 98);
            this.knAnnuleren.Name = "knAnnuleren";
            this.knAnnuleren.Size = new Size(75, 23);
            this.knAnnuleren.TabIndex = 4;
            this.knAnnuleren.Text = "Annuleren";
            this.knAnnuleren.UseVisualStyleBackColor = true;
            this.knAnnuleren.Click += new EventHandler(this.knAnnuleren_Click);
            // 
            // FrmWachtWoordInvoer
            // 
            this.AcceptButton = this.knInloggen;
            this.CancelButton = this.knAnnuleren;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(344, 136);
            this.Controls.Add(this.lblGebruiker);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.lblWachtwoord);
            this.Controls.Add(this.tbWachtwoord);
            this.Controls.Add(this.lblVerificatieCode);
            this.Controls.Add(this.tbVerificatieCode);
            this.Controls.Add(this.knInloggen);
            this.Controls.Add(this.knAnnuleren);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWachtWoordInvoer";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Inloggen " + Program.Applicatie;
            this.Load += new EventHandler(this.FrmWachtWoordInvoer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixLabel lblGebruiker;
        private ZendatixTextBox tbGebruiker;
        private ZendatixLabel lblWachtwoord;
        private ZendatixTextBox tbWachtwoord;
        private ZendatixLabel lblVerificatieCode;
        private ZendatixTextBox tbVerificatieCode;
        private ZendatixButton knInloggen;
        private ZendatixButton knAnnuleren;
    }
}
