/*
 * Loads every row of the ccNieuwste30 table into the inherited selection grid and lets the user
 * open one row, or a blank entry, in FrmZendatixNieuwste30Maint. The table name is
 * Program.ApplicatiePrefix plus ccNieuwste30, so each application reads its own table. When
 * rbActief is checked, only active rows are loaded. VulDGVAsync rebuilds the data source and all
 * columns on every call. Both the Bewerk click and Nieuw set pubVerversDGVonActivated, show the
 * maintenance form modally, and then call VulDGVAsync again. RegelNummerGemarkeerd carries the
 * highlighted row from one click to the next.
 */
namespace RenteNix {
    using System;
    using System.Data;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class FrmZendatixNieuwste30Select : FrmZendatixBasisSelect {

        private System.ComponentModel.IContainer components;

        public FrmZendatixNieuwste30Select() {
            this.InitializeComponent();
            this.tbFormulierNaam.Text = "Nieuwste 30";
        }
        /// <summary>
        /// Builds the query, binds the result, then adds every visible column, and calls the base
        /// class last so it sees the finished column set. Example: with rbActief checked the text
        /// becomes the select, then where Nieuwste30Actief = true, then order by
        /// Nieuwste30VerzamelMenuOptie, Nieuwste30MenuoptieNaam, and the Actief column is left out.
        /// </summary>
        protected override async Task VulDGVAsync() {

            this.dgvSelect.Columns.Clear();

            // Each added fragment starts with a space, so the where and order by clauses never run
            // into the table name.
            string s30 = "Select * from " + Program.ApplicatiePrefix + "ccNieuwste30";
            if (this.rbActief.Checked) {
                s30 = s30 + " where Nieuwste30Actief = true ";
            }
            // Sorting by the collection option first groups the options under it, ordered by
            // option name within each group.
            s30 = s30 + " order by Nieuwste30VerzamelMenuOptie, Nieuwste30MenuoptieNaam";

            DataTable tbl = await ZendatixMySql.dtAlgemeenAsync(s30, Program.ConnectString, "Terug", false);

            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = tbl;
            // The grid keeps the exact query text that produced its rows.
            this.dgvSelect.pubSQLDGV = s30;
            Formulieren.AddTekstKolom(
                this.dgvSelect,
                "Nieuwste30MenuoptieNaam",
                "Menuoptie",
                "Nieuwste30MenuoptieNaam",
                30,
                0,
                "",
                "L",
                false,
                true,
                false,
                false,
                "");
            Formulieren.AddTekstKolom(
                this.dgvSelect,
                "Nieuwste30VerzamelMenuOptie",
                "Verzamel",
                "Nieuwste30VerzamelMenuOptie",
                30,
                0,
                "",
                "L",
                false,
                true,
                false,
                false,
                "");
            Formulieren.AddTekstKolom(
                this.dgvSelect,
                "Nieuwste30AanmaakDatum",
                "Datum",
                "Nieuwste30AanmaakDatum",
                10,
                -1,
                "",
                "L",
                false,
                true,
                false,
                false,
                "");
            // The Actief checkbox column is shown only when every row is listed, because under the
            // active filter it would read true on every row.
            if (this.rbActief.Checked == false) {
                Formulieren.AddCheckBoxKolom(
                    this.dgvSelect,
                    "Nieuwste30Actief",
                    "Actief",
                    "Nieuwste30Actief",
                    5,
                    "Nieuwste30Actief",
                    false);
            }
            Formulieren.AddButtonKolom(
                this.dgvSelect,
                "knOpties",
                "Opties",
                Program.ZendatixBreedte,
                "Er zijn nog geen opties gedefinieerd");
            // The column name knBewerk must match the string tested in DgvSelect_CellContentClick,
            // or edit clicks stop opening the form.
            Formulieren.AddButtonKolom(
                this.dgvSelect,
                "knBewerk",
                "Bewerk",
                10,
                "Bewerk deze Nieuwste 30");

            // The click handler reads the row key from the column named Nieuwste30Nummer, so this
            // column must stay in the grid.
            Formulieren.AddTekstKolom(
                this.dgvSelect,
                "Nieuwste30Nummer",
                "Nieuwste30Nummer",
                "Nieuwste30Nummer",
                Program.ZendatixBreedte,
                0,
                "",
                "L",
                false,
                true,
                false,
                false,
                "");
            Formulieren.AddTekstKolom(
                this.dgvSelect,
                "Nieuwste30AanmaakComputer",
                "Nieuwste30AanmaakComputer",
                "Nieuwste30AanmaakComputer",
                Program.ZendatixBreedte,
                0,
                "",
                "L",
                false,
                true,
                false,
                false,
                "");
            Formulieren.AddTekstKolom(
                this.dgvSelect,
                "Nieuwste30AanmaakGebruiker",
                "Nieuwste30AanmaakGebruiker",
                "Nieuwste30AanmaakGebruiker",
                Program.ZendatixBreedte,
                0,
                "",
                "L",
                false,
                true,
                false,
                false,
                "");

            // Runs after the columns exist, so base-class work on the grid applies to the complete
            // layout.
            await base.VulDGVAsync();

        }
        protected override async void DgvSelect_CellContentClick(object sender, DataGridViewCellEventArgs e) {

            // Als de header aangeklikt wordt heb ik geen data. Dan ga ik terug.
            if (e.RowIndex == -1 | e.ColumnIndex == -1) {
                return;
            }

            string clickedColumnName = this.dgvSelect.Columns[e.ColumnIndex].Name;

            int regelnummer = -1;
            regelnummer = e.RowIndex;

            // Only one row is marked at a time: the old mark is cleared before the new one is set,
            // and a value of -1 or less means no row is marked.
            if (this.RegelNummerGemarkeerd > -1) {
                    Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, false);
                }

                this.RegelNummerGemarkeerd = regelnummer;
                Formulieren.DGVMarkeerRegel(this.dgvSelect, this.RegelNummerGemarkeerd, true);

                // Any cell click moves the mark, but only the Bewerk button opens the form, with
                // the row's Nieuwste30Nummer converted to int in pubNieuwste30Nummer.
                if (clickedColumnName == "knBewerk") {
                this.pubVerversDGVonActivated = true;
                FrmZendatixNieuwste30Maint frmZendatixMaint = new FrmZendatixNieuwste30Maint() {
                    pubNieuwste30Nummer = Convert.ToInt32(this.dgvSelect.Rows[regelnummer].Cells["Nieuwste30Nummer"].Value)
                };
                frmZendatixMaint.ShowDialog();
                // ShowDialog blocks until the form closes, so this refill shows any change saved
                // there.
                await this.VulDGVAsync();
            }
        }

        /// <summary>
        /// Opens the maintenance form without a number for a new entry, then reloads the grid once
        /// it closes so the new row appears.
        /// </summary>
        protected override async void Nieuw() {
            this.pubVerversDGVonActivated = true;
            FrmZendatixNieuwste30Maint fmasm = new FrmZendatixNieuwste30Maint();
            fmasm.ShowDialog();
            fmasm.Dispose();
            await this.VulDGVAsync();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "FrmZendatixNieuwste30Select";
        }
    }
}
