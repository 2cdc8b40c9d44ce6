/*
 * Lets an operator replace a user's stored password with the hash of a temporary one, and put the
 * earlier stored value back. Leaving the user box loads the stored value into the current-password
 * box, the change button saves that value before overwriting it, and the restore button writes it
 * back. A red restore button marks that a restorable change is pending.
 */
using RenteNix;
using System;
using System.Windows.Forms;
using System.Data;
namespace RenteNix
{
    /// <summary>
    /// Formulier dat aan basis van een gebruiker een wachtwoord aanmaakt
    /// </summary>
    public partial class FrmZendatixGebruikerWachtwoord : ZendatixForm
    {
        public FrmZendatixGebruikerWachtwoord()
        {
            InitializeComponent();
        }

        /// <summary>
        /// User and stored value captured before the first pending change; the restore button
        /// writes these back.
        /// </summary>
        private string terugzetGebruiker = "";
        private string terugzetWachtwoord = "";

        /// <summary>
        /// Null becomes empty, backslashes are doubled before quotes, so O'Brien becomes O''Brien
        /// inside the quoted literal.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        private async void knZetTerug_Click(object sender, EventArgs e)
        {
            // Only a red background means a change is pending.
            if (knZetTerug.BackColor != System.Drawing.Color.Red)
            {
                ZendatixMessageBoxNew.Show("Wachtwoord is niet gewijzigd, er valt niets terug te zetten",
                                          "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // The saved value was read straight from the column, so it is written back as-is, not
            // hashed again.
            await ZendatixMySql.RunSQLAsync(("Update " + Program.ApplicatiePrefix + "ccGebruikers set Wachtwoord = '" + SqlTekst(terugzetWachtwoord) + "' where Gebruikersnaam = '" + SqlTekst(terugzetGebruiker) + "'"),
                                                         "", true, true, "Aanroepende functie niet ingesteld");
            // Clears the pending flag, so a second click reports that there is nothing to restore.
            knZetTerug.BackColor = System.Drawing.Color.LightGreen;
        }

        private void knWijzigWachtwoord_Click(object sender, EventArgs e)
        {
            if (tbTijdelijkWachtwoord.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef nog een tijdelijk wachtwoord",
                               "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Empty when the last lookup failed or no user was entered.
            if (tbHuidigWachtwoord.Text == "")
            {
                ZendatixMessageBoxNew.Show("Huidig wachtwoord niet gevuld, kies een geldige gebruiker",
                               "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // While changes to the same user are pending, the first captured value is kept, so
            // restoring still returns the original.
            if (knZetTerug.BackColor != System.Drawing.Color.Red || terugzetGebruiker != tbGebruiker.Text)
            {
                terugzetGebruiker = tbGebruiker.Text;
                terugzetWachtwoord = tbHuidigWachtwoord.Text;
            }
            // The column receives the MD5 hash of the temporary password, not its plain text.
            string gebruikerMD5 = (RenteNixs.PhpCompatible.Md5Hash(tbTijdelijkWachtwoord.Text));
            ZendatixMySql.RunSQL(("Update " + Program.ApplicatiePrefix + "ccGebruikers set Wachtwoord = '" + SqlTekst(gebruikerMD5) + "' where Gebruikersnaam = '" + SqlTekst(tbGebruiker.Text) + "'"),
                                  "", true);
            knZetTerug.BackColor = System.Drawing.Color.Red; 
        }

        private void tbGebruiker_Leave(object sender, EventArgs e)
        {
            // Cleared first so a failed lookup leaves it empty, which blocks the change button.
            tbHuidigWachtwoord.Text = "";
            if (tbGebruiker.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef nog een gebruiker",
                                 "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccGebruikers where Gebruikersnaam = '" + SqlTekst(tbGebruiker.Text) + "'", "", "", true);
            if (dt.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Gebruiker niet gevonden, bewerking afgebroken",
                                          "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Only the first matching row is used.
            tbHuidigWachtwoord.Text = dt.Rows[0]["Wachtwoord"].ToString();
        }
    }
}
