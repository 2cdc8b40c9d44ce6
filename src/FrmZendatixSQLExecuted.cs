using System.Windows.Forms;
using System.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;

namespace RenteNix
{
    public class FrmZendatixSQLExecuted : FrmZendatixBasisSelect
    {
        private IContainer components;
        public string pubSQLExecuted = "";
        public FrmZendatixSQLExecuted()
        {
            InitializeComponent();
        }

        private void FrmZendatixSQLExecuted_Load(object sender, EventArgs e)
        {
            pubGebruikDGVAsync = true;
            tbFormulierNaam.Text = "Saved SQL strings";
        }
        /// <summary>
        /// Fills the grid with every logged SQL row, adds the column definitions, then restores the
        /// saved scroll position.
        /// </summary>
        protected async override Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            string sqlTabel = "Select * from " +
              Program.ApplicatiePrefix + "ccZendatixSQLLog as ZendatixSQLLog";
            // A descending SQLid puts the newest entry in row 0.
            sqlTabel += " order by SQLid DESC";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug");
            dgvSelect.pubSQLDGV = sqlTabel;
            // Cleared again after the await, so the grid is empty just before the new data source
            // is bound.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            this.tbZendatixAantal.Text = dt.Rows.Count.ToString();
            this.tbZendatixAantal.Visible = true;
            this.lblZendatixAantal.Visible = true;
            Formulieren.AddTekstKolom(dgvSelect, "SQLtable", "table", "SQLtable", 30, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLDescription", "Description", "SQLDescription", 30, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLresult", "result", "SQLresult", 10, 0, "", "L");
            // The sqlString column is read when Kies is clicked, so renaming it breaks the pick.
            Formulieren.AddTekstKolom(dgvSelect, "sqlString", "String", "sqlString", 30, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLdate", "date", "SQLdate", 10, -1, "", "L");
            // dgvSelect_CellClick checks for the column name knKies to return a statement.
            Formulieren.AddButtonKolom(dgvSelect, "knKies", "Kies", 10, "Kies deze SQL");
            Formulieren.AddTekstKolom(dgvSelect, "SQLid", "id", "SQLid", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLUser", "User", "SQLUser", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLcomputer", "computer", "SQLcomputer", Program.ZendatixBreedte, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLaction", "action", "SQLaction", 4, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "SQLclient", "client", "SQLclient", 4, 0, "", "L");
            // The bounds check skips the restore when the refill has fewer rows than the saved
            // index.
            if (this.pubFirstDisplayScrollingRowIndex > -1 && this.pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = this.pubFirstDisplayScrollingRowIndex;
            }
            await base.VulDGVAsync();
            // These flags are reset only after base.VulDGVAsync has run.
            this.pubVulDGVonActivated = false;
            this.pubVerversDGVonActivated = false;
            this.pubRefreshDGVDataTable = false;
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have index -1, and clicks on them do nothing.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int aktieveRij = -1;
            aktieveRij = e.RowIndex;
            // Saved so the next VulDGVAsync can scroll back here.
            this.pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // A value of -1 means no row is marked yet; otherwise the old mark is removed first.
            if (this.RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, this.RegelNummerGemarkeerd, false);
            }
            this.RegelNummerGemarkeerd = aktieveRij;
            Formulieren.DGVMarkeerRegel(dgvSelect, this.RegelNummerGemarkeerd, true);
            // **Bijzonderheden**
            if (kolomNaam == "knKies")
            {
                // After Close, the caller reads this value; it stays empty if the window closes
                // without a choice.
                this.pubSQLExecuted = dgvSelect.Rows[aktieveRij].Cells["sqlString"].Value.ToString();
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this.dtData)).BeginInit();
            ((ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // FrmZendatixSQLExecuted
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1451, 695);
            this.Name = "FrmZendatixSQLExecuted";
            this.Text = "FrmZendatixSQLExecuted";
            this.Load += new EventHandler(this.FrmZendatixSQLExecuted_Load);
            ((ISupportInitialize)(this.dtData)).EndInit();
            ((ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
