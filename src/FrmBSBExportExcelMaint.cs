/*
 * Onderhoud van één Export Excel definitie (P+V+ExportExcel): omschrijving, categorie, query
 * (SQLText), toelichting en actief. Laden en bewaren gaan via de formuliervelden
 * (P+ccFormulierVelden, FormVeldFormulier = FrmBSBExportExcelMaint); pubKeyValueToLoad is het
 * Volgnummer, 0 voor een nieuwe definitie.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Edits one Export Excel definition; FrmBSBExportExcelSelect opens it modally with
    /// pubKeyValueToLoad set.
    /// </summary>
    public class FrmBSBExportExcelMaint : FrmZendatixBasisMaint
    {
        private Label lblVolgnummer;
        private Label lblOmschrijving;
        private Label lblCategorie;
        private Label lblSQLText;
        private Label lblToelichting;
        /// <summary>
        /// Disabled in the designer, so the user can't type a number here.
        /// </summary>
        private ZendatixTextBox tbVolgnummer;
        private ZendatixTextBox tbOmschrijving;
        private ZendatixTextBox tbExportExcelCategorie;
        /// <summary>
        /// Holds the full query text over several lines.
        /// </summary>
        private ZendatixTextBox tbSQLText;
        private ZendatixTextBox tbToelichting;
        private ZendatixCheckBox cbActief;

        public FrmBSBExportExcelMaint()
        {
            InitializeComponent();
        }

        private async void FrmBSBExportExcelMaint_Load(object sender, EventArgs e)
        {
            // A key of 0 means a new definition: nothing is loaded and the designer defaults stay,
            // with category "0", Actief checked and an empty query box.
            if (pubKeyValueToLoad > 0)
            {
                await Formulieren.LaadStamgegevensAsync(this, pubKeyValueToLoad, "", -2);
            }
        }

        private void InitializeComponent()
        {
            this.lblVolgnummer = new Label();
            this.lblOmschrijving = new Label();
            this.lblCategorie = new Label();
            this.lblSQLText = new Label();
            this.lblToelichting = new Label();
            this.tbVolgnummer = new ZendatixTextBox();
            this.tbOmschrijving = new ZendatixTextBox();
            this.tbExportExcelCategorie = new ZendatixTextBox();
            this.tbSQLText = new ZendatixTextBox();
            this.tbToelichting = new ZendatixTextBox();
            this.cbActief = new ZendatixCheckBox();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lblVolgnummer.AutoSize = true;
            this.lblVolgnummer.Location = new Point(18, 53);
            this.lblVolgnummer.Text = "Nummer";
            this.lblOmschrijving.AutoSize = true;
            this.lblOmschrijving.Location = new Point(18, 79);
            this.lblOmschrijving.Text = "Omschrijving";
            this.lblCategorie.AutoSize = true;
            this.lblCategorie.Location = new Point(18, 105);
            this.lblCategorie.Text = "Categorie";
            this.lblSQLText.AutoSize = true;
            this.lblSQLText.Location = new Point(18, 131);
            this.lblSQLText.Text = "Query";
            this.lblToelichting.AutoSize = true;
            this.lblToelichting.Location = new Point(18, 263);
            this.lblToelichting.Text = "Toelichting";
            // 
            // tbVolgnummer
            // 
            this.tbVolgnummer.Enabled = false;
            this.tbVolgnummer.Location = new Point(99, 50);
            this.tbVolgnummer.Name = "tbVolgnummer";
            this.tbVolgnummer.Size = new Size(59, 20);
            this.tbVolgnummer.TabIndex = 2;
            // 
            // tbOmschrijving
            // 
            this.tbOmschrijving.Location = new Point(99, 76);
            this.tbOmschrijving.MaxLength = 250;
            this.tbOmschrijving.Name = "tbOmschrijving";
            this.tbOmschrijving.Size = new Size(430, 20);
            this.tbOmschrijving.TabIndex = 3;
            // 
            // tbExportExcelCategorie
            // 
            this.tbExportExcelCategorie.Location = new Point(99, 102);
            this.tbExportExcelCategorie.Name = "tbExportExcelCategorie";
            this.tbExportExcelCategorie.Size = new Size(59, 20);
            this.tbExportExcelCategorie.TabIndex = 4;
            this.tbExportExcelCategorie.Text = "0";
            this.ttZendatix.SetToolTip(this.tbExportExcelCategorie, "Nummer van de Export Excel categorie");
            // 
            // cbActief
            // 
            this.cbActief.AutoSize = true;
            this.cbActief.Checked = true;
            this.cbActief.Location = new Point(180, 104);
            this.cbActief.Name = "cbActief";
            this.cbActief.TabIndex = 5;
            this.cbActief.Text = "Actief";
            // 
            // tbSQLText
            // 
            this.tbSQLText.Location = new Point(99, 128);
            this.tbSQLText.Multiline = true;
            this.tbSQLText.Name = "tbSQLText";
            this.tbSQLText.ScrollBars = ScrollBars.Vertical;
            this.tbSQLText.Size = new Size(430, 126);
            this.tbSQLText.TabIndex = 6;
            this.ttZendatix.SetToolTip(this.tbSQLText, "De query waarvan de regels geëxporteerd worden");
            // 
            // tbToelichting
            // 
            this.tbToelichting.Location = new Point(99, 260);
            this.tbToelichting.Multiline = true;
            this.tbToelichting.Name = "tbToelichting";
            this.tbToelichting.Size = new Size(430, 80);
            this.tbToelichting.TabIndex = 7;
            // 
            // FrmBSBExportExcelMaint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(551, 360);
            this.Controls.Add(this.lblVolgnummer);
            this.Controls.Add(this.lblOmschrijving);
            this.Controls.Add(this.lblCategorie);
            this.Controls.Add(this.lblSQLText);
            this.Controls.Add(this.lblToelichting);
            this.Controls.Add(this.tbVolgnummer);
            this.Controls.Add(this.tbOmschrijving);
            this.Controls.Add(this.tbExportExcelCategorie);
            this.Controls.Add(this.cbActief);
            this.Controls.Add(this.tbSQLText);
            this.Controls.Add(this.tbToelichting);
            this.Name = "FrmBSBExportExcelMaint";
            this.Text = "Export Excel definitie";
            this.Load += new EventHandler(this.FrmBSBExportExcelMaint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
