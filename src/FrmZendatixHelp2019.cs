using RenteNix.DataLayer.ZendatixHelp;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixHelp2019 : ZendatixForm
    {
        public string pubFormNameHelp;
        public string pubFormNameID;

        public FrmZendatixHelp2019()
        {
            InitializeComponent();
        }

        private async Task SaveHelpHTML(int TabPageNumber)
        {
            RenteNix.DataLayer.ZendatixHelp.ZendatixHelp HelpDossier = new RenteNix.DataLayer.ZendatixHelp.ZendatixHelp();
            
            string TextboxHTMLID = "tbHTMLID" + TabPageNumber.ToString();

            // An empty ID means a new record, so fetch the next ZendatixHelpID first, because
            // Convert.ToInt32 throws on empty text.
            if (Controls[TextboxHTMLID].Text == "")
                Controls[TextboxHTMLID].Text = (await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "ZendatixHelpID", 1)).ToString();

            HelpDossier.pubZendatixHelpID = Convert.ToInt32(Controls[TextboxHTMLID].Text);


            // Only tab 2 is tied to a user.
            if (TabPageNumber==2)
                HelpDossier.pubZendatixHelpGebruiker = Program.Gebruiker;

            // General tab 0 is stored with branch -1; other tabs use the current branch.
            if (TabPageNumber == 0)
            {
                HelpDossier.pubZendatixHelpVestiging = -1;
            } else
            {
                HelpDossier.pubZendatixHelpVestiging = Program.Vestiging;
            }

            HelpDossier.pubZendatixHelpLogGebruiker = Program.Gebruiker;
            // Round-trips through current-culture short formats to drop the seconds: 14:37:52 is
            // stored as 14:37.
            HelpDossier.pubZendatixHelpLogDatum = Convert.ToDateTime(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            HelpDossier.pubZendatixHelpLogComputer = Environment.MachineName;
            HelpDossier.pubZendatixHelpFormulier = pubFormNameID;
            HelpDossier.pubZendatixHelpHTML = "";

            await HelpDossier.SaveData();

        }

    }
}
