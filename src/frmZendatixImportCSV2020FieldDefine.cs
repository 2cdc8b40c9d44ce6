#region Imports

using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using ZendatixControls = RenteNix;

#endregion

namespace RenteNix
{
    public partial class frmZendatixImportCSV2020FieldDefine : FrmZendatixBasisMaint
    {
        public object pubDataLayerObjectFields;
        public string pubNaamInhoudProperty;
        public int pubImportMappingID;
        public DataTable pubdtCSVImport;
        public string pubImportTableName;

        // More publics necessary for Upload only update if not null or seperate class object
        public string pubTableToImport = "";
        public string pubCSVFileName = "";
        private MultiColumnComboBox mcbCSVColumn = new MultiColumnComboBox();
        private MultiColumnComboBox mcbTableColumn = new MultiColumnComboBox();

        private DataTable dtFieldDefinitions = new DataTable();

        public frmZendatixImportCSV2020FieldDefine()
        {
            InitializeComponent();
            pubSaveAsync = true;
            Name = "frmZendatixImportCSV2020FieldDefine";
        }

        private async void frmZendatixImportCSV2020FieldDefine_Shown(object sender, EventArgs e)
        {
            Formulieren.ZendatixVelden(this, Program.ZendatixColor);
            // Lets the message loop run once before the loading below.
            await Task.Delay(1);
            tbImportMappingID.Text = pubImportMappingID.ToString();
            tbImportMappingTable.Text = pubImportTableName;

            // The column lists are built only from pubdtCSVImport. When pubCSVFileName is set, a
            // message is shown and no lists are loaded.
            if (pubCSVFileName == "")
            {
                if (pubdtCSVImport == null)
                {
                    ZendatixMessageBoxNew.Show("Either a CSV filename or an imported table has to be provided, please contact Zendatix Consultancy", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                    return;
                }

                await CreateMCBdtImportColumns();
            }
            else
            {
                ZendatixMessageBoxNew.Show("Geen pubCSVFileName provided, neem contact op met Zendatix Consultancy", "", MessageBoxButtons.OK,
                                          MessageBoxIcon.None, true, "", "n/a");
            }

            // An existing record is loaded into the text boxes first, so the combos can be set
            // from those saved names.
            if (pubKeyValueInt > -1)
            {
                ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingFieldID = " + pubKeyValueInt,
                                        "", "", true);
                await Formulieren.LaadStamgegevens(this, pubKeyValueInt, "", -1, "", -1, "", "", "", "", false);
                mcbCSVColumn.SelectedValue = tbImportMappingCSVColumnName.Text;
                mcbTableColumn.SelectedValue = tbImportMappingTableColumnName.Text;
            }

            tbImportMappingCode.Select();
        }

        private async Task CreateMCBdtImportColumns()
        {
            // Create drop down for the import columns, first create a new datatable with the column names of the imported table
            var dtImportScriptColumns = new DataTable();
            dtImportScriptColumns.Columns.Add("ColumnName", typeof(string));

            for (var i = 0; i < pubdtCSVImport.Columns.Count; i++)
            {
                dtImportScriptColumns.Rows.Add(pubdtCSVImport.Columns[i].ColumnName);
            }

            // Options for the list of columns
            var Kolommen = new[,] {{"ColumnName", "Kolom", "250"}};

            // MCB loaded with columns of the import
            await Formulieren.MaakMcbAsync(this, tbImportMappingCSVColumnName, dtImportScriptColumns, "mcbImportColumns", Kolommen, "ColumnName",
                                           "ColumnName", ttZendatix);
            // If no control carries this name, the indexer returns null and the field becomes
            // null.
            mcbCSVColumn = (MultiColumnComboBox)Controls["mcbImportColumns"];

            var dtTableColumns = new DataTable();
            dtTableColumns.Columns.Add("ColumnName", typeof(string));

            // This query is used only for its column names. The table name is the application
            // prefix, then the branch string, then pubImportTableName.
            var dt = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + pubImportTableName, "", "", true);

