using Edneeis.Controls;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace RenteNix
{
   /// <summary>
   /// Grid of all permission categories for the branch picked in mcbVestigingen; clicking Granted
   /// or Toggle flips that category for this branch only.
   /// </summary>
   public class FrmZendatixBevoegdheidCategorieVestiging : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;
        private ZendatixLabel zendatixLabel1;
        MultiColumnComboBox mcbVestigingen = new MultiColumnComboBox();

        public FrmZendatixBevoegdheidCategorieVestiging()
        {
            InitializeComponent();

        }

        private void FrmZendatixBevoegdheidCategorieVestiging_Load(object sender, EventArgs e)
        {
            clMCB.mcbVestigingenCreate(this, this.tbFormulierNaam, ttZendatix, true);
            // The combo used from here on is the one mcbVestigingenCreate adds to Controls under
            // the name "mcbVestigingen", not the instance made in the field initializer.
            mcbVestigingen = (MultiColumnComboBox)this.Controls["mcbVestigingen"];
            mcbVestigingen.SelectedIndex = -1;
            // The handler is attached after the reset to -1, so clearing the selection does not
            // trigger a fill.
            mcbVestigingen.SelectedIndexChanged += mcbVestigingen_SelectedIndexChanged;

            this.knZendatixNieuw.Visible = false;
            this.gbActief.Visible = false;
        }

        private async void mcbVestigingen_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();

        }

        protected async override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a column header or row header gives index -1 and is ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;

            int RegelNummer = -1;
            RegelNummer = e.RowIndex;

            // The previous row is unmarked before the new one is marked, so only one row stays
            // highlighted.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, true);

            if (kolomNaam == "BCVGranted" || kolomNaam == "knToggle")
            {
                int BCVNummer = Convert.ToInt32(this.dgvSelect.Rows[RegelNummer].Cells["BCVNummer"].Value.ToString());
                // BCVNummer 0 means this branch has no row for the category yet; the query maps a
                // missing row to 0.
                if (BCVNummer > 0)
                {
                    // Flips the stored value. The grid's bool becomes "True" or "False", which
                    // MySQL reads as a boolean literal; a shown True gives "set ... = !True" and
                    // stores 0.
                    await ZendatixMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging "
                        + " set BevoegdheidCategorieVestigingGranted = !" + Convert.ToBoolean(this.dgvSelect.Rows[RegelNummer].Cells["BCVGranted"].Value).ToString()
                        + " where BevoegdheidCategorieVestigingNummer = " + BCVNummer.ToString(), "", true, false, "Aanroepende functie niet ingesteld");
                    this.Ververs();

                }
                else
                {
                    // A first click stores a new row with Granted false. The row's key is read
                    // from the system table under this name.
                    BCVNummer = await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "BevoegdheidCategorieVestigingNummer", 1);
                    await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging ("
                        + "BevoegdheidCategorieVestigingNummer , "
                        + "BevoegdheidCategorieNummer , "
                        + "BevoegdheidVestigingNummer , "
                        + "BevoegdheidCategorieVestigingGranted ) values ( "
                        + BCVNummer.ToString() + ", "
                        + (this.dgvSelect.Rows[RegelNummer].Cells["CategorieNummer"].Value)?.ToString() + ", "
                        + mcbVestigingen.SelectedValue.ToString() + ", "
                        + "false )", "", true, true, "Aanroepende functie niet ingesteld"
                        );
                }
                // Reload so the new row's BCVNummer is in the grid; without it the next click
                // would insert again instead of updating.
                await VulDGVAsync();

            }

        }

        protected async override Task VulDGVAsync()
        {

            // With no branch chosen there is nothing to filter on, so the grid is left as it is.
            if (mcbVestigingen.SelectedIndex == -1)
                return;

            // The left join keeps every category. The branch's own Granted value wins; without a
            // branch row, Granted falls back to the category's CategorieVestiging and BCVNummer
            // becomes 0.
            string sqlCategorieen = "Select Categorieen.*, if(isnull(Vestiging.BevoegdheidCategorieVestigingGranted), CategorieVestiging, Vestiging.BevoegdheidCategorieVestigingGranted) as BCVGranted " +
                                    " , if(isnull(Vestiging.BevoegdheidCategorieVestigingNummer), 0, Vestiging.BevoegdheidCategorieVestigingNummer) as BCVNummer " +
                                    " from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as Categorieen " +
                                    " left outer join (Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieVestiging where BevoegdheidVestigingNummer = " + mcbVestigingen.SelectedValue.ToString() + ") as Vestiging " +
                                    " on Categorieen.CategorieNummer = Vestiging.BevoegdheidCategorieNummer";

            DataTable dtPlanningstypes = await ZendatixMySql.dtAlgemeenAsync(sqlCategorieen, Program.ConnectString, "Terug", false);


            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtPlanningstypes;
            dgvSelect.pubSQLDGV = sqlCategorieen;

            Formulieren.AddTekstKolom(dgvSelect, "BCVNummer", "Nummer", "BCVNummer", 10, 0);
            Formulieren.AddCheckBoxKolom(dgvSelect, "BCVGranted", "Granted", "BCVGranted", 10, "Is categorie aanwezig binnen deze vestiging");
            Formulieren.AddTekstKolom(dgvSelect, "CategorieNummer", "Categorie", "CategorieNummer", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieCode", "Cat", "CategorieCode", 10, 0);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieOmschrijving", "Categorie", "CategorieOmschrijving", 50, 0);
            Formulieren.AddButtonKolom(dgvSelect, "knToggle", "Toggle", 5, "Toggle de waarde van granted (kan ook door granted aan te klikken");
            return;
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
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // knZendatixVervers
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // knZendatixNieuw
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // zendatixLabel1
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(397, 4);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(97, 13);
            this.zendatixLabel1.TabIndex = 7;
            this.zendatixLabel1.Text = "Selecteer vestiging";
            // FrmZendatixBevoegdheidCategorieVestiging
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixBevoegdheidCategorieVestiging";
            this.Text = "FrmZendatixBevoegdheidCategorieVestiging";
            this.Load += new System.EventHandler(this.FrmZendatixBevoegdheidCategorieVestiging_Load);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
