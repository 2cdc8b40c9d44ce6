/*
 * Lets the user edit a table of stored views. VulDGVAsync loads every row of the table named in
 * ViewTabelNaam into the grid and shows two text columns. VerversAsync, behind the button
 * relabelled "Verwerk", writes the grid's DataTable back to the same table, keyed on ViewNummer.
 * The calling application must set ConnectString, ViewTabelNaam and ApplicatieCode before the grid
 * is filled. If any of them is empty, loading stops with a message and the grid is left untouched.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixViewSelect : FrmZendatixBasisSelect
    {
        // Variabelen tbv aanroepen en koppelen views
        public string ConnectString = "";
        /// <summary>
        /// Names the table that is both read and saved; the name is placed directly into the SQL
        /// text.
        /// </summary>
        public string ViewTabelNaam = "";
        public string ApplicatieCode = "";

        public FrmZendatixViewSelect()
        {
            InitializeComponent();
        }

        protected override void Nieuw()
        {
            // Opens the grid's blank new-row line, so a new view is typed straight into the grid.
            dgvSelect.AllowUserToAddRows = true;
        }

        private void FrmZendatixViewSelect_Load(object sender, EventArgs e)
        {
            // The inherited refresh button is relabelled because on this form it saves and
            // processes instead of reloading; the designer's reload tooltip is replaced here too.
            knZendatixVervers.Text = "Verwerk";
            ttZendatix.SetToolTip(knZendatixVervers, "Bewaar de gewijzigde gegevens, en verwerk deze gelijk");
        }

        protected override async Task VerversAsync()
        {
            Boolean dbMelding = false;

            // Only the ViewNummer and ViewTekst columns of the bound DataTable are written,
            // matched on ViewNummer, to the table in ViewTabelNaam.
            await Formulieren.BewaarDataGridViewAsync(ViewTabelNaam, "ViewNummer", (DataTable)dgvSelect.DataSource, new string[] { "ViewNummer", "ViewTekst" }, dbMelding, ConnectString);
        }

        private void FrmZendatixViewSelect_Shown(object sender, EventArgs e)
        {
        }

        protected async override Task VulDGVAsync()
        {
            // Controle indien connectstring, tabelnaam of applicatiecode leeg is (geeft aan dat er niet goed aangeroepen is)
            if (ConnectString == "" || ViewTabelNaam == "" || ApplicatieCode == "")
            {
                ZendatixMessageBoxNew.Show("Geef de Connectsting, ApplicatieCode en ViewTabelNaam vanuit de aanroepende applicatie");
                return;
            }

            string sqlViews = "Select * from " + ViewTabelNaam;

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlViews, ConnectString, "Terug", false);

            // Clearing first makes each load start from an empty column set before the two text
            // columns below are added.
            dgvSelect.Columns.Clear();

            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlViews;
            Formulieren.AddTekstKolom(dgvSelect, "ViewNummer", "View", "ViewNummer", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "ViewTekst", "ViewTekst", "ViewTekst", 50, 0, "", "L", false, true, false, false);
        }
    }
}
