namespace RenteNix
{
    public class FrmZendatixImportCSVMappingDetail : FrmZendatixBasisMaint
    {
        public object pubDataLayerObject = null;
        /// <summary>
        /// This names the property on pubDataLayerObject that receives the record key. It must be
        /// set, together with pubDataLayerObject, before Start or Shown runs.
        /// </summary>
        public System.String pubNaamInhoudProperty;
        public System.Int32 pubImportMappingID;

        public System.String pubTableToImport = "";
        public System.String pubCSVFileName = "";
        Edneeis.Controls.MultiColumnComboBox mcbCSVColumns = new Edneeis.Controls.MultiColumnComboBox();

        public FrmZendatixImportCSVMappingDetail()
        {
            InitializeComponent();
            //----------------------------------------------------------------------------
            pubSaveAsync = true;
            this.Name = "FrmZendatixImportCSVMappingDetail";
        }
        //--------------------------------------------------------------------------------

        public void Start()
        {

             System.String TestObject = pubDataLayerObject.GetType().GetProperty(pubNaamInhoudProperty)?.GetValue(pubDataLayerObject)?.ToString();

            // Inhoud PropertiesVariable geven
            System.Reflection.PropertyInfo VarPropery = pubDataLayerObject.GetType().GetProperty(pubNaamInhoudProperty);
            if (VarPropery != null)
            {
                VarPropery.SetValue(pubDataLayerObject, pubKeyValueInt, null);
            }

        }
        //--------------------------------------------------------------------------------
        public void SaveData()
        {
            // Like the other data-layer calls, this depends on a public method with this exact
            // name.
            pubDataLayerObject.GetType().GetMethod("SaveData").Invoke(pubDataLayerObject, null);

        }

        //--------------------------------------------------------------------------------
        public void SaveDataFromForm()
        {
            pubDataLayerObject.GetType().GetMethod("SaveDataFromForm").Invoke(pubDataLayerObject, new object[] { this });
        }
        //--------------------------------------------------------------------------------                  
        private async void FrmZendatixImportCSVMappingDetail_Shown(object sender, System.EventArgs e)
        {
            //--------------------------------------------------------------------------------
            Formulieren.ZendatixVelden(this,Program.ZendatixColor);
            //--------------------------------------------------------------------------------
            await System.Threading.Tasks.Task.Delay(1);
            //--------------------------------------------------------------------------------
            // This runs before the load, so a stored record keeps the mapping ID the load puts
            // into this box, and a new detail gets pubImportMappingID.
            tbImportMappingID.Text = pubImportMappingID.ToString();
            if (pubKeyValueInt > -1)
            {
                // Only a positive key loads a stored record. A key of 0 passes the outer check but
                // loads nothing, and a negative key skips both.
                if (pubKeyValueInt > 0)
                {
                    // Inhoud PropertiesVariable geven
                    System.Reflection.PropertyInfo VarPropery = pubDataLayerObject.GetType().GetProperty(pubNaamInhoudProperty);
                    if (VarPropery == null)
                    {
                        ZendatixMessageBoxNew.Show(pubNaamInhoudProperty + " niet gevonden in " + pubDataLayerObject.ToString());
                    }
                    else
                    {
                        // SetValue passes an Int32, so the named property must accept an int, or
                        // reflection throws.
                        VarPropery.SetValue(pubDataLayerObject, pubKeyValueInt, null);
                        // LaadDataToForm is looked up by name at run time. The data-layer object
                        // must have a public method with exactly this name that takes the form, or
                        // GetMethod returns null and the call throws.
                        pubDataLayerObject.GetType().GetMethod("LaadDataToForm").Invoke(pubDataLayerObject, new object[] { this });
                    }

                }

            }
            //--------------------------------------------------------------------------------
            if (pubCSVFileName == "")
            {
                // With no CSV file chosen, the form returns here, before the columns are read and
                // before the code box gets focus.
                ZendatixMessageBoxNew.Show("Zendatix Consultancy 2017");
                return;
            }
            //-------------------------------------------
            CreateMCBCSVColumns();
            //-------------------------------------------
            tbImportMappingCode.Select();
        }
        //---------------------------------------------------
        void CreateMCBCSVColumns()
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            // Get the headers from the CSV file.
            Excel.ImportCSVtoDt(pubCSVFileName, ref dt);

        }
        //--------------------------------------------------------------------------------
        private void tbImportMappingCode_Leave(object sender, System.EventArgs e)
        {
            // Codes are kept in upper case however they were typed, and the box's MaxLength still
            // caps them at 10.
            tbImportMappingCode.Text = tbImportMappingCode.Text.ToUpper();
        }

        //--------------------------------------------------------------------------------
        protected override async System.Threading.Tasks.Task Bewaar()
        {
            // After the await, the save and Close run in a later continuation, not within the call
            // that started Bewaar.
            await System.Threading.Tasks.Task.Delay(1);
            pubDataLayerObject.GetType().GetMethod("SaveDataFromForm").Invoke(pubDataLayerObject, new object[] { this });
            // If SaveDataFromForm throws, Invoke wraps it in TargetInvocationException, Close is
            // never reached, and the form stays open.
            this.Close();
        }
        //----------------------------------------   
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //--------------------------------------------------------------------------------
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;

