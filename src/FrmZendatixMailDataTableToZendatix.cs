/*
 * Lists the data tables that clients should no longer mail in, lets staff flip each table's mail
 * flag from the grid and add new names. VulDGVAsync reads the whole table ordered by name, rebinds
 * the grid and then adds the number, name, checkbox and toggle-button columns. The cell-click
 * handler and Nieuw both write one change through ZendatixMySql.RunSQL and then call VulDGVAsync
 * again, so the grid always shows the database state after each edit. The clicked row is
 * remembered and highlighted across reloads through RegelNummerGemarkeerd.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using System.Net.Mail;
using System.Threading.Tasks;

using RenteNix;

namespace RenteNix
{
    public class FrmZendatixMailDataTableToZendatix : FrmZendatixBasisSelect
    {

        private IContainer components;

        /// <summary>
        /// Index of the row last clicked; -1 until a data cell is clicked.
        /// </summary>
        private int RegelNummer = -1;

        public FrmZendatixMailDataTableToZendatix()
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Columns.Clear runs before the new DataSource is set, so the hand-made columns below are
        /// not added twice on each reload.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            string sqlMailDataTableToZendatix = "Select * from " + Program.ApplicatiePrefix + "ccMailDataTableToZendatix order by MailTableName";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlMailDataTableToZendatix, Program.ConnectString, "Terug", false);

            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlMailDataTableToZendatix;

            Formulieren.AddTekstKolom(dgvSelect, "MailTableNummer", "Nummer", "MailTableNummer", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "MailTableName", "Naam", "MailTableName", 80, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvSelect, "MailTable", "Mailen", "MailTable", 10, "Deze MailHeader versturen? ", false);
            Formulieren.AddButtonKolom(dgvSelect, "knToggle", "Toggle", 10, "Toggle de waarde van deze MailHeader");

        }

        protected override async void DgvSelect_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header cell gives index -1; those clicks are ignored so no row is
            // marked or toggled.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }

            var column = dgvSelect.Columns[e.ColumnIndex];

            RegelNummer = e.RowIndex;

            // The earlier row is unmarked first, so that only one row stays highlighted.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;

            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);


            // Only the toggle-button column changes data; a click in any other column just moves
            // the highlight.
            if (column.Name == "knToggle")
            {
                // NOT MailTable flips the stored flag in the database, so a true value becomes
                // false and back again on the next click.
                string sqlToggle = "Update " + Program.ApplicatiePrefix + "ccMailDataTableToZendatix set MailTable = NOT MailTable where MailTableNummer = " + dgvSelect.Rows[RegelNummer].Cells["MailTableNummer"].Value.ToString();
                ZendatixMySql.RunSQL(sqlToggle, "", true);
                await VulDGVAsync();
                return;
            }

        }

        /// <summary>
        /// Asks for a table name and inserts it with only the name filled in, then reloads the
        /// grid.
        /// </summary>
        protected override async void Nieuw()
        {
            string MailTableName = InputBox.Show("Geef naam niet meer te versturen MailTable (zie onderwerp emailtje)").Text;
            // Names shorter than five characters, including an empty or cancelled entry, are
            // dropped without any message.
            if (MailTableName.Length < 5)
            {
                return;
            }

            // Backslashes are doubled first and quotes after, so an input like it's becomes it''s
            // inside the quoted SQL value.
            string MailTableNameSql = MailTableName.Replace("\\", "\\\\").Replace("'", "''");
            string sqlInsert = "Insert into " + Program.ApplicatiePrefix +  "ccMailDataTableToZendatix (MailTableName) values ('"+ MailTableNameSql+ "');";
            ZendatixMySql.RunSQL(sqlInsert, "", true);

            await VulDGVAsync();

            // The new name only takes effect on a client after it restarts or reloads its master
            // data.
            ZendatixMessageBoxNew.Show("Client computers die deze tabel al hebben verzonden moeten BeterSys opnieuw opstarten, of ververs stamgegevens uitvoeren");
        }


            private void FrmZendatixMailDataTableToZendatix_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Geef hier de datatables die niet gemaild hoeven te worden";
            tbFormulierNaam.Width = 200;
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
            ((ISupportInitialize)(this.dtData)).BeginInit();
            ((ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1356, 602);
            this.Name = "FrmZendatixMailDataTableToZendatix";
            this.Text = "FrmZendatixMailDataTableToZendatix";
            this.Load += new EventHandler(this.FrmZendatixMailDataTableToZendatix_Load);
            ((ISupportInitialize)(this.dtData)).EndInit();
            ((ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
