namespace RenteNix
{
    partial class FrmZendatixWensenSelect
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
            this.cbLopendeWensen = new System.Windows.Forms.CheckBox();
            this.pnlGebruiker = new System.Windows.Forms.Panel();
            this.rbAllen = new System.Windows.Forms.RadioButton();
            this.rbMijn = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.pnlGebruiker.SuspendLayout();
            this.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.cbLopendeWensen.AutoSize = true;
            this.cbLopendeWensen.Checked = true;
            this.cbLopendeWensen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLopendeWensen.Location = new System.Drawing.Point(628, 20);
            this.cbLopendeWensen.Name = "cbLopendeWensen";
            this.cbLopendeWensen.Size = new System.Drawing.Size(62, 17);
            this.cbLopendeWensen.TabIndex = 4;
            this.cbLopendeWensen.Text = "Actueel\r\n";
            this.ttZendatix.SetToolTip(this.cbLopendeWensen, "Toon nog niet afgehandelde functionaliteitswensen");
            this.cbLopendeWensen.UseVisualStyleBackColor = true;
            this.cbLopendeWensen.CheckedChanged += new System.EventHandler(this.cbLopendeWensen_CheckedChanged);
            this.pnlGebruiker.Controls.Add(this.rbMijn);
            this.pnlGebruiker.Controls.Add(this.rbAllen);
            this.pnlGebruiker.Location = new System.Drawing.Point(721, 15);
            this.pnlGebruiker.Name = "pnlGebruiker";
            this.pnlGebruiker.Size = new System.Drawing.Size(200, 27);
            this.pnlGebruiker.TabIndex = 5;
            this.rbAllen.AutoSize = true;
            this.rbAllen.Checked = true;
            this.rbAllen.Location = new System.Drawing.Point(3, 5);
            this.rbAllen.Name = "rbAllen";
            this.rbAllen.Size = new System.Drawing.Size(48, 17);
            this.rbAllen.TabIndex = 0;
            this.rbAllen.TabStop = true;
            this.rbAllen.Text = "Allen";
            this.ttZendatix.SetToolTip(this.rbAllen, "Laat de functionaliteitswensen van iedereen zien");
            this.rbAllen.UseVisualStyleBackColor = true;
            this.rbMijn.AutoSize = true;
            this.rbMijn.Location = new System.Drawing.Point(65, 3);
            this.rbMijn.Name = "rbMijn";
            this.rbMijn.Size = new System.Drawing.Size(44, 17);
            this.rbMijn.TabIndex = 1;
            this.rbMijn.TabStop = true;
            this.rbMijn.Text = "Mijn";
            this.ttZendatix.SetToolTip(this.rbMijn, "Laat alleen mijn functionaliteitswensen zien");
            this.rbMijn.UseVisualStyleBackColor = true;
            this.rbMijn.CheckedChanged += new System.EventHandler(this.rbMijn_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Controls.Add(this.cbLopendeWensen);
            this.Controls.Add(this.pnlGebruiker);
            this.Name = "FrmZendatixWensenSelect";
            this.Text = "FrmZendatixWensenSelect";
            this.Controls.SetChildIndex(this.pnlGebruiker, 0);
            this.Controls.SetChildIndex(this.cbLopendeWensen, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.pnlGebruiker.ResumeLayout(false);
            this.pnlGebruiker.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cbLopendeWensen;
        private System.Windows.Forms.Panel pnlGebruiker;
        private System.Windows.Forms.RadioButton rbMijn;
        private System.Windows.Forms.RadioButton rbAllen;
    }
}
