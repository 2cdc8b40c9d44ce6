/*
 * Documentatie van de tabellen in de tabelveldentabel: kies een tabel en bekijk of druk het
 * veldoverzicht af via ZendatixDocumentatie. Geopend vanuit ZendatixTabelVelden (knop Rapport); de
 * tabelnaam in de constructor wordt voorgeselecteerd, "" laat de keuze aan de gebruiker.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Lets the user pick a table from the table-fields table and preview or print its
    /// documentation; the table name given to the constructor is preselected when the form loads.
    /// </summary>
    public class FrmDocumentatieTabellen : ZendatixForm
    {
        /// <summary>
        /// Empty means no preselection. The constructor sets it before Load runs, so the value is
        /// in place when the list is filled.
        /// </summary>
        private string TabelNaamStart = "";

        private System.ComponentModel.IContainer components = null;
        private ListBox lbTabellen;
        private ZendatixButton knVoorbeeld;
        private ZendatixButton knAfdrukken;

        public FrmDocumentatieTabellen(string TabelNaam)
        {
            InitializeComponent();
            TabelNaamStart = TabelNaam;
        }

        /// <summary>
        /// Fills the list with each distinct TabelNaam from the table-fields table, sorted by name.
        /// Both DisplayMember and ValueMember are TabelNaam, so SelectedValue is the table name
        /// itself.
        /// </summary>
        private async void FrmDocumentatieTabellen_Load(object sender, EventArgs e)
        {
            DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync("Select distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel + " order by TabelNaam", "", "Terug", false);
            lbTabellen.DisplayMember = "TabelNaam";
            lbTabellen.ValueMember = "TabelNaam";
            lbTabellen.DataSource = dtTabellen;
            // Binding a data source selects the first row. Resetting to -1 means GekozenTabel only
            // sees a table the user or the preselection chose.
            lbTabellen.SelectedIndex = -1;
            if (TabelNaamStart != "")
            {
                lbTabellen.SelectedValue = TabelNaamStart;
            }
        }

        /// <summary>
        /// De gekozen tabel, "" (met melding) als nog niets gekozen is.
        /// </summary>
        private string GekozenTabel()
        {
            // The empty string is the signal both buttons check for, so they stop after the
            // message without calling ZendatixDocumentatie.
            if (lbTabellen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies eerst een tabel");
                return "";
            }
            return lbTabellen.SelectedValue.ToString();
        }

        private void knVoorbeeld_Click(object sender, EventArgs e)
        {
            string TabelNaam = GekozenTabel();
            if (TabelNaam == "") return;
            ZendatixDocumentatie.PreviewDocumentatie(Program.pubNaamTabelVeldenTabel, TabelNaam, Program.ConnectString, Program.Applicatie);
        }

        private void knAfdrukken_Click(object sender, EventArgs e)
        {
            string TabelNaam = GekozenTabel();
            if (TabelNaam == "") return;
            // Same arguments as the preview, plus a trailing empty string.
            ZendatixDocumentatie.AfdrukDocumentatie(Program.pubNaamTabelVeldenTabel, TabelNaam, Program.ConnectString, Program.Applicatie, "");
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
            this.lbTabellen = new System.Windows.Forms.ListBox();
            this.knVoorbeeld = new RenteNix.ZendatixButton();
            this.knAfdrukken = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // lbTabellen
            // 
            this.lbTabellen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTabellen.Location = new System.Drawing.Point(12, 12);
            this.lbTabellen.Name = "lbTabellen";
            this.lbTabellen.Size = new System.Drawing.Size(360, 400);
            this.lbTabellen.TabIndex = 0;
            // 
            // knVoorbeeld
            // 
            this.knVoorbeeld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knVoorbeeld.Location = new System.Drawing.Point(12, 420);
            this.knVoorbeeld.Name = "knVoorbeeld";
            this.knVoorbeeld.Size = new System.Drawing.Size(100, 23);
            this.knVoorbeeld.TabIndex = 1;
            this.knVoorbeeld.Text = "Voorbeeld";
            this.knVoorbeeld.Click += new System.EventHandler(this.knVoorbeeld_Click);
            // 
            // knAfdrukken
            // 
            this.knAfdrukken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.knAfdrukken.Location = new System.Drawing.Point(272, 420);
            this.knAfdrukken.Name = "knAfdrukken";
            this.knAfdrukken.Size = new System.Drawing.Size(100, 23);
            this.knAfdrukken.TabIndex = 2;
            this.knAfdrukken.Text = "Afdrukken";
            this.knAfdrukken.Click += new System.EventHandler(this.knAfdrukken_Click);
            // 
            // FrmDocumentatieTabellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 455);
            this.Controls.Add(this.lbTabellen);
            this.Controls.Add(this.knVoorbeeld);
            this.Controls.Add(this.knAfdrukken);
            this.Name = "FrmDocumentatieTabellen";
            this.Text = "Documentatie tabellen";
            this.Load += new System.EventHandler(this.FrmDocumentatieTabellen_Load);
            this.ResumeLayout(false);
        }
    }
}
