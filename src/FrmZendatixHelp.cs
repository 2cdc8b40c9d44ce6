/*
 * Shows and edits the context help for one screen, split into a general text and a text for the
 * current branch (Vestiging). Load builds a query from pubContextID and pubContextIDParent, reads
 * the active rows and fills each box by its Vestiging value. Shown then decides which boxes stay
 * editable and wires the TextChanged handlers. A save deactivates the current row, draws a new
 * number, inserts the new text as a fresh active row and closes the form. Callers must set the
 * context fields and edit-mode flags before showing the form, because Load and Shown both read
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using MySqlConnector;
using RenteNix.Properties;

namespace RenteNix
{
    public partial class FrmZendatixHelp : Form
    {
        
        /// <summary>
        /// When set, the general box stays editable and the form opens even without a context ID.
        /// </summary>
        public bool pubEditModeAlgemeen;
        public bool pubEditModeVestiging;
        
        private string ConnectString()
        {
            string StrKey;
            StrKey = Encryptie.Encrypt(System.Configuration.ConfigurationManager.AppSettings["ConnectStringDeployment"], true, "Connectstring is nog niet gedefinieerd, neem contact op met Zendatix Consultancy");
            StrKey = Encryptie.Decrypt(StrKey, true, "Connectstring is nog niet gedefinieerd, neem contact op met Zendatix Consultancy");
            return (StrKey);
        }
        
        /// <summary>
        /// Both IDs are matched exactly in the query and written with every save, so they must be
        /// set before Load runs.
        /// </summary>
        public string pubContextID = "";
        public string pubContextIDParent = "";
        /// <summary>
        /// Filled in Load and reused by every save.
        /// </summary>
        private string ConnectStringDeployment = "";

        public FrmZendatixHelp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null becomes an empty string, so a missing value matches or stores '' instead of
        /// failing.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return MySqlHelper.EscapeString(waarde ?? "");
        }

        /// <summary>
        /// Shown runs after Load has returned at its first await, so the query results can still
        /// arrive later.
        /// </summary>
        private void FrmZendatixHelp_Shown(object sender, EventArgs e)
        {
            if (Program.DeploymentApplicatieID == -1)
            {
                tbHelpAlgemeen.Text = "ApplicatieID is niet gezet, waarschuw Zendatix Consultancy";
                return;
            }
            
            if (pubContextID == "" && !pubEditModeAlgemeen)
            {
                tbHelpAlgemeen.Text =
                    "Nog geen help item gedefinieerd, vraag een editor in uw vestiging of Zendatix Consultancy om er een te schrijven";
                return;
            }
            
            // The handlers are attached only here, after the early returns, so the message texts
            // above never lock a box.
            tbHelpAlgemeen.TextChanged += tbHelpAlgemeen_TextChanged;
            tbHelpVestiging.TextChanged += tbHelpVestiging_TextChanged;
            
            
            if (!pubEditModeAlgemeen && !Program.ZendatixMedewerker)
                tbHelpAlgemeen.ReadOnly = true;
            if (!pubEditModeVestiging && !Program.ZendatixMedewerker)
                tbHelpVestiging.ReadOnly = true;
            // With focus on the close button, rows that Load fills in afterwards don't count as
            // user edits, because the handlers check Focused.
            knSluiten.Select();
        }


        /// <summary>
        /// Once the user types in one box, the other becomes read-only, so only one text is edited
        /// per session. ReadOnly is not reset while the form is open.
        /// </summary>
        private void tbHelpVestiging_TextChanged(object sender, EventArgs e)
        {
            if (tbHelpVestiging.Focused)
                tbHelpAlgemeen.ReadOnly = true;
        }

        private void tbHelpAlgemeen_TextChanged(object sender, EventArgs e)
        {
            if (tbHelpAlgemeen.Focused)
                tbHelpVestiging.ReadOnly = true;
        }

        private async void FrmZendatixHelp_Load(object sender, EventArgs e)
        {
            if (Program.DeploymentApplicatieID == -1)
            {
                tbHelpAlgemeen.Text = "ApplicatieID is niet gezet, waarschuw Zendatix Consultancy";
                return;
            }
            
            // Pads the ID to four digits, for example 7 becomes "0007", which gives the table
            // DP0007HelpTeksten. The value is computed once and cached on Program.
            if (Program.DeploymentApplicatieIDstring == "")
                Program.DeploymentApplicatieIDstring = Program.DeploymentApplicatieID.ToString().PadLeft(4, '0');
            
            if (!Program.HelpTekstEditorAlgemeen && !Program.ZendatixMedewerker)
                knBewaarAlgemeen.Visible = false;
            
            if (!Program.HelpTekstEditorVestiging  && !Program.ZendatixMedewerker)
                knBewaarVestiging.Visible = false;

            string SqlString;
            // Only active rows for this exact context pair are read. The branch filter is appended
            // below.
            SqlString = "Select * from DP" + Program.DeploymentApplicatieIDstring + "HelpTeksten where ContextID = '" + SqlTekst(pubContextID) + "'  and ContextIDParent = '" + SqlTekst(pubContextIDParent) + "' and HelpTekstActief = true";
            
            ConnectStringDeployment = ConnectString();
            
            if (!Program.HelpTekstVestigingZichtbaar)
            {
                lblVestiging.Visible = false;
                tbHelpVestiging.Visible = false;
                // Stretches the general box over the hidden branch area: 274 + 202 - 31 = 445
                // pixels high.
                tbHelpAlgemeen.Height = tbHelpVestiging.Top + tbHelpVestiging.Height - tbHelpAlgemeen.Top;
                knBewaarVestiging.Visible = false;
                SqlString = SqlString + " and Vestiging = -1";
            }
            else
            {
                SqlString = SqlString + " and (Vestiging = -1 or Vestiging = " +
                            Program.Vestiging.ToString() + ")";
            }
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(SqlString, ConnectStringDeployment, "Terug");
            
            // A row with Vestiging -1 fills the general box and any other row fills the branch
            // box. If several active rows match, the last one read wins.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i]["Vestiging"].ToString() == "-1")
                {
                    tbHelpAlgemeen.Text = dt.Rows[i]["HelpTekst"].ToString();
                    tbHelpTekstNummerAlgemeen.Text = dt.Rows[i]["HelpTekstNummer"].ToString();
                }
                else
                {
                    tbHelpVestiging.Text = dt.Rows[i]["HelpTekst"].ToString();
                    tbHelpTekstNummerVestiging.Text = dt.Rows[i]["HelpTekstNummer"].ToString();
                }
            }

        }


        private void FrmZendatixHelp_ResizeEnd(object sender, EventArgs e)
        {
            if (Program.ZendatixMedewerker)
                ZendatixMessageBoxNew.Show("Schrijf hier code om de textboxen te resizen");
            
        }

        private void knBewaarAlgemeen_Click(object sender, EventArgs e)
        {
            BewaarHelpTekst(-1, tbHelpTekstNummerAlgemeen, tbHelpAlgemeen);
        }

        private async void BewaarHelpTekst(int VestigingNummer, TextBox tbHelpTekst, TextBox tbHelpTekstNummer)
        {

            if (tbHelpTekst.Text != "")
            {
                await ZendatixMySql.RunSQLAsync("Update DP" + Program.DeploymentApplicatieIDstring + "HelpTeksten set HelpTekstActief = false  where HelpTekstNummer = " + tbHelpTekst.Text, ConnectStringDeployment); 
            }
            tbHelpTekstNummer.Text = (await SysteemTabel.HaalSysteemTabelIntOpNaam(VestigingNummer, "HelpTekstNummer")).ToString();
            BewaarHelpTekst(-1, tbHelpTekstNummerAlgemeen, tbHelpAlgemeen);

        }
        /// <summary>
        /// Saves by versioning: the old row is kept but marked inactive, and the new text goes into
        /// a new row with a fresh number.
        /// </summary>
        private async void BewaarHelpTekst(int VestigingNummerHelpTekst, ZendatixTextBox tbHelpNummer, ZendatixTextBox tbHelpTekst)
        {
            
            // Empty text saves nothing, so a help text can't be cleared this way.
            if (tbHelpTekst.Text == "") return;
            

            // An empty number means no row was loaded, so there is nothing to deactivate.
            if (tbHelpNummer.Text != "")
            {
                await ZendatixMySql.RunSQLAsync("Update DP" + Program.DeploymentApplicatieIDstring + "HelpTeksten set HelpTekstActief = false  where HelpTekstNummer = " + tbHelpNummer.Text, ConnectStringDeployment); 
            }
            // The new number comes from the system table counter for this branch (-1 for general).
            // It is shown in the hidden box before the insert uses it.
            tbHelpNummer.Text = (await SysteemTabel.HaalSysteemTabelIntOpNaam(VestigingNummerHelpTekst, "HelpTekstNummer")).ToString();
            
            
            // Single quotes become backticks before escaping. The row is stamped with the current
            // time, user and machine name.
            await ZendatixMySql.RunSQLAsync("Insert into DP" + Program.DeploymentApplicatieIDstring + "HelpTeksten " +
                            "(HelpTekstNummer, ContextID, ContextIDParent, HelpTekst, Vestiging, HelpTekstDatum, HelpTekstGebruiker, HelpTekstComputer ) " +
                            "values ( " + tbHelpNummer.Text + ", '" + SqlTekst(pubContextID) + "', '" + SqlTekst(pubContextIDParent) + "', " +
                            "'" + SqlTekst(tbHelpTekst.Text.Replace("'", "`")) +"', " + VestigingNummerHelpTekst.ToString() +
                            ", " + ZendatixMySql.MaakMySqlDatumTijd(System.DateTime.Now, true) +
                            ", " + "'" + SqlTekst(Program.Gebruiker) + "'" + ", " + "'" + SqlTekst(Environment.MachineName) + "'" + ")", ConnectStringDeployment);
            // The form closes only after the insert has completed.
            Close();
        }

        private void knBewaarVestiging_Click(object sender, EventArgs e)
        {
            // Branch texts are stored under the current Program.Vestiging.
            BewaarHelpTekst(Program.Vestiging, tbHelpTekstNummerVestiging, tbHelpVestiging);
            
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
