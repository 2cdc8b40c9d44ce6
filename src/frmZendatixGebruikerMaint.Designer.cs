namespace RenteNix
{
    partial class FrmZendatixGebruikerMaint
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
            this.tcBevoegdheden = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbVolledigeNaam = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.tbVestiging = new ZendatixTextBox();
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbWachtwoord = new ZendatixTextBox();
            this.cbActief = new ZendatixCheckBox();
            this.tbInitialen = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbWachtwoordInvoer = new ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbGebruikersnaam = new ZendatixTextBox();
            this.Gebruikersnaam = new ZendatixLabel();
            this.ZendatixToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tcBevoegdheden.SuspendLayout();
            this.SuspendLayout();
            // 
            // knZendatixSluit
            // 
            this.knZendatixSluit.TabStop = false;
            // 
            // knZendatixBewaar
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // tcBevoegdheden
            // 
            this.tcBevoegdheden.Controls.Add(this.tabPage1);
            this.tcBevoegdheden.Controls.Add(this.tabPage2);
            this.tcBevoegdheden.Location = new System.Drawing.Point(514, 63);
            this.tcBevoegdheden.Name = "tcBevoegdheden";
            this.tcBevoegdheden.SelectedIndex = 0;
            this.tcBevoegdheden.Size = new System.Drawing.Size(595, 294);
            this.tcBevoegdheden.TabIndex = 12;
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(587, 268);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Beheer";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage2.Size = new System.Drawing.Size(587, 268);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "AccountView";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbVolledigeNaam
            // 
            this.tbVolledigeNaam.ContextHelpID = "tbVolledigeNaam";
            this.tbVolledigeNaam.Location = new System.Drawing.Point(147, 135);
            this.tbVolledigeNaam.Name = "tbVolledigeNaam";
            this.tbVolledigeNaam.ZendatixAnalyeseerVeld = true;
            this.tbVolledigeNaam.ZendatixAutoTextVeld = true;
            this.tbVolledigeNaam.ZendatixDatumVeld = false;
            this.tbVolledigeNaam.ZendatixDbType = null;
            this.tbVolledigeNaam.ZendatixDoubleVeld = false;
            this.tbVolledigeNaam.ZendatixHelpNummer = 0;
            this.tbVolledigeNaam.ZendatixTextDUT = null;
            this.tbVolledigeNaam.ZendatixTextENG = null;
            this.tbVolledigeNaam.ZendatixTextGER = null;
            this.tbVolledigeNaam.ZendatixToolTipENG = null;
            this.tbVolledigeNaam.ZendatixVeld = false;
            this.tbVolledigeNaam.Size = new System.Drawing.Size(324, 20);
            this.tbVolledigeNaam.TabIndex = 9;
            this.tbVolledigeNaam.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel4.Location = new System.Drawing.Point(38, 139);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(41, 15);
            this.zendatixLabel4.TabIndex = 8;
            this.zendatixLabel4.Text = "Naam";
            // 
            // tbVestiging
            // 
            this.tbVestiging.ContextHelpID = "tbVestiging";
            this.tbVestiging.Location = new System.Drawing.Point(909, 21);
            this.tbVestiging.Name = "tbVestiging";
            this.tbVestiging.ZendatixAnalyeseerVeld = true;
            this.tbVestiging.ZendatixAutoTextVeld = true;
            this.tbVestiging.ZendatixDatumVeld = false;
            this.tbVestiging.ZendatixDbType = null;
            this.tbVestiging.ZendatixDoubleVeld = false;
            this.tbVestiging.ZendatixHelpNummer = 0;
            this.tbVestiging.ZendatixTextDUT = null;
            this.tbVestiging.ZendatixTextENG = null;
            this.tbVestiging.ZendatixTextGER = null;
            this.tbVestiging.ZendatixToolTipENG = null;
            this.tbVestiging.ZendatixVeld = true;
            this.tbVestiging.Size = new System.Drawing.Size(44, 20);
            this.tbVestiging.TabIndex = 14;
            this.tbVestiging.TabStop = false;
            this.tbVestiging.TextOld = null;
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(800, 29);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = true;
            this.zendatixLabel1.Size = new System.Drawing.Size(57, 15);
            this.zendatixLabel1.TabIndex = 13;
            this.zendatixLabel1.Text = "Vestiging";
            // 
            // tbWachtwoord
            // 
            this.tbWachtwoord.ContextHelpID = "tbWachtwoord";
            this.tbWachtwoord.Location = new System.Drawing.Point(147, 110);
            this.tbWachtwoord.Name = "tbWachtwoord";
            this.tbWachtwoord.ReadOnly = true;
            this.tbWachtwoord.ZendatixAnalyeseerVeld = true;
            this.tbWachtwoord.ZendatixAutoTextVeld = true;
            this.tbWachtwoord.ZendatixDatumVeld = false;
            this.tbWachtwoord.ZendatixDbType = null;
            this.tbWachtwoord.ZendatixDoubleVeld = false;
            this.tbWachtwoord.ZendatixHelpNummer = 0;
            this.tbWachtwoord.ZendatixTextDUT = null;
            this.tbWachtwoord.ZendatixTextENG = null;
            this.tbWachtwoord.ZendatixTextGER = null;
            this.tbWachtwoord.ZendatixToolTipENG = null;
            this.tbWachtwoord.ZendatixVeld = false;
            this.tbWachtwoord.Size = new System.Drawing.Size(324, 20);
            this.tbWachtwoord.TabIndex = 7;
            this.tbWachtwoord.TabStop = false;
            this.tbWachtwoord.TextOld = null;
            // 
            // cbActief
            // 
            this.cbActief.Adjustable = false;
            this.cbActief.AutoSize = true;
            this.cbActief.Checked = true;
            this.cbActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbActief.ContextHelpID = "cbActief";
            this.cbActief.Location = new System.Drawing.Point(279, 60);
            this.cbActief.Name = "cbActief";
            this.cbActief.ZendatixBevoegdheidNummer = 0;
            this.cbActief.ZendatixIDInt = 0;
            this.cbActief.ZendatixTextDUT = null;
            this.cbActief.ZendatixTextENG = null;
            this.cbActief.ZendatixTextGER = null;
            this.cbActief.ZendatixToolTipENG = null;
            this.cbActief.ZendatixVeld = false;
            this.cbActief.Size = new System.Drawing.Size(58, 19);
            this.cbActief.TabIndex = 4;
            this.cbActief.TabStop = false;
            this.cbActief.Text = "Actief";
            this.cbActief.UseVisualStyleBackColor = true;
            // 
            // tbInitialen
            // 
            this.tbInitialen.ContextHelpID = "tbInitialen";
            this.tbInitialen.Location = new System.Drawing.Point(147, 161);
            this.tbInitialen.Name = "tbInitialen";
            this.tbInitialen.ZendatixAnalyeseerVeld = true;
            this.tbInitialen.ZendatixAutoTextVeld = true;
            this.tbInitialen.ZendatixDatumVeld = false;
            this.tbInitialen.ZendatixDbType = null;
            this.tbInitialen.ZendatixDoubleVeld = false;
            this.tbInitialen.ZendatixHelpNummer = 0;
            this.tbInitialen.ZendatixTextDUT = null;
            this.tbInitialen.ZendatixTextENG = null;
            this.tbInitialen.ZendatixTextGER = null;
            this.tbInitialen.ZendatixToolTipENG = null;
            this.tbInitialen.ZendatixVeld = false;
            this.tbInitialen.Size = new System.Drawing.Size(100, 20);
            this.tbInitialen.TabIndex = 11;
            this.tbInitialen.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(38, 168);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(50, 15);
            this.zendatixLabel3.TabIndex = 10;
            this.zendatixLabel3.Text = "Initialen";
            // 
            // tbWachtwoordInvoer
            // 
            this.tbWachtwoordInvoer.ContextHelpID = "tbWachtwoordInvoer";
            this.tbWachtwoordInvoer.Location = new System.Drawing.Point(147, 84);
            this.tbWachtwoordInvoer.Name = "tbWachtwoordInvoer";
            this.tbWachtwoordInvoer.ZendatixAnalyeseerVeld = true;
            this.tbWachtwoordInvoer.ZendatixAutoTextVeld = true;
            this.tbWachtwoordInvoer.ZendatixDatumVeld = false;
            this.tbWachtwoordInvoer.ZendatixDbType = null;
            this.tbWachtwoordInvoer.ZendatixDoubleVeld = false;
            this.tbWachtwoordInvoer.ZendatixHelpNummer = 0;
            this.tbWachtwoordInvoer.ZendatixTextDUT = null;
            this.tbWachtwoordInvoer.ZendatixTextENG = null;
            this.tbWachtwoordInvoer.ZendatixTextGER = null;
            this.tbWachtwoordInvoer.ZendatixToolTipENG = null;
            this.tbWachtwoordInvoer.ZendatixVeld = false;
            this.tbWachtwoordInvoer.Size = new System.Drawing.Size(154, 20);
            this.tbWachtwoordInvoer.TabIndex = 6;
            this.tbWachtwoordInvoer.TextOld = null;
            this.tbWachtwoordInvoer.Leave += new System.EventHandler(this.tbWachtwoordInvoer_Leave);
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(38, 92);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(75, 15);
            this.zendatixLabel2.TabIndex = 5;
            this.zendatixLabel2.Text = "Wachtwoord";
            // 
            // tbGebruikersnaam
            // 
            this.tbGebruikersnaam.ContextHelpID = "tbGebruikersnaam";
            this.tbGebruikersnaam.Location = new System.Drawing.Point(147, 61);
            this.tbGebruikersnaam.Name = "tbGebruikersnaam";
            this.tbGebruikersnaam.ZendatixAnalyeseerVeld = true;
            this.tbGebruikersnaam.ZendatixAutoTextVeld = true;
            this.tbGebruikersnaam.ZendatixDatumVeld = false;
            this.tbGebruikersnaam.ZendatixDbType = null;
            this.tbGebruikersnaam.ZendatixDoubleVeld = false;
            this.tbGebruikersnaam.ZendatixHelpNummer = 0;
            this.tbGebruikersnaam.ZendatixTextDUT = null;
            this.tbGebruikersnaam.ZendatixTextENG = null;
            this.tbGebruikersnaam.ZendatixTextGER = null;
            this.tbGebruikersnaam.ZendatixToolTipENG = null;
            this.tbGebruikersnaam.ZendatixVeld = false;
            this.tbGebruikersnaam.Size = new System.Drawing.Size(100, 20);
            this.tbGebruikersnaam.TabIndex = 3;
            this.tbGebruikersnaam.TextOld = null;
            this.tbGebruikersnaam.TextChanged += new System.EventHandler(this.tbGebruikersnaam_TextChanged);
            this.tbGebruikersnaam.Leave += new System.EventHandler(this.tbGebruikersnaam_Leave);
            // 
            // Gebruikersnaam
            // 
            this.Gebruikersnaam.AutoSize = true;
            this.Gebruikersnaam.ContextHelpID = "Gebruikersnaam";
            this.Gebruikersnaam.Location = new System.Drawing.Point(38, 63);
            this.Gebruikersnaam.Name = "Gebruikersnaam";
            this.Gebruikersnaam.ZendatixDatum = new System.DateTime(0L);
            this.Gebruikersnaam.ZendatixTextDUT = null;
            this.Gebruikersnaam.ZendatixTextENG = null;
            this.Gebruikersnaam.ZendatixTextGER = null;
            this.Gebruikersnaam.ZendatixToolTipENG = null;
            this.Gebruikersnaam.ZendatixVeld = false;
            this.Gebruikersnaam.Size = new System.Drawing.Size(99, 15);
            this.Gebruikersnaam.TabIndex = 2;
            this.Gebruikersnaam.Text = "Gebruikersnaam";
            // 
            // FrmZendatixGebruikerMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1293, 421);
            this.Controls.Add(this.tbVolledigeNaam);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbVestiging);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.tbWachtwoord);
            this.Controls.Add(this.cbActief);
            this.Controls.Add(this.tbInitialen);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbWachtwoordInvoer);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbGebruikersnaam);
            this.Controls.Add(this.Gebruikersnaam);
            this.Controls.Add(this.tcBevoegdheden);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmZendatixGebruikerMaint";
            this.Text = "FrmZendatixGebruikerMaint";
            this.Load += new System.EventHandler(this.FrmZendatixGebruikerMaint_Load);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.tcBevoegdheden, 0);
            this.Controls.SetChildIndex(this.Gebruikersnaam, 0);
            this.Controls.SetChildIndex(this.tbGebruikersnaam, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbWachtwoordInvoer, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbInitialen, 0);
            this.Controls.SetChildIndex(this.cbActief, 0);
            this.Controls.SetChildIndex(this.tbWachtwoord, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbVestiging, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbVolledigeNaam, 0);
            this.tcBevoegdheden.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tcBevoegdheden;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ZendatixTextBox tbVolledigeNaam;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbVestiging;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbWachtwoord;
        private ZendatixCheckBox cbActief;
        private ZendatixTextBox tbInitialen;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbWachtwoordInvoer;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbGebruikersnaam;
        private ZendatixLabel Gebruikersnaam;
        private System.Windows.Forms.ToolTip ZendatixToolTip;
    }
}
