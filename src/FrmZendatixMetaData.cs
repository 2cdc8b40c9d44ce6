/*
 * Select form that receives a DataTable to analyse through pubdtDataToAnalyze before it is shown.
 * On load the grid is moved down, and once shown it warns when the table has no columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixMetaData : FrmZendatixBasisSelect
    {
        private IContainer components;

        public FrmZendatixMetaData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts empty and not null, so the column check in the Shown handler works even when no
        /// caller set a table.
        /// </summary>
        public DataTable pubdtDataToAnalyze = new DataTable();

        private void FrmZendatixMetaData_Load(object sender, EventArgs e)
        {
            // Moves the grid's top edge down to 500 pixels.
            dgvSelect.Top =  500;

        }

        private void FrmZendatixMetaData_Shown(object sender, EventArgs e)
        {
            // A table with no columns counts as not given; a message is shown and the handler
            // stops.
            if (pubdtDataToAnalyze.Columns.Count < 1)
            {
                ZendatixMessageBoxNew.Show("vul waarde pubdtDataToAnalyze nog");
                return;
            }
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
            ((ISupportInitialize)(this.dtData)).BeginInit();
            ((ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1017, 489);
            this.Name = "FrmZendatixMetaData";
            this.Text = "FrmZendatixMetaData";
            this.Load += new EventHandler(this.FrmZendatixMetaData_Load);
            this.Shown += new EventHandler(this.FrmZendatixMetaData_Shown);
            ((ISupportInitialize)(this.dtData)).EndInit();
            ((ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
