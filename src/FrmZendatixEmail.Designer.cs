namespace RenteNix
{
    partial class FrmZendatixEmail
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixEmail));
            this.lblAfzender = new System.Windows.Forms.Label();
            this.tbAfzender = new RenteNix.ZendatixTextBox();
            this.tbAan = new RenteNix.ZendatixTextBox();
            this.lblAan = new System.Windows.Forms.Label();
            this.tbOnderwerp = new RenteNix.ZendatixTextBox();
            this.lblOnderwerp = new System.Windows.Forms.Label();
            this.tbInhoud = new RenteNix.ZendatixTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.knVerstuur = new RenteNix.ZendatixButton();
            this.tbCC = new RenteNix.ZendatixTextBox();
            this.lblCC = new System.Windows.Forms.Label();
            this.tbBCC = new RenteNix.ZendatixTextBox();
            this.lblBCC = new System.Windows.Forms.Label();
            this.tbBijlagen = new RenteNix.ZendatixTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.knAddGeadresseerde = new RenteNix.ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knAddCC = new RenteNix.ZendatixButton();
            this.knAddBCC = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // lblAfzender
            // 
            this.lblAfzender.AutoSize = true;
            this.lblAfzender.Location = new System.Drawing.Point(25, 19);
            this.lblAfzender.Name = "lblAfzender";
            this.lblAfzender.Size = new System.Drawing.Size(49, 13);
            this.lblAfzender.TabIndex = 0;
            this.lblAfzender.Text = "Afzender";
            // 
            // tbAfzender
            // 
            this.tbAfzender.Location = new System.Drawing.Point(138, 16);
            this.tbAfzender.Name = "tbAfzender";
            this.tbAfzender.Size = new System.Drawing.Size(442, 20);
            this.tbAfzender.TabIndex = 1;
            // 
            // tbAan
            // 
            this.tbAan.Location = new System.Drawing.Point(138, 42);
            this.tbAan.Name = "tbAan";
            this.tbAan.ReadOnly = true;
            this.tbAan.Size = new System.Drawing.Size(442, 20);
            this.tbAan.TabIndex = 3;
            // 
            // lblAan
            // 
            this.lblAan.AutoSize = true;
            this.lblAan.Location = new System.Drawing.Point(25, 45);
            this.lblAan.Name = "lblAan";
            this.lblAan.Size = new System.Drawing.Size(26, 13);
            this.lblAan.TabIndex = 2;
            this.lblAan.Text = "Aan";
            // 
            // tbOnderwerp
            // 
            this.tbOnderwerp.Location = new System.Drawing.Point(138, 121);
            this.tbOnderwerp.Name = "tbOnderwerp";
            this.tbOnderwerp.Size = new System.Drawing.Size(832, 20);
            this.tbOnderwerp.TabIndex = 5;
            this.tbOnderwerp.TextChanged += new System.EventHandler(this.tbOnderwerp_TextChanged);
            // 
            // lblOnderwerp
            // 
            this.lblOnderwerp.AutoSize = true;
            this.lblOnderwerp.Location = new System.Drawing.Point(25, 124);
            this.lblOnderwerp.Name = "lblOnderwerp";
            this.lblOnderwerp.Size = new System.Drawing.Size(59, 13);
            this.lblOnderwerp.TabIndex = 4;
            this.lblOnderwerp.Text = "Onderwerp";
            // 
            // tbInhoud
            // 
            this.tbInhoud.Location = new System.Drawing.Point(28, 148);
            this.tbInhoud.Multiline = true;
            this.tbInhoud.Name = "tbInhoud";
            this.tbInhoud.Size = new System.Drawing.Size(1023, 332);
            this.tbInhoud.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = " ";
            // 
            // knVerstuur
            // 
            this.knVerstuur.Location = new System.Drawing.Point(976, 118);
            this.knVerstuur.Name = "knVerstuur";
            this.knVerstuur.Size = new System.Drawing.Size(75, 23);
            this.knVerstuur.TabIndex = 8;
            this.knVerstuur.Text = "Verstuur";
            this.knVerstuur.UseVisualStyleBackColor = true;
            this.knVerstuur.Click += new System.EventHandler(this.knVerstuur_Click);
            // 
            // tbCC
            // 
            this.tbCC.Location = new System.Drawing.Point(138, 68);
            this.tbCC.Name = "tbCC";
            this.tbCC.Size = new System.Drawing.Size(442, 20);
            this.tbCC.TabIndex = 10;
            // 
            // lblCC
            // 
            this.lblCC.AutoSize = true;
            this.lblCC.Location = new System.Drawing.Point(25, 71);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(21, 13);
            this.lblCC.TabIndex = 9;
            this.lblCC.Text = "CC";
            this.lblCC.Click += new System.EventHandler(this.label5_Click);
            // 
            // tbBCC
            // 
            this.tbBCC.Location = new System.Drawing.Point(138, 94);
            this.tbBCC.Name = "tbBCC";
            this.tbBCC.Size = new System.Drawing.Size(442, 20);
            this.tbBCC.TabIndex = 12;
            // 
            // lblBCC
            // 
            this.lblBCC.AutoSize = true;
            this.lblBCC.Location = new System.Drawing.Point(25, 97);
            this.lblBCC.Name = "lblBCC";
            this.lblBCC.Size = new System.Drawing.Size(28, 13);
            this.lblBCC.TabIndex = 11;
            this.lblBCC.Text = "BCC";
            // 
            // tbBijlagen
            // 
            this.tbBijlagen.Location = new System.Drawing.Point(715, 16);
            this.tbBijlagen.Multiline = true;
            this.tbBijlagen.Name = "tbBijlagen";
            this.tbBijlagen.Size = new System.Drawing.Size(336, 94);
            this.tbBijlagen.TabIndex = 14;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(602, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Bijlage";
            // 
            // knAddGeadresseerde
            // 
            this.knAddGeadresseerde.Location = new System.Drawing.Point(586, 42);
            this.knAddGeadresseerde.Name = "knAddGeadresseerde";
            this.knAddGeadresseerde.Size = new System.Drawing.Size(20, 23);
            this.knAddGeadresseerde.TabIndex = 15;
            this.knAddGeadresseerde.Text = "+";
            this.toolTip1.SetToolTip(this.knAddGeadresseerde, "Voeg een geadresseerde toe");
            this.knAddGeadresseerde.UseVisualStyleBackColor = true;
            // 
            // knAddCC
            // 
            this.knAddCC.Location = new System.Drawing.Point(586, 68);
            this.knAddCC.Name = "knAddCC";
            this.knAddCC.Size = new System.Drawing.Size(20, 23);
            this.knAddCC.TabIndex = 16;
            this.knAddCC.Text = "+";
            this.toolTip1.SetToolTip(this.knAddCC, "Voeg een CC adres toe");
            this.knAddCC.UseVisualStyleBackColor = true;
            // 
            // knAddBCC
            // 
            this.knAddBCC.Location = new System.Drawing.Point(586, 94);
            this.knAddBCC.Name = "knAddBCC";
            this.knAddBCC.Size = new System.Drawing.Size(20, 23);
            this.knAddBCC.TabIndex = 17;
            this.knAddBCC.Text = "+";
            this.toolTip1.SetToolTip(this.knAddBCC, "Voeg een BCC adres toe");
            this.knAddBCC.UseVisualStyleBackColor = true;
            // 
            // FrmZendatixEmail
            // 
            this.AcceptButton = this.knVerstuur;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1063, 499);
            this.Controls.Add(this.knAddBCC);
            this.Controls.Add(this.knAddCC);
            this.Controls.Add(this.knAddGeadresseerde);
            this.Controls.Add(this.tbBijlagen);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbBCC);
            this.Controls.Add(this.lblBCC);
            this.Controls.Add(this.tbCC);
            this.Controls.Add(this.lblCC);
            this.Controls.Add(this.knVerstuur);
            this.Controls.Add(this.tbInhoud);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbOnderwerp);
            this.Controls.Add(this.lblOnderwerp);
            this.Controls.Add(this.tbAan);
            this.Controls.Add(this.lblAan);
            this.Controls.Add(this.tbAfzender);
            this.Controls.Add(this.lblAfzender);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixEmail";
            this.Text = "Zendatix Email";
            this.Shown += new System.EventHandler(this.FrmZendatixEmail_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAfzender;
        private ZendatixTextBox tbAfzender;
        private ZendatixTextBox tbAan;
        private System.Windows.Forms.Label lblAan;
        private ZendatixTextBox tbOnderwerp;
        private System.Windows.Forms.Label lblOnderwerp;
        private ZendatixTextBox tbInhoud;
        private System.Windows.Forms.Label label4;
        private ZendatixButton knVerstuur;
        private ZendatixTextBox tbCC;
        private System.Windows.Forms.Label lblCC;
        private ZendatixTextBox tbBCC;
        private System.Windows.Forms.Label lblBCC;
        private ZendatixTextBox tbBijlagen;
        private System.Windows.Forms.Label label7;
        private ZendatixButton knAddGeadresseerde;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knAddCC;
        private ZendatixButton knAddBCC;
    }
}
