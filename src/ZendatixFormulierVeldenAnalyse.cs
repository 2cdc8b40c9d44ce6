/*
 * Analyseer formulier: vergelijkt de formuliervelden van een gekozen formulier (pubNaamFormulierVeldenTabel)
 * met de tabeldefinities (pubNaamTabelVeldenTabel) en toont wat aan een van beide kanten ontbreekt:
 * formuliervelden zonder tabeldefinitie en gedefinieerde tabelvelden die het formulier niet heeft.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class ZendatixFormulierVeldenAnalyse : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Both table names must be set by the caller before the grid is filled. They are pasted
        /// into the SQL as they are.
        /// </summary>
        public string pubNaamFormulierVeldenTabel = "";
        public string pubNaamTabelVeldenTabel = "";
        private ComboBox cbFormulier;

        public ZendatixFormulierVeldenAnalyse()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            // The fields of every form are read each time. Filtering on the chosen form happens in
            // memory.
            string sqlFormulierVelden = "Select * from " + pubNaamFormulierVeldenTabel;
            DataTable dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync(sqlFormulierVelden, "", "Terug", false);
            // Only table definitions that are not marked Vervallen take part in the comparison.
            DataTable dtTabelVelden = await ZendatixMySql.dtAlgemeenAsync("Select TabelNaam, TabelVeldNaam from " + pubNaamTabelVeldenTabel + " where Vervallen = false", "", "Terug", false);
            // The combo box is filled only once, with the distinct form names sorted. On that
            // first pass nothing is selected yet, so cbFormulier.Text is empty and the analysis
            // normally stays empty until a form is picked.
            if (cbFormulier.Items.Count == 0)
            {
                cbFormulier.Items.AddRange(dtFormulierVelden.Rows.Cast<DataRow>().Select(r => r["FormVeldFormulier"].ToString()).Distinct().OrderBy(f => f).ToArray());
            }

            DataTable dtAnalyse = new DataTable();
            dtAnalyse.Columns.Add("Ontbreekt", typeof(string));
            dtAnalyse.Columns.Add("Tabel", typeof(string));
            dtAnalyse.Columns.Add("Veld", typeof(string));
            dtAnalyse.Columns.Add("FormulierVeld", typeof(string));
            // All comparisons lower-case both sides. For example, a form row with Klant/Naam
            // matches a definition klant/naam.
            var Velden = dtFormulierVelden.Rows.Cast<DataRow>().Where(r => r["FormVeldFormulier"].ToString() == cbFormulier.Text).ToList();
            var Definities = dtTabelVelden.Rows.Cast<DataRow>().Select(r => (Tabel: r["TabelNaam"].ToString().ToLower(), Veld: r["TabelVeldNaam"].ToString().ToLower())).ToList();
            foreach (DataRow Veld in Velden)
            {
                // The tuples compare by value, so Contains finds a definition with the same table
                // and field.
                if (!Definities.Contains((Veld["FormVeldTabel"].ToString().ToLower(), Veld["FormVeldTabelVeld"].ToString().ToLower())))
                {
                    dtAnalyse.Rows.Add("Geen tabeldefinitie", Veld["FormVeldTabel"], Veld["FormVeldTabelVeld"], Veld["FormVeldFormVeld"]);
                }
            }
            // The second pass looks only at tables the chosen form uses. Example: the form uses
            // klant.naam and the definitions are klant.naam and klant.adres; this gives one row,
            // "Geen formulierveld", klant, adres, with an empty form field. The table is reported
            // as the form spells it.
            foreach (string Tabel in Velden.Select(v => v["FormVeldTabel"].ToString()).Distinct())
            {
                foreach (var Definitie in dtTabelVelden.Rows.Cast<DataRow>().Where(r => r["TabelNaam"].ToString().ToLower() == Tabel.ToLower()))
                {
                    if (!Velden.Any(v => v["FormVeldTabel"].ToString().ToLower() == Tabel.ToLower() && v["FormVeldTabelVeld"].ToString().ToLower() == Definitie["TabelVeldNaam"].ToString().ToLower()))
                    {
                        dtAnalyse.Rows.Add("Geen formulierveld", Tabel, Definitie["TabelVeldNaam"], "");
                    }
                }
            }

            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlFormulierVelden;
            dgvSelect.DataSource = dtAnalyse;
            Formulieren.AddTekstKolom(dgvSelect, "Ontbreekt", "Ontbreekt", "Ontbreekt", 20);
            Formulieren.AddTekstKolom(dgvSelect, "Tabel", "Tabel", "Tabel", 25);
            Formulieren.AddTekstKolom(dgvSelect, "Veld", "Veld", "Veld", 25);
            Formulieren.AddTekstKolom(dgvSelect, "FormulierVeld", "Formulierveld", "FormulierVeld", 25);
            await base.VulDGVAsync();
        }

        /// <summary>
        /// Every change of selection reruns the whole analysis, including both database reads.
        /// </summary>
        private async void CbFormulier_SelectedIndexChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        private void ZendatixFormulierVeldenAnalyse_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Analyseer formulier";
            gbActief.Visible = false;
            // Nieuw is hidden because the grid shows rows computed in memory, not rows of a table.
            knZendatixNieuw.Visible = false;
        }

        private void InitializeComponent()
        {
            this.cbFormulier = new ComboBox();
            this.SuspendLayout();
            // 
            // cbFormulier
            // 
            this.cbFormulier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFormulier.Location = new System.Drawing.Point(400, 14);
            this.cbFormulier.Name = "cbFormulier";
            this.cbFormulier.Size = new System.Drawing.Size(300, 21);
            this.cbFormulier.SelectedIndexChanged += new EventHandler(this.CbFormulier_SelectedIndexChanged);
            // 
            // ZendatixFormulierVeldenAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Controls.Add(this.cbFormulier);
            this.cbFormulier.BringToFront();
            this.Name = "ZendatixFormulierVeldenAnalyse";
            this.Text = "Analyseer formulier";
            this.Load += new EventHandler(this.ZendatixFormulierVeldenAnalyse_Load);
            this.ResumeLayout(false);
        }
    }
}
