namespace RenteNix
{
    partial class FrmZendatixHelp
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixHelp));
            this.ttZendatix = new System.Windows.Forms.ToolTip(this.components);
            this.knBewaarAlgemeen = new ZendatixButton();
            this.knBewaarVestiging = new ZendatixButton();
            this.lblVestiging = new ZendatixLabel();
            this.tbHelpVestiging = new ZendatixTextBox();
            this.lblAlgemeen = new ZendatixLabel();
            this.tbHelpAlgemeen = new ZendatixTextBox();
            this.tbHelpTekstNummerAlgemeen = new ZendatixTextBox();
            this.tbHelpTekstNummerVestiging = new ZendatixTextBox();
            this.knSluiten = new ZendatixButton();
            this.SuspendLayout();
            // 
            // knBewaarAlgemeen
            // 
            this.knBewaarAlgemeen.ContextHelpID = "FrmZendatixHelp.knBewaarAlgemeen";
            this.knBewaarAlgemeen.Location = new System.Drawing.Point(230, 3);
            this.knBewaarAlgemeen.Name = "knBewaarAlgemeen";
            this.knBewaarAlgemeen.pubBijbehorendeTextBox = null;
            this.knBewaarAlgemeen.ZendatixTextENG = null;
            this.knBewaarAlgemeen.ZendatixToolTipENG = null;
            this.knBewaarAlgemeen.ZendatixVeld = false;
            this.knBewaarAlgemeen.Size = new System.Drawing.Size(75, 23);
            this.knBewaarAlgemeen.TabIndex = 4;
            this.knBewaarAlgemeen.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knBewaarAlgemeen, "Bewaar de gewijzigde helptekst");
            this.knBewaarAlgemeen.UseVisualStyleBackColor = true;
            this.knBewaarAlgemeen.Click += new System.EventHandler(this.knBewaarAlgemeen_Click);
            // 
            // knBewaarVestiging
            // 
            this.knBewaarVestiging.ContextHelpID = "FrmZendatixHelp.knBewaarVestiging";
            this.knBewaarVestiging.Location = new System.Drawing.Point(230, 243);
            this.knBewaarVestiging.Name = "knBewaarVestiging";
            this.knBewaarVestiging.pubBijbehorendeTextBox = null;
            this.knBewaarVestiging.ZendatixTextENG = null;
            this.knBewaarVestiging.ZendatixToolTipENG = null;
            this.knBewaarVestiging.ZendatixVeld = false;
            this.knBewaarVestiging.Size = new System.Drawing.Size(75, 23);
            this.knBewaarVestiging.TabIndex = 7;
            this.knBewaarVestiging.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knBewaarVestiging, "Bewaar de (gewijzigde) helptekst voor deze vestiging");
            this.knBewaarVestiging.UseVisualStyleBackColor = true;
            this.knBewaarVestiging.Click += new System.EventHandler(this.knBewaarVestiging_Click);
            // 
            // lblVestiging
            // 
            this.lblVestiging.AutoSize = true;
            this.lblVestiging.ContextHelpID = "lblVestiging";
            this.lblVestiging.Location = new System.Drawing.Point(12, 252);
            this.lblVestiging.Name = "lblVestiging";
            this.lblVestiging.ZendatixDatum = new System.DateTime(0);
            this.lblVestiging.ZendatixTextDUT = null;
            this.lblVestiging.ZendatixTextENG = null;
            this.lblVestiging.ZendatixTextGER = null;
            this.lblVestiging.ZendatixToolTipENG = null;
            this.lblVestiging.ZendatixVeld = false;
            this.lblVestiging.Size = new System.Drawing.Size(144, 13);
            this.lblVestiging.TabIndex = 3;
            this.lblVestiging.Text = "Vestigingspecifieke helptekst";
            // 
            // tbHelpVestiging
            // 
            this.tbHelpVestiging.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbHelpVestiging.ContextHelpID = "tbHelpVestiging";
            this.tbHelpVestiging.Location = new System.Drawing.Point(12, 274);
            this.tbHelpVestiging.Multiline = true;
            this.tbHelpVestiging.Name = "tbHelpVestiging";
            this.tbHelpVestiging.ZendatixAnalyeseerVeld = true;
            this.tbHelpVestiging.ZendatixDatumVeld = false;
            this.tbHelpVestiging.ZendatixDbType = null;
            this.tbHelpVestiging.ZendatixDoubleVeld = false;
            this.tbHelpVestiging.ZendatixHelpNummer = 0;
            this.tbHelpVestiging.ZendatixTextDUT = null;
            this.tbHelpVestiging.ZendatixTextENG = null;
            this.tbHelpVestiging.ZendatixToolTipENG = null;
            this.tbHelpVestiging.ZendatixVeld = false;
            this.tbHelpVestiging.Size = new System.Drawing.Size(380, 202);
            this.tbHelpVestiging.TabIndex = 2;
            this.tbHelpVestiging.TextOld = null;
            // 
            // lblAlgemeen
            // 
            this.lblAlgemeen.AutoSize = true;
            this.lblAlgemeen.ContextHelpID = "lblAlgemeen";
            this.lblAlgemeen.Location = new System.Drawing.Point(12, 9);
            this.lblAlgemeen.Name = "lblAlgemeen";
            this.lblAlgemeen.ZendatixDatum = new System.DateTime(0);
            this.lblAlgemeen.ZendatixTextDUT = null;
            this.lblAlgemeen.ZendatixTextENG = null;
            this.lblAlgemeen.ZendatixTextGER = null;
            this.lblAlgemeen.ZendatixToolTipENG = null;
            this.lblAlgemeen.ZendatixVeld = false;
            this.lblAlgemeen.Size = new System.Drawing.Size(100, 13);
            this.lblAlgemeen.TabIndex = 1;
            this.lblAlgemeen.Text = "Algemene helptekst";
            // 
            // tbHelpAlgemeen
            // 
            this.tbHelpAlgemeen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tbHelpAlgemeen.ContextHelpID = "tbHelpAlgemeen";
            this.tbHelpAlgemeen.Location = new System.Drawing.Point(12, 31);
            this.tbHelpAlgemeen.Multiline = true;
            this.tbHelpAlgemeen.Name = "tbHelpAlgemeen";
            this.tbHelpAlgemeen.ZendatixAnalyeseerVeld = true;
            this.tbHelpAlgemeen.ZendatixDatumVeld = false;
            this.tbHelpAlgemeen.ZendatixDbType = null;
            this.tbHelpAlgemeen.ZendatixDoubleVeld = false;
            this.tbHelpAlgemeen.ZendatixHelpNummer = 0;
            this.tbHelpAlgemeen.ZendatixTextDUT = null;
            this.tbHelpAlgemeen.ZendatixTextENG = null;
            this.tbHelpAlgemeen.ZendatixToolTipENG = null;
            this.tbHelpAlgemeen.ZendatixVeld = false;
            this.tbHelpAlgemeen.Size = new System.Drawing.Size(380, 202);
            this.tbHelpAlgemeen.TabIndex = 0;
            this.tbHelpAlgemeen.TextOld = null;
            // 
            // tbHelpTekstNummerAlgemeen
            // 
            this.tbHelpTekstNummerAlgemeen.ContextHelpID = "tbHelpTekstNummerAlgemeen";
            this.tbHelpTekstNummerAlgemeen.Location = new System.Drawing.Point(179, 5);
            this.tbHelpTekstNummerAlgemeen.Name = "tbHelpTekstNummerAlgemeen";
            this.tbHelpTekstNummerAlgemeen.ZendatixAnalyeseerVeld = true;
            this.tbHelpTekstNummerAlgemeen.ZendatixDatumVeld = false;
            this.tbHelpTekstNummerAlgemeen.ZendatixDbType = null;
            this.tbHelpTekstNummerAlgemeen.ZendatixDoubleVeld = false;
            this.tbHelpTekstNummerAlgemeen.ZendatixHelpNummer = 0;
            this.tbHelpTekstNummerAlgemeen.ZendatixTextDUT = null;
            this.tbHelpTekstNummerAlgemeen.ZendatixTextENG = null;
            this.tbHelpTekstNummerAlgemeen.ZendatixToolTipENG = null;
            this.tbHelpTekstNummerAlgemeen.ZendatixVeld = true;
            this.tbHelpTekstNummerAlgemeen.Size = new System.Drawing.Size(33, 20);
            this.tbHelpTekstNummerAlgemeen.TabIndex = 5;
            this.tbHelpTekstNummerAlgemeen.TextOld = null;
            this.tbHelpTekstNummerAlgemeen.Visible = false;
            // 
            // tbHelpTekstNummerVestiging
            // 
            this.tbHelpTekstNummerVestiging.ContextHelpID = "tbHelpTekstNummerVestiging";
            this.tbHelpTekstNummerVestiging.Location = new System.Drawing.Point(179, 245);
            this.tbHelpTekstNummerVestiging.Name = "tbHelpTekstNummerVestiging";
            this.tbHelpTekstNummerVestiging.ZendatixAnalyeseerVeld = true;
            this.tbHelpTekstNummerVestiging.ZendatixDatumVeld = false;
            this.tbHelpTekstNummerVestiging.ZendatixDbType = null;
            this.tbHelpTekstNummerVestiging.ZendatixDoubleVeld = false;
            this.tbHelpTekstNummerVestiging.ZendatixHelpNummer = 0;
            this.tbHelpTekstNummerVestiging.ZendatixTextDUT = null;
            this.tbHelpTekstNummerVestiging.ZendatixTextENG = null;
            this.tbHelpTekstNummerVestiging.ZendatixToolTipENG = null;
            this.tbHelpTekstNummerVestiging.ZendatixVeld = true;
            this.tbHelpTekstNummerVestiging.Size = new System.Drawing.Size(33, 20);
            this.tbHelpTekstNummerVestiging.TabIndex = 6;
            this.tbHelpTekstNummerVestiging.TextOld = null;
            this.tbHelpTekstNummerVestiging.Visible = false;
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "FrmZendatixHelp.knSluiten";
            this.knSluiten.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.knSluiten.Location = new System.Drawing.Point(317, 3);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ZendatixTextENG = null;
            this.knSluiten.ZendatixToolTipENG = null;
            this.knSluiten.ZendatixVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.TabIndex = 8;
            this.knSluiten.Text = "Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // FrmZendatixHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.knSluiten;
            this.ClientSize = new System.Drawing.Size(404, 506);
            this.ControlBox = false;
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knBewaarVestiging);
            this.Controls.Add(this.tbHelpTekstNummerVestiging);
            this.Controls.Add(this.tbHelpTekstNummerAlgemeen);
            this.Controls.Add(this.knBewaarAlgemeen);
            this.Controls.Add(this.lblVestiging);
            this.Controls.Add(this.tbHelpVestiging);
            this.Controls.Add(this.lblAlgemeen);
            this.Controls.Add(this.tbHelpAlgemeen);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixHelp";
            this.Text = "FrmZendatixHelp";
            this.Load += new System.EventHandler(this.FrmZendatixHelp_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixHelp_Shown);
            this.ResizeEnd += new System.EventHandler(this.FrmZendatixHelp_ResizeEnd);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixTextBox tbHelpAlgemeen;
        private ZendatixLabel lblAlgemeen;
        private ZendatixLabel lblVestiging;
        private ZendatixTextBox tbHelpVestiging;
        private ZendatixButton knBewaarAlgemeen;
        private System.Windows.Forms.ToolTip ttZendatix;
        private ZendatixTextBox tbHelpTekstNummerAlgemeen;
        private ZendatixTextBox tbHelpTekstNummerVestiging;
        private ZendatixButton knBewaarVestiging;
        private ZendatixButton knSluiten;
    }
}
