/*
 * Keuzelijst van de autoteksten (snippets) van de gebruiker, geopend door
 * clZendatixAutotext.ReplaceAutotextCode als een code te kort is of niet gevonden wordt. De lijst
 * toont de snippets uit clZendatixAutotext.dtAutotextSnippets waarvan de code begint met
 * pubSnippetCode. Een klik op een regel zet de uitbreiding van die regel in pubSnippetExpansion en
 * sluit het formulier; sluiten zonder keuze laat de getypte code zelf in pubSnippetExpansion staan.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Each instance filters the snippet table once, in Load, so a new form is needed for every
    /// lookup.
    /// </summary>
    public class FrmZendatixAutotextSnippets : ZendatixForm
    {
        public string pubSnippetCode = "";
        public string pubSnippetExpansion = "";

        private ZendatixDataGridView dgvSnippets;

        public FrmZendatixAutotextSnippets()
        {
            InitializeComponent();
        }

        private void FrmZendatixAutotextSnippets_Load(object sender, EventArgs e)
        {
            // pubSnippetCode is a public field set after construction, so this copy is made in
            // Load rather than in the constructor, where the code would still be empty.
            pubSnippetExpansion = pubSnippetCode;
            DataView dvSnippets = new DataView(clZendatixAutotext.dtAutotextSnippets);
            // A RowFilter or Sort on a missing column throws, so without SnippetCode the view
            // stays unfiltered and shows every snippet.
            if (clZendatixAutotext.dtAutotextSnippets.Columns.Contains("SnippetCode"))
            {
                // Quotes are doubled to end the string literal correctly, and [, * and % are
                // bracketed so LIKE takes them literally. The trailing * makes this a prefix
                // match: the code o'k becomes SnippetCode like 'o''k*'.
                dvSnippets.RowFilter = "SnippetCode like '" + pubSnippetCode.ToLower().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
                dvSnippets.Sort = "SnippetCode";
            }
            // Off before binding, so only the two columns added below appear.
            dgvSnippets.AutoGenerateColumns = false;
            dgvSnippets.DataSource = dvSnippets;
            dgvSnippets.Columns.Add(new DataGridViewTextBoxColumn { Name = "SnippetCode", HeaderText = "Code", DataPropertyName = "SnippetCode", Width = 100 });
            dgvSnippets.Columns.Add(new DataGridViewTextBoxColumn { Name = "SnippetExpansion", HeaderText = "Tekst", DataPropertyName = "SnippetExpansion", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
        }

        private void dgvSnippets_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            // The bound DataRowView is read instead of the cell, so the expansion comes from the
            // clicked row whatever the view's sort.
            pubSnippetExpansion = ((DataRowView)dgvSnippets.Rows[e.RowIndex].DataBoundItem)["SnippetExpansion"].ToString();
            Close();
        }

        private void InitializeComponent()
        {
            this.dgvSnippets = new RenteNix.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSnippets)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSnippets
            // 
            this.dgvSnippets.AllowUserToAddRows = false;
            this.dgvSnippets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSnippets.Name = "dgvSnippets";
            this.dgvSnippets.ReadOnly = true;
            this.dgvSnippets.RowHeadersVisible = false;
            this.dgvSnippets.TabIndex = 0;
            this.dgvSnippets.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSnippets_CellClick);
            // 
            // FrmZendatixAutotextSnippets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.dgvSnippets);
            this.Name = "FrmZendatixAutotextSnippets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Autoteksten";
            this.Load += new System.EventHandler(this.FrmZendatixAutotextSnippets_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSnippets)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
