/*
 * Lists the logged texts from the table named by NaamTweetyTabel, newest date first, with fixed
 * number, date and text columns. Both NaamTweetyTabel and ConnectString must be set before the
 * grid is filled, because they go straight into the query and its connection.
 */
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTweetySelect : FrmZendatixBasisSelect
    {
        public string NaamTweetyTabel;
        public string ConnectString;

        public FrmZendatixTweetySelect()
        {
            InitializeComponent();
            // The button is looked up by name in the form's own Controls, so it must sit directly
            // on the form under that name.
            this.Controls["knZendatixNieuw"].Visible = false;
            this.tbFormulierNaam.Visible = false;
        }

        protected override async Task VulDGVAsync()
        {

            string sqlTweets = "Select * from " + NaamTweetyTabel + " order by TweetDatum DESC;";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlTweets, ConnectString, "Terug", false);
            // Auto-generation is off, so only the three columns added below are shown.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlTweets;

            Formulieren.AddTekstKolom(dgvSelect, "TweetNummer", "Nummer", "TweetNummer", 0,0,"", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TweetDatum", "Datum", "TweetDatum", 10,-1, "Datum aanmaken tweet", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TweetInhoud", "Tweet", "TweetInhoud", 90, 0, "", "L", false, true, false, false, "");
        }


    }
}
