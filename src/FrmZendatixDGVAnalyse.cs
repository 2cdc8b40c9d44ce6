using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace RenteNix
{
   /// <summary>
   /// Lists the columns of pubDGVToAnalyze with name, header, data property, width and the Zendatix
   /// flag.
   /// </summary>
   public class FrmZendatixDGVAnalyse : FrmZendatixBasisSelect
    {

        public ZendatixDataGridView pubDGVToAnalyze;

        private System.ComponentModel.IContainer components;

        private DataTable dtDGVKolommen = new System.Data.DataTable();

        public FrmZendatixDGVAnalyse()
        {
            InitializeComponent();

        }

        private async void FrmZendatixDGVAnalyse_Load(object sender, EventArgs e)
        {
            // The caller must set pubDGVToAnalyze before the form loads; otherwise only this
            // message appears and the grid stays empty.
            if (pubDGVToAnalyze == null)
            {
                ZendatixMessageBoxNew.Show("Roep dit formulier altijd met pubDGVToAnalyze aan");
                return;
            }
            dtDGVKolommen.Columns.Add(new DataColumn("Naam", typeof(string)));
            dtDGVKolommen.Columns.Add(new DataColumn("Header", typeof(string)));
            dtDGVKolommen.Columns.Add(new DataColumn("DataProperty", typeof(string)));
            dtDGVKolommen.Columns.Add(new DataColumn("Width", typeof(int)));
            dtDGVKolommen.Columns.Add(new DataColumn("ZendatixVeld", typeof(bool)));

            for (int i = 0; i < pubDGVToAnalyze.Columns.Count; i++)
            {
                // A column that is not a ZendatixDataGridViewColumn fails the cast and is skipped
                // silently, so the list can hold fewer rows than the grid has columns.
                try
                {
                    ZendatixDataGridViewColumn dgvKolom = (ZendatixDataGridViewColumn)pubDGVToAnalyze.Columns[i];

                    DataRow dr = this.dtDGVKolommen.NewRow();
                    dr["Naam"] = dgvKolom.Name.ToString();
                    dr["Header"] = dgvKolom.HeaderText.ToString();
                    dr["DataProperty"] = dgvKolom.DataPropertyName;
                    dr["Width"] = Convert.ToInt32(dgvKolom.Width);
                    dr["ZendatixVeld"] = Convert.ToBoolean(dgvKolom.ZendatixZendatixBreedte);

                    dtDGVKolommen.Rows.Add(dr);
                }
                catch { }
            }
            await VulDGVAsync();
        }
        protected async override Task VulDGVAsync()
        {
            await Task.Delay(1);
            this.dgvSelect.DataSource = dtDGVKolommen;
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.pubSQLDGV = "SQL niet van toepassing";


            Formulieren.AddTekstKolom(dgvSelect, "Naam", "Naam", "Naam", 20, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Header", "Header", "Header", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "DataProperty", "DataProperty", "DataProperty", 20, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Width", "Width", "Width", 5, 0);
            Formulieren.AddCheckBoxKolom(dgvSelect, "ZendatixVeld", "Zendatix", "ZendatixVeld", 5, "Veld alleen voor Zendatix Medewerkers");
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
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // FrmZendatixDGVAnalyse
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "FrmZendatixDGVAnalyse";
            this.Text = "FrmZendatixDGVAnalyse";
            this.Load += new System.EventHandler(this.FrmZendatixDGVAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
