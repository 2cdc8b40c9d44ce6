/*
 * Shows MySQL's status counters for connections in the grid of a select form and reuses the New
 * button as Flush. Flush sends FLUSH STATUS, which resets the session status counters, and then
 * reloads through VerversAsync, which reruns the query below. The grid builds its own columns from
 * the result, because the column set comes from the server.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace RenteNix
{
    public class FrmZendatixMySQLConnections : FrmZendatixBasisSelect
    {
        private IContainer components;

        public FrmZendatixMySQLConnections()
        {
            InitializeComponent();
            // The form's Name is set to FrmZendatixMySQL after InitializeComponent, so this name
            // and not the class name is the one code sees later.
            this.Name = "FrmZendatixMySQL";
            knZendatixNieuw.Text = "Flush";
            ttZendatix.SetToolTip(knZendatixNieuw, "Reset de waardes");

        }
        /// <summary>
        /// The counters are reset before the reload, so the grid shows values counted from that
        /// moment.
        /// </summary>
        protected async override void Nieuw()
        {
            await ZendatixMySql.RunSQLAsync("Flush status", "", true);
            await VerversAsync();
        }

        protected async override Task VulDGVAsync()
        {
            // The pattern matches every status variable with onn in its name, for example
            // Connections and Threads_connected.
            string sqlConnections = "show status like '%onn%';";

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlConnections, "", "Terug", false);

            dgvSelect.pubSQLDGV = sqlConnections;

            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = dt;

            // The base fill runs after the data source is bound, so it works on the columns that
            // were just generated.
            await base.VulDGVAsync();            

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Text = "FrmZendatixMySQLConnections";
        }
    }
}
