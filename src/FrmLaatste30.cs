/*
 * Voorbeelddata van een tabel uit de tabelveldentabel: de laatste 30 records, aflopend gesorteerd
 * op de primary key. Geopend vanuit ZendatixTabelVelden (Opties > Voorbeeld data), dat
 * pubNaamTabelVeldenTabel, pubTabelNaam en pubClientTabel zet. Van een clienttabel worden de
 * records van de eigen vestiging getoond (prefix + vestiging + tabelnaam).
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    /// <summary>
    /// The caller must set the three public fields before showing the form, because Load reads them
    /// only once.
    /// </summary>
    public class FrmLaatste30 : ZendatixForm
    {
        public string pubNaamTabelVeldenTabel = "";
        public string pubTabelNaam = "";
        /// <summary>
        /// When true, Load reads the branch copy of the table instead of pubTabelNaam itself.
        /// </summary>
        public bool pubClientTabel;

        private System.ComponentModel.IContainer components = null;
        private ZendatixDataGridView dgvLaatste30;

        public FrmLaatste30()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looks up the primary key first, because the sort needs it and there is no fallback. Then
        /// it loads the rows into a read-only grid whose columns come from the query.
        /// </summary>
        private async void FrmLaatste30_Load(object sender, EventArgs e)
        {
            // De primary key uit de definitie, zoals ZendatixTabelVelden.ToonVoorbeeldData die vereist.
            string PrimaryKey = "";
            // The table name is passed as a parameter. If several fields are marked primary, only
            // the one with the lowest TabelVeldNummer is used.
            using (var con = new MySqlConnection(Program.ConnectString))
            using (var cmd = new MySqlCommand("Select TabelVeldNaam from " + pubNaamTabelVeldenTabel + " where TabelNaam = @TabelNaam and TabelVeldPrimary = 1 order by TabelVeldNummer limit 1", con))
            {
                cmd.Parameters.AddWithValue("@TabelNaam", pubTabelNaam);
                await con.OpenAsync();
                // Convert.ToString turns both a missing row (null) and DBNull into "", so the
                // check below covers both cases.
                PrimaryKey = Convert.ToString(await cmd.ExecuteScalarAsync());
            }
            if (PrimaryKey == "")
            {
                ZendatixMessageBoxNew.Show("Tabel " + pubTabelNaam + " heeft geen primary key, bewerking afgebroken");
                return;
            }
            // For example, with ApplicatiePrefix "BS", VestigingString "001" and table "Rente",
            // this reads BS001Rente.
            string Tabel = pubClientTabel ? Program.ApplicatiePrefix + Program.VestigingString + pubTabelNaam : pubTabelNaam;
            // Sorting descending on the key and taking 30 gives the 30 highest key values, highest
            // first.
            string sqlLaatste30 = "Select * from " + Tabel + " order by " + PrimaryKey + " desc limit 30";
            this.Text = "Laatste 30 records van " + Tabel;
            dgvLaatste30.pubSQLDGV = sqlLaatste30;
            dgvLaatste30.AutoGenerateColumns = true;
            dgvLaatste30.DataSource = await ZendatixMySql.dtAlgemeenAsync(sqlLaatste30, "", "Terug", false);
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
            this.dgvLaatste30 = new RenteNix.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLaatste30)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLaatste30
            // 
            this.dgvLaatste30.AllowUserToAddRows = false;
            this.dgvLaatste30.AllowUserToDeleteRows = false;
            this.dgvLaatste30.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLaatste30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLaatste30.Name = "dgvLaatste30";
            this.dgvLaatste30.ReadOnly = true;
            this.dgvLaatste30.TabIndex = 0;
            // 
            // FrmLaatste30
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.dgvLaatste30);
            this.Name = "FrmLaatste30";
            this.Text = "Laatste 30 records";
            this.Load += new System.EventHandler(this.FrmLaatste30_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLaatste30)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
