/*
 * Formuliervelden: onderhoud van de regels van P+ccFormulierVelden (formulier, tabel, tabelveld,
 * formulierveld, sleutel en de datum/checkbox/double vlaggen) in het grid zelf. Nieuw opent een lege
 * regel, de knop Bewaar (knZendatixVervers) bewaart het grid met Formulieren.BewaarDataGridViewAsync2018.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class ZendatixFormulierVelden : FrmZendatixBasisSelect
    {
        /// <summary>
        /// The table name is built once, when the form is constructed, so Program.ApplicatiePrefix
        /// must already be set by then.
        /// </summary>
        private string NaamFormulierVeldenTabel = Program.ApplicatiePrefix + "ccFormulierVelden";

        public ZendatixFormulierVelden()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call reloads every row, ordered by form, table and table field, then rebuilds the
        /// columns and lets the base class finish. A save runs this again.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            string sqlFormulierVelden = "Select * from " + NaamFormulierVeldenTabel + " order by FormVeldFormulier, FormVeldTabel, FormVeldTabelVeld";
            DataTable dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync(sqlFormulierVelden, "", "Terug", false);

            dgvSelect.AutoGenerateColumns = false;
            // With the grid's blank last row switched off, new rows come only through Nieuw
            // (NieuweRegelInGrid).
            dgvSelect.AllowUserToAddRows = false;
            // The columns must be cleared first because this method runs again after every save.
            // Without the clear, each reload would add a second set of columns.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlFormulierVelden;
            dgvSelect.DataSource = dtFormulierVelden;

            Formulieren.AddTekstKolom(dgvSelect, "FormVeldNummer", "Nummer", "FormVeldNummer", 8, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "FormVeldFormulier", "Formulier", "FormVeldFormulier", 25);
            Formulieren.AddTekstKolom(dgvSelect, "FormVeldTabel", "Tabel", "FormVeldTabel", 20);
            Formulieren.AddTekstKolom(dgvSelect, "FormVeldTabelVeld", "Tabelveld", "FormVeldTabelVeld", 20);
            Formulieren.AddTekstKolom(dgvSelect, "FormVeldFormVeld", "Formulierveld", "FormVeldFormVeld", 20);
            // These flag columns may hold numbers, for example a TINYINT that arrives as SByte.
            // Their checkbox cell shows 1 as ticked and 0 as unticked, so a number is never shown
            // as an empty box.
            Formulieren.AddCheckBoxKolom(dgvSelect, "FormKeyVeld", "Key", "FormKeyVeld", 5, "Sleutelveld van de tabel", true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "FormKeyVeldInt", "Key int", "FormKeyVeldInt", 5, "Numeriek sleutelveld", true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "FormDatumVeld", "Datum", "FormDatumVeld", 5, "Datumveld", true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "FormCheckBox", "Checkbox", "FormCheckBox", 5, "Checkbox op het formulier", true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "FormDouble", "Double", "FormDouble", 5, "Getal met decimalen", true);
            await base.VulDGVAsync();
        }

        protected override void Nieuw()
        {
            NieuweRegelInGrid();
        }

        /// <summary>
        /// EndEdit commits the cell still being edited into the DataTable first. Without it, the
        /// last typed value would be left out of the save. The reload afterwards makes the grid
        /// show what was actually stored.
        /// </summary>
        protected override async Task VerversAsync()
        {
            dgvSelect.EndEdit();
            await Formulieren.BewaarDataGridViewAsync2018(NaamFormulierVeldenTabel, dgvSelect);
            await VulDGVAsync();
        }

        /// <summary>
        /// The base form's refresh button is relabelled as the save button, because VerversAsync
        /// here saves before it reloads.
        /// </summary>
        private void ZendatixFormulierVelden_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Formuliervelden";
            gbActief.Visible = false;
            knZendatixVervers.Text = "Bewaar";
            ttZendatix.SetToolTip(knZendatixVervers, "Bewaar de gewijzigde en nieuwe formuliervelden");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ZendatixFormulierVelden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "ZendatixFormulierVelden";
            this.Text = "Formuliervelden";
            this.Load += new EventHandler(this.ZendatixFormulierVelden_Load);
            this.ResumeLayout(false);
        }
    }
}
