using System;
using System.Windows.Forms;
using ZendatixControls = RenteNix;
using ZendatixHTMLEditor;
using System.Data;
using RenteNix.DataLayer.ZendatixHelp;

namespace RenteNix
{
    public partial class FrmZendatixHelp2018 : ZendatixForm
    {

        public DataTable pubdtHelpTeksten = new DataTable();

        public string pubFormulierNaam = "";

        private frmZendatixHTMLEditor frmHTMLAlgemeen = new frmZendatixHTMLEditor();

        public FrmZendatixHelp2018()
        {
            InitializeComponent();
        }


        private async void knBewaarAlgemeen_Click(object sender, EventArgs e)
        {
            ZendatixHelp HelpDossier = new ZendatixHelp();
            if (tbHTMLAlgemeenID.Text != "")
            {
                HelpDossier.pubZendatixHelpID = Convert.ToInt32(tbHTMLAlgemeenID.Text);
                tbHelpID.Text = tbHTMLAlgemeenID.Text;
            }
            else
            {
                // With no loaded record, a new ID is taken from the system table.
                tbHelpID.Text = (await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "ZendatixHelpID", 1)).ToString();
                tbHTMLAlgemeenID.Text = tbHelpID.Text;
            }
            // These fields are filled before the form is passed to SaveDataFromForm. General help
            // is stored with branch -1 and an empty user.
            if (tcAlgemeen.SelectedTab.Name == "tpAlgemeenWYSIWYG") tbAlgemeenHTML.Text = frmHTMLAlgemeen.pubHTMLCode;
            tbHTML.Text = tbAlgemeenHTML.Text;
            tbGebruiker.Text = "";
            tbVestiging.Text = "-1";
            tbLogComputer.Text = Environment.MachineName;
            tbLogGebruiker.Text = Program.Gebruiker;
            tbLogDatum.Text = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
            tbFormulierNaam.Text = pubFormulierNaam;

            await HelpDossier.SaveDataFromForm(this);
        }


        private void FrmZendatixHelp2018_Load(object sender, EventArgs e)
        {
            // A Form can only be added to another control's Controls when TopLevel is false;
            // otherwise WinForms throws.
            frmHTMLAlgemeen.TopLevel = false;
            frmHTMLAlgemeen.Dock = DockStyle.Fill;
            frmHTMLAlgemeen.FormBorderStyle = FormBorderStyle.None;
            frmHTMLAlgemeen.Visible = true;
            tcAlgemeen.TabPages["tpAlgemeenWYSIWYG"].Controls.Add(frmHTMLAlgemeen);
            // The designer's zendatixHTMLComponent1 sits on the same tab; the editor read and written here goes on top of it.
            frmHTMLAlgemeen.BringToFront();

            if (pubdtHelpTeksten.Rows.Count > 0)
            {
                // An empty filter returns all rows; only the first row's HTML and ID are shown.
                DataRow[] DR = this.pubdtHelpTeksten.Select("");
                if (DR.GetUpperBound(0) > -1)
                {
                    tbAlgemeenHTML.Text = DR[0]["ZendatixHelpHTML"].ToString();
                    tbHTMLAlgemeenID.Text = DR[0]["ZendatixHelpID"].ToString();
                    frmHTMLAlgemeen.pubHTMLCode = tbAlgemeenHTML.Text;
                }
                
            }

            tcAlgemeen.SelectedIndexChanged += new EventHandler(TcAlgemeen_SelectedIndexChanged);
        }

        private void TcAlgemeen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tcAlgemeen.TabPages[tcAlgemeen.SelectedIndex].Name == "tpAlgemeenWYSIWYG")
            {
                // Entering the WYSIWYG tab loads the markup into the editor. Leaving it copies the
                // editor's markup back into tbAlgemeenHTML, which is the text the save reads.
                frmHTMLAlgemeen.pubHTMLCode = tbAlgemeenHTML.Text;
            }
            else
            {
                tbAlgemeenHTML.Text = frmHTMLAlgemeen.pubHTMLCode;
            }
        }
    }
}
