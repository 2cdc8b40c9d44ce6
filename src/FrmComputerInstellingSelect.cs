using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmComputerInstellingSelect : FrmZendatixBasisSelect
    {
        public FrmComputerInstellingSelect()
        {
            InitializeComponent();
            pubGebruikDGVAsync = true;
        }

        public string pubTabelnaamComputerInstelling;

        protected override async Task VulDGVAsync()
        {
            // Only null is caught, so the table name must be set before the grid fills.
            if (pubTabelnaamComputerInstelling == null)
            {
                RenteNix.ZendatixMessageBoxNew.Show("Tabelnaam Computerinstellingen nog niet ingegeven, vulDGV afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None,true,"","n/a");
                return;
            }

            // 1. Vul de sql voor de select op computerinstellingen:

            var sqlComputerInstellingen = "Select * from " + pubTabelnaamComputerInstelling;

            // 2. Vul de datatable dt:
            var dt = await ZendatixMySql.dtAlgemeenAsync(sqlComputerInstellingen, "", "Terug", false);

            // 3. Vul de datagridview:
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlComputerInstellingen;
            // The blank last row lets new settings be entered.
            dgvSelect.AllowUserToAddRows = true;

            // Added after binding, so it sits beside the generated columns.
            Formulieren.AddButtonKolom(dgvSelect, "knBewaar", "Bewaar", 10, "Bewaar deze (gewijzigde) computerinstelling");

        }
    }
}