        private ZendatixLabel lblImportMappingDetailID;
        private ZendatixTextBox tbImportMappingDetailID;
        private ZendatixLabel lblImportMappingLogDate;
        private ZendatixTextBox tbImportMappingLogDate;
        private ZendatixLabel lblImportMappingLogComputer;
        private ZendatixTextBox tbImportMappingLogComputer;
        private ZendatixLabel lblImportMappingLogUser;
        private ZendatixTextBox tbImportMappingLogUser;
        private ZendatixLabel lblImportMappingLogNote;
        private ZendatixTextBox tbImportMappingLogNote;
        private ZendatixLabel lblImportMappingLogProgramVersion;
        private ZendatixTextBox tbImportMappingLogProgramVersion;
        private ZendatixLabel lblImportMappingCode;
        private ZendatixTextBox tbImportMappingCode;
        private ZendatixCheckBox cbImportMappingActive;
        private ZendatixLabel lblImportMappingLastChangeDate;
        private ZendatixTextBox tbImportMappingLastChangeDate;
        private ZendatixLabel lblImportMappingID;
        private ZendatixTextBox tbImportMappingID;
        private ZendatixLabel lblImportMappingCSVColumnName;
        private ZendatixTextBox tbImportMappingCSVColumnName;
        private ZendatixLabel lblImportMappingTableColumnName;
        private ZendatixTextBox tbImportMappingTableColumnName;
        private ZendatixLabel lblImportMappingDescription;
        private ZendatixTextBox tbImportMappingDescription;
        private ZendatixCheckBox cbImportMappingIndexColumn;
        private ZendatixLabel zendatixLabel1;

