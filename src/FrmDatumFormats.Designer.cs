using RenteNix;

namespace RenteNix
{
	partial class FrmDatumFormats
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
            this.tbVandaag1 = new RenteNix.ZendatixTextBox();
            this.tbDatum1 = new RenteNix.ZendatixTextBox();
            this.tbDatum2 = new RenteNix.ZendatixTextBox();
            this.tbVandaag2 = new RenteNix.ZendatixTextBox();
            this.tbDatum3 = new RenteNix.ZendatixTextBox();
            this.tbVandaag3 = new RenteNix.ZendatixTextBox();
            this.tbDatum4 = new RenteNix.ZendatixTextBox();
            this.tbVandaag4 = new RenteNix.ZendatixTextBox();
            this.tbDatum5 = new RenteNix.ZendatixTextBox();
            this.tbVandaag5 = new RenteNix.ZendatixTextBox();
            this.tbDatum = new RenteNix.ZendatixTextBox();
            this.Vandaag5 = new RenteNix.ZendatixTextBox();
            this.Vandaag1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Vandaag2 = new System.Windows.Forms.Label();
            this.Vandaag3 = new System.Windows.Forms.Label();
            this.Vandaag4 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // tbVandaag1
            // 
            this.tbVandaag1.Location = new System.Drawing.Point(140, 80);
            this.tbVandaag1.Name = "tbVandaag1";
            this.tbVandaag1.Size = new System.Drawing.Size(206, 20);
            this.tbVandaag1.TabIndex = 0;
            // 
            // tbDatum1
            // 
            this.tbDatum1.Location = new System.Drawing.Point(362, 82);
            this.tbDatum1.Name = "tbDatum1";
            this.tbDatum1.Size = new System.Drawing.Size(206, 20);
            this.tbDatum1.TabIndex = 1;
            // 
            // tbDatum2
            // 
            this.tbDatum2.Location = new System.Drawing.Point(362, 108);
            this.tbDatum2.Name = "tbDatum2";
            this.tbDatum2.Size = new System.Drawing.Size(206, 20);
            this.tbDatum2.TabIndex = 3;
            // 
            // tbVandaag2
            // 
            this.tbVandaag2.Location = new System.Drawing.Point(140, 106);
            this.tbVandaag2.Name = "tbVandaag2";
            this.tbVandaag2.Size = new System.Drawing.Size(206, 20);
            this.tbVandaag2.TabIndex = 2;
            // 
            // tbDatum3
            // 
            this.tbDatum3.Location = new System.Drawing.Point(362, 134);
            this.tbDatum3.Name = "tbDatum3";
            this.tbDatum3.Size = new System.Drawing.Size(206, 20);
            this.tbDatum3.TabIndex = 5;
            // 
            // tbVandaag3
            // 
            this.tbVandaag3.Location = new System.Drawing.Point(140, 132);
            this.tbVandaag3.Name = "tbVandaag3";
            this.tbVandaag3.Size = new System.Drawing.Size(206, 20);
            this.tbVandaag3.TabIndex = 4;
            // 
            // tbDatum4
            // 
            this.tbDatum4.Location = new System.Drawing.Point(362, 160);
            this.tbDatum4.Name = "tbDatum4";
            this.tbDatum4.Size = new System.Drawing.Size(206, 20);
            this.tbDatum4.TabIndex = 7;
            // 
            // tbVandaag4
            // 
            this.tbVandaag4.Location = new System.Drawing.Point(140, 158);
            this.tbVandaag4.Name = "tbVandaag4";
            this.tbVandaag4.Size = new System.Drawing.Size(206, 20);
            this.tbVandaag4.TabIndex = 6;
            // 
            // tbDatum5
            // 
            this.tbDatum5.Location = new System.Drawing.Point(362, 186);
            this.tbDatum5.Name = "tbDatum5";
            this.tbDatum5.Size = new System.Drawing.Size(206, 20);
            this.tbDatum5.TabIndex = 9;
            // 
            // tbVandaag5
            // 
            this.tbVandaag5.Location = new System.Drawing.Point(140, 184);
            this.tbVandaag5.Name = "tbVandaag5";
            this.tbVandaag5.Size = new System.Drawing.Size(206, 20);
            this.tbVandaag5.TabIndex = 8;
            // 
            // tbDatum
            // 
            this.tbDatum.Location = new System.Drawing.Point(362, 56);
            this.tbDatum.Name = "tbDatum";
            this.tbDatum.Size = new System.Drawing.Size(75, 20);
            this.tbDatum.TabIndex = 11;
            this.tbDatum.Leave += new System.EventHandler(this.tbDatum_Leave);
            // 
            // Vandaag5
            // 
            this.Vandaag5.Location = new System.Drawing.Point(25, 184);
            this.Vandaag5.Name = "Vandaag5";
            this.Vandaag5.Size = new System.Drawing.Size(100, 20);
            this.Vandaag5.TabIndex = 10;
            this.toolTip1.SetToolTip(this.Vandaag5, "Vul hier zelf een datumformat in");
            this.Vandaag5.Leave += new System.EventHandler(this.Vandaag5_Leave);
            // 
            // Vandaag1
            // 
            this.Vandaag1.AutoSize = true;
            this.Vandaag1.Location = new System.Drawing.Point(37, 78);
            this.Vandaag1.Name = "Vandaag1";
            this.Vandaag1.Size = new System.Drawing.Size(38, 13);
            this.Vandaag1.TabIndex = 12;
            this.Vandaag1.Text = "d-M-yy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "vandaag";
            // 
            // Vandaag2
            // 
            this.Vandaag2.AutoSize = true;
            this.Vandaag2.Location = new System.Drawing.Point(37, 108);
            this.Vandaag2.Name = "Vandaag2";
            this.Vandaag2.Size = new System.Drawing.Size(63, 13);
            this.Vandaag2.TabIndex = 14;
            this.Vandaag2.Text = "dd-MM-yyyy\r\n";
            this.Vandaag2.Click += new System.EventHandler(this.label3_Click);
            // 
            // Vandaag3
            // 
            this.Vandaag3.AutoSize = true;
            this.Vandaag3.Location = new System.Drawing.Point(37, 137);
            this.Vandaag3.Name = "Vandaag3";
            this.Vandaag3.Size = new System.Drawing.Size(56, 13);
            this.Vandaag3.TabIndex = 15;
            this.Vandaag3.Text = "d-MMM-yy";
            // 
            // Vandaag4
            // 
            this.Vandaag4.AutoSize = true;
            this.Vandaag4.Location = new System.Drawing.Point(37, 158);
            this.Vandaag4.Name = "Vandaag4";
            this.Vandaag4.Size = new System.Drawing.Size(75, 13);
            this.Vandaag4.TabIndex = 16;
            this.Vandaag4.Text = "d-MMMM-yyyy";
            // 
            // FrmDatumFormats
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 440);
            this.Controls.Add(this.Vandaag4);
            this.Controls.Add(this.Vandaag3);
            this.Controls.Add(this.Vandaag2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Vandaag1);
            this.Controls.Add(this.tbDatum);
            this.Controls.Add(this.Vandaag5);
            this.Controls.Add(this.tbDatum5);
            this.Controls.Add(this.tbVandaag5);
            this.Controls.Add(this.tbDatum4);
            this.Controls.Add(this.tbVandaag4);
            this.Controls.Add(this.tbDatum3);
            this.Controls.Add(this.tbVandaag3);
            this.Controls.Add(this.tbDatum2);
            this.Controls.Add(this.tbVandaag2);
            this.Controls.Add(this.tbDatum1);
            this.Controls.Add(this.tbVandaag1);
            this.Name = "FrmDatumFormats";
            this.Text = "FrmDatumFormats";
            this.Shown += new System.EventHandler(this.FrmDatumFormats_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private ZendatixTextBox tbVandaag1;
		private ZendatixTextBox tbDatum1;
		private ZendatixTextBox tbDatum2;
		private ZendatixTextBox tbVandaag2;
		private ZendatixTextBox tbDatum3;
		private ZendatixTextBox tbVandaag3;
		private ZendatixTextBox tbDatum4;
		private ZendatixTextBox tbVandaag4;
		private ZendatixTextBox tbDatum5;
		private ZendatixTextBox tbVandaag5;
		private ZendatixTextBox tbDatum;
		private ZendatixTextBox Vandaag5;
		private System.Windows.Forms.Label Vandaag1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label Vandaag2;
		private System.Windows.Forms.Label Vandaag3;
		private System.Windows.Forms.Label Vandaag4;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