            for (var i = 0; i < dt.Columns.Count; i++)
            {
                dtTableColumns.Rows.Add(dt.Columns[i].ColumnName);
            }

            // MCB loaded with columns of the application table
            await Formulieren.MaakMcbAsync(this, tbImportMappingTableColumnName, dtTableColumns, "mcbApplicationColumns", Kolommen, "ColumnName",
                                           "ColumnName", ttZendatix);
            mcbTableColumn = (MultiColumnComboBox)Controls["mcbApplicationColumns"];
        }

        private void tbImportMappingCode_Leave(object sender, EventArgs e)
        {
            // The code is kept upper case. The box allows at most 10 characters.
            tbImportMappingCode.Text = tbImportMappingCode.Text.ToUpper();
        }

        protected override async Task Bewaar()
        {
            // The form stays open when validation refuses the save.
            if (await BewaarForm())
            {
                Close();
            }
        }

        /// <summary>
        /// Returns false without saving when a column is not chosen or the table column is already
        /// mapped.
        /// </summary>
        private async Task<bool> BewaarForm()
        {
            if (mcbCSVColumn.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een veldnaam om te mappen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbCSVColumn.Select();
                return false;
            }

            if (mcbTableColumn.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een veldnaam onm naar te mappen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                mcbTableColumn.Select();
                return false;
            }

            // Copy the choices into the text boxes first, because the duplicate check below reads
            // the table column from its text box.
            tbImportMappingCSVColumnName.Text = mcbCSVColumn.SelectedValue.ToString();
            tbImportMappingTableColumnName.Text = mcbTableColumn.SelectedValue.ToString();

            // Checken of dit veld reeds gedefinieerd is in het mapping
            if (tbImportMappingDetailID.Text == "-1")
            {
                // MySQL treats a backslash as an escape inside a quoted literal, so backslashes
                // are doubled before quotes. Example: O'Brien\x becomes O''Brien\\x.
                var tableColumnName = tbImportMappingTableColumnName.Text.Replace("\\", "\\\\").Replace("'", "''");
                dtFieldDefinitions = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingID = " +
                                                              pubImportMappingID + " and ImportMappingFieldTable = '" + tableColumnName +
                                                              "'", "", "Terug", false);

                if (dtFieldDefinitions.Rows.Count > 0)
                {
                    ZendatixMessageBoxNew.Show("TabelVeld " + tbImportMappingTableColumnName.Text + " is reeds gedefinieerd, bewerking afgebroken", "",
                                              MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                    return false;
                }
            }

            tbImportMappingLogComputer.Text = Environment.MachineName;
            tbImportMappingLogDate.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);
            tbImportMappingLogUser.Text = Program.Gebruiker;
            tbImportMappingLastChangeDate.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);
            tbImportMappingLogProgramVersion.Text = Computer.VersieNummer();

            await Task.Delay(1);

            Type type = pubDataLayerObjectFields.GetType();
            object[] parameters1 = {this};
            // GetMethod returns null when the data layer object has no public SaveDataFromForm,
            // and Invoke then throws. pubDataLayerObjectFields must be set before saving.
            await (Task<bool>)type.GetMethod("SaveDataFromForm").Invoke(pubDataLayerObjectFields, parameters1);

            return true;
        }

        private async void knBewaarPlus_Click(object sender, EventArgs e)
        {
            if (await BewaarForm())
            {
                mcbCSVColumn.SelectedIndex = -1;
                mcbTableColumn.SelectedIndex = -1;
                mcbCSVColumn.SelectedIndex = -1;
                mcbTableColumn.SelectedIndex = -1;
                // Resetting DetailID to "-1" makes the next save count as new, so it gets the
                // duplicate check.
                tbImportMappingDetailID.Text = "-1";
                // 0 means no conversion, as shown on the form.
                tbConversionMethod.Text = "0";
                tbImportMappingCode.Text = "";
                tbImportMappingDescription.Text = "Test";
            }
        }
    }
}
