using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Loads a semicolon-separated file into dgvImport for preview before import.
    /// </summary>
    public class FrmZendatixCSVImport : Form
    {
        public DataTable dtImportTo;

        private System.ComponentModel.IContainer components;
        private ZendatixTextBox tbFileName;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knSearchFile;
        private ZendatixButton knLoadData;
        private ZendatixDataGridView dgvImport;
        private System.Windows.Forms.Label label1;
        private ZendatixButton knImport;
        private ZendatixButton knHelp;

        public FrmZendatixCSVImport()
        {
            InitializeComponent();
        }

        private void knLoadData_Click(object sender, EventArgs e)
        {

            // csvToDataTable returns null when the file cannot be read, so the grid is then left
            // without data.
            DataTable dtImportFrom;
            try
            {
                dtImportFrom = FrmZendatixCSVImport.csvToDataTable(tbFileName.Text, true);
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show(ex.Message);
                return;
            }
            dgvImport.DataSource = dtImportFrom;
            dgvImport.pubSQLDGV = "SQL in import van " + tbFileName.Text;


        }

        /// <summary>
        /// Splits each line on ';' only, with no quote handling, and makes every column a string.
        /// The first line fixes the column count: with header "a;b;c", line "1;2" becomes
        /// ("1","2","") and line "1;2;3;4" drops the "4". A read error shows the message and
        /// returns null; an empty file throws.
        /// </summary>
        public static DataTable csvToDataTable(string file, bool isRowOneHeader)
        {
            DataTable csvData = new DataTable();
            string[] csvLines = new string[0];
            try
            {
                csvLines = File.ReadAllLines(file);
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show(ex.Message);
                return null;
            }
            if (csvLines.Length == 0)
            {
                throw new Exception("CSV File Appears to be Empty");
            }
            string[] headings = csvLines[0].Split(new Char[] { ';' });
            int startAtLine = 0;

            if (isRowOneHeader)
            {
                startAtLine = 1;
                for (int h = 0; h < headings.Length; h++)
                {
                    // Spaces are removed from names, so "Klant Naam" becomes "KlantNaam". Two
                    // headings that end up equal make Columns.Add throw.
                    headings[h] = headings[h].Replace(" ", "");
                    csvData.Columns.Add(headings[h], typeof(string));
                }
            }
            else
            {
                for (int i = 0; i < headings.Length; i++)
                {
                    // Without a header row the columns are named col1, col2, … and the first line
                    // is read as data.
                    csvData.Columns.Add("col" + (i + 1).ToString(), typeof(string));
                }
            }

            for (int i = startAtLine; i < csvLines.Length; i++)
            {
                DataRow dr = csvData.NewRow();
                string[] velden = csvLines[i].Split(new Char[] { ';' });
                for (int l = 0; l < headings.Length; l++)
                {
                    dr[l] = l < velden.Length ? velden[l] : "";
                }
                csvData.Rows.Add(dr);
            }

            return csvData;
        }

        private void knImport_Click(object sender, EventArgs e)
        {
            if (CheckImport())
                Import();
        }

        protected virtual bool CheckImport()
        {
            return true;
        }

        protected virtual void Import()
        {
            ZendatixMessageBoxNew.Show("De functie Importeren moet nog overschreven worden in het afgeleide formulier");
        }

        private void knHelp_Click(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Gebruik ; als veldscheidingsteken");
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
            this.components = new System.ComponentModel.Container();
            this.tbFileName = new ZendatixTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knSearchFile = new ZendatixButton();
            this.knLoadData = new ZendatixButton();
            this.dgvImport = new ZendatixDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.knImport = new ZendatixButton();
            this.knHelp = new ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).BeginInit();
            this.SuspendLayout();
            // tbFileName
            this.tbFileName.Location = new System.Drawing.Point(65, 25);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(295, 20);
            this.tbFileName.TabIndex = 0;
            // knSearchFile
            this.knSearchFile.Location = new System.Drawing.Point(395, 22);
            this.knSearchFile.Name = "knSearchFile";
            this.knSearchFile.Size = new System.Drawing.Size(75, 23);
            this.knSearchFile.TabIndex = 1;
            this.knSearchFile.Text = "Zoek";
            this.toolTip1.SetToolTip(this.knSearchFile, "Blader naar CSV bestand");
            this.knSearchFile.UseVisualStyleBackColor = true;
            // knLoadData
            this.knLoadData.Location = new System.Drawing.Point(476, 22);
            this.knLoadData.Name = "knLoadData";
            this.knLoadData.Size = new System.Drawing.Size(75, 23);
            this.knLoadData.TabIndex = 2;
            this.knLoadData.Text = "Laden";
            this.toolTip1.SetToolTip(this.knLoadData, "Laad de gegevens in DGV");
            this.knLoadData.UseVisualStyleBackColor = true;
            this.knLoadData.Click += new System.EventHandler(this.knLoadData_Click);
            // dgvImport
            this.dgvImport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImport.Location = new System.Drawing.Point(65, 64);
            this.dgvImport.Name = "dgvImport";
            this.dgvImport.Size = new System.Drawing.Size(1013, 420);
            this.dgvImport.TabIndex = 3;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Klik op de kolomkop om de kolom te definieren";
            // knImport
            this.knImport.Location = new System.Drawing.Point(557, 22);
            this.knImport.Name = "knImport";
            this.knImport.Size = new System.Drawing.Size(75, 23);
            this.knImport.TabIndex = 5;
            this.knImport.Text = "Import";
            this.knImport.UseVisualStyleBackColor = true;
            this.knImport.Click += new System.EventHandler(this.knImport_Click);
            // knHelp
            this.knHelp.Location = new System.Drawing.Point(1003, 23);
            this.knHelp.Name = "knHelp";
            this.knHelp.Size = new System.Drawing.Size(75, 23);
            this.knHelp.TabIndex = 6;
            this.knHelp.Text = "Help";
            this.knHelp.UseVisualStyleBackColor = true;
            this.knHelp.Click += new System.EventHandler(this.knHelp_Click);
            // FrmZendatixCSVImport
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 511);
            this.Controls.Add(this.knHelp);
            this.Controls.Add(this.knImport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvImport);
            this.Controls.Add(this.knLoadData);
            this.Controls.Add(this.knSearchFile);
            this.Controls.Add(this.tbFileName);
            this.Name = "FrmZendatixCSVImport";
            this.Text = "FrmZendatixCSVImport";
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
