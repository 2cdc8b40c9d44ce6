using ZendatixControls = RenteNix;
namespace RenteNix
{
    partial class frmZendatixImportCSV2020FieldDefine
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZendatixImportCSV2020FieldDefine));
            this.lblImportMappingDetailID = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingDetailID = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingLogDate = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingLogDate = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingLogComputer = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingLogComputer = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingLogUser = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingLogUser = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingLogNote = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingLogNote = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingLogProgramVersion = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingLogProgramVersion = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingCode = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingCode = new ZendatixControls.ZendatixTextBox();
            this.cbImportMappingActive = new ZendatixControls.ZendatixCheckBox();
            this.lblImportMappingLastChangeDate = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingLastChangeDate = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingID = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingID = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingCSVColumnName = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingCSVColumnName = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingTableColumnName = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingTableColumnName = new ZendatixControls.ZendatixTextBox();
            this.lblImportMappingDescription = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingDescription = new ZendatixControls.ZendatixTextBox();
            this.cbImportMappingIndexColumn = new ZendatixControls.ZendatixCheckBox();
            this.zendatixLabel1 = new ZendatixControls.ZendatixLabel();
            this.zendatixLabel2 = new ZendatixControls.ZendatixLabel();
            this.tbConversionMethod = new ZendatixControls.ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixControls.ZendatixLabel();
            this.tbImportMappingTable = new ZendatixControls.ZendatixTextBox();
            this.knBewaarPlus = new ZendatixControls.ZendatixButton();
            this.zendatixLabel4 = new ZendatixControls.ZendatixLabel();
            this.dgvSampleData = new ZendatixControls.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSampleData)).BeginInit();
            this.SuspendLayout();
            // 
            // knZendatixSluit
            // 
            this.knZendatixSluit.TabIndex = 18;
            // 
            // knZendatixBewaar
            // 
            this.knZendatixBewaar.TabIndex = 17;
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // lblImportMappingDetailID
            // 
            this.lblImportMappingDetailID.AutoSize = true;
            this.lblImportMappingDetailID.ContextHelpID = "lblImportMappingDetailID";
            this.lblImportMappingDetailID.Location = new System.Drawing.Point(700, 30);
            this.lblImportMappingDetailID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingDetailID.Name = "lblImportMappingDetailID";
            this.lblImportMappingDetailID.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingDetailID.ZendatixTextDUT = null;
            this.lblImportMappingDetailID.ZendatixTextENG = null;
            this.lblImportMappingDetailID.ZendatixTextGER = null;
            this.lblImportMappingDetailID.ZendatixToolTipENG = null;
            this.lblImportMappingDetailID.ZendatixVeld = true;
            this.lblImportMappingDetailID.Size = new System.Drawing.Size(51, 15);
            this.lblImportMappingDetailID.TabIndex = 19;
            this.lblImportMappingDetailID.Text = "DetailID";
            // 
            // tbImportMappingDetailID
            // 
            this.tbImportMappingDetailID.ContextHelpID = "tbImportMappingDetailID";
            this.tbImportMappingDetailID.Location = new System.Drawing.Point(800, 30);
            this.tbImportMappingDetailID.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingDetailID.Name = "tbImportMappingDetailID";
            this.tbImportMappingDetailID.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingDetailID.ZendatixAutoTextVeld = true;
            this.tbImportMappingDetailID.ZendatixDatumTijdVeld = false;
            this.tbImportMappingDetailID.ZendatixDatumVeld = false;
            this.tbImportMappingDetailID.ZendatixDbType = null;
            this.tbImportMappingDetailID.ZendatixDoubleVeld = false;
            this.tbImportMappingDetailID.ZendatixHelpNummer = 0;
            this.tbImportMappingDetailID.ZendatixTextDUT = null;
            this.tbImportMappingDetailID.ZendatixTextENG = null;
            this.tbImportMappingDetailID.ZendatixTextGER = null;
            this.tbImportMappingDetailID.ZendatixTijdVeld = false;
            this.tbImportMappingDetailID.ZendatixToolTipENG = null;
            this.tbImportMappingDetailID.ZendatixVeld = true;
            this.tbImportMappingDetailID.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingDetailID.TabIndex = 20;
            this.tbImportMappingDetailID.TabStop = false;
            this.tbImportMappingDetailID.Text = "-1";
            this.tbImportMappingDetailID.TextOld = null;
            // 
            // lblImportMappingLogDate
            // 
            this.lblImportMappingLogDate.AutoSize = true;
            this.lblImportMappingLogDate.ContextHelpID = "lblImportMappingLogDate";
            this.lblImportMappingLogDate.Location = new System.Drawing.Point(700, 60);
            this.lblImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogDate.Name = "lblImportMappingLogDate";
            this.lblImportMappingLogDate.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingLogDate.ZendatixTextDUT = null;
            this.lblImportMappingLogDate.ZendatixTextENG = null;
            this.lblImportMappingLogDate.ZendatixTextGER = null;
            this.lblImportMappingLogDate.ZendatixToolTipENG = null;
            this.lblImportMappingLogDate.ZendatixVeld = true;
            this.lblImportMappingLogDate.Size = new System.Drawing.Size(54, 15);
            this.lblImportMappingLogDate.TabIndex = 21;
            this.lblImportMappingLogDate.Text = "LogDate";
            // 
            // tbImportMappingLogDate
            // 
            this.tbImportMappingLogDate.ContextHelpID = "tbImportMappingLogDate";
            this.tbImportMappingLogDate.Location = new System.Drawing.Point(800, 60);
            this.tbImportMappingLogDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogDate.Name = "tbImportMappingLogDate";
            this.tbImportMappingLogDate.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogDate.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogDate.ZendatixDatumTijdVeld = false;
            this.tbImportMappingLogDate.ZendatixDatumVeld = false;
            this.tbImportMappingLogDate.ZendatixDbType = null;
            this.tbImportMappingLogDate.ZendatixDoubleVeld = false;
            this.tbImportMappingLogDate.ZendatixHelpNummer = 0;
            this.tbImportMappingLogDate.ZendatixTextDUT = null;
            this.tbImportMappingLogDate.ZendatixTextENG = null;
            this.tbImportMappingLogDate.ZendatixTextGER = null;
            this.tbImportMappingLogDate.ZendatixTijdVeld = false;
            this.tbImportMappingLogDate.ZendatixToolTipENG = null;
            this.tbImportMappingLogDate.ZendatixVeld = true;
            this.tbImportMappingLogDate.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogDate.TabIndex = 22;
            this.tbImportMappingLogDate.TabStop = false;
            this.tbImportMappingLogDate.TextOld = null;
            // 
            // lblImportMappingLogComputer
            // 
            this.lblImportMappingLogComputer.AutoSize = true;
            this.lblImportMappingLogComputer.ContextHelpID = "lblImportMappingLogComputer";
            this.lblImportMappingLogComputer.Location = new System.Drawing.Point(700, 90);
            this.lblImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogComputer.Name = "lblImportMappingLogComputer";
            this.lblImportMappingLogComputer.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingLogComputer.ZendatixTextDUT = null;
            this.lblImportMappingLogComputer.ZendatixTextENG = null;
            this.lblImportMappingLogComputer.ZendatixTextGER = null;
            this.lblImportMappingLogComputer.ZendatixToolTipENG = null;
            this.lblImportMappingLogComputer.ZendatixVeld = true;
            this.lblImportMappingLogComputer.Size = new System.Drawing.Size(82, 15);
            this.lblImportMappingLogComputer.TabIndex = 23;
            this.lblImportMappingLogComputer.Text = "LogComputer";
            // 
            // tbImportMappingLogComputer
            // 
            this.tbImportMappingLogComputer.ContextHelpID = "tbImportMappingLogComputer";
            this.tbImportMappingLogComputer.Location = new System.Drawing.Point(800, 90);
            this.tbImportMappingLogComputer.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogComputer.Name = "tbImportMappingLogComputer";
            this.tbImportMappingLogComputer.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogComputer.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogComputer.ZendatixDatumTijdVeld = false;
            this.tbImportMappingLogComputer.ZendatixDatumVeld = false;
            this.tbImportMappingLogComputer.ZendatixDbType = null;
            this.tbImportMappingLogComputer.ZendatixDoubleVeld = false;
            this.tbImportMappingLogComputer.ZendatixHelpNummer = 0;
            this.tbImportMappingLogComputer.ZendatixTextDUT = null;
            this.tbImportMappingLogComputer.ZendatixTextENG = null;
            this.tbImportMappingLogComputer.ZendatixTextGER = null;
            this.tbImportMappingLogComputer.ZendatixTijdVeld = false;
            this.tbImportMappingLogComputer.ZendatixToolTipENG = null;
            this.tbImportMappingLogComputer.ZendatixVeld = true;
            this.tbImportMappingLogComputer.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogComputer.TabIndex = 24;
            this.tbImportMappingLogComputer.TabStop = false;
            this.tbImportMappingLogComputer.TextOld = null;
            // 
            // lblImportMappingLogUser
            // 
            this.lblImportMappingLogUser.AutoSize = true;
            this.lblImportMappingLogUser.ContextHelpID = "lblImportMappingLogUser";
            this.lblImportMappingLogUser.Location = new System.Drawing.Point(700, 120);
            this.lblImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogUser.Name = "lblImportMappingLogUser";
            this.lblImportMappingLogUser.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingLogUser.ZendatixTextDUT = null;
            this.lblImportMappingLogUser.ZendatixTextENG = null;
            this.lblImportMappingLogUser.ZendatixTextGER = null;
            this.lblImportMappingLogUser.ZendatixToolTipENG = null;
            this.lblImportMappingLogUser.ZendatixVeld = true;
            this.lblImportMappingLogUser.Size = new System.Drawing.Size(54, 15);
            this.lblImportMappingLogUser.TabIndex = 25;
            this.lblImportMappingLogUser.Text = "LogUser";
            // 
            // tbImportMappingLogUser
            // 
            this.tbImportMappingLogUser.ContextHelpID = "tbImportMappingLogUser";
            this.tbImportMappingLogUser.Location = new System.Drawing.Point(800, 120);
            this.tbImportMappingLogUser.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogUser.Name = "tbImportMappingLogUser";
            this.tbImportMappingLogUser.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogUser.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogUser.ZendatixDatumTijdVeld = false;
            this.tbImportMappingLogUser.ZendatixDatumVeld = false;
            this.tbImportMappingLogUser.ZendatixDbType = null;
            this.tbImportMappingLogUser.ZendatixDoubleVeld = false;
            this.tbImportMappingLogUser.ZendatixHelpNummer = 0;
            this.tbImportMappingLogUser.ZendatixTextDUT = null;
            this.tbImportMappingLogUser.ZendatixTextENG = null;
            this.tbImportMappingLogUser.ZendatixTextGER = null;
            this.tbImportMappingLogUser.ZendatixTijdVeld = false;
            this.tbImportMappingLogUser.ZendatixToolTipENG = null;
            this.tbImportMappingLogUser.ZendatixVeld = true;
            this.tbImportMappingLogUser.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogUser.TabIndex = 26;
            this.tbImportMappingLogUser.TabStop = false;
            this.tbImportMappingLogUser.TextOld = null;
            // 
            // lblImportMappingLogNote
            // 
            this.lblImportMappingLogNote.AutoSize = true;
            this.lblImportMappingLogNote.ContextHelpID = "lblImportMappingLogNote";
            this.lblImportMappingLogNote.Location = new System.Drawing.Point(700, 150);
            this.lblImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogNote.Name = "lblImportMappingLogNote";
            this.lblImportMappingLogNote.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingLogNote.ZendatixTextDUT = null;
            this.lblImportMappingLogNote.ZendatixTextENG = null;
            this.lblImportMappingLogNote.ZendatixTextGER = null;
            this.lblImportMappingLogNote.ZendatixToolTipENG = null;
            this.lblImportMappingLogNote.ZendatixVeld = true;
            this.lblImportMappingLogNote.Size = new System.Drawing.Size(54, 15);
            this.lblImportMappingLogNote.TabIndex = 27;
            this.lblImportMappingLogNote.Text = "LogNote";
            // 
            // tbImportMappingLogNote
            // 
            this.tbImportMappingLogNote.ContextHelpID = "tbImportMappingLogNote";
            this.tbImportMappingLogNote.Location = new System.Drawing.Point(800, 150);
            this.tbImportMappingLogNote.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogNote.Name = "tbImportMappingLogNote";
            this.tbImportMappingLogNote.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogNote.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogNote.ZendatixDatumTijdVeld = false;
            this.tbImportMappingLogNote.ZendatixDatumVeld = false;
            this.tbImportMappingLogNote.ZendatixDbType = null;
            this.tbImportMappingLogNote.ZendatixDoubleVeld = false;
            this.tbImportMappingLogNote.ZendatixHelpNummer = 0;
            this.tbImportMappingLogNote.ZendatixTextDUT = null;
            this.tbImportMappingLogNote.ZendatixTextENG = null;
            this.tbImportMappingLogNote.ZendatixTextGER = null;
            this.tbImportMappingLogNote.ZendatixTijdVeld = false;
            this.tbImportMappingLogNote.ZendatixToolTipENG = null;
            this.tbImportMappingLogNote.ZendatixVeld = true;
            this.tbImportMappingLogNote.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogNote.TabIndex = 28;
            this.tbImportMappingLogNote.TabStop = false;
            this.tbImportMappingLogNote.TextOld = null;
            // 
            // lblImportMappingLogProgramVersion
            // 
            this.lblImportMappingLogProgramVersion.AutoSize = true;
            this.lblImportMappingLogProgramVersion.ContextHelpID = "lblImportMappingLogProgramVersion";
            this.lblImportMappingLogProgramVersion.Location = new System.Drawing.Point(700, 180);
            this.lblImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLogProgramVersion.Name = "lblImportMappingLogProgramVersion";
            this.lblImportMappingLogProgramVersion.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingLogProgramVersion.ZendatixTextDUT = null;
            this.lblImportMappingLogProgramVersion.ZendatixTextENG = null;
            this.lblImportMappingLogProgramVersion.ZendatixTextGER = null;
            this.lblImportMappingLogProgramVersion.ZendatixToolTipENG = null;
            this.lblImportMappingLogProgramVersion.ZendatixVeld = true;
            this.lblImportMappingLogProgramVersion.Size = new System.Drawing.Size(117, 15);
            this.lblImportMappingLogProgramVersion.TabIndex = 29;
            this.lblImportMappingLogProgramVersion.Text = "LogProgramVersion";
            // 
            // tbImportMappingLogProgramVersion
            // 
            this.tbImportMappingLogProgramVersion.ContextHelpID = "tbImportMappingLogProgramVersion";
            this.tbImportMappingLogProgramVersion.Location = new System.Drawing.Point(800, 180);
            this.tbImportMappingLogProgramVersion.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLogProgramVersion.Name = "tbImportMappingLogProgramVersion";
            this.tbImportMappingLogProgramVersion.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLogProgramVersion.ZendatixAutoTextVeld = true;
            this.tbImportMappingLogProgramVersion.ZendatixDatumTijdVeld = false;
            this.tbImportMappingLogProgramVersion.ZendatixDatumVeld = false;
            this.tbImportMappingLogProgramVersion.ZendatixDbType = null;
            this.tbImportMappingLogProgramVersion.ZendatixDoubleVeld = false;
            this.tbImportMappingLogProgramVersion.ZendatixHelpNummer = 0;
            this.tbImportMappingLogProgramVersion.ZendatixTextDUT = null;
            this.tbImportMappingLogProgramVersion.ZendatixTextENG = null;
            this.tbImportMappingLogProgramVersion.ZendatixTextGER = null;
            this.tbImportMappingLogProgramVersion.ZendatixTijdVeld = false;
            this.tbImportMappingLogProgramVersion.ZendatixToolTipENG = null;
            this.tbImportMappingLogProgramVersion.ZendatixVeld = true;
            this.tbImportMappingLogProgramVersion.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLogProgramVersion.TabIndex = 30;
            this.tbImportMappingLogProgramVersion.TabStop = false;
            this.tbImportMappingLogProgramVersion.TextOld = null;
            // 
            // lblImportMappingCode
            // 
            this.lblImportMappingCode.AutoSize = true;
            this.lblImportMappingCode.ContextHelpID = "lblImportMappingCode";
            this.lblImportMappingCode.Location = new System.Drawing.Point(21, 268);
            this.lblImportMappingCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingCode.Name = "lblImportMappingCode";
            this.lblImportMappingCode.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingCode.ZendatixTextDUT = null;
            this.lblImportMappingCode.ZendatixTextENG = null;
            this.lblImportMappingCode.ZendatixTextGER = null;
            this.lblImportMappingCode.ZendatixToolTipENG = null;
            this.lblImportMappingCode.ZendatixVeld = false;
            this.lblImportMappingCode.Size = new System.Drawing.Size(36, 15);
            this.lblImportMappingCode.TabIndex = 13;
            this.lblImportMappingCode.Text = "Code";
            // 
            // tbImportMappingCode
            // 
            this.tbImportMappingCode.ContextHelpID = "tbImportMappingCode";
            this.tbImportMappingCode.Location = new System.Drawing.Point(121, 268);
            this.tbImportMappingCode.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingCode.MaxLength = 10;
            this.tbImportMappingCode.Name = "tbImportMappingCode";
            this.tbImportMappingCode.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingCode.ZendatixAutoTextVeld = true;
            this.tbImportMappingCode.ZendatixDatumTijdVeld = false;
            this.tbImportMappingCode.ZendatixDatumVeld = false;
            this.tbImportMappingCode.ZendatixDbType = null;
            this.tbImportMappingCode.ZendatixDoubleVeld = false;
            this.tbImportMappingCode.ZendatixHelpNummer = 0;
            this.tbImportMappingCode.ZendatixTextDUT = null;
            this.tbImportMappingCode.ZendatixTextENG = null;
            this.tbImportMappingCode.ZendatixTextGER = null;
            this.tbImportMappingCode.ZendatixTijdVeld = false;
            this.tbImportMappingCode.ZendatixToolTipENG = null;
            this.tbImportMappingCode.ZendatixVeld = false;
            this.tbImportMappingCode.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingCode.TabIndex = 14;
            this.tbImportMappingCode.TextOld = null;
            this.tbImportMappingCode.Leave += new System.EventHandler(this.tbImportMappingCode_Leave);
            // 
            // cbImportMappingActive
            // 
            this.cbImportMappingActive.Adjustable = false;
            this.cbImportMappingActive.AutoSize = true;
            this.cbImportMappingActive.Checked = true;
            this.cbImportMappingActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImportMappingActive.ContextHelpID = "cbImportMappingActive";
            this.cbImportMappingActive.Location = new System.Drawing.Point(21, 55);
            this.cbImportMappingActive.Margin = new System.Windows.Forms.Padding(4);
            this.cbImportMappingActive.Name = "cbImportMappingActive";
            this.cbImportMappingActive.ZendatixBevoegdheidNummer = 0;
            this.cbImportMappingActive.ZendatixIDInt = 0;
            this.cbImportMappingActive.ZendatixTextDUT = null;
            this.cbImportMappingActive.ZendatixTextENG = null;
            this.cbImportMappingActive.ZendatixTextGER = null;
            this.cbImportMappingActive.ZendatixToolTipENG = null;
            this.cbImportMappingActive.ZendatixVeld = false;
            this.cbImportMappingActive.Size = new System.Drawing.Size(60, 19);
            this.cbImportMappingActive.TabIndex = 0;
            this.cbImportMappingActive.Text = "Active";
            this.cbImportMappingActive.UseVisualStyleBackColor = true;
            // 
            // lblImportMappingLastChangeDate
            // 
            this.lblImportMappingLastChangeDate.AutoSize = true;
            this.lblImportMappingLastChangeDate.ContextHelpID = "lblImportMappingLastChangeDate";
            this.lblImportMappingLastChangeDate.Location = new System.Drawing.Point(700, 210);
            this.lblImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingLastChangeDate.Name = "lblImportMappingLastChangeDate";
            this.lblImportMappingLastChangeDate.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingLastChangeDate.ZendatixTextDUT = null;
            this.lblImportMappingLastChangeDate.ZendatixTextENG = null;
            this.lblImportMappingLastChangeDate.ZendatixTextGER = null;
            this.lblImportMappingLastChangeDate.ZendatixToolTipENG = null;
            this.lblImportMappingLastChangeDate.ZendatixVeld = true;
            this.lblImportMappingLastChangeDate.Size = new System.Drawing.Size(99, 15);
            this.lblImportMappingLastChangeDate.TabIndex = 31;
            this.lblImportMappingLastChangeDate.Text = "LastChangeDate";
            // 
            // tbImportMappingLastChangeDate
            // 
            this.tbImportMappingLastChangeDate.ContextHelpID = "tbImportMappingLastChangeDate";
            this.tbImportMappingLastChangeDate.Location = new System.Drawing.Point(800, 210);
            this.tbImportMappingLastChangeDate.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingLastChangeDate.Name = "tbImportMappingLastChangeDate";
            this.tbImportMappingLastChangeDate.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingLastChangeDate.ZendatixAutoTextVeld = true;
            this.tbImportMappingLastChangeDate.ZendatixDatumTijdVeld = false;
            this.tbImportMappingLastChangeDate.ZendatixDatumVeld = false;
            this.tbImportMappingLastChangeDate.ZendatixDbType = null;
            this.tbImportMappingLastChangeDate.ZendatixDoubleVeld = false;
            this.tbImportMappingLastChangeDate.ZendatixHelpNummer = 0;
            this.tbImportMappingLastChangeDate.ZendatixTextDUT = null;
            this.tbImportMappingLastChangeDate.ZendatixTextENG = null;
            this.tbImportMappingLastChangeDate.ZendatixTextGER = null;
            this.tbImportMappingLastChangeDate.ZendatixTijdVeld = false;
            this.tbImportMappingLastChangeDate.ZendatixToolTipENG = null;
            this.tbImportMappingLastChangeDate.ZendatixVeld = true;
            this.tbImportMappingLastChangeDate.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingLastChangeDate.TabIndex = 32;
            this.tbImportMappingLastChangeDate.TabStop = false;
            this.tbImportMappingLastChangeDate.TextOld = null;
            // 
            // lblImportMappingID
            // 
            this.lblImportMappingID.AutoSize = true;
            this.lblImportMappingID.ContextHelpID = "lblImportMappingID";
            this.lblImportMappingID.Location = new System.Drawing.Point(700, 238);
            this.lblImportMappingID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingID.Name = "lblImportMappingID";
            this.lblImportMappingID.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingID.ZendatixTextDUT = null;
            this.lblImportMappingID.ZendatixTextENG = null;
            this.lblImportMappingID.ZendatixTextGER = null;
            this.lblImportMappingID.ZendatixToolTipENG = null;
            this.lblImportMappingID.ZendatixVeld = true;
            this.lblImportMappingID.Size = new System.Drawing.Size(68, 15);
            this.lblImportMappingID.TabIndex = 33;
            this.lblImportMappingID.Text = "MappingID";
            // 
            // tbImportMappingID
            // 
            this.tbImportMappingID.ContextHelpID = "tbImportMappingID";
            this.tbImportMappingID.Location = new System.Drawing.Point(800, 238);
            this.tbImportMappingID.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingID.Name = "tbImportMappingID";
            this.tbImportMappingID.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingID.ZendatixAutoTextVeld = true;
            this.tbImportMappingID.ZendatixDatumTijdVeld = false;
            this.tbImportMappingID.ZendatixDatumVeld = false;
            this.tbImportMappingID.ZendatixDbType = null;
            this.tbImportMappingID.ZendatixDoubleVeld = false;
            this.tbImportMappingID.ZendatixHelpNummer = 0;
            this.tbImportMappingID.ZendatixTextDUT = null;
            this.tbImportMappingID.ZendatixTextENG = null;
            this.tbImportMappingID.ZendatixTextGER = null;
            this.tbImportMappingID.ZendatixTijdVeld = false;
            this.tbImportMappingID.ZendatixToolTipENG = null;
            this.tbImportMappingID.ZendatixVeld = true;
            this.tbImportMappingID.Size = new System.Drawing.Size(100, 20);
            this.tbImportMappingID.TabIndex = 34;
            this.tbImportMappingID.TextOld = null;
            // 
            // lblImportMappingCSVColumnName
            // 
            this.lblImportMappingCSVColumnName.AutoSize = true;
            this.lblImportMappingCSVColumnName.ContextHelpID = "lblImportMappingCSVColumnName";
            this.lblImportMappingCSVColumnName.Location = new System.Drawing.Point(21, 115);
            this.lblImportMappingCSVColumnName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingCSVColumnName.Name = "lblImportMappingCSVColumnName";
            this.lblImportMappingCSVColumnName.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingCSVColumnName.ZendatixTextDUT = null;
            this.lblImportMappingCSVColumnName.ZendatixTextENG = null;
            this.lblImportMappingCSVColumnName.ZendatixTextGER = null;
            this.lblImportMappingCSVColumnName.ZendatixToolTipENG = null;
            this.lblImportMappingCSVColumnName.ZendatixVeld = false;
            this.lblImportMappingCSVColumnName.Size = new System.Drawing.Size(107, 15);
            this.lblImportMappingCSVColumnName.TabIndex = 4;
            this.lblImportMappingCSVColumnName.Text = "CSVColumnName";
            // 
            // tbImportMappingCSVColumnName
            // 
            this.tbImportMappingCSVColumnName.ContextHelpID = "tbImportMappingCSVColumnName";
            this.tbImportMappingCSVColumnName.Location = new System.Drawing.Point(121, 115);
            this.tbImportMappingCSVColumnName.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingCSVColumnName.MaxLength = 50;
            this.tbImportMappingCSVColumnName.Name = "tbImportMappingCSVColumnName";
            this.tbImportMappingCSVColumnName.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingCSVColumnName.ZendatixAutoTextVeld = true;
            this.tbImportMappingCSVColumnName.ZendatixDatumTijdVeld = false;
            this.tbImportMappingCSVColumnName.ZendatixDatumVeld = false;
            this.tbImportMappingCSVColumnName.ZendatixDbType = null;
            this.tbImportMappingCSVColumnName.ZendatixDoubleVeld = false;
            this.tbImportMappingCSVColumnName.ZendatixHelpNummer = 0;
            this.tbImportMappingCSVColumnName.ZendatixTextDUT = null;
            this.tbImportMappingCSVColumnName.ZendatixTextENG = null;
            this.tbImportMappingCSVColumnName.ZendatixTextGER = null;
            this.tbImportMappingCSVColumnName.ZendatixTijdVeld = false;
            this.tbImportMappingCSVColumnName.ZendatixToolTipENG = null;
            this.tbImportMappingCSVColumnName.ZendatixVeld = false;
            this.tbImportMappingCSVColumnName.Size = new System.Drawing.Size(500, 20);
            this.tbImportMappingCSVColumnName.TabIndex = 5;
            this.tbImportMappingCSVColumnName.TextOld = null;
            // 
            // lblImportMappingTableColumnName
            // 
            this.lblImportMappingTableColumnName.AutoSize = true;
            this.lblImportMappingTableColumnName.ContextHelpID = "lblImportMappingTableColumnName";
            this.lblImportMappingTableColumnName.Location = new System.Drawing.Point(21, 145);
            this.lblImportMappingTableColumnName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingTableColumnName.Name = "lblImportMappingTableColumnName";
            this.lblImportMappingTableColumnName.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingTableColumnName.ZendatixTextDUT = null;
            this.lblImportMappingTableColumnName.ZendatixTextENG = null;
            this.lblImportMappingTableColumnName.ZendatixTextGER = null;
            this.lblImportMappingTableColumnName.ZendatixToolTipENG = null;
            this.lblImportMappingTableColumnName.ZendatixVeld = false;
            this.lblImportMappingTableColumnName.Size = new System.Drawing.Size(115, 15);
            this.lblImportMappingTableColumnName.TabIndex = 6;
            this.lblImportMappingTableColumnName.Text = "TableColumnName";
            // 
            // tbImportMappingTableColumnName
            // 
            this.tbImportMappingTableColumnName.ContextHelpID = "tbImportMappingTableColumnName";
            this.tbImportMappingTableColumnName.Location = new System.Drawing.Point(121, 145);
            this.tbImportMappingTableColumnName.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingTableColumnName.MaxLength = 50;
            this.tbImportMappingTableColumnName.Name = "tbImportMappingTableColumnName";
            this.tbImportMappingTableColumnName.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingTableColumnName.ZendatixAutoTextVeld = true;
            this.tbImportMappingTableColumnName.ZendatixDatumTijdVeld = false;
            this.tbImportMappingTableColumnName.ZendatixDatumVeld = false;
            this.tbImportMappingTableColumnName.ZendatixDbType = null;
            this.tbImportMappingTableColumnName.ZendatixDoubleVeld = false;
            this.tbImportMappingTableColumnName.ZendatixHelpNummer = 0;
            this.tbImportMappingTableColumnName.ZendatixTextDUT = null;
            this.tbImportMappingTableColumnName.ZendatixTextENG = null;
            this.tbImportMappingTableColumnName.ZendatixTextGER = null;
            this.tbImportMappingTableColumnName.ZendatixTijdVeld = false;
            this.tbImportMappingTableColumnName.ZendatixToolTipENG = null;
            this.tbImportMappingTableColumnName.ZendatixVeld = false;
            this.tbImportMappingTableColumnName.Size = new System.Drawing.Size(500, 20);
            this.tbImportMappingTableColumnName.TabIndex = 7;
            this.tbImportMappingTableColumnName.TextOld = null;
            // 
            // lblImportMappingDescription
            // 
            this.lblImportMappingDescription.AutoSize = true;
            this.lblImportMappingDescription.ContextHelpID = "lblImportMappingDescription";
            this.lblImportMappingDescription.Location = new System.Drawing.Point(21, 209);
            this.lblImportMappingDescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblImportMappingDescription.Name = "lblImportMappingDescription";
            this.lblImportMappingDescription.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblImportMappingDescription.ZendatixTextDUT = null;
            this.lblImportMappingDescription.ZendatixTextENG = null;
            this.lblImportMappingDescription.ZendatixTextGER = null;
            this.lblImportMappingDescription.ZendatixToolTipENG = null;
            this.lblImportMappingDescription.ZendatixVeld = false;
            this.lblImportMappingDescription.Size = new System.Drawing.Size(69, 15);
            this.lblImportMappingDescription.TabIndex = 11;
            this.lblImportMappingDescription.Text = "Description";
            // 
            // tbImportMappingDescription
            // 
            this.tbImportMappingDescription.ContextHelpID = "tbImportMappingDescription";
            this.tbImportMappingDescription.Location = new System.Drawing.Point(121, 209);
            this.tbImportMappingDescription.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingDescription.MaxLength = 250;
            this.tbImportMappingDescription.Name = "tbImportMappingDescription";
            this.tbImportMappingDescription.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingDescription.ZendatixAutoTextVeld = true;
            this.tbImportMappingDescription.ZendatixDatumTijdVeld = false;
            this.tbImportMappingDescription.ZendatixDatumVeld = false;
            this.tbImportMappingDescription.ZendatixDbType = null;
            this.tbImportMappingDescription.ZendatixDoubleVeld = false;
            this.tbImportMappingDescription.ZendatixHelpNummer = 0;
            this.tbImportMappingDescription.ZendatixTextDUT = null;
            this.tbImportMappingDescription.ZendatixTextENG = null;
            this.tbImportMappingDescription.ZendatixTextGER = null;
            this.tbImportMappingDescription.ZendatixTijdVeld = false;
            this.tbImportMappingDescription.ZendatixToolTipENG = null;
            this.tbImportMappingDescription.ZendatixVeld = false;
            this.tbImportMappingDescription.Size = new System.Drawing.Size(500, 20);
            this.tbImportMappingDescription.TabIndex = 12;
            this.tbImportMappingDescription.TextOld = null;
            // 
            // cbImportMappingIndexColumn
            // 
            this.cbImportMappingIndexColumn.Adjustable = false;
            this.cbImportMappingIndexColumn.AutoSize = true;
            this.cbImportMappingIndexColumn.ContextHelpID = "cbImportMappingIndexColumn";
            this.cbImportMappingIndexColumn.Location = new System.Drawing.Point(121, 55);
            this.cbImportMappingIndexColumn.Margin = new System.Windows.Forms.Padding(4);
            this.cbImportMappingIndexColumn.Name = "cbImportMappingIndexColumn";
            this.cbImportMappingIndexColumn.ZendatixBevoegdheidNummer = 0;
            this.cbImportMappingIndexColumn.ZendatixIDInt = 0;
            this.cbImportMappingIndexColumn.ZendatixTextDUT = null;
            this.cbImportMappingIndexColumn.ZendatixTextENG = null;
            this.cbImportMappingIndexColumn.ZendatixTextGER = null;
            this.cbImportMappingIndexColumn.ZendatixToolTipENG = null;
            this.cbImportMappingIndexColumn.ZendatixVeld = false;
            this.cbImportMappingIndexColumn.Size = new System.Drawing.Size(102, 19);
            this.cbImportMappingIndexColumn.TabIndex = 1;
            this.cbImportMappingIndexColumn.Text = "IndexColumn";
            this.ttZendatix.SetToolTip(this.cbImportMappingIndexColumn, "Zet dit aan als kolom in zoekopdracht meedoet bij update");
            this.cbImportMappingIndexColumn.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(243, 270);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(94, 15);
            this.zendatixLabel1.TabIndex = 15;
            this.zendatixLabel1.Text = "Importveld code";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(25, 177);
            this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(68, 15);
            this.zendatixLabel2.TabIndex = 8;
            this.zendatixLabel2.Text = "Conversion";
            // 
            // tbConversionMethod
            // 
            this.tbConversionMethod.ContextHelpID = "tbConversionMethod";
            this.tbConversionMethod.Location = new System.Drawing.Point(121, 177);
            this.tbConversionMethod.Margin = new System.Windows.Forms.Padding(2);
            this.tbConversionMethod.Name = "tbConversionMethod";
            this.tbConversionMethod.ZendatixAnalyeseerVeld = true;
            this.tbConversionMethod.ZendatixAutoTextVeld = true;
            this.tbConversionMethod.ZendatixDatumTijdVeld = false;
            this.tbConversionMethod.ZendatixDatumVeld = false;
            this.tbConversionMethod.ZendatixDbType = null;
            this.tbConversionMethod.ZendatixDoubleVeld = false;
            this.tbConversionMethod.ZendatixHelpNummer = 0;
            this.tbConversionMethod.ZendatixTextDUT = null;
            this.tbConversionMethod.ZendatixTextENG = null;
            this.tbConversionMethod.ZendatixTextGER = null;
            this.tbConversionMethod.ZendatixTijdVeld = false;
            this.tbConversionMethod.ZendatixToolTipENG = null;
            this.tbConversionMethod.ZendatixVeld = false;
            this.tbConversionMethod.Size = new System.Drawing.Size(100, 20);
            this.tbConversionMethod.TabIndex = 9;
            this.tbConversionMethod.Text = "0";
            this.tbConversionMethod.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbConversionMethod, "0 = geen conversie, 10 = Europese datum, 20 = Europese Decimaal");
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "lblImportMappingCode";
            this.zendatixLabel3.Location = new System.Drawing.Point(21, 87);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(38, 15);
            this.zendatixLabel3.TabIndex = 2;
            this.zendatixLabel3.Text = "Tabel";
            // 
            // tbImportMappingTable
            // 
            this.tbImportMappingTable.ContextHelpID = "tbImportMappingCode";
            this.tbImportMappingTable.Enabled = false;
            this.tbImportMappingTable.Location = new System.Drawing.Point(121, 87);
            this.tbImportMappingTable.Margin = new System.Windows.Forms.Padding(4);
            this.tbImportMappingTable.MaxLength = 10;
            this.tbImportMappingTable.Name = "tbImportMappingTable";
            this.tbImportMappingTable.ZendatixAnalyeseerVeld = true;
            this.tbImportMappingTable.ZendatixAutoTextVeld = true;
            this.tbImportMappingTable.ZendatixDatumTijdVeld = false;
            this.tbImportMappingTable.ZendatixDatumVeld = false;
            this.tbImportMappingTable.ZendatixDbType = null;
            this.tbImportMappingTable.ZendatixDoubleVeld = false;
            this.tbImportMappingTable.ZendatixHelpNummer = 0;
            this.tbImportMappingTable.ZendatixTextDUT = null;
            this.tbImportMappingTable.ZendatixTextENG = null;
            this.tbImportMappingTable.ZendatixTextGER = null;
            this.tbImportMappingTable.ZendatixTijdVeld = false;
            this.tbImportMappingTable.ZendatixToolTipENG = null;
            this.tbImportMappingTable.ZendatixVeld = false;
            this.tbImportMappingTable.Size = new System.Drawing.Size(205, 20);
            this.tbImportMappingTable.TabIndex = 3;
            this.tbImportMappingTable.TextOld = null;
            // 
            // knBewaarPlus
            // 
            this.knBewaarPlus.ContextHelpID = "FrmZendatixMaint.knBewaarPlus";
            this.knBewaarPlus.Location = new System.Drawing.Point(188, 11);
            this.knBewaarPlus.Name = "knBewaarPlus";
            this.knBewaarPlus.pubBijbehorendeTextBox = null;
            this.knBewaarPlus.ZendatixTextDUT = null;
            this.knBewaarPlus.ZendatixTextENG = null;
            this.knBewaarPlus.ZendatixTextGER = null;
            this.knBewaarPlus.ZendatixToolTipENG = null;
            this.knBewaarPlus.ZendatixVeld = false;
            this.knBewaarPlus.Size = new System.Drawing.Size(101, 23);
            this.knBewaarPlus.TabIndex = 16;
            this.knBewaarPlus.Text = "Bewaar + ";
            this.ttZendatix.SetToolTip(this.knBewaarPlus, "Bewaar en maak formulier leeg voor volgende");
            this.knBewaarPlus.UseVisualStyleBackColor = true;
            this.knBewaarPlus.Click += new System.EventHandler(this.knBewaarPlus_Click);
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(243, 180);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(378, 15);
            this.zendatixLabel4.TabIndex = 10;
            this.zendatixLabel4.Text = "0 = Geen conversie, 10 = Europese datum, 20 = Europese Decimaal";
            // 
            // dgvSampleData
            // 
            this.dgvSampleData.AllowUserToAddRows = false;
            this.dgvSampleData.AllowUserToDeleteRows = false;
            this.dgvSampleData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSampleData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSampleData.ContextHelpID = "dgvSampleData";
            this.dgvSampleData.Location = new System.Drawing.Point(13, 313);
            this.dgvSampleData.Name = "dgvSampleData";
            this.dgvSampleData.ReadOnly = true;
            this.dgvSampleData.RowHeadersWidth = 51;
            this.dgvSampleData.ZendatixVeld = false;
            this.dgvSampleData.Size = new System.Drawing.Size(965, 125);
            this.dgvSampleData.TabIndex = 35;
            // 
            // frmZendatixImportCSV2020FieldDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 450);
            this.Controls.Add(this.dgvSampleData);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.knBewaarPlus);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbImportMappingTable);
            this.Controls.Add(this.tbConversionMethod);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.lblImportMappingDetailID);
            this.Controls.Add(this.tbImportMappingDetailID);
            this.Controls.Add(this.lblImportMappingLogDate);
            this.Controls.Add(this.tbImportMappingLogDate);
            this.Controls.Add(this.lblImportMappingLogComputer);
            this.Controls.Add(this.tbImportMappingLogComputer);
            this.Controls.Add(this.lblImportMappingLogUser);
            this.Controls.Add(this.tbImportMappingLogUser);
            this.Controls.Add(this.lblImportMappingLogNote);
            this.Controls.Add(this.tbImportMappingLogNote);
            this.Controls.Add(this.lblImportMappingLogProgramVersion);
            this.Controls.Add(this.tbImportMappingLogProgramVersion);
            this.Controls.Add(this.lblImportMappingCode);
            this.Controls.Add(this.tbImportMappingCode);
            this.Controls.Add(this.cbImportMappingActive);
            this.Controls.Add(this.lblImportMappingLastChangeDate);
            this.Controls.Add(this.tbImportMappingLastChangeDate);
            this.Controls.Add(this.lblImportMappingID);
            this.Controls.Add(this.tbImportMappingID);
            this.Controls.Add(this.lblImportMappingCSVColumnName);
            this.Controls.Add(this.tbImportMappingCSVColumnName);
            this.Controls.Add(this.lblImportMappingTableColumnName);
            this.Controls.Add(this.tbImportMappingTableColumnName);
            this.Controls.Add(this.lblImportMappingDescription);
            this.Controls.Add(this.tbImportMappingDescription);
            this.Controls.Add(this.cbImportMappingIndexColumn);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmZendatixImportCSV2020FieldDefine";
            this.Text = "frmZendatixImportCSV2020FieldDefine";
            this.Shown += new System.EventHandler(this.frmZendatixImportCSV2020FieldDefine_Shown);
            this.Controls.SetChildIndex(this.cbImportMappingIndexColumn, 0);
            this.Controls.SetChildIndex(this.tbImportMappingDescription, 0);
            this.Controls.SetChildIndex(this.lblImportMappingDescription, 0);
            this.Controls.SetChildIndex(this.tbImportMappingTableColumnName, 0);
            this.Controls.SetChildIndex(this.lblImportMappingTableColumnName, 0);
            this.Controls.SetChildIndex(this.tbImportMappingCSVColumnName, 0);
            this.Controls.SetChildIndex(this.lblImportMappingCSVColumnName, 0);
            this.Controls.SetChildIndex(this.tbImportMappingID, 0);
            this.Controls.SetChildIndex(this.lblImportMappingID, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLastChangeDate, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLastChangeDate, 0);
            this.Controls.SetChildIndex(this.cbImportMappingActive, 0);
            this.Controls.SetChildIndex(this.tbImportMappingCode, 0);
            this.Controls.SetChildIndex(this.lblImportMappingCode, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogProgramVersion, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogNote, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogNote, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogUser, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogUser, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogComputer, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogComputer, 0);
            this.Controls.SetChildIndex(this.tbImportMappingLogDate, 0);
            this.Controls.SetChildIndex(this.lblImportMappingLogDate, 0);
            this.Controls.SetChildIndex(this.tbImportMappingDetailID, 0);
            this.Controls.SetChildIndex(this.lblImportMappingDetailID, 0);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbConversionMethod, 0);
            this.Controls.SetChildIndex(this.tbImportMappingTable, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.knBewaarPlus, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.dgvSampleData, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSampleData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixControls.ZendatixLabel lblImportMappingDetailID;
        private ZendatixControls.ZendatixTextBox tbImportMappingDetailID;
        private ZendatixControls.ZendatixLabel lblImportMappingLogDate;
        private ZendatixControls.ZendatixTextBox tbImportMappingLogDate;
        private ZendatixControls.ZendatixLabel lblImportMappingLogComputer;
        private ZendatixControls.ZendatixTextBox tbImportMappingLogComputer;
        private ZendatixControls.ZendatixLabel lblImportMappingLogUser;
        private ZendatixControls.ZendatixTextBox tbImportMappingLogUser;
        private ZendatixControls.ZendatixLabel lblImportMappingLogNote;
        private ZendatixControls.ZendatixTextBox tbImportMappingLogNote;
        private ZendatixControls.ZendatixLabel lblImportMappingLogProgramVersion;
        private ZendatixControls.ZendatixTextBox tbImportMappingLogProgramVersion;
        private ZendatixControls.ZendatixLabel lblImportMappingCode;
        private ZendatixControls.ZendatixTextBox tbImportMappingCode;
        private ZendatixControls.ZendatixCheckBox cbImportMappingActive;
        private ZendatixControls.ZendatixLabel lblImportMappingLastChangeDate;
        private ZendatixControls.ZendatixTextBox tbImportMappingLastChangeDate;
        private ZendatixControls.ZendatixLabel lblImportMappingID;
        private ZendatixControls.ZendatixTextBox tbImportMappingID;
        private ZendatixControls.ZendatixLabel lblImportMappingCSVColumnName;
        private ZendatixControls.ZendatixTextBox tbImportMappingCSVColumnName;
        private ZendatixControls.ZendatixLabel lblImportMappingTableColumnName;
        private ZendatixControls.ZendatixTextBox tbImportMappingTableColumnName;
        private ZendatixControls.ZendatixLabel lblImportMappingDescription;
        private ZendatixControls.ZendatixTextBox tbImportMappingDescription;
        private ZendatixControls.ZendatixCheckBox cbImportMappingIndexColumn;
        private ZendatixControls.ZendatixLabel zendatixLabel1;
        private ZendatixControls.ZendatixLabel zendatixLabel2;
        private ZendatixControls.ZendatixTextBox tbConversionMethod;
        private ZendatixControls.ZendatixLabel zendatixLabel3;
        private ZendatixControls.ZendatixTextBox tbImportMappingTable;
        private ZendatixControls.ZendatixButton knBewaarPlus;
        private ZendatixControls.ZendatixLabel zendatixLabel4;
        private ZendatixControls.ZendatixDataGridView dgvSampleData;
    }
}
