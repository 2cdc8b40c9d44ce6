/*
 * Swaps the placeholder $safenamespace$ and a real namespace in the files of one chosen folder, in
 * either direction. This lets template files be edited as normal code and turned back afterwards.
 * Both buttons go through VervangInFolder with the search and replace strings reversed. The
 * namespace box starts as Program.Applicatie, and the folder box is filled by typing or through
 * the folder dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Vervangt in alle bestanden van een gekozen (ZendatixTemplate) map $safenamespace$ door de
    /// ingetypte namespace, zodat de template als gewone code te bewerken is, en zet die namespace
    /// daarna weer terug naar $safenamespace$.
    /// </summary>
    public class FrmZendatixSafeProjectName : ZendatixForm
    {
        private const string SafeNamespace = "$safenamespace$";

        private System.ComponentModel.IContainer components = null;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbFolder;
        private ZendatixTextBox tbNamespace;
        private ZendatixButton knKiesFolder;
        private ZendatixButton knNaarNamespace;
        private ZendatixButton knNaarSafeNamespace;
        private ZendatixButton knSluiten;

        public FrmZendatixSafeProjectName()
        {
            InitializeComponent();
        }

        private void FrmZendatixSafeProjectName_Load(object sender, EventArgs e)
        {
            tbNamespace.Text = Program.Applicatie;
        }

        private void knKiesFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                // The dialog opens at the folder already typed in the box, if any.
                fbd.SelectedPath = tbFolder.Text;
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    tbFolder.Text = fbd.SelectedPath;
                }
            }
        }

        private void knNaarNamespace_Click(object sender, EventArgs e)
        {
            VervangInFolder(SafeNamespace, tbNamespace.Text);
        }

        private void knNaarSafeNamespace_Click(object sender, EventArgs e)
        {
            VervangInFolder(tbNamespace.Text, SafeNamespace);
        }

        /// <summary>
        /// Vervangt Zoek door Vervang in elk bestand van de map (zonder submappen) en meldt het
        /// aantal gewijzigde bestanden.
        /// </summary>
        private void VervangInFolder(string Zoek, string Vervang)
        {
            // Both directions need a namespace, since it is either the search or the replacement
            // text, and the folder must exist before any file is read.
            if (tbNamespace.Text.Trim() == "" || !Directory.Exists(tbFolder.Text))
            {
                ZendatixMessageBoxNew.Show("Kies een bestaande folder en geef de namespace");
                return;
            }
            int AantalBestanden = 0;
            foreach (string Bestand in Directory.GetFiles(tbFolder.Text))
            {
                string Inhoud = File.ReadAllText(Bestand);
                // Files without the search text are left untouched, and the count is of changed
                // files, not of replacements. Replace is ordinal and case-sensitive and hits every
                // occurrence. With namespace RenteNix, "namespace $safenamespace$;" becomes
                // "namespace RenteNix;". The way back matches RenteNix wherever it occurs, also
                // inside a longer name such as RenteNixity.
                if (Inhoud.Contains(Zoek))
                {
                    // Changed files are written back as UTF-8, whatever their encoding was before.
                    File.WriteAllText(Bestand, Inhoud.Replace(Zoek, Vervang), Encoding.UTF8);
                    AantalBestanden++;
                }
            }
            ZendatixMessageBoxNew.Show(Zoek + " vervangen door " + Vervang + " in " + AantalBestanden.ToString() + " bestand(en)");
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            this.zendatixLabel1 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbFolder = new ZendatixTextBox();
            this.tbNamespace = new ZendatixTextBox();
            this.knKiesFolder = new ZendatixButton();
            this.knNaarNamespace = new ZendatixButton();
            this.knNaarSafeNamespace = new ZendatixButton();
            this.knSluiten = new ZendatixButton();
            this.SuspendLayout();
            // 
            // knSluiten
            // 
            this.knSluiten.Location = new Point(30, 11);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new Size(75, 23);
            this.knSluiten.TabIndex = 0;
            this.knSluiten.Text = "&Sluiten";
            this.knSluiten.Click += new EventHandler(this.knSluiten_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.Location = new Point(30, 53);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.Text = "Template folder";
            // 
            // tbFolder
            // 
            this.tbFolder.Location = new Point(140, 50);
            this.tbFolder.Name = "tbFolder";
            this.tbFolder.Size = new Size(400, 20);
            this.tbFolder.TabIndex = 1;
            // 
            // knKiesFolder
            // 
            this.knKiesFolder.Location = new Point(550, 48);
            this.knKiesFolder.Name = "knKiesFolder";
            this.knKiesFolder.Size = new Size(75, 23);
            this.knKiesFolder.TabIndex = 2;
            this.knKiesFolder.Text = "Kies...";
            this.ttZendatix.SetToolTip(this.knKiesFolder, "Kies de template folder");
            this.knKiesFolder.Click += new EventHandler(this.knKiesFolder_Click);
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.Location = new Point(30, 88);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.Text = "Namespace";
            // 
            // tbNamespace
            // 
            this.tbNamespace.Location = new Point(140, 85);
            this.tbNamespace.Name = "tbNamespace";
            this.tbNamespace.Size = new Size(250, 20);
            this.tbNamespace.TabIndex = 3;
            // 
            // knNaarNamespace
            // 
            this.knNaarNamespace.Location = new Point(140, 120);
            this.knNaarNamespace.Name = "knNaarNamespace";
            this.knNaarNamespace.Size = new Size(190, 23);
            this.knNaarNamespace.TabIndex = 4;
            this.knNaarNamespace.Text = "$safenamespace$ -> namespace";
            this.ttZendatix.SetToolTip(this.knNaarNamespace, "Vervang in alle bestanden $safenamespace$ door de namespace");
            this.knNaarNamespace.Click += new EventHandler(this.knNaarNamespace_Click);
            // 
            // knNaarSafeNamespace
            // 
            this.knNaarSafeNamespace.Location = new Point(350, 120);
            this.knNaarSafeNamespace.Name = "knNaarSafeNamespace";
            this.knNaarSafeNamespace.Size = new Size(190, 23);
            this.knNaarSafeNamespace.TabIndex = 5;
            this.knNaarSafeNamespace.Text = "namespace -> $safenamespace$";
            this.ttZendatix.SetToolTip(this.knNaarSafeNamespace, "Zet in alle bestanden de namespace terug naar $safenamespace$");
            this.knNaarSafeNamespace.Click += new EventHandler(this.knNaarSafeNamespace_Click);
            // 
            // FrmZendatixSafeProjectName
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(700, 170);
            this.Controls.Add(this.knNaarSafeNamespace);
            this.Controls.Add(this.knNaarNamespace);
            this.Controls.Add(this.tbNamespace);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.knKiesFolder);
            this.Controls.Add(this.tbFolder);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.knSluiten);
            this.Name = "FrmZendatixSafeProjectName";
            this.Text = "SafeNameSpace";
            this.Load += new EventHandler(this.FrmZendatixSafeProjectName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
