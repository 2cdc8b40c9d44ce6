using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
	partial class FrmZendatixVersie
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixVersie));
			this.zendatixLabel1 = new RenteNix.ZendatixLabel();
			this.tbApplicatie = new RenteNix.ZendatixTextBox();
			this.tbGebruiker = new RenteNix.ZendatixTextBox();
			this.zendatixLabel2 = new RenteNix.ZendatixLabel();
			this.tbComputer = new RenteNix.ZendatixTextBox();
			this.zendatixLabel3 = new RenteNix.ZendatixLabel();
			this.tbVersie = new RenteNix.ZendatixTextBox();
			this.zendatixLabel4 = new RenteNix.ZendatixLabel();
			this.knSluiten = new RenteNix.ZendatixButton();
			this.tbWebsite = new RenteNix.ZendatixTextBox();
			this.zendatixLabel5 = new RenteNix.ZendatixLabel();
			this.knWebsite = new RenteNix.ZendatixButton();
			this.ttZendatix = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// zendatixLabel1
			// 
			this.zendatixLabel1.AutoSize = true;
			this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel1.Location = new System.Drawing.Point(52, 77);
			this.zendatixLabel1.Name = "zendatixLabel1";
			this.zendatixLabel1.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel1.ZendatixTextDUT = null;
			this.zendatixLabel1.ZendatixTextENG = null;
			this.zendatixLabel1.ZendatixVeld = false;
			this.zendatixLabel1.Size = new System.Drawing.Size(53, 13);
			this.zendatixLabel1.TabIndex = 0;
			this.zendatixLabel1.Text = "Applicatie";
			// 
			// tbApplicatie
			// 
			this.tbApplicatie.ContextHelpID = "tbApplicatie";
			this.tbApplicatie.Location = new System.Drawing.Point(201, 72);
			this.tbApplicatie.Name = "tbApplicatie";
			this.tbApplicatie.ZendatixDbType = null;
			this.tbApplicatie.ZendatixHelpNummer = 0;
			this.tbApplicatie.ZendatixTextDUT = null;
			this.tbApplicatie.ZendatixTextENG = null;
			this.tbApplicatie.ZendatixVeld = false;
			this.tbApplicatie.Size = new System.Drawing.Size(150, 20);
			this.tbApplicatie.TabIndex = 1;
			this.tbApplicatie.TextOld = null;
			// 
			// tbGebruiker
			// 
			this.tbGebruiker.ContextHelpID = "zendatixTextBox1";
			this.tbGebruiker.Location = new System.Drawing.Point(201, 98);
			this.tbGebruiker.Name = "tbGebruiker";
			this.tbGebruiker.ZendatixDbType = null;
			this.tbGebruiker.ZendatixHelpNummer = 0;
			this.tbGebruiker.ZendatixTextDUT = null;
			this.tbGebruiker.ZendatixTextENG = null;
			this.tbGebruiker.ZendatixVeld = false;
			this.tbGebruiker.Size = new System.Drawing.Size(150, 20);
			this.tbGebruiker.TabIndex = 3;
			this.tbGebruiker.TextOld = null;
			// 
			// zendatixLabel2
			// 
			this.zendatixLabel2.AutoSize = true;
			this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel2.Location = new System.Drawing.Point(52, 103);
			this.zendatixLabel2.Name = "zendatixLabel2";
			this.zendatixLabel2.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel2.ZendatixTextDUT = null;
			this.zendatixLabel2.ZendatixTextENG = null;
			this.zendatixLabel2.ZendatixVeld = false;
			this.zendatixLabel2.Size = new System.Drawing.Size(53, 13);
			this.zendatixLabel2.TabIndex = 2;
			this.zendatixLabel2.Text = "Gebruiker";
			// 
			// tbComputer
			// 
			this.tbComputer.ContextHelpID = "zendatixTextBox1";
			this.tbComputer.Location = new System.Drawing.Point(201, 124);
			this.tbComputer.Name = "tbComputer";
			this.tbComputer.ZendatixDbType = null;
			this.tbComputer.ZendatixHelpNummer = 0;
			this.tbComputer.ZendatixTextDUT = null;
			this.tbComputer.ZendatixTextENG = null;
			this.tbComputer.ZendatixVeld = false;
			this.tbComputer.Size = new System.Drawing.Size(150, 20);
			this.tbComputer.TabIndex = 5;
			this.tbComputer.TextOld = null;
			// 
			// zendatixLabel3
			// 
			this.zendatixLabel3.AutoSize = true;
			this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel3.Location = new System.Drawing.Point(52, 129);
			this.zendatixLabel3.Name = "zendatixLabel3";
			this.zendatixLabel3.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel3.ZendatixTextDUT = null;
			this.zendatixLabel3.ZendatixTextENG = null;
			this.zendatixLabel3.ZendatixVeld = false;
			this.zendatixLabel3.Size = new System.Drawing.Size(52, 13);
			this.zendatixLabel3.TabIndex = 4;
			this.zendatixLabel3.Text = "Computer";
			// 
			// tbVersie
			// 
			this.tbVersie.ContextHelpID = "zendatixTextBox1";
			this.tbVersie.Location = new System.Drawing.Point(201, 150);
			this.tbVersie.Name = "tbVersie";
			this.tbVersie.ZendatixDbType = null;
			this.tbVersie.ZendatixHelpNummer = 0;
			this.tbVersie.ZendatixTextDUT = null;
			this.tbVersie.ZendatixTextENG = null;
			this.tbVersie.ZendatixVeld = false;
			this.tbVersie.Size = new System.Drawing.Size(150, 20);
			this.tbVersie.TabIndex = 7;
			this.tbVersie.TextOld = null;
			// 
			// zendatixLabel4
			// 
			this.zendatixLabel4.AutoSize = true;
			this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel4.Location = new System.Drawing.Point(52, 155);
			this.zendatixLabel4.Name = "zendatixLabel4";
			this.zendatixLabel4.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel4.ZendatixTextDUT = null;
			this.zendatixLabel4.ZendatixTextENG = null;
			this.zendatixLabel4.ZendatixVeld = false;
			this.zendatixLabel4.Size = new System.Drawing.Size(36, 13);
			this.zendatixLabel4.TabIndex = 6;
			this.zendatixLabel4.Text = "Versie";
			// 
			// knSluiten
			// 
			this.knSluiten.ContextHelpID = "FrmZendatixVersie.knSluiten";
			this.knSluiten.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.knSluiten.Location = new System.Drawing.Point(58, 17);
			this.knSluiten.Name = "knSluiten";
			this.knSluiten.pubBijbehorendeTextBox = null;
			this.knSluiten.Size = new System.Drawing.Size(75, 23);
			this.knSluiten.TabIndex = 8;
			this.knSluiten.Text = "Sluiten";
			this.knSluiten.UseVisualStyleBackColor = true;
			// 
			// tbWebsite
			// 
			this.tbWebsite.ContextHelpID = "zendatixTextBox1";
			this.tbWebsite.Location = new System.Drawing.Point(201, 176);
			this.tbWebsite.Name = "tbWebsite";
			this.tbWebsite.ZendatixDbType = null;
			this.tbWebsite.ZendatixHelpNummer = 0;
			this.tbWebsite.ZendatixTextDUT = null;
			this.tbWebsite.ZendatixTextENG = null;
			this.tbWebsite.ZendatixVeld = false;
			this.tbWebsite.Size = new System.Drawing.Size(150, 20);
			this.tbWebsite.TabIndex = 10;
			this.tbWebsite.TextOld = null;
			// 
			// zendatixLabel5
			// 
			this.zendatixLabel5.AutoSize = true;
			this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
			this.zendatixLabel5.Location = new System.Drawing.Point(52, 181);
			this.zendatixLabel5.Name = "zendatixLabel5";
			this.zendatixLabel5.ZendatixDatum = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
			this.zendatixLabel5.ZendatixTextDUT = null;
			this.zendatixLabel5.ZendatixTextENG = null;
			this.zendatixLabel5.ZendatixVeld = false;
			this.zendatixLabel5.Size = new System.Drawing.Size(46, 13);
			this.zendatixLabel5.TabIndex = 9;
			this.zendatixLabel5.Text = "Website";
			// 
			// knWebsite
			// 
			this.knWebsite.ContextHelpID = "FrmZendatixVersie.knWebsite";
			this.knWebsite.Location = new System.Drawing.Point(372, 174);
			this.knWebsite.Name = "knWebsite";
			this.knWebsite.pubBijbehorendeTextBox = null;
			this.knWebsite.Size = new System.Drawing.Size(75, 23);
			this.knWebsite.TabIndex = 11;
			this.knWebsite.Text = "Website";
			this.ttZendatix.SetToolTip(this.knWebsite, "Open de website in een browservenster");
			this.knWebsite.UseVisualStyleBackColor = true;
			this.knWebsite.Click += new System.EventHandler(this.knWebsite_Click);
			// 
			// FrmZendatixVersie
			// 
			this.AcceptButton = this.knSluiten;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.knSluiten;
			this.ClientSize = new System.Drawing.Size(699, 405);
			this.Controls.Add(this.knWebsite);
			this.Controls.Add(this.tbWebsite);
			this.Controls.Add(this.zendatixLabel5);
			this.Controls.Add(this.knSluiten);
			this.Controls.Add(this.tbVersie);
			this.Controls.Add(this.zendatixLabel4);
			this.Controls.Add(this.tbComputer);
			this.Controls.Add(this.zendatixLabel3);
			this.Controls.Add(this.tbGebruiker);
			this.Controls.Add(this.zendatixLabel2);
			this.Controls.Add(this.tbApplicatie);
			this.Controls.Add(this.zendatixLabel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmZendatixVersie";
			this.Text = "Informatie";
			this.Load += new System.EventHandler(this.FrmZendatixVersie_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZendatixLabel zendatixLabel1;
		private ZendatixTextBox tbApplicatie;
		private ZendatixTextBox tbGebruiker;
		private ZendatixLabel zendatixLabel2;
		private ZendatixTextBox tbComputer;
		private ZendatixLabel zendatixLabel3;
		private ZendatixTextBox tbVersie;
		private ZendatixLabel zendatixLabel4;
		private ZendatixButton knSluiten;
		private ZendatixTextBox tbWebsite;
		private ZendatixLabel zendatixLabel5;
		private ZendatixButton knWebsite;
		private ToolTip ttZendatix;
	}
}
