/*
 * Shows a read-only list of table maintenance runs, newest ID first. The rows come from the table
 * made of Program.ApplicatiePrefix followed by ccLogZendatixTableMaintenance. Each run is shown
 * with its ID, date, user and computer.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmScrrptaLogTableMaintenance : FrmZendatixBasisSelect
    {
        public FrmScrrptaLogTableMaintenance()
        {
            InitializeComponent();
        }

        protected async override Task VulDGVAsync()
        {
            // Example: with prefix "ab" the query reads "Select * from
            // abccLogZendatixTableMaintenance order by LogTableMaintenanceID DESC".
            string sqlTableMaintenance = "Select * from " + Program.ApplicatiePrefix + "ccLogZendatixTableMaintenance order by LogTableMaintenanceID DESC";

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlTableMaintenance, "", "Terug", false);

            // Columns are cleared before the new binding, so each load starts from an empty column
            // set before the four text columns are added.
            dgvSelect.Columns.Clear();

            dgvSelect.pubSQLDGV = sqlTableMaintenance;
            dgvSelect.DataSource = dt;

            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceID", "ID", "LogTableMaintenanceID", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceDate", "Date", "LogTableMaintenanceDate", 20, -3, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceUser", "User", "LogTableMaintenanceUser", 30, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "LogTableMaintenanceComputer", "Computer", "LogTableMaintenanceComputer", 30, 0, "", "L", false, true, false, false);
        }
    }
}
