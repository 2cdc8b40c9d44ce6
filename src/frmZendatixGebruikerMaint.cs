/*
 * Lets a user maintain one application user: user name, password (stored only as a hash), full
 * name, initials, an active flag and a tab control of permissions. Load fills the permission tabs
 * for pubGebruikersnaam; when that name is set, the stored record is loaded and the name box
 * locked, so an existing user is edited, otherwise a new one is created. The
 * tbGebruikersnaam_verlaten flag ties load to the name box's Leave check. Bewaar saves the
 * permissions first, then runs the base save and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// Maintenance elementen voor bevoegdheden
    /// </summary>
    public partial class FrmZendatixGebruikerMaint : FrmZendatixBasisMaint
    {
        public FrmZendatixGebruikerMaint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name of the user to edit, to be set before the form loads; left empty, the form starts a
        /// new user.
        /// </summary>
        public string pubGebruikersnaam = "";

        private void tbGebruikersnaam_TextChanged(object sender, EventArgs e)
        {

        }

        private async void FrmZendatixGebruikerMaint_Load(object sender, EventArgs e)
        {
            tbVestiging.Text = Program.Vestiging.ToString();
            pubVestiging = -1;
            try
            {
                clBevoegdheden.BevoegdhedenLaadTabcontrol(tcBevoegdheden, pubGebruikersnaam, this.ZendatixToolTip, true);
            }
            catch (Exception ex)
            {
                // Users flagged as ZendatixMedewerker see the exception text; others get a general
                // message.
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("BevoegdhedenLaadTabcontrol is misgegaan, mededeling" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Het laden van de bevoegdheden is misgegaan", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                // BeginInvoke posts the close to the message queue, so it runs after this Load
                // handler has returned.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            if (pubGebruikersnaam != "")
            {
                await Formulieren.LaadStamgegevensAsync(this, 0, pubGebruikersnaam, -1, "", -1, "", "", "", "", "");
                // Marks the name as already checked, so tbGebruikersnaam_Leave does not reject the
                // user's own record as a duplicate.
                tbGebruikersnaam_verlaten = true;
                tbVolledigeNaam.Select();
                tbGebruikersnaam.Enabled = false;
            }
        }

        protected override async Task Bewaar()
        {
            FrmZendatixTimer frmZendatixTimer = new FrmZendatixTimer();
            frmZendatixTimer.pubMededeling = "Het aanmaken/bijwerken van bevoegdheden kan tot 30 seconden duren, even geduld aub"; ;
            // ShowDialog blocks, so the notice must be dismissed before anything is saved.
            frmZendatixTimer.ShowDialog();
            frmZendatixTimer.Dispose();
            this.Visible = false;

            string CBGebruikersnaam = tbGebruikersnaam.Text;
            TabControl CBtcBevoegdheden = tcBevoegdheden;

            // Permissions are written before the base save and the close, while the form is
            // hidden.
            await clBevoegdheden.SaveBevoegdheden(CBGebruikersnaam, CBtcBevoegdheden);
            await base.Bewaar();
            this.Close();

        }

        /// <summary>
        /// True once the entered name has passed the checks or belongs to a loaded user; the Leave
        /// handler then does nothing.
        /// </summary>
        bool tbGebruikersnaam_verlaten = false;

        private async void tbGebruikersnaam_Leave(object sender, EventArgs e)
        {
            if (tbGebruikersnaam_verlaten)
            {
                return;
            }

            if (tbGebruikersnaam.Text == "") return;

            // Set before the awaited query, so another Leave while the query runs returns at once.
            tbGebruikersnaam_verlaten = true;
            tbGebruikersnaam.ReadOnly = true;

            tbGebruikersnaam.Text = tbGebruikersnaam.Text.ToUpper();

            // Checked after upper-casing: "ab" becomes "AB", length 2, and is rejected; the flag
            // and ReadOnly are reset so the user can retry.
            if (tbGebruikersnaam.Text.Length < 3)
            {
                ZendatixMessageBoxNew.Show("Geef een gebruikersnaam van minimaal 3 posities", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbGebruikersnaam_verlaten = false;
                tbGebruikersnaam.ReadOnly = false;
                tbGebruikersnaam.Select();
                return;
            }

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikers where Gebruikersnaam = '" + MySqlHelper.EscapeString(tbGebruikersnaam.Text) + "';", "", "Terug", false);

            // Any row with this name means the name is taken.
            if (dt.Rows.Count > 0)
            {
                ZendatixMessageBoxNew.Show("Gebruikersnaam bestaat al, kies een andere", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbGebruikersnaam_verlaten = false;
                tbGebruikersnaam.ReadOnly = false;
                tbGebruikersnaam.Select();
                return;
            }

            if (tbInitialen.Text == "")
            {
                tbInitialen.Text = tbGebruikersnaam.Text;
            }

            tbWachtwoordInvoer.Select();
        }

        /// <summary>
        /// Returns true when the entry has at least seven characters, such as "abc1234"; "abc123"
        /// gives false and puts focus back on the field.
        /// </summary>
        private bool WachtwoordControle()
        {
            if (tbWachtwoordInvoer.Text.Length < 7)
            {
                tbWachtwoordInvoer.Select();
                return false;
            }

            return true;

        }

        private void tbWachtwoordInvoer_Leave(object sender, EventArgs e)
        {
            if (tbWachtwoordInvoer.Text == "")
            {
                return;
            }

            // A password typed before a user name is cleared rather than kept.
            if (tbGebruikersnaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul eerst een gebruikersnaam in, ingevoerd wachtwoord gewist", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "frmZendatixGebruikerMaint");
                tbWachtwoordInvoer.Text = "";
                tbGebruikersnaam.Select();
                return;
            }

            if (!WachtwoordControle())
            {
                ZendatixMessageBoxNew.Show("Geef een wachtwoord in van minimaal 7 tekens, minmaal 1 cijfer", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                tbWachtwoordInvoer.Select();
                return;
            }

            // A non-empty tbWachtwoord holds an existing hash, which is replaced only if the user
            // answers Yes.
            if (tbWachtwoord.Text != "")
            {
                if (ZendatixMessageBoxNew.Show("Er bestaat reeds een wachtwoord voor deze gebruiker " + tbGebruikersnaam.Text +
                                             ", wilt u dit overschrijven? ", "Wachtwoord overschrijven", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "frmZendatixGebruikerMaint") != DialogResult.Yes)
                {
                    return;
                }
            }

            // Only the MD5 hash of the entry reaches the read-only field that holds the stored
            // password.
            tbWachtwoord.Text = RenteNixs.PhpCompatible.Md5Hash(tbWachtwoordInvoer.Text);
        }

    }
}
