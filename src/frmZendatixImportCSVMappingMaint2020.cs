/*
 * Edits one CSV import mapping record and lists its field mappings in a grid. Load decides between
 * a new and an existing record from pubKeyValueInt: an existing one is loaded and its table
 * settings are locked, while a new one has its field list disabled. vulDGVImportMappingFields
 * fills the grid from the mapping ID shown in tbImportMappingID, so the list stays empty until a
 * record has an ID. Adding and editing a field both open frmZendatixImportCSV2020FieldDefine
 * modally and pass on the imported CSV table, the table name, the mapping ID and
 * pubDataLayerObjectMappingDetail, so the caller must set pubdtCSVImport and both data layer
 * objects before showing this form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNixity;


namespace RenteNix
{
    public partial class frmZendatixImportCSVMappingMaint2020 : FrmZendatixBasisMaint
    {
        //properties
        public DataTable pubdtCSVImport = null;
        /// <summary>
        /// Only checked for null in Load, where a missing value gives a warning.
        /// </summary>
        public object pubDataLayerObjectMapping = null;
        /// <summary>
        /// Handed to every field form as pubDataLayerObjectFields.
        /// </summary>
        public object pubDataLayerObjectMappingDetail = null;

        /// <summary>
        /// Set to true when the add-field form opens; VisibleChanged sets it back to false once
        /// this form is visible again.
        /// </summary>
        bool prvFefreshOnActivate = false;

        /// <summary>
        /// Index of the highlighted grid row, or -1 when none is highlighted, so that a later click
        /// can unmark it first.
        /// </summary>
        int RegelNummerGemarkeerd = -1;
        /// <summary>
        /// Holds the grid's first displayed scrolling row as it was at the last cell click.
        /// </summary>
        int pubFirstDisplayScrollingRowIndex = -1;
        //constructor
        public frmZendatixImportCSVMappingMaint2020()
        {
           
            InitializeComponent();

   
            this.pubVestiging = -1;
        }


 
        /// <summary>
        /// The grid fill at the end reads tbImportMappingID, so it runs after the awaited record
        /// load; for a new record the ID is empty and the grid stays empty.
        /// </summary>
        private async void frmZendatixImportCSVMappingMaint2020_Load(object sender, EventArgs e)
        {
            knZendatixSluit.Text = (Program.pubTaalCode == "NL" ? "Sluiten" : "Close");
            knZendatixBewaar.Text = (Program.pubTaalCode == "NL" ? "Bewaar" : "Save");


            //nieuw of bewerken?
            if (pubKeyValueInt > -1)
            {
                ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings where ImportMappingID = " + pubKeyValueInt.ToString(), "", "", true);
                await Formulieren.LaadStamgegevensAsync(this, pubKeyValueInt);
                // Once a mapping exists, its target table and client-table flag can no longer be
                // changed here.
                tbImportMappingTable.Enabled = false;
                cbImportMappingClientTable.Enabled = false;
            }
            else
            {
                // A new record has no ID yet, and knAddField converts that ID with
                // Convert.ToInt32, which throws on an empty string, so the field controls stay
                // disabled.
                EnableFields(false);
            }
            // Only warns; loading goes on without the data layer objects.
            if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
            {
                ZendatixMessageBoxNew.Show(@"Waarschuw Zendatix Consultancy, datalayerobjectmappings niet gezet ",
                                          @"", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            vulDGVImportMappingFields();
        }

        /// <summary>
        /// Each failed check shows a message in the language of Program.pubTaalCode, focuses the
        /// empty box and returns without saving; checks run in screen order, so the first empty
        /// field gets focus.
        /// </summary>
        protected override Task Bewaar()
        {
            //controles

            if (tbImportMappingName.Text == "")
            {
                ZendatixMessageBoxNew.Show((Program.pubTaalCode == "NL" ? "Een naam is verplicht" : "A name for the importmapping is required"),
                                          "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                tbImportMappingName.Select();
                return Task.CompletedTask;
            }
            if (tbImportMappingDescription.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Een omschrijving is verplicht" : "A description for the importmapping is required",
                                          @"", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                
                tbImportMappingDescription.Select();
                return Task.CompletedTask;
            }
            if (tbImportMappingTable.Text == "")
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Een tabelnaam is verplicht" : "The tablename to import to is required",
                                          @"", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                tbImportMappingTable.Select();
                return Task.CompletedTask;
            }
            // An empty ID means a new record, so the creator, machine and timestamp are filled in
            // only then and existing creation data is kept.
            if (tbImportMappingID.Text == "")
            {

                tbImportMappingUser.Text = Program.Gebruiker;
                tbImportMappingComputer.Text = Environment.MachineName;
                tbImportMappingDate.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);


            }

            return base.Bewaar(true);
        }

        /// <summary>
        /// Turns the field label, the add button and the grid on or off together.
        /// </summary>
        private void EnableFields(Boolean EnableOrDisable)
        {

            lblFields.Enabled = EnableOrDisable;
            knAddField.Enabled = EnableOrDisable;
            dgvImportMappingFields.Enabled = EnableOrDisable;
        }

        private void knAddField_Click(object sender, EventArgs e)
        {
            // Needs pubdtCSVImport to be set; a table with no columns counts as no CSV imported.
            if (pubdtCSVImport.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Geen CSV bestand geïmporteerd" : "No CSV file imported",
                                          "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            // Prefix, VestigingString and the entered table are joined, and backticks are doubled
            // so the name stays inside the quoted identifier, e.g. entered "a`b" becomes "a``b" at
            // the end of the name.
            string prvTabelNaam = (Program.ApplicatiePrefix + Program.VestigingString + tbImportMappingTable.Text).Replace("`", "``");
            // Used as an existence check: a result with no columns is treated as a missing import
            // table.
            DataTable prvdt = ZendatixMySql.dtAlgemeen("Select * from `" + prvTabelNaam + "`", "", "", true);
            if (prvdt.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show((Program.pubTaalCode == "NL" ? "Import tabel " + tbImportMappingTable.Text + " bestaat niet, vraag Zendatix Consultancy deze te maken" : "Import table " + tbImportMappingTable.Text + " doesn't exist, please ask Zendatix Consultancy to create it"), 
                                          "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
           
            frmZendatixImportCSV2020FieldDefine prvFrmMapping = new frmZendatixImportCSV2020FieldDefine();
            prvFefreshOnActivate = (true);
           
            prvFrmMapping.pubdtCSVImport = pubdtCSVImport;
            prvFrmMapping.pubImportTableName = (tbImportMappingTable.Text);
            // The ID box is filled at this point, because the add button is enabled only for a
            // loaded record.
            prvFrmMapping.pubImportMappingID = (System.Convert.ToInt32(tbImportMappingID.Text));
            prvFrmMapping.pubDataLayerObjectFields = (pubDataLayerObjectMappingDetail);
            // ShowDialog blocks until the field form closes, so the grid reload below shows any
            // field that was added.
            prvFrmMapping.ShowDialog();
            vulDGVImportMappingFields();
        }

        /// <summary>
        /// Reloads the field rows of this mapping and rebuilds the grid columns; it returns early
        /// when there is no mapping ID.
        /// </summary>
        private void vulDGVImportMappingFields()
        {

            //controle

            if (this.tbImportMappingID.Text == "") return;

            string prvFilterSql = @"Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingID = " + tbImportMappingID.Text;

            System.Data.DataTable prvDtMAppings = ZendatixMySql.dtAlgemeen(prvFilterSql, "", "", true);

            // Columns are cleared before binding so that repeated fills do not pile up the columns
            // added below.
            dgvImportMappingFields.Columns.Clear();

            // The grid keeps its own query text next to its data source.
            dgvImportMappingFields.pubSQLDGV = prvFilterSql;

            dgvImportMappingFields.DataSource = prvDtMAppings;

            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldTable", "Table", "ImportMappingFieldTable", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldCSV", "CSV", "ImportMappingFieldCSV", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldConversion", "Conversion", "ImportMappingFieldConversion", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldDescription", "Description", "ImportMappingFieldDescription", 30, 0, "", "L", false, true, false, false, "");

            // The column names "knBewerk" and "ImportMappingFieldID" are read back by the cell
            // click handler and must stay as they are.
            Formulieren.AddButtonKolom(dgvImportMappingFields, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvImportMappingFields, "knBewerk", "Bewerk", 10, "Bewerk deze mapping");
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingFieldID", "ID", "ImportMappingFieldID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvImportMappingFields, "ImportMappingID", "ImportMappingID", "ImportMappingID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");

        }
        private void frmZendatixImportCSVMappingMaint2020_VisibleChanged(object sender, EventArgs e)
        {

         

            // Only clears the flag; the grid itself is reloaded by the add handler and the refresh
            // button.
            if ((this.Visible == true) && (prvFefreshOnActivate == true))
            {
                prvFefreshOnActivate = (false);
            }       
        }

        private void dgvImportMappingFields_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header gives row -1 and a click on a row header gives column -1,
            // so neither selects a field.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;


            //variables
            string prvColumnName = dgvImportMappingFields.Columns[e.ColumnIndex].Name;
            int prvRowIndex = -1;
            prvRowIndex = e.RowIndex;

            //vastleggen current scrollposition of datagridview
            this.pubFirstDisplayScrollingRowIndex = dgvImportMappingFields.FirstDisplayedScrollingRowIndex;


            //eerst vorige regel ontkleuren indien noodzakelijk
            if (RegelNummerGemarkeerd > -1)
            {
                // The previous row is unmarked before the new one is marked, so at most one row
                // stays highlighted.
                Formulieren.DGVMarkeerRegel(this.dgvImportMappingFields, RegelNummerGemarkeerd, false);
            }

            //dan nieuwe regel kleuren
            RegelNummerGemarkeerd = prvRowIndex;
            Formulieren.DGVMarkeerRegel(this.dgvImportMappingFields, RegelNummerGemarkeerd, true);

            // Only the edit button opens a form; clicks on other cells just highlight the row.
            if (prvColumnName == "knBewerk")
            {

                frmZendatixImportCSV2020FieldDefine prvFrmMapping = new frmZendatixImportCSV2020FieldDefine();
                // Setting pubKeyValueInt to the field's ID opens the existing field, while the add
                // path leaves it unset.
                prvFrmMapping.pubKeyValueInt = System.Convert.ToInt32(dgvImportMappingFields.Rows[prvRowIndex].Cells["ImportMappingFieldID"].Value);
                prvFrmMapping.pubImportTableName = tbImportMappingTable.Text;
                prvFrmMapping.pubImportMappingID = (System.Convert.ToInt32(tbImportMappingID.Text));
                prvFrmMapping.pubDataLayerObjectFields = (pubDataLayerObjectMappingDetail);
                prvFrmMapping.pubdtCSVImport = pubdtCSVImport;
                // The grid is not reloaded after editing; the refresh button does that.
                prvFrmMapping.ShowDialog();

            }
        }

        /// <summary>
        /// Refreshes the field list by hand, for example after a field has been edited.
        /// </summary>
        private void knVervers_Click(object sender, EventArgs e)
        {
            vulDGVImportMappingFields();
        }
    }
}
