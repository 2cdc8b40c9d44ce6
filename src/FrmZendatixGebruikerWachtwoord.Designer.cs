namespace RenteNix
{
    partial class FrmZendatixGebruikerWachtwoord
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
            this.knWijzigWachtwoord = new ZendatixButton();
            this.knZetTerug = new ZendatixButton();
            this.tbTijdelijkWachtwoord = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbHuidigWachtwoord = new ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbGebruiker = new ZendatixTextBox();
            this.zendatixLabel1 = new ZendatixLabel();
            this.SuspendLayout();
            // 
            // knWijzigWachtwoord
            // 
            this.knWijzigWachtwoord.ContextHelpID = "FrmMisaAVBasis.knWijzigWachtwoord";
            this.knWijzigWachtwoord.Location = new System.Drawing.Point(391, 139);
            this.knWijzigWachtwoord.Name = "knWijzigWachtwoord";
            this.knWijzigWachtwoord.pubBijbehorendeTextBox = null;
            this.knWijzigWachtwoord.ZendatixTextENG = null;
            this.knWijzigWachtwoord.ZendatixToolTipENG = null;
            this.knWijzigWachtwoord.ZendatixVeld = false;
            this.knWijzigWachtwoord.Size = new System.Drawing.Size(75, 23);
            this.knWijzigWachtwoord.TabIndex = 15;
            this.knWijzigWachtwoord.Text = "Wijzig";
            this.knWijzigWachtwoord.UseVisualStyleBackColor = true;
            this.knWijzigWachtwoord.Click += new System.EventHandler(this.knWijzigWachtwoord_Click);
            // 
            // knZetTerug
            // 
            this.knZetTerug.ContextHelpID = "FrmMisaAVBasis.knZetTerug";
            this.knZetTerug.Location = new System.Drawing.Point(389, 105);
            this.knZetTerug.Name = "knZetTerug";
            this.knZetTerug.pubBijbehorendeTextBox = null;
            this.knZetTerug.ZendatixTextENG = null;
            this.knZetTerug.ZendatixToolTipENG = null;
            this.knZetTerug.ZendatixVeld = false;
            this.knZetTerug.Size = new System.Drawing.Size(75, 23);
            this.knZetTerug.TabIndex = 14;
            this.knZetTerug.Text = "Zet terug";
            this.knZetTerug.UseVisualStyleBackColor = true;
            this.knZetTerug.Click += new System.EventHandler(this.knZetTerug_Click);
            // 
            // tbTijdelijkWachtwoord
            // 
            this.tbTijdelijkWachtwoord.ContextHelpID = "zendatixTextBox1";
            this.tbTijdelijkWachtwoord.Location = new System.Drawing.Point(169, 142);
            this.tbTijdelijkWachtwoord.Name = "tbTijdelijkWachtwoord";
            this.tbTijdelijkWachtwoord.ZendatixAnalyeseerVeld = true;
            this.tbTijdelijkWachtwoord.ZendatixDatumVeld = false;
            this.tbTijdelijkWachtwoord.ZendatixDbType = null;
            this.tbTijdelijkWachtwoord.ZendatixDoubleVeld = false;
            this.tbTijdelijkWachtwoord.ZendatixHelpNummer = 0;
            this.tbTijdelijkWachtwoord.ZendatixTextDUT = null;
            this.tbTijdelijkWachtwoord.ZendatixTextENG = null;
            this.tbTijdelijkWachtwoord.ZendatixToolTipENG = null;
            this.tbTijdelijkWachtwoord.ZendatixVeld = false;
            this.tbTijdelijkWachtwoord.Size = new System.Drawing.Size(198, 20);
            this.tbTijdelijkWachtwoord.TabIndex = 13;
            this.tbTijdelijkWachtwoord.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(54, 146);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(103, 13);
            this.zendatixLabel3.TabIndex = 12;
            this.zendatixLabel3.Text = "Tijdelijk wachtwoord";
            // 
            // tbHuidigWachtwoord
            // 
            this.tbHuidigWachtwoord.ContextHelpID = "zendatixTextBox1";
            this.tbHuidigWachtwoord.Location = new System.Drawing.Point(169, 107);
            this.tbHuidigWachtwoord.Name = "tbHuidigWachtwoord";
            this.tbHuidigWachtwoord.ZendatixAnalyeseerVeld = true;
            this.tbHuidigWachtwoord.ZendatixDatumVeld = false;
            this.tbHuidigWachtwoord.ZendatixDbType = null;
            this.tbHuidigWachtwoord.ZendatixDoubleVeld = false;
            this.tbHuidigWachtwoord.ZendatixHelpNummer = 0;
            this.tbHuidigWachtwoord.ZendatixTextDUT = null;
            this.tbHuidigWachtwoord.ZendatixTextENG = null;
            this.tbHuidigWachtwoord.ZendatixToolTipENG = null;
            this.tbHuidigWachtwoord.ZendatixVeld = false;
            this.tbHuidigWachtwoord.Size = new System.Drawing.Size(198, 20);
            this.tbHuidigWachtwoord.TabIndex = 11;
            this.tbHuidigWachtwoord.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(54, 111);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(98, 13);
            this.zendatixLabel2.TabIndex = 10;
            this.zendatixLabel2.Text = "Huidig wachtwoord";
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.ContextHelpID = "tbGebruiker";
            this.tbGebruiker.Location = new System.Drawing.Point(169, 72);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbGebruiker.ZendatixDatumVeld = false;
            this.tbGebruiker.ZendatixDbType = null;
            this.tbGebruiker.ZendatixDoubleVeld = false;
            this.tbGebruiker.ZendatixHelpNummer = 0;
            this.tbGebruiker.ZendatixTextDUT = null;
            this.tbGebruiker.ZendatixTextENG = null;
            this.tbGebruiker.ZendatixToolTipENG = null;
            this.tbGebruiker.ZendatixVeld = false;
            this.tbGebruiker.Size = new System.Drawing.Size(100, 20);
            this.tbGebruiker.TabIndex = 9;
            this.tbGebruiker.TextOld = null;
            this.tbGebruiker.Leave += new System.EventHandler(this.tbGebruiker_Leave);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(54, 76);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(53, 13);
            this.zendatixLabel1.TabIndex = 8;
            this.zendatixLabel1.Text = "Gebruiker";
            // 
            // FrmZendatixGebruikerWachtwoord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knWijzigWachtwoord);
            this.Controls.Add(this.knZetTerug);
            this.Controls.Add(this.tbTijdelijkWachtwoord);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbHuidigWachtwoord);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixGebruikerWachtwoord";
            this.Text = "FrmZendatixGebruikerWachtwoord";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZendatixButton knWijzigWachtwoord;
        private ZendatixButton knZetTerug;
        private ZendatixTextBox tbTijdelijkWachtwoord;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbHuidigWachtwoord;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbGebruiker;
        private ZendatixLabel zendatixLabel1;
    }
}
