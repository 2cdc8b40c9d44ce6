namespace RenteNix
{
    partial class FrmZendatixAantekening
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbAantekening = new RenteNix.ZendatixTextBox();
            this.tbBestaandeAantekening = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.knBewaar = new RenteNix.ZendatixButton();
            this.tbGegevens = new RenteNix.ZendatixTextBox();
            this.tbInitials = new RenteNix.ZendatixTextBox();
            this.knSluiten = new RenteNix.ZendatixButton();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(13, 80);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(105, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Nieuwe aantekening";
            // 
            // tbAantekening
            // 
            this.tbAantekening.AcceptsReturn = true;
            this.tbAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAantekening.ZendatixTextDUT = null;
            this.tbAantekening.ZendatixTextENG = null;
            this.tbAantekening.ContextHelpID = "tbAantekening";
            this.tbAantekening.ZendatixDbType = null;
            this.tbAantekening.Location = new System.Drawing.Point(12, 101);
            this.tbAantekening.Multiline = true;
            this.tbAantekening.Name = "tbAantekening";
            this.tbAantekening.ZendatixHelpNummer = 0;
            this.tbAantekening.ZendatixVeld = false;
            this.tbAantekening.Size = new System.Drawing.Size(489, 53);
            this.tbAantekening.TabIndex = 1;
            this.tbAantekening.TextOld = null;
            // 
            // tbBestaandeAantekening
            // 
            this.tbBestaandeAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBestaandeAantekening.ZendatixTextDUT = null;
            this.tbBestaandeAantekening.ZendatixTextENG = null;
            this.tbBestaandeAantekening.ContextHelpID = "zendatixTextBox1";
            this.tbBestaandeAantekening.ZendatixDbType = null;
            this.tbBestaandeAantekening.Location = new System.Drawing.Point(12, 182);
            this.tbBestaandeAantekening.Multiline = true;
            this.tbBestaandeAantekening.Name = "tbBestaandeAantekening";
            this.tbBestaandeAantekening.ReadOnly = true;
            this.tbBestaandeAantekening.ZendatixHelpNummer = 0;
            this.tbBestaandeAantekening.ZendatixVeld = false;
            this.tbBestaandeAantekening.Size = new System.Drawing.Size(489, 214);
            this.tbBestaandeAantekening.TabIndex = 3;
            this.tbBestaandeAantekening.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(13, 166);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(120, 13);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Bestaande aantekening";
            // 
            // knBewaar
            // 
            this.knBewaar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knBewaar.ContextHelpID = "FrmZendatixAantekening.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(426, 72);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 4;
            this.knBewaar.Text = "&Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // tbGegevens
            // 
            this.tbGegevens.AcceptsReturn = true;
            this.tbGegevens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbGegevens.ZendatixTextDUT = null;
            this.tbGegevens.ZendatixTextENG = null;
            this.tbGegevens.ContextHelpID = "zendatixTextBox1";
            this.tbGegevens.ZendatixDbType = null;
            this.tbGegevens.Location = new System.Drawing.Point(12, 12);
            this.tbGegevens.Multiline = true;
            this.tbGegevens.Name = "tbGegevens";
            this.tbGegevens.ReadOnly = true;
            this.tbGegevens.ZendatixHelpNummer = 0;
            this.tbGegevens.ZendatixVeld = false;
            this.tbGegevens.Size = new System.Drawing.Size(489, 53);
            this.tbGegevens.TabIndex = 5;
            this.tbGegevens.TextOld = null;
            // 
            // tbInitials
            // 
            this.tbInitials.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInitials.ZendatixTextDUT = null;
            this.tbInitials.ZendatixTextENG = null;
            this.tbInitials.ContextHelpID = "tbInitials";
            this.tbInitials.ZendatixDbType = null;
            this.tbInitials.Location = new System.Drawing.Point(291, 74);
            this.tbInitials.Name = "tbInitials";
            this.tbInitials.ZendatixHelpNummer = 0;
            this.tbInitials.ZendatixVeld = false;
            this.tbInitials.Size = new System.Drawing.Size(38, 20);
            this.tbInitials.TabIndex = 6;
            this.tbInitials.TextOld = null;
            // 
            // knSluiten
            // 
            this.knSluiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.knSluiten.ContextHelpID = "FrmZendatixAantekening.knBewaar";
            this.knSluiten.Location = new System.Drawing.Point(345, 72);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.TabIndex = 7;
            this.knSluiten.Text = "Sluit";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(242, 77);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(43, 13);
            this.zendatixLabel3.TabIndex = 8;
            this.zendatixLabel3.Text = "Initialen";
            // 
            // FrmZendatixAantekening
            // 
            this.AcceptButton = this.knBewaar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 408);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.tbInitials);
            this.Controls.Add(this.tbGegevens);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.tbBestaandeAantekening);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAantekening);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixAantekening";
            this.Text = "FrmZendatixAantekening";
            this.Load += new System.EventHandler(this.FrmZendatixAantekening_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixAantekening_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAantekening;
        private ZendatixTextBox tbBestaandeAantekening;
        private ZendatixLabel zendatixLabel2;
        private ZendatixButton knBewaar;
        private ZendatixTextBox tbGegevens;
        private ZendatixTextBox tbInitials;
        private ZendatixButton knSluiten;
        private ZendatixLabel zendatixLabel3;
    }
}
