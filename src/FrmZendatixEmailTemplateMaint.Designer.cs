namespace RenteNix
{
    partial class FrmZendatixEmailTemplateMaint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixEmailTemplateMaint));
            this.tcEmailTemplate = new System.Windows.Forms.TabControl();
            this.tpHTML = new System.Windows.Forms.TabPage();
            this.tbEmailTemplateInhoud = new RenteNix.ZendatixTextBox();
            this.tpWYSIWYG = new System.Windows.Forms.TabPage();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbEmailTemplateCode = new RenteNix.ZendatixTextBox();
            this.tbEmailTemplateNaam = new RenteNix.ZendatixTextBox();
            this.cbEmailTemplateActief = new RenteNix.ZendatixCheckBox();
            this.tbEmailTemplateLogGebruiker = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbEmailTemplateLogComputer = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.tbEmailTemplateLogDatum = new RenteNix.ZendatixTextBox();
            this.zendatixLabel5 = new RenteNix.ZendatixLabel();
            this.tbEmailTemplateNummer = new RenteNix.ZendatixTextBox();
            this.zendatixLabel6 = new RenteNix.ZendatixLabel();
            this.knZendatixBewaar = new RenteNix.ZendatixButton();
            this.knZendatixSluiten = new RenteNix.ZendatixButton();
            this.tcEmailTemplate.SuspendLayout();
            this.tpHTML.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEmailTemplate
            // 
            this.tcEmailTemplate.Controls.Add(this.tpHTML);
            this.tcEmailTemplate.Controls.Add(this.tpWYSIWYG);
            this.tcEmailTemplate.Location = new System.Drawing.Point(21, 131);
            this.tcEmailTemplate.Name = "tcEmailTemplate";
            this.tcEmailTemplate.SelectedIndex = 0;
            this.tcEmailTemplate.Size = new System.Drawing.Size(767, 518);
            this.tcEmailTemplate.TabIndex = 2;
            this.tcEmailTemplate.SelectedIndexChanged += new System.EventHandler(this.tcEmailTemplate_SelectedIndexChanged);
            // 
            // tpHTML
            // 
            this.tpHTML.Controls.Add(this.tbEmailTemplateInhoud);
            this.tpHTML.Location = new System.Drawing.Point(4, 22);
            this.tpHTML.Name = "tpHTML";
            this.tpHTML.Padding = new System.Windows.Forms.Padding(3);
            this.tpHTML.Size = new System.Drawing.Size(759, 492);
            this.tpHTML.TabIndex = 0;
            this.tpHTML.Text = "HTML";
            this.tpHTML.UseVisualStyleBackColor = true;
            // 
            // tbEmailTemplateInhoud
            // 
            this.tbEmailTemplateInhoud.ContextHelpID = "tbEmailTemplateInhoud";
            this.tbEmailTemplateInhoud.Location = new System.Drawing.Point(6, 6);
            this.tbEmailTemplateInhoud.Multiline = true;
            this.tbEmailTemplateInhoud.Name = "tbEmailTemplateInhoud";
            this.tbEmailTemplateInhoud.ZendatixDatumVeld = false;
            this.tbEmailTemplateInhoud.ZendatixDbType = null;
            this.tbEmailTemplateInhoud.ZendatixDoubleVeld = false;
            this.tbEmailTemplateInhoud.ZendatixHelpNummer = 0;
            this.tbEmailTemplateInhoud.ZendatixTextDUT = null;
            this.tbEmailTemplateInhoud.ZendatixTextENG = null;
            this.tbEmailTemplateInhoud.ZendatixToolTipENG = null;
            this.tbEmailTemplateInhoud.ZendatixVeld = false;
            this.tbEmailTemplateInhoud.Size = new System.Drawing.Size(747, 480);
            this.tbEmailTemplateInhoud.TabIndex = 0;
            this.tbEmailTemplateInhoud.TextOld = null;
            // 
            // tpWYSIWYG
            // 
            this.tpWYSIWYG.Location = new System.Drawing.Point(4, 22);
            this.tpWYSIWYG.Name = "tpWYSIWYG";
            this.tpWYSIWYG.Padding = new System.Windows.Forms.Padding(3);
            this.tpWYSIWYG.Size = new System.Drawing.Size(759, 492);
            this.tpWYSIWYG.TabIndex = 1;
            this.tpWYSIWYG.Text = "WYSIWYG";
            this.tpWYSIWYG.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(253, 34);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(32, 13);
            this.zendatixLabel1.TabIndex = 3;
            this.zendatixLabel1.Text = "Code";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(253, 59);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = "Name";
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = "The name for this template";
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(35, 13);
            this.zendatixLabel2.TabIndex = 4;
            this.zendatixLabel2.Text = "Naam";
            this.ttZendatix.SetToolTip(this.zendatixLabel2, "De naam van deze template");
            // 
            // tbEmailTemplateCode
            // 
            this.tbEmailTemplateCode.ContextHelpID = "tbEmailTemplateCode";
            this.tbEmailTemplateCode.Location = new System.Drawing.Point(330, 28);
            this.tbEmailTemplateCode.Name = "tbEmailTemplateCode";
            this.tbEmailTemplateCode.ZendatixDatumVeld = false;
            this.tbEmailTemplateCode.ZendatixDbType = null;
            this.tbEmailTemplateCode.ZendatixDoubleVeld = false;
            this.tbEmailTemplateCode.ZendatixHelpNummer = 0;
            this.tbEmailTemplateCode.ZendatixTextDUT = null;
            this.tbEmailTemplateCode.ZendatixTextENG = null;
            this.tbEmailTemplateCode.ZendatixToolTipENG = null;
            this.tbEmailTemplateCode.ZendatixVeld = false;
            this.tbEmailTemplateCode.Size = new System.Drawing.Size(68, 20);
            this.tbEmailTemplateCode.TabIndex = 5;
            this.tbEmailTemplateCode.TextOld = null;
            this.tbEmailTemplateCode.Leave += new System.EventHandler(this.tbEmailTemplateCode_Leave);
            // 
            // tbEmailTemplateNaam
            // 
            this.tbEmailTemplateNaam.ContextHelpID = "tbEmailTemplateInhoud";
            this.tbEmailTemplateNaam.Location = new System.Drawing.Point(330, 56);
            this.tbEmailTemplateNaam.Name = "tbEmailTemplateNaam";
            this.tbEmailTemplateNaam.ZendatixDatumVeld = false;
            this.tbEmailTemplateNaam.ZendatixDbType = null;
            this.tbEmailTemplateNaam.ZendatixDoubleVeld = false;
            this.tbEmailTemplateNaam.ZendatixHelpNummer = 0;
            this.tbEmailTemplateNaam.ZendatixTextDUT = null;
            this.tbEmailTemplateNaam.ZendatixTextENG = null;
            this.tbEmailTemplateNaam.ZendatixToolTipENG = "The name for this template";
            this.tbEmailTemplateNaam.ZendatixVeld = false;
            this.tbEmailTemplateNaam.Size = new System.Drawing.Size(275, 20);
            this.tbEmailTemplateNaam.TabIndex = 6;
            this.tbEmailTemplateNaam.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbEmailTemplateNaam, "De naam van deze template");
            // 
            // cbEmailTemplateActief
            // 
            this.cbEmailTemplateActief.Adjustable = false;
            this.cbEmailTemplateActief.AutoSize = true;
            this.cbEmailTemplateActief.Checked = true;
            this.cbEmailTemplateActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEmailTemplateActief.ContextHelpID = "cbEmailTemplateActief";
            this.cbEmailTemplateActief.Location = new System.Drawing.Point(260, 87);
            this.cbEmailTemplateActief.Name = "cbEmailTemplateActief";
            this.cbEmailTemplateActief.ZendatixBevoegdheidNummer = 0;
            this.cbEmailTemplateActief.ZendatixToolTipENG = "Is this template active?";
            this.cbEmailTemplateActief.ZendatixVeld = false;
            this.cbEmailTemplateActief.Size = new System.Drawing.Size(53, 17);
            this.cbEmailTemplateActief.TabIndex = 7;
            this.cbEmailTemplateActief.Text = "Actief";
            this.cbEmailTemplateActief.UseVisualStyleBackColor = true;
            // 
            // tbEmailTemplateLogGebruiker
            // 
            this.tbEmailTemplateLogGebruiker.ContextHelpID = "zendatixTextBox1";
            this.tbEmailTemplateLogGebruiker.Location = new System.Drawing.Point(688, 12);
            this.tbEmailTemplateLogGebruiker.Name = "tbEmailTemplateLogGebruiker";
            this.tbEmailTemplateLogGebruiker.ZendatixDatumVeld = false;
            this.tbEmailTemplateLogGebruiker.ZendatixDbType = null;
            this.tbEmailTemplateLogGebruiker.ZendatixDoubleVeld = false;
            this.tbEmailTemplateLogGebruiker.ZendatixHelpNummer = 0;
            this.tbEmailTemplateLogGebruiker.ZendatixTextDUT = null;
            this.tbEmailTemplateLogGebruiker.ZendatixTextENG = null;
            this.tbEmailTemplateLogGebruiker.ZendatixToolTipENG = null;
            this.tbEmailTemplateLogGebruiker.ZendatixVeld = true;
            this.tbEmailTemplateLogGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbEmailTemplateLogGebruiker.TabIndex = 9;
            this.tbEmailTemplateLogGebruiker.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(611, 18);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = true;
            this.zendatixLabel3.Size = new System.Drawing.Size(53, 13);
            this.zendatixLabel3.TabIndex = 8;
            this.zendatixLabel3.Text = "Gebruiker";
            // 
            // tbEmailTemplateLogComputer
            // 
            this.tbEmailTemplateLogComputer.ContextHelpID = "zendatixTextBox1";
            this.tbEmailTemplateLogComputer.Location = new System.Drawing.Point(688, 38);
            this.tbEmailTemplateLogComputer.Name = "tbEmailTemplateLogComputer";
            this.tbEmailTemplateLogComputer.ZendatixDatumVeld = false;
            this.tbEmailTemplateLogComputer.ZendatixDbType = null;
            this.tbEmailTemplateLogComputer.ZendatixDoubleVeld = false;
            this.tbEmailTemplateLogComputer.ZendatixHelpNummer = 0;
            this.tbEmailTemplateLogComputer.ZendatixTextDUT = null;
            this.tbEmailTemplateLogComputer.ZendatixTextENG = null;
            this.tbEmailTemplateLogComputer.ZendatixToolTipENG = null;
            this.tbEmailTemplateLogComputer.ZendatixVeld = true;
            this.tbEmailTemplateLogComputer.Size = new System.Drawing.Size(100, 20);
            this.tbEmailTemplateLogComputer.TabIndex = 11;
            this.tbEmailTemplateLogComputer.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel4.Location = new System.Drawing.Point(611, 44);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = true;
            this.zendatixLabel4.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel4.TabIndex = 10;
            this.zendatixLabel4.Text = "Computer";
            // 
            // tbEmailTemplateLogDatum
            // 
            this.tbEmailTemplateLogDatum.ContextHelpID = "zendatixTextBox1";
            this.tbEmailTemplateLogDatum.Location = new System.Drawing.Point(688, 64);
            this.tbEmailTemplateLogDatum.Name = "tbEmailTemplateLogDatum";
            this.tbEmailTemplateLogDatum.ZendatixDatumVeld = false;
            this.tbEmailTemplateLogDatum.ZendatixDbType = null;
            this.tbEmailTemplateLogDatum.ZendatixDoubleVeld = false;
            this.tbEmailTemplateLogDatum.ZendatixHelpNummer = 0;
            this.tbEmailTemplateLogDatum.ZendatixTextDUT = null;
            this.tbEmailTemplateLogDatum.ZendatixTextENG = null;
            this.tbEmailTemplateLogDatum.ZendatixToolTipENG = null;
            this.tbEmailTemplateLogDatum.ZendatixVeld = true;
            this.tbEmailTemplateLogDatum.Size = new System.Drawing.Size(100, 20);
            this.tbEmailTemplateLogDatum.TabIndex = 13;
            this.tbEmailTemplateLogDatum.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel5.Location = new System.Drawing.Point(611, 70);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ZendatixTextGER = null;
            this.zendatixLabel5.ZendatixToolTipENG = null;
            this.zendatixLabel5.ZendatixVeld = true;
            this.zendatixLabel5.Size = new System.Drawing.Size(38, 13);
            this.zendatixLabel5.TabIndex = 12;
            this.zendatixLabel5.Text = "Datum";
            // 
            // tbEmailTemplateNummer
            // 
            this.tbEmailTemplateNummer.ContextHelpID = "zendatixTextBox1";
            this.tbEmailTemplateNummer.Location = new System.Drawing.Point(688, 90);
            this.tbEmailTemplateNummer.Name = "tbEmailTemplateNummer";
            this.tbEmailTemplateNummer.ZendatixDatumVeld = false;
            this.tbEmailTemplateNummer.ZendatixDbType = null;
            this.tbEmailTemplateNummer.ZendatixDoubleVeld = false;
            this.tbEmailTemplateNummer.ZendatixHelpNummer = 0;
            this.tbEmailTemplateNummer.ZendatixTextDUT = null;
            this.tbEmailTemplateNummer.ZendatixTextENG = null;
            this.tbEmailTemplateNummer.ZendatixToolTipENG = null;
            this.tbEmailTemplateNummer.ZendatixVeld = true;
            this.tbEmailTemplateNummer.Size = new System.Drawing.Size(100, 20);
            this.tbEmailTemplateNummer.TabIndex = 15;
            this.tbEmailTemplateNummer.TextOld = null;
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel6.Location = new System.Drawing.Point(611, 96);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ZendatixTextGER = null;
            this.zendatixLabel6.ZendatixToolTipENG = null;
            this.zendatixLabel6.ZendatixVeld = true;
            this.zendatixLabel6.Size = new System.Drawing.Size(46, 13);
            this.zendatixLabel6.TabIndex = 14;
            this.zendatixLabel6.Text = "Nummer";
            // 
            // knZendatixBewaar
            // 
            this.knZendatixBewaar.ContextHelpID = "FrmZendatixEmailTemplateMaint.knZendatixBewaar";
            this.knZendatixBewaar.Location = new System.Drawing.Point(25, 24);
            this.knZendatixBewaar.Name = "knZendatixBewaar";
            this.knZendatixBewaar.pubBijbehorendeTextBox = null;
            this.knZendatixBewaar.ZendatixTextENG = "Save";
            this.knZendatixBewaar.ZendatixToolTipENG = "Save this email template";
            this.knZendatixBewaar.ZendatixVeld = false;
            this.knZendatixBewaar.Size = new System.Drawing.Size(75, 23);
            this.knZendatixBewaar.TabIndex = 16;
            this.knZendatixBewaar.Text = "Bewaar";
            this.knZendatixBewaar.UseVisualStyleBackColor = true;
            this.knZendatixBewaar.Click += new System.EventHandler(this.knZendatixBewaar_Click);
            // 
            // knZendatixSluiten
            // 
            this.knZendatixSluiten.ContextHelpID = "FrmZendatixEmailTemplateMaint.knZendatixSluiten";
            this.knZendatixSluiten.Location = new System.Drawing.Point(121, 24);
            this.knZendatixSluiten.Name = "knZendatixSluiten";
            this.knZendatixSluiten.pubBijbehorendeTextBox = null;
            this.knZendatixSluiten.ZendatixTextENG = "Close";
            this.knZendatixSluiten.ZendatixToolTipENG = "Close form without saving";
            this.knZendatixSluiten.ZendatixVeld = false;
            this.knZendatixSluiten.Size = new System.Drawing.Size(75, 23);
            this.knZendatixSluiten.TabIndex = 17;
            this.knZendatixSluiten.Text = "Sluiten";
            this.knZendatixSluiten.UseVisualStyleBackColor = true;
            this.knZendatixSluiten.Click += new System.EventHandler(this.knZendatixSluiten_Click);
            // 
            // FrmZendatixEmailTemplateMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 661);
            this.Controls.Add(this.knZendatixSluiten);
            this.Controls.Add(this.knZendatixBewaar);
            this.Controls.Add(this.tbEmailTemplateNummer);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbEmailTemplateLogDatum);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.tbEmailTemplateLogComputer);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbEmailTemplateLogGebruiker);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.cbEmailTemplateActief);
            this.Controls.Add(this.tbEmailTemplateNaam);
            this.Controls.Add(this.tbEmailTemplateCode);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tcEmailTemplate);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixEmailTemplateMaint";
            this.Text = "FrmZendatixEmailTemplateMaint";
            this.Load += new System.EventHandler(this.FrmZendatixEmailTemplateMaint_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixEmailTemplateMaint_Shown);
            this.tcEmailTemplate.ResumeLayout(false);
            this.tpHTML.ResumeLayout(false);
            this.tpHTML.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tcEmailTemplate;
        private System.Windows.Forms.TabPage tpHTML;
        private System.Windows.Forms.TabPage tpWYSIWYG;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbEmailTemplateCode;
        private ZendatixTextBox tbEmailTemplateNaam;
        private ZendatixCheckBox cbEmailTemplateActief;
        private ZendatixTextBox tbEmailTemplateLogGebruiker;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbEmailTemplateLogComputer;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbEmailTemplateLogDatum;
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tbEmailTemplateInhoud;
        private ZendatixTextBox tbEmailTemplateNummer;
        private ZendatixLabel zendatixLabel6;
        private ZendatixButton knZendatixBewaar;
        private ZendatixButton knZendatixSluiten;
    }
}
