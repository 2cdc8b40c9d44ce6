namespace RenteNix
{
	partial class FrmZendatixUserMessages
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
			this.tbGebruiker = new RenteNix.ZendatixTextBox();
			this.zendatixLabel1 = new RenteNix.ZendatixLabel();
			this.zendatixLabel2 = new RenteNix.ZendatixLabel();
			this.tbDatumVanaf = new RenteNix.ZendatixTextBox();
			this.knDatumVanaf = new RenteNix.ZendatixButton();
			this.knDatumTM = new RenteNix.ZendatixButton();
			this.zendatixLabel3 = new RenteNix.ZendatixLabel();
			this.tbDatumTM = new RenteNix.ZendatixTextBox();
			((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
			this.gbActief.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbFormulierNaam
			// 
			this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
			this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2);
			this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
			// 
			// ttZendatix
			// 
			this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
			this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
			this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
			this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
			// 
			// tbGebruiker
			// 
			this.tbGebruiker.ContextHelpID = "tbGebruiker";
			this.tbGebruiker.Location = new System.Drawing.Point(463, 16);
			this.tbGebruiker.Name = "tbGebruiker";
			this.tbGebruiker.ZendatixDbType = null;
			this.tbGebruiker.ZendatixDoubleVeld = false;
			this.tbGebruiker.ZendatixHelpNummer = 0;
			this.tbGebruiker.ZendatixTextDUT = null;
			this.tbGebruiker.ZendatixTextENG = null;
			this.tbGebruiker.ZendatixVeld = false;
			this.tbGebruiker.Size = new System.Drawing.Size(100, 20);
			this.tbGebruiker.TabIndex = 7;
			this.tbGebruiker.TextOld = null;
			this.tbGebruiker.Leave += new System.EventHandler(this.tbGebruiker_Leave);
			// 
			// zendatixLabel1
			// 
			this.zendatixLabel1.AutoSize = true;
			this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel1.Location = new System.Drawing.Point(490, 3);
			this.zendatixLabel1.Name = "zendatixLabel1";
			this.zendatixLabel1.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel1.ZendatixTextDUT = null;
			this.zendatixLabel1.ZendatixTextENG = null;
			this.zendatixLabel1.ZendatixVeld = false;
			this.zendatixLabel1.Size = new System.Drawing.Size(53, 13);
			this.zendatixLabel1.TabIndex = 8;
			this.zendatixLabel1.Text = "Gebruiker";
			// 
			// zendatixLabel2
			// 
			this.zendatixLabel2.AutoSize = true;
			this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel2.Location = new System.Drawing.Point(601, 0);
			this.zendatixLabel2.Name = "zendatixLabel2";
			this.zendatixLabel2.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel2.ZendatixTextDUT = null;
			this.zendatixLabel2.ZendatixTextENG = null;
			this.zendatixLabel2.ZendatixVeld = false;
			this.zendatixLabel2.Size = new System.Drawing.Size(68, 13);
			this.zendatixLabel2.TabIndex = 10;
			this.zendatixLabel2.Text = "Datum vanaf";
			// 
			// tbDatumVanaf
			// 
			this.tbDatumVanaf.ContextHelpID = "tbGebruiker";
			this.tbDatumVanaf.Location = new System.Drawing.Point(569, 16);
			this.tbDatumVanaf.Name = "tbDatumVanaf";
			this.tbDatumVanaf.ZendatixDbType = null;
			this.tbDatumVanaf.ZendatixDoubleVeld = false;
			this.tbDatumVanaf.ZendatixHelpNummer = 0;
			this.tbDatumVanaf.ZendatixTextDUT = null;
			this.tbDatumVanaf.ZendatixTextENG = null;
			this.tbDatumVanaf.ZendatixVeld = false;
			this.tbDatumVanaf.Size = new System.Drawing.Size(100, 20);
			this.tbDatumVanaf.TabIndex = 9;
			this.tbDatumVanaf.TextOld = null;
			// 
			// knDatumVanaf
			// 
			this.knDatumVanaf.ContextHelpID = "FrmZendatixSelect.knDatumVanaf";
			this.knDatumVanaf.Location = new System.Drawing.Point(675, 14);
			this.knDatumVanaf.Name = "knDatumVanaf";
			this.knDatumVanaf.pubBijbehorendeTextBox = null;
			this.knDatumVanaf.ZendatixVeld = false;
			this.knDatumVanaf.Size = new System.Drawing.Size(28, 23);
			this.knDatumVanaf.TabIndex = 11;
			this.knDatumVanaf.Text = "...";
			this.knDatumVanaf.UseVisualStyleBackColor = true;
			this.knDatumVanaf.Click += new System.EventHandler(this.knDatumVanaf_Click);
			// 
			// knDatumTM
			// 
			this.knDatumTM.ContextHelpID = "FrmZendatixSelect.knDatumVanaf";
			this.knDatumTM.Location = new System.Drawing.Point(815, 15);
			this.knDatumTM.Name = "knDatumTM";
			this.knDatumTM.pubBijbehorendeTextBox = null;
			this.knDatumTM.ZendatixVeld = false;
			this.knDatumTM.Size = new System.Drawing.Size(28, 23);
			this.knDatumTM.TabIndex = 14;
			this.knDatumTM.Text = "...";
			this.knDatumTM.UseVisualStyleBackColor = true;
			this.knDatumTM.Click += new System.EventHandler(this.knDatumTM_Click);
			// 
			// zendatixLabel3
			// 
			this.zendatixLabel3.AutoSize = true;
			this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel3.Location = new System.Drawing.Point(741, 1);
			this.zendatixLabel3.Name = "zendatixLabel3";
			this.zendatixLabel3.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel3.ZendatixTextDUT = null;
			this.zendatixLabel3.ZendatixTextENG = null;
			this.zendatixLabel3.ZendatixVeld = false;
			this.zendatixLabel3.Size = new System.Drawing.Size(57, 13);
			this.zendatixLabel3.TabIndex = 13;
			this.zendatixLabel3.Text = "Datum TM";
			// 
			// tbDatumTM
			// 
			this.tbDatumTM.ContextHelpID = "tbGebruiker";
			this.tbDatumTM.Location = new System.Drawing.Point(709, 17);
			this.tbDatumTM.Name = "tbDatumTM";
			this.tbDatumTM.ZendatixDbType = null;
			this.tbDatumTM.ZendatixDoubleVeld = false;
			this.tbDatumTM.ZendatixHelpNummer = 0;
			this.tbDatumTM.ZendatixTextDUT = null;
			this.tbDatumTM.ZendatixTextENG = null;
			this.tbDatumTM.ZendatixVeld = false;
			this.tbDatumTM.Size = new System.Drawing.Size(100, 20);
			this.tbDatumTM.TabIndex = 12;
			this.tbDatumTM.TextOld = null;
			// 
			// FrmZendatixUserMessages
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1017, 489);
			this.Controls.Add(this.knDatumTM);
			this.Controls.Add(this.zendatixLabel3);
			this.Controls.Add(this.tbDatumTM);
			this.Controls.Add(this.knDatumVanaf);
			this.Controls.Add(this.zendatixLabel2);
			this.Controls.Add(this.tbDatumVanaf);
			this.Controls.Add(this.zendatixLabel1);
			this.Controls.Add(this.tbGebruiker);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "FrmZendatixUserMessages";
			this.Text = "FrmZendatixUserMessages";
			this.Load += new System.EventHandler(this.FrmZendatixUserMessages_Load);
			this.Shown += new System.EventHandler(this.FrmZendatixUserMessages_Shown);
			this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
			this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
			this.Controls.SetChildIndex(this.knZendatixVervers, 0);
			this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
			this.Controls.SetChildIndex(this.gbActief, 0);
			this.Controls.SetChildIndex(this.tbGebruiker, 0);
			this.Controls.SetChildIndex(this.zendatixLabel1, 0);
			this.Controls.SetChildIndex(this.tbDatumVanaf, 0);
			this.Controls.SetChildIndex(this.zendatixLabel2, 0);
			this.Controls.SetChildIndex(this.knDatumVanaf, 0);
			this.Controls.SetChildIndex(this.tbDatumTM, 0);
			this.Controls.SetChildIndex(this.zendatixLabel3, 0);
			this.Controls.SetChildIndex(this.knDatumTM, 0);
			((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
			this.gbActief.ResumeLayout(false);
			this.gbActief.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZendatixTextBox tbGebruiker;
		private ZendatixLabel zendatixLabel1;
		private ZendatixLabel zendatixLabel2;
		private ZendatixTextBox tbDatumVanaf;
		private ZendatixButton knDatumVanaf;
		private ZendatixButton knDatumTM;
		private ZendatixLabel zendatixLabel3;
		private ZendatixTextBox tbDatumTM;
	}
}