        private void InitializeComponent()
        {
            lblImportMappingDetailID = new ZendatixLabel();
            tbImportMappingDetailID = new ZendatixTextBox();
            lblImportMappingLogDate = new ZendatixLabel();
            tbImportMappingLogDate = new ZendatixTextBox();
            lblImportMappingLogComputer = new ZendatixLabel();
            tbImportMappingLogComputer = new ZendatixTextBox();
            lblImportMappingLogUser = new ZendatixLabel();
            tbImportMappingLogUser = new ZendatixTextBox();
            lblImportMappingLogNote = new ZendatixLabel();
            tbImportMappingLogNote = new ZendatixTextBox();
            lblImportMappingLogProgramVersion = new ZendatixLabel();
            tbImportMappingLogProgramVersion = new ZendatixTextBox();
            lblImportMappingCode = new ZendatixLabel();
            tbImportMappingCode = new ZendatixTextBox();
            cbImportMappingActive = new ZendatixCheckBox();
            lblImportMappingLastChangeDate = new ZendatixLabel();
            tbImportMappingLastChangeDate = new ZendatixTextBox();
            lblImportMappingID = new ZendatixLabel();
            tbImportMappingID = new ZendatixTextBox();
            lblImportMappingCSVColumnName = new ZendatixLabel();
            tbImportMappingCSVColumnName = new ZendatixTextBox();
            lblImportMappingTableColumnName = new ZendatixLabel();
            tbImportMappingTableColumnName = new ZendatixTextBox();
            lblImportMappingDescription = new ZendatixLabel();
            tbImportMappingDescription = new ZendatixTextBox();
            cbImportMappingIndexColumn = new ZendatixCheckBox();
            zendatixLabel1 = new ZendatixLabel();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            ttZendatix.SetToolTip(knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // lblImportMappingDetailID
            // 
            lblImportMappingDetailID.AutoSize = true;
            lblImportMappingDetailID.ContextHelpID = "lblImportMappingDetailID";
            lblImportMappingDetailID.Location = new System.Drawing.Point(700, 30);
            lblImportMappingDetailID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingDetailID.Name = "lblImportMappingDetailID";
            lblImportMappingDetailID.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingDetailID.ZendatixTextDUT = null;
            lblImportMappingDetailID.ZendatixTextENG = null;
            lblImportMappingDetailID.ZendatixTextGER = null;
            lblImportMappingDetailID.ZendatixToolTipENG = null;
            lblImportMappingDetailID.ZendatixVeld = true;
            lblImportMappingDetailID.Size = new System.Drawing.Size(45, 13);
            lblImportMappingDetailID.TabIndex = 1;
            lblImportMappingDetailID.Text = "DetailID";
            // 
            // tbImportMappingDetailID
            // 
            tbImportMappingDetailID.ContextHelpID = "tbImportMappingDetailID";
            tbImportMappingDetailID.Location = new System.Drawing.Point(800, 30);
            tbImportMappingDetailID.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingDetailID.Name = "tbImportMappingDetailID";
            tbImportMappingDetailID.ZendatixAnalyeseerVeld = true;
            tbImportMappingDetailID.ZendatixDatumVeld = false;
            tbImportMappingDetailID.ZendatixDbType = null;
            tbImportMappingDetailID.ZendatixDoubleVeld = false;
            tbImportMappingDetailID.ZendatixHelpNummer = 0;
            tbImportMappingDetailID.ZendatixTextDUT = null;
            tbImportMappingDetailID.ZendatixTextENG = null;
            tbImportMappingDetailID.ZendatixToolTipENG = null;
            tbImportMappingDetailID.ZendatixVeld = true;
            tbImportMappingDetailID.Size = new System.Drawing.Size(100, 20);
            tbImportMappingDetailID.TabIndex = 1;
            tbImportMappingDetailID.TabStop = false;
            tbImportMappingDetailID.TextOld = null;
            // 
            // lblImportMappingLogDate
            // 
            lblImportMappingLogDate.AutoSize = true;
            lblImportMappingLogDate.ContextHelpID = "lblImportMappingLogDate";
            lblImportMappingLogDate.Location = new System.Drawing.Point(700, 60);
            lblImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingLogDate.Name = "lblImportMappingLogDate";
            lblImportMappingLogDate.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingLogDate.ZendatixTextDUT = null;
            lblImportMappingLogDate.ZendatixTextENG = null;
            lblImportMappingLogDate.ZendatixTextGER = null;
            lblImportMappingLogDate.ZendatixToolTipENG = null;
            lblImportMappingLogDate.ZendatixVeld = true;
            lblImportMappingLogDate.Size = new System.Drawing.Size(48, 13);
            lblImportMappingLogDate.TabIndex = 2;
            lblImportMappingLogDate.Text = "LogDate";
            // 
            // tbImportMappingLogDate
            // 
            tbImportMappingLogDate.ContextHelpID = "tbImportMappingLogDate";
            tbImportMappingLogDate.Location = new System.Drawing.Point(800, 60);
            tbImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingLogDate.Name = "tbImportMappingLogDate";
            tbImportMappingLogDate.ZendatixAnalyeseerVeld = true;
            tbImportMappingLogDate.ZendatixDatumVeld = false;
            tbImportMappingLogDate.ZendatixDbType = null;
            tbImportMappingLogDate.ZendatixDoubleVeld = false;
            tbImportMappingLogDate.ZendatixHelpNummer = 0;
            tbImportMappingLogDate.ZendatixTextDUT = null;
            tbImportMappingLogDate.ZendatixTextENG = null;
            tbImportMappingLogDate.ZendatixToolTipENG = null;
            tbImportMappingLogDate.ZendatixVeld = true;
            tbImportMappingLogDate.Size = new System.Drawing.Size(100, 20);
            tbImportMappingLogDate.TabIndex = 2;
            tbImportMappingLogDate.TabStop = false;
            tbImportMappingLogDate.TextOld = null;
            // 
            // lblImportMappingLogComputer
            // 
            lblImportMappingLogComputer.AutoSize = true;
            lblImportMappingLogComputer.ContextHelpID = "lblImportMappingLogComputer";
            lblImportMappingLogComputer.Location = new System.Drawing.Point(700, 90);
            lblImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingLogComputer.Name = "lblImportMappingLogComputer";
            lblImportMappingLogComputer.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingLogComputer.ZendatixTextDUT = null;
            lblImportMappingLogComputer.ZendatixTextENG = null;
            lblImportMappingLogComputer.ZendatixTextGER = null;
            lblImportMappingLogComputer.ZendatixToolTipENG = null;
            lblImportMappingLogComputer.ZendatixVeld = true;
            lblImportMappingLogComputer.Size = new System.Drawing.Size(70, 13);
            lblImportMappingLogComputer.TabIndex = 3;
            lblImportMappingLogComputer.Text = "LogComputer";
            // 
            // tbImportMappingLogComputer
            // 
            tbImportMappingLogComputer.ContextHelpID = "tbImportMappingLogComputer";
            tbImportMappingLogComputer.Location = new System.Drawing.Point(800, 90);
            tbImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingLogComputer.Name = "tbImportMappingLogComputer";
            tbImportMappingLogComputer.ZendatixAnalyeseerVeld = true;
            tbImportMappingLogComputer.ZendatixDatumVeld = false;
            tbImportMappingLogComputer.ZendatixDbType = null;
            tbImportMappingLogComputer.ZendatixDoubleVeld = false;
            tbImportMappingLogComputer.ZendatixHelpNummer = 0;
            tbImportMappingLogComputer.ZendatixTextDUT = null;
            tbImportMappingLogComputer.ZendatixTextENG = null;
            tbImportMappingLogComputer.ZendatixToolTipENG = null;
            tbImportMappingLogComputer.ZendatixVeld = true;
            tbImportMappingLogComputer.Size = new System.Drawing.Size(100, 20);
            tbImportMappingLogComputer.TabIndex = 3;
            tbImportMappingLogComputer.TabStop = false;
            tbImportMappingLogComputer.TextOld = null;
            // 
            // lblImportMappingLogUser
            // 
            lblImportMappingLogUser.AutoSize = true;
            lblImportMappingLogUser.ContextHelpID = "lblImportMappingLogUser";
            lblImportMappingLogUser.Location = new System.Drawing.Point(700, 120);
            lblImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingLogUser.Name = "lblImportMappingLogUser";
            lblImportMappingLogUser.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingLogUser.ZendatixTextDUT = null;
            lblImportMappingLogUser.ZendatixTextENG = null;
            lblImportMappingLogUser.ZendatixTextGER = null;
            lblImportMappingLogUser.ZendatixToolTipENG = null;
            lblImportMappingLogUser.ZendatixVeld = true;
            lblImportMappingLogUser.Size = new System.Drawing.Size(47, 13);
            lblImportMappingLogUser.TabIndex = 4;
            lblImportMappingLogUser.Text = "LogUser";
            // 
            // tbImportMappingLogUser
            // 
            tbImportMappingLogUser.ContextHelpID = "tbImportMappingLogUser";
            tbImportMappingLogUser.Location = new System.Drawing.Point(800, 120);
            tbImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingLogUser.Name = "tbImportMappingLogUser";
            tbImportMappingLogUser.ZendatixAnalyeseerVeld = true;
            tbImportMappingLogUser.ZendatixDatumVeld = false;
            tbImportMappingLogUser.ZendatixDbType = null;
            tbImportMappingLogUser.ZendatixDoubleVeld = false;
            tbImportMappingLogUser.ZendatixHelpNummer = 0;
            tbImportMappingLogUser.ZendatixTextDUT = null;
            tbImportMappingLogUser.ZendatixTextENG = null;
            tbImportMappingLogUser.ZendatixToolTipENG = null;
            tbImportMappingLogUser.ZendatixVeld = true;
            tbImportMappingLogUser.Size = new System.Drawing.Size(100, 20);
            tbImportMappingLogUser.TabIndex = 4;
            tbImportMappingLogUser.TabStop = false;
            tbImportMappingLogUser.TextOld = null;
            // 
            // lblImportMappingLogNote
            // 
            lblImportMappingLogNote.AutoSize = true;
            lblImportMappingLogNote.ContextHelpID = "lblImportMappingLogNote";
            lblImportMappingLogNote.Location = new System.Drawing.Point(700, 150);
            lblImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingLogNote.Name = "lblImportMappingLogNote";
            lblImportMappingLogNote.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingLogNote.ZendatixTextDUT = null;
            lblImportMappingLogNote.ZendatixTextENG = null;
            lblImportMappingLogNote.ZendatixTextGER = null;
            lblImportMappingLogNote.ZendatixToolTipENG = null;
            lblImportMappingLogNote.ZendatixVeld = true;
            lblImportMappingLogNote.Size = new System.Drawing.Size(48, 13);
            lblImportMappingLogNote.TabIndex = 5;
            lblImportMappingLogNote.Text = "LogNote";
            // 
            // tbImportMappingLogNote
            // 
            tbImportMappingLogNote.ContextHelpID = "tbImportMappingLogNote";
            tbImportMappingLogNote.Location = new System.Drawing.Point(800, 150);
            tbImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingLogNote.Name = "tbImportMappingLogNote";
            tbImportMappingLogNote.ZendatixAnalyeseerVeld = true;
            tbImportMappingLogNote.ZendatixDatumVeld = false;
            tbImportMappingLogNote.ZendatixDbType = null;
            tbImportMappingLogNote.ZendatixDoubleVeld = false;
            tbImportMappingLogNote.ZendatixHelpNummer = 0;
            tbImportMappingLogNote.ZendatixTextDUT = null;
            tbImportMappingLogNote.ZendatixTextENG = null;
            tbImportMappingLogNote.ZendatixToolTipENG = null;
            tbImportMappingLogNote.ZendatixVeld = true;
            tbImportMappingLogNote.Size = new System.Drawing.Size(100, 20);
            tbImportMappingLogNote.TabIndex = 5;
            tbImportMappingLogNote.TabStop = false;
            tbImportMappingLogNote.TextOld = null;
            // 
            // lblImportMappingLogProgramVersion
            // 
            lblImportMappingLogProgramVersion.AutoSize = true;
            lblImportMappingLogProgramVersion.ContextHelpID = "lblImportMappingLogProgramVersion";
            lblImportMappingLogProgramVersion.Location = new System.Drawing.Point(700, 180);
            lblImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingLogProgramVersion.Name = "lblImportMappingLogProgramVersion";
            lblImportMappingLogProgramVersion.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingLogProgramVersion.ZendatixTextDUT = null;
            lblImportMappingLogProgramVersion.ZendatixTextENG = null;
            lblImportMappingLogProgramVersion.ZendatixTextGER = null;
            lblImportMappingLogProgramVersion.ZendatixToolTipENG = null;
            lblImportMappingLogProgramVersion.ZendatixVeld = true;
            lblImportMappingLogProgramVersion.Size = new System.Drawing.Size(99, 13);
            lblImportMappingLogProgramVersion.TabIndex = 6;
            lblImportMappingLogProgramVersion.Text = "LogProgramVersion";
            // 
            // tbImportMappingLogProgramVersion
            // 
            tbImportMappingLogProgramVersion.ContextHelpID = "tbImportMappingLogProgramVersion";
            tbImportMappingLogProgramVersion.Location = new System.Drawing.Point(800, 180);
            tbImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingLogProgramVersion.Name = "tbImportMappingLogProgramVersion";
            tbImportMappingLogProgramVersion.ZendatixAnalyeseerVeld = true;
            tbImportMappingLogProgramVersion.ZendatixDatumVeld = false;
            tbImportMappingLogProgramVersion.ZendatixDbType = null;
            tbImportMappingLogProgramVersion.ZendatixDoubleVeld = false;
            tbImportMappingLogProgramVersion.ZendatixHelpNummer = 0;
            tbImportMappingLogProgramVersion.ZendatixTextDUT = null;
            tbImportMappingLogProgramVersion.ZendatixTextENG = null;
            tbImportMappingLogProgramVersion.ZendatixToolTipENG = null;
            tbImportMappingLogProgramVersion.ZendatixVeld = true;
            tbImportMappingLogProgramVersion.Size = new System.Drawing.Size(100, 20);
            tbImportMappingLogProgramVersion.TabIndex = 6;
            tbImportMappingLogProgramVersion.TabStop = false;
            tbImportMappingLogProgramVersion.TextOld = null;
            // 
            // lblImportMappingCode
            // 
            lblImportMappingCode.AutoSize = true;
            lblImportMappingCode.ContextHelpID = "lblImportMappingCode";
            lblImportMappingCode.Location = new System.Drawing.Point(50, 80);
            lblImportMappingCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingCode.Name = "lblImportMappingCode";
            lblImportMappingCode.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingCode.ZendatixTextDUT = null;
            lblImportMappingCode.ZendatixTextENG = null;
            lblImportMappingCode.ZendatixTextGER = null;
            lblImportMappingCode.ZendatixToolTipENG = null;
            lblImportMappingCode.ZendatixVeld = false;
            lblImportMappingCode.Size = new System.Drawing.Size(32, 13);
            lblImportMappingCode.TabIndex = 7;
            lblImportMappingCode.Text = "Code";
            // 
            // tbImportMappingCode
            // 
            tbImportMappingCode.ContextHelpID = "tbImportMappingCode";
            tbImportMappingCode.Location = new System.Drawing.Point(150, 80);
            tbImportMappingCode.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingCode.MaxLength = 10;
            tbImportMappingCode.Name = "tbImportMappingCode";
            tbImportMappingCode.ZendatixAnalyeseerVeld = true;
            tbImportMappingCode.ZendatixDatumVeld = false;
            tbImportMappingCode.ZendatixDbType = null;
            tbImportMappingCode.ZendatixDoubleVeld = false;
            tbImportMappingCode.ZendatixHelpNummer = 0;
            tbImportMappingCode.ZendatixTextDUT = null;
            tbImportMappingCode.ZendatixTextENG = null;
            tbImportMappingCode.ZendatixToolTipENG = null;
            tbImportMappingCode.ZendatixVeld = false;
            tbImportMappingCode.Size = new System.Drawing.Size(100, 20);
            tbImportMappingCode.TabIndex = 7;
            tbImportMappingCode.TextOld = null;
            tbImportMappingCode.Leave += tbImportMappingCode_Leave;
            // 
            // cbImportMappingActive
            // 
            cbImportMappingActive.Adjustable = false;
            cbImportMappingActive.AutoSize = true;
            cbImportMappingActive.Checked = true;
            cbImportMappingActive.CheckState = System.Windows.Forms.CheckState.Checked;
            cbImportMappingActive.ContextHelpID = "cbImportMappingActive";
            cbImportMappingActive.Location = new System.Drawing.Point(50, 110);
            cbImportMappingActive.Margin = new System.Windows.Forms.Padding(4);
            cbImportMappingActive.Name = "cbImportMappingActive";
            cbImportMappingActive.ZendatixBevoegdheidNummer = 0;
            cbImportMappingActive.ZendatixTextENG = null;
            cbImportMappingActive.ZendatixToolTipENG = null;
            cbImportMappingActive.ZendatixVeld = false;
            cbImportMappingActive.Size = new System.Drawing.Size(56, 17);
            cbImportMappingActive.TabIndex = 8;
            cbImportMappingActive.Text = "Active";
            cbImportMappingActive.UseVisualStyleBackColor = true;
            // 
            // lblImportMappingLastChangeDate
            // 
            lblImportMappingLastChangeDate.AutoSize = true;
            lblImportMappingLastChangeDate.ContextHelpID = "lblImportMappingLastChangeDate";
            lblImportMappingLastChangeDate.Location = new System.Drawing.Point(700, 210);
            lblImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingLastChangeDate.Name = "lblImportMappingLastChangeDate";
            lblImportMappingLastChangeDate.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingLastChangeDate.ZendatixTextDUT = null;
            lblImportMappingLastChangeDate.ZendatixTextENG = null;
            lblImportMappingLastChangeDate.ZendatixTextGER = null;
            lblImportMappingLastChangeDate.ZendatixToolTipENG = null;
            lblImportMappingLastChangeDate.ZendatixVeld = true;
            lblImportMappingLastChangeDate.Size = new System.Drawing.Size(87, 13);
            lblImportMappingLastChangeDate.TabIndex = 9;
            lblImportMappingLastChangeDate.Text = "LastChangeDate";
            // 
            // tbImportMappingLastChangeDate
            // 
            tbImportMappingLastChangeDate.ContextHelpID = "tbImportMappingLastChangeDate";
            tbImportMappingLastChangeDate.Location = new System.Drawing.Point(800, 210);
            tbImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingLastChangeDate.Name = "tbImportMappingLastChangeDate";
            tbImportMappingLastChangeDate.ZendatixAnalyeseerVeld = true;
            tbImportMappingLastChangeDate.ZendatixDatumVeld = false;
            tbImportMappingLastChangeDate.ZendatixDbType = null;
            tbImportMappingLastChangeDate.ZendatixDoubleVeld = false;
            tbImportMappingLastChangeDate.ZendatixHelpNummer = 0;
            tbImportMappingLastChangeDate.ZendatixTextDUT = null;
            tbImportMappingLastChangeDate.ZendatixTextENG = null;
            tbImportMappingLastChangeDate.ZendatixToolTipENG = null;
            tbImportMappingLastChangeDate.ZendatixVeld = true;
            tbImportMappingLastChangeDate.Size = new System.Drawing.Size(100, 20);
            tbImportMappingLastChangeDate.TabIndex = 9;
            tbImportMappingLastChangeDate.TabStop = false;
            tbImportMappingLastChangeDate.TextOld = null;
            // 
            // lblImportMappingID
            // 
            lblImportMappingID.AutoSize = true;
            lblImportMappingID.ContextHelpID = "lblImportMappingID";
            lblImportMappingID.Location = new System.Drawing.Point(700, 238);
            lblImportMappingID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingID.Name = "lblImportMappingID";
            lblImportMappingID.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingID.ZendatixTextDUT = null;
            lblImportMappingID.ZendatixTextENG = null;
            lblImportMappingID.ZendatixTextGER = null;
            lblImportMappingID.ZendatixToolTipENG = null;
            lblImportMappingID.ZendatixVeld = true;
            lblImportMappingID.Size = new System.Drawing.Size(59, 13);
            lblImportMappingID.TabIndex = 10;
            lblImportMappingID.Text = "MappingID";
            // 
            // tbImportMappingID
            // 
            tbImportMappingID.ContextHelpID = "tbImportMappingID";
            tbImportMappingID.Location = new System.Drawing.Point(800, 238);
            tbImportMappingID.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingID.Name = "tbImportMappingID";
            tbImportMappingID.ZendatixAnalyeseerVeld = true;
            tbImportMappingID.ZendatixDatumVeld = false;
            tbImportMappingID.ZendatixDbType = null;
            tbImportMappingID.ZendatixDoubleVeld = false;
            tbImportMappingID.ZendatixHelpNummer = 0;
            tbImportMappingID.ZendatixTextDUT = null;
            tbImportMappingID.ZendatixTextENG = null;
            tbImportMappingID.ZendatixToolTipENG = null;
            tbImportMappingID.ZendatixVeld = true;
            tbImportMappingID.Size = new System.Drawing.Size(100, 20);
            tbImportMappingID.TabIndex = 10;
            tbImportMappingID.TextOld = null;
            // 
            // lblImportMappingCSVColumnName
            // 
            lblImportMappingCSVColumnName.AutoSize = true;
            lblImportMappingCSVColumnName.ContextHelpID = "lblImportMappingCSVColumnName";
            lblImportMappingCSVColumnName.Location = new System.Drawing.Point(50, 170);
            lblImportMappingCSVColumnName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingCSVColumnName.Name = "lblImportMappingCSVColumnName";
            lblImportMappingCSVColumnName.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingCSVColumnName.ZendatixTextDUT = null;
            lblImportMappingCSVColumnName.ZendatixTextENG = null;
            lblImportMappingCSVColumnName.ZendatixTextGER = null;
            lblImportMappingCSVColumnName.ZendatixToolTipENG = null;
            lblImportMappingCSVColumnName.ZendatixVeld = false;
            lblImportMappingCSVColumnName.Size = new System.Drawing.Size(91, 13);
            lblImportMappingCSVColumnName.TabIndex = 11;
            lblImportMappingCSVColumnName.Text = "CSVColumnName";
            // 
            // tbImportMappingCSVColumnName
            // 
            tbImportMappingCSVColumnName.ContextHelpID = "tbImportMappingCSVColumnName";
            tbImportMappingCSVColumnName.Location = new System.Drawing.Point(150, 170);
            tbImportMappingCSVColumnName.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingCSVColumnName.MaxLength = 50;
            tbImportMappingCSVColumnName.Name = "tbImportMappingCSVColumnName";
            tbImportMappingCSVColumnName.ZendatixAnalyeseerVeld = true;
            tbImportMappingCSVColumnName.ZendatixDatumVeld = false;
            tbImportMappingCSVColumnName.ZendatixDbType = null;
            tbImportMappingCSVColumnName.ZendatixDoubleVeld = false;
            tbImportMappingCSVColumnName.ZendatixHelpNummer = 0;
            tbImportMappingCSVColumnName.ZendatixTextDUT = null;
            tbImportMappingCSVColumnName.ZendatixTextENG = null;
            tbImportMappingCSVColumnName.ZendatixToolTipENG = null;
            tbImportMappingCSVColumnName.ZendatixVeld = false;
            tbImportMappingCSVColumnName.Size = new System.Drawing.Size(500, 20);
            tbImportMappingCSVColumnName.TabIndex = 11;
            tbImportMappingCSVColumnName.TextOld = null;
            // 
            // lblImportMappingTableColumnName
            // 
            lblImportMappingTableColumnName.AutoSize = true;
            lblImportMappingTableColumnName.ContextHelpID = "lblImportMappingTableColumnName";
            lblImportMappingTableColumnName.Location = new System.Drawing.Point(50, 200);
            lblImportMappingTableColumnName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingTableColumnName.Name = "lblImportMappingTableColumnName";
            lblImportMappingTableColumnName.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingTableColumnName.ZendatixTextDUT = null;
            lblImportMappingTableColumnName.ZendatixTextENG = null;
            lblImportMappingTableColumnName.ZendatixTextGER = null;
            lblImportMappingTableColumnName.ZendatixToolTipENG = null;
            lblImportMappingTableColumnName.ZendatixVeld = false;
            lblImportMappingTableColumnName.Size = new System.Drawing.Size(97, 13);
            lblImportMappingTableColumnName.TabIndex = 12;
            lblImportMappingTableColumnName.Text = "TableColumnName";
            // 
            // tbImportMappingTableColumnName
            // 
            tbImportMappingTableColumnName.ContextHelpID = "tbImportMappingTableColumnName";
            tbImportMappingTableColumnName.Location = new System.Drawing.Point(150, 200);
            tbImportMappingTableColumnName.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingTableColumnName.MaxLength = 50;
            tbImportMappingTableColumnName.Name = "tbImportMappingTableColumnName";
            tbImportMappingTableColumnName.ZendatixAnalyeseerVeld = true;
            tbImportMappingTableColumnName.ZendatixDatumVeld = false;
            tbImportMappingTableColumnName.ZendatixDbType = null;
            tbImportMappingTableColumnName.ZendatixDoubleVeld = false;
            tbImportMappingTableColumnName.ZendatixHelpNummer = 0;
            tbImportMappingTableColumnName.ZendatixTextDUT = null;
            tbImportMappingTableColumnName.ZendatixTextENG = null;
            tbImportMappingTableColumnName.ZendatixToolTipENG = null;
            tbImportMappingTableColumnName.ZendatixVeld = false;
            tbImportMappingTableColumnName.Size = new System.Drawing.Size(500, 20);
            tbImportMappingTableColumnName.TabIndex = 12;
            tbImportMappingTableColumnName.TextOld = null;
            // 
            // lblImportMappingDescription
            // 
            lblImportMappingDescription.AutoSize = true;
            lblImportMappingDescription.ContextHelpID = "lblImportMappingDescription";
            lblImportMappingDescription.Location = new System.Drawing.Point(50, 230);
            lblImportMappingDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblImportMappingDescription.Name = "lblImportMappingDescription";
            lblImportMappingDescription.ZendatixDatum = new System.DateTime(0L);
            lblImportMappingDescription.ZendatixTextDUT = null;
            lblImportMappingDescription.ZendatixTextENG = null;
            lblImportMappingDescription.ZendatixTextGER = null;
            lblImportMappingDescription.ZendatixToolTipENG = null;
            lblImportMappingDescription.ZendatixVeld = false;
            lblImportMappingDescription.Size = new System.Drawing.Size(60, 13);
            lblImportMappingDescription.TabIndex = 13;
            lblImportMappingDescription.Text = "Description";
            // 
            // tbImportMappingDescription
            // 
            tbImportMappingDescription.ContextHelpID = "tbImportMappingDescription";
            tbImportMappingDescription.Location = new System.Drawing.Point(150, 230);
            tbImportMappingDescription.Margin = new System.Windows.Forms.Padding(4);
            tbImportMappingDescription.MaxLength = 250;
            tbImportMappingDescription.Name = "tbImportMappingDescription";
            tbImportMappingDescription.ZendatixAnalyeseerVeld = true;
            tbImportMappingDescription.ZendatixDatumVeld = false;
            tbImportMappingDescription.ZendatixDbType = null;
            tbImportMappingDescription.ZendatixDoubleVeld = false;
            tbImportMappingDescription.ZendatixHelpNummer = 0;
            tbImportMappingDescription.ZendatixTextDUT = null;
            tbImportMappingDescription.ZendatixTextENG = null;
            tbImportMappingDescription.ZendatixToolTipENG = null;
            tbImportMappingDescription.ZendatixVeld = false;
            tbImportMappingDescription.Size = new System.Drawing.Size(500, 20);
            tbImportMappingDescription.TabIndex = 13;
            tbImportMappingDescription.TextOld = null;
            // 
            // cbImportMappingIndexColumn
            // 
            cbImportMappingIndexColumn.Adjustable = false;
            cbImportMappingIndexColumn.AutoSize = true;
            cbImportMappingIndexColumn.ContextHelpID = "cbImportMappingIndexColumn";
            cbImportMappingIndexColumn.Location = new System.Drawing.Point(50, 260);
            cbImportMappingIndexColumn.Margin = new System.Windows.Forms.Padding(4);
            cbImportMappingIndexColumn.Name = "cbImportMappingIndexColumn";
            cbImportMappingIndexColumn.ZendatixBevoegdheidNummer = 0;
            cbImportMappingIndexColumn.ZendatixTextENG = null;
            cbImportMappingIndexColumn.ZendatixToolTipENG = null;
            cbImportMappingIndexColumn.ZendatixVeld = false;
            cbImportMappingIndexColumn.Size = new System.Drawing.Size(87, 17);
            cbImportMappingIndexColumn.TabIndex = 14;
            cbImportMappingIndexColumn.Text = "IndexColumn";
            // 

            ttZendatix.SetToolTip(cbImportMappingIndexColumn, "Zet dit aan als kolom in zoekopdracht meedoet bij update");
            cbImportMappingIndexColumn.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel1
            // 
            zendatixLabel1.AutoSize = true;
            zendatixLabel1.ContextHelpID = "zendatixLabel1";
            zendatixLabel1.Location = new System.Drawing.Point(272, 82);
            zendatixLabel1.Name = "zendatixLabel1";
            zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            zendatixLabel1.ZendatixTextDUT = null;
            zendatixLabel1.ZendatixTextENG = null;
            zendatixLabel1.ZendatixTextGER = null;
            zendatixLabel1.ZendatixToolTipENG = null;
            zendatixLabel1.ZendatixVeld = false;
            zendatixLabel1.Size = new System.Drawing.Size(83, 13);
            zendatixLabel1.TabIndex = 15;
            zendatixLabel1.Text = "Importveld code";
            // 
            // FrmZendatixImportCSVMappingDetail
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(990, 450);
            Controls.Add(zendatixLabel1);
            Controls.Add(lblImportMappingDetailID);
            Controls.Add(tbImportMappingDetailID);
            Controls.Add(lblImportMappingLogDate);
            Controls.Add(tbImportMappingLogDate);
            Controls.Add(lblImportMappingLogComputer);
            Controls.Add(tbImportMappingLogComputer);
            Controls.Add(lblImportMappingLogUser);
            Controls.Add(tbImportMappingLogUser);
            Controls.Add(lblImportMappingLogNote);
            Controls.Add(tbImportMappingLogNote);
            Controls.Add(lblImportMappingLogProgramVersion);
            Controls.Add(tbImportMappingLogProgramVersion);
            Controls.Add(lblImportMappingCode);
            Controls.Add(tbImportMappingCode);
            Controls.Add(cbImportMappingActive);
            Controls.Add(lblImportMappingLastChangeDate);
            Controls.Add(tbImportMappingLastChangeDate);
            Controls.Add(lblImportMappingID);
            Controls.Add(tbImportMappingID);
            Controls.Add(lblImportMappingCSVColumnName);
            Controls.Add(tbImportMappingCSVColumnName);
            Controls.Add(lblImportMappingTableColumnName);
            Controls.Add(tbImportMappingTableColumnName);
            Controls.Add(lblImportMappingDescription);
            Controls.Add(tbImportMappingDescription);
            Controls.Add(cbImportMappingIndexColumn);
            Name = "FrmZendatixImportCSVMappingDetail";
            Text = "FrmZendatixImportCSVMappingDetail";
            Shown += FrmZendatixImportCSVMappingDetail_Shown;
            Controls.SetChildIndex(cbImportMappingIndexColumn, 0);
            Controls.SetChildIndex(tbImportMappingDescription, 0);
            Controls.SetChildIndex(lblImportMappingDescription, 0);
            Controls.SetChildIndex(tbImportMappingTableColumnName, 0);
            Controls.SetChildIndex(lblImportMappingTableColumnName, 0);
            Controls.SetChildIndex(tbImportMappingCSVColumnName, 0);
            Controls.SetChildIndex(lblImportMappingCSVColumnName, 0);
            Controls.SetChildIndex(tbImportMappingID, 0);
            Controls.SetChildIndex(lblImportMappingID, 0);
            Controls.SetChildIndex(tbImportMappingLastChangeDate, 0);
            Controls.SetChildIndex(lblImportMappingLastChangeDate, 0);
            Controls.SetChildIndex(cbImportMappingActive, 0);
            Controls.SetChildIndex(tbImportMappingCode, 0);
            Controls.SetChildIndex(lblImportMappingCode, 0);
            Controls.SetChildIndex(tbImportMappingLogProgramVersion, 0);
            Controls.SetChildIndex(lblImportMappingLogProgramVersion, 0);
            Controls.SetChildIndex(tbImportMappingLogNote, 0);
            Controls.SetChildIndex(lblImportMappingLogNote, 0);
            Controls.SetChildIndex(tbImportMappingLogUser, 0);
            Controls.SetChildIndex(lblImportMappingLogUser, 0);
            Controls.SetChildIndex(tbImportMappingLogComputer, 0);
            Controls.SetChildIndex(lblImportMappingLogComputer, 0);
            Controls.SetChildIndex(tbImportMappingLogDate, 0);
            Controls.SetChildIndex(lblImportMappingLogDate, 0);
            Controls.SetChildIndex(tbImportMappingDetailID, 0);
            Controls.SetChildIndex(lblImportMappingDetailID, 0);
            Controls.SetChildIndex(knZendatixSluit, 0);
            Controls.SetChildIndex(knZendatixBewaar, 0);
            Controls.SetChildIndex(zendatixLabel1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
