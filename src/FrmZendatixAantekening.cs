/*
 * Shows a record's note history and lets the user add a new entry, which is put at the front of
 * the existing text together with initials and a timestamp. The caller sets the public fields
 * before showing the form. The Shown handler checks those fields, loads the existing text from the
 * database when none was passed, and fills the initials. Bewaar either writes the combined text
 * back to the table itself, or only returns it in pubAantekeningNieuw when the calling form does
 * the saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixAantekening : ZendatixForm
    {
        public Icon pubIcon;
        /// <summary>
        /// Connection, branch and prefix defaults are copied from Program when the form is created,
        /// and a caller may overwrite them before showing it.
        /// </summary>
        public string pubConnectString = Program.ConnectString;
        public int pubVestiging = Program.Vestiging;
        public string pubVestigingString = Program.VestigingString;
        public string pubTabelNaam;
        public string pubTabelVeldAantekening;
        public string pubInitials = "";
        /// <summary>
        /// When this is left null, the Shown handler reads the current note from the database
        /// before filling the read-only box.
        /// </summary>
        public string pubAantekeningBestaand;
        public string pubAantekeningNieuw = "";
        /// <summary>
        /// When true, Bewaar only builds the combined text and closes, and the Shown checks on
        /// table, field and key names are skipped.
        /// </summary>
        public bool pubBewarenDoorAanroependFormulier;
        public string pubKeyValuenaam;
        public string pubApplicatiePrefix = Program.ApplicatiePrefix;
        public int pubAantalCijfersClientTabel = Program.AantalCijfersClientTabel;


        public FrmZendatixAantekening()
        {
            InitializeComponent();
        }

        private void FrmZendatixAantekening_Load(object sender, EventArgs e)
        {

        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            // Sluit returns the unchanged existing text as the result, so a caller reading
            // pubAantekeningNieuw sees no edit.
            pubAantekeningNieuw = pubAantekeningBestaand;
            Close();
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // eerst business regels. Als deze niet kloppen wordt een melding getoond dat het bewaren niet mogelijk is
            if (tbInitials.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul uw initialen nog in");
                tbInitials.Select();
                return;
            }
            if (tbAantekening.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef nog een aantekening in");
                return;
            }
            // The new entry goes first, so the newest note is on top. For example, "Gebeld" with
            // initials "AB" on top of old text T gives "Gebeld (AB <current date and time>) |T".
            // The timestamp format follows the current culture.
            tbBestaandeAantekening.Text = tbAantekening.Text + " (" + tbInitials.Text + " " + System.DateTime.Now.ToString()+ ") |" + tbBestaandeAantekening.Text;
            pubAantekeningNieuw = tbBestaandeAantekening.Text;
            pubAantekeningBestaand = tbBestaandeAantekening.Text; // dit ivm pubAantekeningBestaand is niet volledig ingesteld, maar dan ook geen functionaliteit waarnaar verwezen kan worden
            if (pubBewarenDoorAanroependFormulier)
            {
                Close(); // Nu niet bewaren, maar de aanroependen functie wordt teruggeden 'ok'
                return;
            }
            // verdere business regels
            if (pubKeyValueInt == -1 && pubKeyValueString == "" || pubKeyValuenaam == null || pubTabelVeldAantekening == null || pubTabelNaam == null)
            {
                ZendatixMessageBoxNew.Show("Eén van de essentiele publieke variabelen is niet gevuld, bewaren niet mogelijk, overleg met Zendatix Consultancy");
                return;
            }
            // de bewarengarantie blijft zoals die vanouds is, ookal is -1 niet altijd de default
            string strSQl = "Update " + pubApplicatiePrefix + pubVestigingString + pubTabelNaam + " set " + pubTabelVeldAantekening + " = \"" + tbBestaandeAantekening.Text.Replace("\\", "\\\\").Replace("\"", "'") +
                "\" where  " + pubKeyValuenaam + " = ";
            // The update above wraps the note in double quotes, doubles backslashes and turns
            // double quotes into single quotes. Here the where clause is finished with the key
            // quoted as text when pubKeyValueString is non-empty, and otherwise with
            // pubKeyValueInt unquoted.
            if (!string.IsNullOrEmpty(pubKeyValueString))
            {
                strSQl += "'" + pubKeyValueString + "'";
            } else
            {
                strSQl += pubKeyValueInt.ToString();
            }
            // Disabling the button stops a second click from starting another update while the
            // awaited write is still running.
            knBewaar.Enabled = false;
            await ZendatixMySql.RunSQLAsync(strSQl, pubConnectString, true, true);
            Close();
        }

        private void FrmZendatixAantekening_Shown(object sender, EventArgs e)
        {
            // In the designer none of the checks or the database read run.
            if (!this.DesignMode)
            {
                if (pubTabelNaam == null && !pubBewarenDoorAanroependFormulier)
                {
                    ZendatixMessageBoxNew.Show("pubTabelNaam is niet gevuld in FrmZendatixAantekening, waarschuw Zendatix Consultancy");
                    return;
                }
                if (pubTabelVeldAantekening == null && !pubBewarenDoorAanroependFormulier)
                {
                    ZendatixMessageBoxNew.Show("pubTabelVeldAantekening is niet gevuld in FrmZendatixAantekening, waarschuw Zendatix Consultancy");
                    return;
                }
                if (pubKeyValuenaam == null && !pubBewarenDoorAanroependFormulier)
                {
                    ZendatixMessageBoxNew.Show("pubKeyValuenaam is niet gevuld in FrmZendatixAantekening, waarschuw Zendatix Consultancy");
                    return;
                }
                if (pubIcon != null)
                {
                    Icon = pubIcon;
                }
            } else
            {
                return;
            }
            // Only the first row of the lookup is used, read by the field name in
            // pubTabelVeldAantekening.
            if (pubAantekeningBestaand == null)
            {
                DataTable dtAantekeningBestaand = ZendatixMySql.dtAlgemeen("Select " + pubTabelVeldAantekening + " from " + pubApplicatiePrefix + pubVestigingString + pubTabelNaam + " where " + pubKeyValuenaam + " =  " + (!string.IsNullOrEmpty(pubKeyValueString) ? "'" + pubKeyValueString + "'" : pubKeyValueInt.ToString()), pubConnectString, "", true);
                pubAantekeningBestaand = dtAantekeningBestaand.Rows[0][pubTabelVeldAantekening].ToString();
            }
            tbBestaandeAantekening.Text = pubAantekeningBestaand;
            // An empty pubInitials falls back to the program-wide initials.
            if (pubInitials == "")
            {
                tbInitials.Text = Program.Initials;
            }
            else
            {
                tbInitials.Text = pubInitials;
            }
        }
    }
}
