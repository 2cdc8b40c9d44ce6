/*
 * Displays a DataTable supplied by the caller in the grid of the base selection form. The caller
 * sets pubdtLatenZien and pubFormnameInhoud, and the overridden VulDGVAsync binds the table
 * directly instead of running a query, then fills in the form-name box and the row count.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using System.Data;

namespace RenteNix
{
    /// <summary>
    /// Toont een aangeleverde datatable in een selectiescherm
    /// </summary>
    public class FrmZendatixDataTableToon : RenteNix.FrmZendatixBasisSelect
    {
        /// <summary>
        /// Welke datatable moeten worden getoond?
        /// </summary>
        public DataTable pubdtLatenZien;
        /// <summary>
        /// De naam van het formulier is omdat het vanuit een add-on generiek moet kunnen, vanuit het hoofdprogramma is dat niet te doen
        /// </summary>
        public string pubFormnameInhoud = "pubFormnameInhoud nog instellen";
        /// <summary>
        /// Creeer het formulier
        /// </summary>
        public FrmZendatixDataTableToon()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            // This is the only await in the method body; the substance of the method runs
            // synchronously.
            await Task.Delay(1);
            if (pubdtLatenZien == null)
            {
                ZendatixMessageBoxNew.Show("Plaats een datatable in pubdtLatenZien", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }

            dgvSelect.Columns.Clear();
            // pubSQLDGV gets a marker text rather than a query, since the data does not come from
            // the database.
            dgvSelect.pubSQLDGV = "pubdtLatenZien";

            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = pubdtLatenZien;
            tbFormulierNaam.Text = pubFormnameInhoud;
            // For example, a table with 12 rows shows 12 here.
            tbAantal.Text = pubdtLatenZien.Rows.Count.ToString();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAantal;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbAantal = new RenteNix.ZendatixTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(612, 17);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(48, 17);
            this.zendatixLabel1.TabIndex = 9;
            this.zendatixLabel1.Text = "Aantal";
            // 
            // tbAantal
            // 
            this.tbAantal.ContextHelpID = "zendatixTextBox1";
            this.tbAantal.Location = new System.Drawing.Point(679, 16);
            this.tbAantal.Name = "tbAantal";
            this.tbAantal.ZendatixAnalyeseerVeld = true;
            this.tbAantal.ZendatixAutoTextVeld = true;
            this.tbAantal.ZendatixDatumVeld = false;
            this.tbAantal.ZendatixDbType = null;
            this.tbAantal.ZendatixDoubleVeld = false;
            this.tbAantal.ZendatixHelpNummer = 0;
            this.tbAantal.ZendatixTextDUT = null;
            this.tbAantal.ZendatixTextENG = null;
            this.tbAantal.ZendatixTextGER = null;
            this.tbAantal.ZendatixToolTipENG = null;
            this.tbAantal.ZendatixVeld = false;
            this.tbAantal.Size = new System.Drawing.Size(62, 22);
            this.tbAantal.TabIndex = 10;
            this.tbAantal.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbAantal, "Aantal records");
            // 
            // FrmZendatixDataTableToon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbAantal);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixDataTableToon";
            this.Text = "FrmZendatixDataTableToon";
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAantal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
