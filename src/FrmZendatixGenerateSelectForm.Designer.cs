namespace RenteNix
{
    partial class FrmZendatixGenerateSelectForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixGenerateSelectForm));
            this.zendatixLabel1 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbTabelnaam = new ZendatixTextBox();
            this.tbHeader = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbNaamSelectForm = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.tbNaamMaintForm = new ZendatixTextBox();
            this.zendatixLabel5 = new ZendatixLabel();
            this.tbNaamFolder = new ZendatixTextBox();
            this.zendatixLabel6 = new ZendatixLabel();
            this.tbNaamBasisSelectFormulier = new ZendatixTextBox();
            this.zendatixLabel7 = new ZendatixLabel();
            this.lblBasisSelectFormulierToelichting = new ZendatixLabel();
            this.knCancel = new ZendatixButton();
            this.knGenerate = new ZendatixButton();
            this.tbNaamTabblad = new ZendatixTextBox();
            this.zendatixLabel8 = new ZendatixLabel();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(36, 21);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(325, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Variabelen voor het automatisch genereren van een select formulier";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(36, 51);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(60, 13);
            this.zendatixLabel2.TabIndex = 1;
            this.zendatixLabel2.Text = "Tabelnaam";
            // 
            // tbTabelnaam
            // 
            this.tbTabelnaam.ContextHelpID = "tbTabelnaam";
            this.tbTabelnaam.Enabled = false;
            this.tbTabelnaam.Location = new System.Drawing.Point(154, 48);
            this.tbTabelnaam.Name = "tbTabelnaam";
            this.tbTabelnaam.ZendatixAnalyeseerVeld = true;
            this.tbTabelnaam.ZendatixAutoTextVeld = true;
            this.tbTabelnaam.ZendatixDatumTijdVeld = false;
            this.tbTabelnaam.ZendatixDatumVeld = false;
            this.tbTabelnaam.ZendatixDbType = null;
            this.tbTabelnaam.ZendatixDoubleVeld = false;
            this.tbTabelnaam.ZendatixHelpNummer = 0;
            this.tbTabelnaam.ZendatixTextDUT = null;
            this.tbTabelnaam.ZendatixTextENG = null;
            this.tbTabelnaam.ZendatixTextGER = null;
            this.tbTabelnaam.ZendatixTijdVeld = false;
            this.tbTabelnaam.ZendatixToolTipENG = null;
            this.tbTabelnaam.ZendatixVeld = false;
            this.tbTabelnaam.Size = new System.Drawing.Size(195, 20);
            this.tbTabelnaam.TabIndex = 2;
            this.tbTabelnaam.TextOld = null;
            // 
            // tbHeader
            // 
            this.tbHeader.ContextHelpID = "zendatixTextBox1";
            this.tbHeader.Location = new System.Drawing.Point(154, 74);
            this.tbHeader.Name = "tbHeader";
            this.tbHeader.ZendatixAnalyeseerVeld = true;
            this.tbHeader.ZendatixAutoTextVeld = true;
            this.tbHeader.ZendatixDatumTijdVeld = false;
            this.tbHeader.ZendatixDatumVeld = false;
            this.tbHeader.ZendatixDbType = null;
            this.tbHeader.ZendatixDoubleVeld = false;
            this.tbHeader.ZendatixHelpNummer = 0;
            this.tbHeader.ZendatixTextDUT = null;
            this.tbHeader.ZendatixTextENG = null;
            this.tbHeader.ZendatixTextGER = null;
            this.tbHeader.ZendatixTijdVeld = false;
            this.tbHeader.ZendatixToolTipENG = null;
            this.tbHeader.ZendatixVeld = false;
            this.tbHeader.Size = new System.Drawing.Size(195, 20);
            this.tbHeader.TabIndex = 4;
            this.tbHeader.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(36, 77);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(42, 13);
            this.zendatixLabel3.TabIndex = 3;
            this.zendatixLabel3.Text = "Header";
            // 
            // tbNaamSelectForm
            // 
            this.tbNaamSelectForm.ContextHelpID = "zendatixTextBox1";
            this.tbNaamSelectForm.Location = new System.Drawing.Point(154, 100);
            this.tbNaamSelectForm.Name = "tbNaamSelectForm";
            this.tbNaamSelectForm.ZendatixAnalyeseerVeld = true;
            this.tbNaamSelectForm.ZendatixAutoTextVeld = true;
            this.tbNaamSelectForm.ZendatixDatumTijdVeld = false;
            this.tbNaamSelectForm.ZendatixDatumVeld = false;
            this.tbNaamSelectForm.ZendatixDbType = null;
            this.tbNaamSelectForm.ZendatixDoubleVeld = false;
            this.tbNaamSelectForm.ZendatixHelpNummer = 0;
            this.tbNaamSelectForm.ZendatixTextDUT = null;
            this.tbNaamSelectForm.ZendatixTextENG = null;
            this.tbNaamSelectForm.ZendatixTextGER = null;
            this.tbNaamSelectForm.ZendatixTijdVeld = false;
            this.tbNaamSelectForm.ZendatixToolTipENG = null;
            this.tbNaamSelectForm.ZendatixVeld = false;
            this.tbNaamSelectForm.Size = new System.Drawing.Size(195, 20);
            this.tbNaamSelectForm.TabIndex = 6;
            this.tbNaamSelectForm.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel4.Location = new System.Drawing.Point(36, 103);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(89, 13);
            this.zendatixLabel4.TabIndex = 5;
            this.zendatixLabel4.Text = "Naam select form";
            // 
            // tbNaamMaintForm
            // 
            this.tbNaamMaintForm.ContextHelpID = "zendatixTextBox1";
            this.tbNaamMaintForm.Location = new System.Drawing.Point(154, 126);
            this.tbNaamMaintForm.Name = "tbNaamMaintForm";
            this.tbNaamMaintForm.ZendatixAnalyeseerVeld = true;
            this.tbNaamMaintForm.ZendatixAutoTextVeld = true;
            this.tbNaamMaintForm.ZendatixDatumTijdVeld = false;
            this.tbNaamMaintForm.ZendatixDatumVeld = false;
            this.tbNaamMaintForm.ZendatixDbType = null;
            this.tbNaamMaintForm.ZendatixDoubleVeld = false;
            this.tbNaamMaintForm.ZendatixHelpNummer = 0;
            this.tbNaamMaintForm.ZendatixTextDUT = null;
            this.tbNaamMaintForm.ZendatixTextENG = null;
            this.tbNaamMaintForm.ZendatixTextGER = null;
            this.tbNaamMaintForm.ZendatixTijdVeld = false;
            this.tbNaamMaintForm.ZendatixToolTipENG = null;
            this.tbNaamMaintForm.ZendatixVeld = false;
            this.tbNaamMaintForm.Size = new System.Drawing.Size(195, 20);
            this.tbNaamMaintForm.TabIndex = 8;
            this.tbNaamMaintForm.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel5.Location = new System.Drawing.Point(36, 129);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ZendatixTextGER = null;
            this.zendatixLabel5.ZendatixToolTipENG = null;
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(86, 13);
            this.zendatixLabel5.TabIndex = 7;
            this.zendatixLabel5.Text = "Naam maint form";
            // 
            // tbNaamFolder
            // 
            this.tbNaamFolder.ContextHelpID = "zendatixTextBox1";
            this.tbNaamFolder.Location = new System.Drawing.Point(154, 152);
            this.tbNaamFolder.Name = "tbNaamFolder";
            this.tbNaamFolder.ZendatixAnalyeseerVeld = true;
            this.tbNaamFolder.ZendatixAutoTextVeld = true;
            this.tbNaamFolder.ZendatixDatumTijdVeld = false;
            this.tbNaamFolder.ZendatixDatumVeld = false;
            this.tbNaamFolder.ZendatixDbType = null;
            this.tbNaamFolder.ZendatixDoubleVeld = false;
            this.tbNaamFolder.ZendatixHelpNummer = 0;
            this.tbNaamFolder.ZendatixTextDUT = null;
            this.tbNaamFolder.ZendatixTextENG = null;
            this.tbNaamFolder.ZendatixTextGER = null;
            this.tbNaamFolder.ZendatixTijdVeld = false;
            this.tbNaamFolder.ZendatixToolTipENG = null;
            this.tbNaamFolder.ZendatixVeld = false;
            this.tbNaamFolder.Size = new System.Drawing.Size(195, 20);
            this.tbNaamFolder.TabIndex = 10;
            this.tbNaamFolder.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbNaamFolder, "Laat leeg om in root te plaatsen");
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel6.Location = new System.Drawing.Point(36, 155);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(36, 13);
            this.zendatixLabel6.TabIndex = 9;
            this.zendatixLabel6.Text = "Folder";
            // 
            // tbNaamBasisSelectFormulier
            // 
            this.tbNaamBasisSelectFormulier.ContextHelpID = "zendatixTextBox1";
            this.tbNaamBasisSelectFormulier.Location = new System.Drawing.Point(189, 308);
            this.tbNaamBasisSelectFormulier.Name = "tbNaamBasisSelectFormulier";
            this.tbNaamBasisSelectFormulier.ZendatixAnalyeseerVeld = true;
            this.tbNaamBasisSelectFormulier.ZendatixAutoTextVeld = true;
            this.tbNaamBasisSelectFormulier.ZendatixDatumTijdVeld = false;
            this.tbNaamBasisSelectFormulier.ZendatixDatumVeld = false;
            this.tbNaamBasisSelectFormulier.ZendatixDbType = null;
            this.tbNaamBasisSelectFormulier.ZendatixDoubleVeld = false;
            this.tbNaamBasisSelectFormulier.ZendatixHelpNummer = 0;
            this.tbNaamBasisSelectFormulier.ZendatixTextDUT = null;
            this.tbNaamBasisSelectFormulier.ZendatixTextENG = null;
            this.tbNaamBasisSelectFormulier.ZendatixTextGER = null;
            this.tbNaamBasisSelectFormulier.ZendatixTijdVeld = false;
            this.tbNaamBasisSelectFormulier.ZendatixToolTipENG = null;
            this.tbNaamBasisSelectFormulier.ZendatixVeld = false;
            this.tbNaamBasisSelectFormulier.Size = new System.Drawing.Size(160, 20);
            this.tbNaamBasisSelectFormulier.TabIndex = 12;
            this.tbNaamBasisSelectFormulier.TextOld = null;
            // 
            // zendatixLabel7
            // 
            this.zendatixLabel7.AutoSize = true;
            this.zendatixLabel7.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel7.Location = new System.Drawing.Point(36, 311);
            this.zendatixLabel7.Name = "zendatixLabel7";
            this.zendatixLabel7.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel7.ZendatixTextDUT = null;
            this.zendatixLabel7.ZendatixTextENG = null;
            this.zendatixLabel7.ZendatixTextGER = null;
            this.zendatixLabel7.ZendatixToolTipENG = null;
            this.zendatixLabel7.ZendatixVeld = false;
            this.zendatixLabel7.Size = new System.Drawing.Size(135, 13);
            this.zendatixLabel7.TabIndex = 11;
            this.zendatixLabel7.Text = "Naam basis select formulier";
            // 
            // lblBasisSelectFormulierToelichting
            // 
            this.lblBasisSelectFormulierToelichting.AutoSize = true;
            this.lblBasisSelectFormulierToelichting.ContextHelpID = "lblBasisSelectFormulierToelichting";
            this.lblBasisSelectFormulierToelichting.Location = new System.Drawing.Point(36, 336);
            this.lblBasisSelectFormulierToelichting.Name = "lblBasisSelectFormulierToelichting";
            this.lblBasisSelectFormulierToelichting.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblBasisSelectFormulierToelichting.ZendatixTextDUT = null;
            this.lblBasisSelectFormulierToelichting.ZendatixTextENG = null;
            this.lblBasisSelectFormulierToelichting.ZendatixTextGER = null;
            this.lblBasisSelectFormulierToelichting.ZendatixToolTipENG = null;
            this.lblBasisSelectFormulierToelichting.ZendatixVeld = false;
            this.lblBasisSelectFormulierToelichting.Size = new System.Drawing.Size(348, 13);
            this.lblBasisSelectFormulierToelichting.TabIndex = 13;
            this.lblBasisSelectFormulierToelichting.Text = "Stel de naam van het basis select formulier nog in in setprogramvariables";
            this.lblBasisSelectFormulierToelichting.Visible = false;
            // 
            // knCancel
            // 
            this.knCancel.ContextHelpID = "FrmZendatixGenerateSelectForm.knCancel";
            this.knCancel.Location = new System.Drawing.Point(39, 392);
            this.knCancel.Name = "knCancel";
            this.knCancel.pubBijbehorendeTextBox = null;
            this.knCancel.ZendatixTextDUT = null;
            this.knCancel.ZendatixTextENG = null;
            this.knCancel.ZendatixTextGER = null;
            this.knCancel.ZendatixToolTipENG = null;
            this.knCancel.ZendatixVeld = false;
            this.knCancel.Size = new System.Drawing.Size(75, 23);
            this.knCancel.TabIndex = 14;
            this.knCancel.Text = "Cancel";
            this.knCancel.UseVisualStyleBackColor = true;
            this.knCancel.Click += new System.EventHandler(this.knCancel_Click);
            // 
            // knGenerate
            // 
            this.knGenerate.ContextHelpID = "FrmZendatixGenerateSelectForm.knGenerate";
            this.knGenerate.Location = new System.Drawing.Point(274, 392);
            this.knGenerate.Name = "knGenerate";
            this.knGenerate.pubBijbehorendeTextBox = null;
            this.knGenerate.ZendatixTextDUT = null;
            this.knGenerate.ZendatixTextENG = null;
            this.knGenerate.ZendatixTextGER = null;
            this.knGenerate.ZendatixToolTipENG = null;
            this.knGenerate.ZendatixVeld = false;
            this.knGenerate.Size = new System.Drawing.Size(75, 23);
            this.knGenerate.TabIndex = 13;
            this.knGenerate.Text = "Generate";
            this.ttZendatix.SetToolTip(this.knGenerate, "Generate the select form");
            this.knGenerate.UseVisualStyleBackColor = true;
            this.knGenerate.Click += new System.EventHandler(this.knGenerate_Click);
            // 
            // tbNaamTabblad
            // 
            this.tbNaamTabblad.ContextHelpID = "zendatixTextBox1";
            this.tbNaamTabblad.Location = new System.Drawing.Point(154, 178);
            this.tbNaamTabblad.Name = "tbNaamTabblad";
            this.tbNaamTabblad.ZendatixAnalyeseerVeld = true;
            this.tbNaamTabblad.ZendatixAutoTextVeld = true;
            this.tbNaamTabblad.ZendatixDatumTijdVeld = false;
            this.tbNaamTabblad.ZendatixDatumVeld = false;
            this.tbNaamTabblad.ZendatixDbType = null;
            this.tbNaamTabblad.ZendatixDoubleVeld = false;
            this.tbNaamTabblad.ZendatixHelpNummer = 0;
            this.tbNaamTabblad.ZendatixTextDUT = null;
            this.tbNaamTabblad.ZendatixTextENG = null;
            this.tbNaamTabblad.ZendatixTextGER = null;
            this.tbNaamTabblad.ZendatixTijdVeld = false;
            this.tbNaamTabblad.ZendatixToolTipENG = null;
            this.tbNaamTabblad.ZendatixVeld = false;
            this.tbNaamTabblad.Size = new System.Drawing.Size(195, 20);
            this.tbNaamTabblad.TabIndex = 11;
            this.tbNaamTabblad.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbNaamTabblad, "De tabbladnaam waarop select en maint formulier worden geplaatst");
            // 
            // zendatixLabel8
            // 
            this.zendatixLabel8.AutoSize = true;
            this.zendatixLabel8.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel8.Location = new System.Drawing.Point(36, 181);
            this.zendatixLabel8.Name = "zendatixLabel8";
            this.zendatixLabel8.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel8.ZendatixTextDUT = null;
            this.zendatixLabel8.ZendatixTextENG = null;
            this.zendatixLabel8.ZendatixTextGER = null;
            this.zendatixLabel8.ZendatixToolTipENG = null;
            this.zendatixLabel8.ZendatixVeld = false;
            this.zendatixLabel8.Size = new System.Drawing.Size(46, 13);
            this.zendatixLabel8.TabIndex = 16;
            this.zendatixLabel8.Text = "Tabblad";
            // 
            // FrmZendatixGenerateSelectForm
            // 
            this.AcceptButton = this.knGenerate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbNaamTabblad);
            this.Controls.Add(this.zendatixLabel8);
            this.Controls.Add(this.knGenerate);
            this.Controls.Add(this.knCancel);
            this.Controls.Add(this.lblBasisSelectFormulierToelichting);
            this.Controls.Add(this.tbNaamBasisSelectFormulier);
            this.Controls.Add(this.zendatixLabel7);
            this.Controls.Add(this.tbNaamFolder);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbNaamMaintForm);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.tbNaamSelectForm);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbHeader);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbTabelnaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixGenerateSelectForm";
            this.Text = "FrmZendatixGenerateSelectForm";
            this.Load += new System.EventHandler(this.FrmZendatixGenerateSelectForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbTabelnaam;
        private ZendatixTextBox tbHeader;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbNaamSelectForm;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbNaamMaintForm;
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tbNaamFolder;
        private ZendatixLabel zendatixLabel6;
        private ZendatixTextBox tbNaamBasisSelectFormulier;
        private ZendatixLabel zendatixLabel7;
        private ZendatixLabel lblBasisSelectFormulierToelichting;
        private ZendatixButton knCancel;
        private ZendatixButton knGenerate;
        private ZendatixTextBox tbNaamTabblad;
        private ZendatixLabel zendatixLabel8;
    }
}
