/*
 * Maintains the branch's auto-text table in an editable grid with one Bewaar button per row.
 * VulDGVAsync loads every row ordered by code and adds an extra column holding each code as it was
 * loaded. A Bewaar click checks the row, then inserts it when that loaded code is empty or updates
 * the stored row found by it. Afterwards the loaded code is set to the saved code, so later saves
 * match the right row.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixAutoTekst : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Row index of the last grid click; it stays -1 until a row has been clicked.
        /// </summary>
        int RegelNummer = -1;
        public FrmZendatixAutoTekst()
        {
            InitializeComponent();
        }

        private void FrmZendatixAutoTekst_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Onderhoud autoteksten";
            knZendatixNieuw.Visible = false;
        }

        protected override async Task VulDGVAsync()

        {
            // AutoCodeHidden duplicates the stored code so that a row can still be found after its
            // visible code is edited.
            string sqlAutoTekst = "Select *, AutoCode as AutoCodeHidden from " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten order by AutoCode;";
            DataTable dt =  await ZendatixMySql.dtAlgemeenAsync(sqlAutoTekst, Program.ConnectString, "Terug");
            // Old columns are removed before the new table is bound, so a reload does not add the
            // button and text columns twice.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlAutoTekst;
            Formulieren.AddTekstKolom(dgvSelect, "AutoCode", "Code", "AutoCode", 5);
            Formulieren.AddTekstKolom(dgvSelect, "AutoCodeHidden", "Hidden", "AutoCodeHidden", Program.ZendatixBreedte);
            Formulieren.AddTekstKolom(dgvSelect, "AutoTekst", "Tekst", "AutoTekst", 20);
            Formulieren.AddButtonKolom(dgvSelect, "knBewaar", "Bewaar", 5,"Bewaar gewijzigde tekst en/of code");
            // The blank new row this allows has an empty hidden code, so saving it inserts.
            dgvSelect.AllowUserToAddRows = true;
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            RegelNummer = e.RowIndex; // het menu rechtermuis kan ook op de originele manier benaderd worden, echter daar geldt dat als er eerder geklikt is op een ander item dan
            // het item waar op gedaan is, dat er nu dan wel op het vorige item het effect wordt toegepast 
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                // Header row or row-header clicks carry index -1 and are ignored.
                return;
            }
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewaar")
            {
                // The code is lower-cased before it is checked and stored.
                string AutoCode = Convert.ToString(dgvSelect.Rows[RegelNummer].Cells["AutoCode"].Value).ToLower();
                string AutoCodeHidden = Convert.ToString(dgvSelect.Rows[RegelNummer].Cells["AutoCodeHidden"].Value);
                string AutoTekst = Convert.ToString(dgvSelect.Rows[RegelNummer].Cells["AutoTekst"].Value);
                if (AutoTekst == "" || AutoCode == "")
                {
                    ZendatixMessageBoxNew.Show("Vul een Code en een Tekst in, bewaren afgebroken");
                    return;
                }
                // The empty check above ensures a first character exists here: ".adr" or "[x"
                // pass, while "adr" is rejected.
                if (AutoCode.Substring(0, 1) != "." && AutoCode.Substring(0, 1) != "[")
                {
                    ZendatixMessageBoxNew.Show("Een automatische code begint met een punt(.) of een rechte haak openen([), bewaren afgebroken");
                    return;
                }
                if (AutoCodeHidden == "")              
                {
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + 
                        "Autoteksten (AutoCode, AutoTekst) values ('" +
                        Formulieren.EscapeQuotes(AutoCode) + "', '" + Formulieren.EscapeQuotes(AutoTekst) + "');", "", true, true, "RenteNix.FrmZendatixAutoTekst.dgvSelect_CellClick.knBewaar");
                    // Storing the code here makes a second Bewaar click on this row update it
                    // instead of inserting it again.
                    dgvSelect.Rows[RegelNummer].Cells["AutoCodeHidden"].Value = AutoCode;
                }
                else
                {
                    // The row is matched on the code as it was loaded, so renaming ".a" to ".b"
                    // changes the record stored under ".a".
                    await ZendatixMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + Program.VestigingString + "Autoteksten set AutoCode = '" + Formulieren.EscapeQuotes(AutoCode) +
                        "', AutoTekst = '" + Formulieren.EscapeQuotes(AutoTekst) + "' where AutoCode = '" + Formulieren.EscapeQuotes(AutoCodeHidden) + "';", "", true, true, "RenteNix.FrmZendatixAutoTekst.dgvSelect_CellClick.knBewaar");
                    dgvSelect.Rows[RegelNummer].Cells["AutoCodeHidden"].Value = AutoCode;
                }
                return;
            }
            return;
        }
    }
}
