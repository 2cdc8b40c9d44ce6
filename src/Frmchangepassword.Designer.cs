using RenteNix;

namespace RenteNix
{
	partial class FrmChangePassword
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePassword));
			this.tbWijzigWachtwoord = new RenteNix.ZendatixTextBox();
			this.knWijzigWachtwoord = new RenteNix.ZendatixButton();
			this.label1 = new System.Windows.Forms.Label();
			this.knSluiten = new RenteNix.ZendatixButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tbGebruiker = new RenteNix.ZendatixTextBox();
			this.knToon = new RenteNix.ZendatixButton();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// tbWijzigWachtwoord
			// 
			this.tbWijzigWachtwoord.Location = new System.Drawing.Point(126, 98);
			this.tbWijzigWachtwoord.Name = "tbWijzigWachtwoord";
			this.tbWijzigWachtwoord.PasswordChar = '*';
			this.tbWijzigWachtwoord.Size = new System.Drawing.Size(273, 20);
			this.tbWijzigWachtwoord.TabIndex = 0;
			// 
			// knWijzigWachtwoord
			// 
			this.knWijzigWachtwoord.Location = new System.Drawing.Point(287, 133);
			this.knWijzigWachtwoord.Name = "knWijzigWachtwoord";
			this.knWijzigWachtwoord.Size = new System.Drawing.Size(112, 23);
			this.knWijzigWachtwoord.TabIndex = 1;
			this.knWijzigWachtwoord.Text = "WijzigWachtwoord";
			this.knWijzigWachtwoord.UseVisualStyleBackColor = true;
			this.knWijzigWachtwoord.Click += new System.EventHandler(this.knWijzigWachtwoord_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 98);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(103, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Enter new password";
			// 
			// knSluiten
			// 
			this.knSluiten.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.knSluiten.Location = new System.Drawing.Point(195, 133);
			this.knSluiten.Name = "knSluiten";
			this.knSluiten.Size = new System.Drawing.Size(75, 23);
			this.knSluiten.TabIndex = 3;
			this.knSluiten.Text = "Sluiten";
			this.knSluiten.UseVisualStyleBackColor = true;
			this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 9);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(387, 39);
			this.label2.TabIndex = 4;
			this.label2.Text = resources.GetString("label2.Text");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Enabled = false;
			this.label3.Location = new System.Drawing.Point(12, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Gebruiker";
			// 
			// tbGebruiker
			// 
			this.tbGebruiker.Enabled = false;
			this.tbGebruiker.Location = new System.Drawing.Point(126, 63);
			this.tbGebruiker.Name = "tbGebruiker";
			this.tbGebruiker.Size = new System.Drawing.Size(273, 20);
			this.tbGebruiker.TabIndex = 6;
			// 
			// knToon
			// 
			this.knToon.Location = new System.Drawing.Point(403, 99);
			this.knToon.Name = "knToon";
			this.knToon.Size = new System.Drawing.Size(40, 23);
			this.knToon.TabIndex = 7;
			this.knToon.Text = "Toon";
			this.toolTip1.SetToolTip(this.knToon, "Toon het ingevoerde wachtwoord");
			this.knToon.UseVisualStyleBackColor = true;
			this.knToon.Click += new System.EventHandler(this.knToon_Click);
			// 
			// FrmChangePassword
			// 
			this.AcceptButton = this.knWijzigWachtwoord;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.knSluiten;
			this.ClientSize = new System.Drawing.Size(482, 176);
			this.Controls.Add(this.knToon);
			this.Controls.Add(this.tbGebruiker);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.knSluiten);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.knWijzigWachtwoord);
			this.Controls.Add(this.tbWijzigWachtwoord);
			this.Name = "FrmChangePassword";
			this.Text = "FrmChangePassword";
			this.Load += new System.EventHandler(this.FrmChangePassword_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChangePassword_FormClosed);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ZendatixTextBox tbWijzigWachtwoord;
		private ZendatixButton knWijzigWachtwoord;
		private System.Windows.Forms.Label label1;
		private ZendatixButton knSluiten;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private ZendatixTextBox tbGebruiker;
		private ZendatixButton knToon;
		private System.Windows.Forms.ToolTip toolTip1;
	}
}
