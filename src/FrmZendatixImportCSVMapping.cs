/*
 * Maintains one CSV import mapping record, with all loading and saving done by reflection on the
 * data-layer object in pubDataLayerObjectMapping. When the form is shown with a positive key, the
 * key is written into that object's pubImportMappingID property and its LaadDataToForm(this, key)
 * method fills the controls. Saving calls SaveDataFromForm(this) on the same object and reads
 * pubImportMappingID back into pubKeyValueInt. The Add button saves first, so a new mapping has an
 * ID, then opens the detail form with that ID. It also sets a flag so the next Activated event
 * reloads the detail grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixImportCSVMapping : FrmZendatixBasisMaint
    {
        /// <summary>
        /// Must be set by the caller before the form is shown, because Shown and every save reach
        /// it by reflection, with method names resolved only at run time.
        /// </summary>
        public object pubDataLayerObjectMapping = null;
        /// <summary>
        /// Only checked for null in Shown, together with the mapping object.
        /// </summary>
        public object pubDataLayerObjectMappingDetail = null;
        /// <summary>
        /// Name of the key property looked up on the mapping object, and set in Shown.
        /// </summary>
        public string pubNaamInhoudProperty;
        /// <summary>
        /// Set after a detail form is opened and cleared at the end of VulDGVAsync, so the grid
        /// reloads once on the next activation, not on every activation.
        /// </summary>
        private bool VulDGVOnActivated;
        /// <summary>
        /// Handed on unchanged to each detail form that is opened.
        /// </summary>
        public string pubCSVFileName = "";
        public FrmZendatixImportCSVMapping()
        {
            InitializeComponent();
            pubSaveAsync = true;
            this.Name = "FrmZendatixImportCSVMapping";
        }

        private void FrmZendatixImportCSVMapping_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
            pubNaamInhoudProperty = "pubImportMappingID";
            // A key of zero or less means a new record, so nothing is loaded and the controls keep
            // their designer defaults.
            if (pubKeyValueInt > 0)
            {
                // If the property is missing, only a message is shown and the form stays unfilled.
                PropertyInfo propPKacroniem = pubDataLayerObjectMapping.GetType().GetProperty(pubNaamInhoudProperty);
                if (propPKacroniem == null)
                {
                    ZendatixMessageBoxNew.Show(pubNaamInhoudProperty + " niet gevonden in " + pubDataLayerObjectMapping.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                else
                {
                    propPKacroniem.SetValue(pubDataLayerObjectMapping, pubKeyValueInt, null);
                    Type typDataLayer = pubDataLayerObjectMapping.GetType();
                    // oproepen van LaadData in xxxx_Class_Mapping.cs

                    object[] parameters = { this, pubKeyValueInt };
                    // Any exception thrown inside LaadDataToForm reaches this point wrapped in a
                    // TargetInvocationException.
                    typDataLayer.GetMethod("LaadDataToForm").Invoke(pubDataLayerObjectMapping, parameters);
                }
            }

            if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
            {
                ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, datalayerobjectmappings niet gezet ", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            }
            tbImportMappingCode.Select();
        }

        private void tbImportMappingCode_Leave(object sender, EventArgs e)
        {
            // Uppercases the code when focus leaves the field; the designer also limits the code
            // to 10 characters.
            tbImportMappingCode.Text = tbImportMappingCode.Text.ToUpper();
        }

        /// <summary>
        /// Close runs only after the save has completed, so if the save throws, the form stays
        /// open.
        /// </summary>
        protected override async Task Bewaar()
        {
            await SaveFormContents();
            Close();
        }
        private async Task SaveFormContents()
        {
            // Yields once; the reflective save after it runs on the UI thread, because the form's
            // controls are read there.
            await Task.Delay(1);
            Type typDataLayer = pubDataLayerObjectMapping.GetType();

            object[] parameters = { this };
            typDataLayer.GetMethod("SaveDataFromForm").Invoke(pubDataLayerObjectMapping, parameters);
            // If the property is missing, ?. yields null and Convert.ToInt32(null) gives 0. If the
            // data layer assigns ID 42 to a new record, the key becomes 42.
            pubKeyValueInt = Convert.ToInt32(typDataLayer.GetProperty("pubImportMappingID")?.GetValue(pubDataLayerObjectMapping, null));
            
        }

        #region dgv
        protected async Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            // The query is limited to the mapping ID of this form, so only its detail rows are
            // listed.
            string sqlTabel = "Select * from BSccCSVImportMappingsDetails as BSccCSVImportMappingsDetails where ImportMappingID = " + pubKeyValueInt.ToString();
            if (rbActief.Checked)
            {
                // With Actief checked, the query becomes "... and ImportMappingActive = true
                // order by ImportMappingCode;".
                sqlTabel += " and ImportMappingActive = true ";
            }
            sqlTabel += " order by ImportMappingCode;";
            DataTable dtSelect = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug", false);
            dgvSelect.pubSQLDGV = sqlTabel;
            dgvSelect.Columns.Clear();
            // Columns are cleared again directly before binding, and the Formulieren helpers then
            // define the visible columns.
            dgvSelect.DataSource = dtSelect;
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingCode", "Code", "ImportMappingCode", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingCSVColumnName", "CSVColumnName", "ImportMappingCSVColumnName", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingDescription", "Description", "ImportMappingDescription", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingID", "ID", "ImportMappingID", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvSelect, "ImportMappingIndexColumn", "IndexColumn", "ImportMappingIndexColumn", 5, "ImportMappingIndexColumn", false);
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingTableColumnName", "TableColumnName", "ImportMappingTableColumnName", 30, 0, "", "L", false, true, false, false, "");
            // The Active column only shows when all rows are listed, because under the filter
            // every row is active.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "ImportMappingActive", "Active", "ImportMappingActive", 5, "ImportMappingActive", false);
            }

            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze ");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingDetailID", "DetailID", "ImportMappingDetailID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLastChangeDate", "LastChangeDate", "ImportMappingLastChangeDate", Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogComputer", "LogComputer", "ImportMappingLogComputer", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogDate", "LogDate", "ImportMappingLogDate", Program.ZendatixBreedte, -1, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogNote", "LogNote", "ImportMappingLogNote", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogProgramVersion", "LogProgramVersion", "ImportMappingLogProgramVersion", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingLogUser", "LogUser", "ImportMappingLogUser", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");
            VulDGVOnActivated = false;
            //Aan de gegeven kolommen kleuren geven afhankelijk van de waarden
            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
        }

        #endregion
        private async void knAddImportDetail_Click(object sender, EventArgs e)
        {
            // Saving first gives a new mapping its ID before that ID is passed to the detail form.
            await SaveFormContents();
            FrmZendatixImportCSVMappingDetail frmSub = new FrmZendatixImportCSVMappingDetail();
            frmSub.pubImportMappingID = pubKeyValueInt;
            // The detail form joins the same MDI parent only when this form is itself an MDI
            // child.
            if (this.MdiParent != null)
            {
                frmSub.MdiParent = this.MdiParent;
            }
            frmSub.pubCSVFileName = pubCSVFileName;
            // Show is non-modal and returns at once, so the grid is refreshed later, when this
            // form is activated again.
            frmSub.Show();
            VulDGVOnActivated = true;
        }

        private async void FrmZendatixImportCSVMapping_Activated(object sender, EventArgs e)
        {
            if (VulDGVOnActivated)
            {
               await VulDGVAsync();
            }
           
        }
    }
}
