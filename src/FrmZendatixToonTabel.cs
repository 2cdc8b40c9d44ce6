using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Vereist invoer bij het opstarten
    /// de volgende properties: pubSQL, pubdtTabelTeTonen
    /// </summary>
    public partial class FrmZendatixToonTabel : FrmZendatixBasisSelect
    {
        public DataTable pubdtTabelTeTonen;
        public string pubSQL = "";



        public FrmZendatixToonTabel()
        {
            InitializeComponent();
        }


        protected override async Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = true;
            // An empty pubSQL only raises a notice. The fill still goes on and binds the table.
            if (pubSQL == "")
            {
                ZendatixMessageBoxNew.Show("Zet de waarde van pubSQL nog", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
            }

            dgvSelect.pubSQLDGV = pubSQL;
            dgvSelect.DataSource = pubdtTabelTeTonen;

            await base.VulDGVAsync();
        }
    }
}
