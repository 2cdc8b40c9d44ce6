using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.SqlServer.Server;
using RestSharp;
using Edneeis.Controls;

namespace RenteNix
{
    public class FrmZendatixBevoegdhedenMaint : FrmZendatixBasisMaint
    {
        public Form pubMdiParent = null;
        /// <summary>
        /// -1 means a new record; any other value is loaded on open.
        /// </summary>
        public int pubBevoegdheidNummer = -1;
        /// <summary>
        /// -1 means no category is preselected for a new record.
        /// </summary>
        public int pubBevoegdheidCategorie = -1;
        MultiColumnComboBox mcbBevoegdheidCategorie = new MultiColumnComboBox();


        public FrmZendatixBevoegdhedenMaint()
        {
            InitializeComponent();
            pubVestiging = -1;

        }
        protected override async Task Bewaar()
        {
            if (await BewaarControleer() == false)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            await base.Bewaar();
            Cursor = Cursors.Default;
            knZendatixBewaar.BackColor = Color.Green;

        }

        private async Task<bool> BewaarControleer()
        {
            if (mcbBevoegdheidCategorie.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies nog een categorie", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (tbBevoegdheidNummer.Text == "")
            {
                // A number is drawn from the central counter only when the field is empty, so an
                // existing record keeps its number. This must come before the default step, which
                // needs the number.
                tbBevoegdheidNummer.Text = (await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "BevoegdheidNummer", 1)).ToString();
            }
            if (cbBevoegdheidDefault.Checked)
            {
                clBevoegdheden.CreateDefaultBevoegdheid(Convert.ToInt32(tbBevoegdheidNummer.Text));
            }
            // The chosen category is copied into tbCategorieNummer before the base save runs.
            tbCategorieNummer.Text = mcbBevoegdheidCategorie.SelectedValue.ToString();
            return true;
        }
        private async void FrmZendatixBevoegdhedenMaint_Load(object sender, EventArgs e)
        {
            if (pubMdiParent != null)
            {
                MdiParent = pubMdiParent;
            }
            clMCB.mcbBevoegheidCategorieCreate(this, tbCategorieNummer, toolTip1);
            while (this.Controls["mcbBevoegdheidCategorie"] == null) await Task.Delay(10); // clMCB maakt de combo na een await (async void)
            // Switches the field to the combo that clMCB created on the form, found by name,
            // replacing the instance from the field initializer.
            mcbBevoegdheidCategorie = (MultiColumnComboBox)this.Controls["mcbBevoegdheidCategorie"];
            mcbBevoegdheidCategorie.SelectedIndex = -1;
            if (pubBevoegdheidNummer > -1)
            {
                await Formulieren.LaadStamgegevensAsync(this, pubBevoegdheidNummer, "", -1, Program.ApplicatiePrefix, Program.AantalCijfersClientTabel, Program.ConnectString, this.Name, "", "", "");
                // Sets the combo from the loaded category number.
                mcbBevoegdheidCategorie.SelectedValue = Convert.ToInt32(tbCategorieNummer.Text);
            }
            else
            {
                if (pubBevoegdheidCategorie > -1)
                {
                    mcbBevoegdheidCategorie.SelectedValue = pubBevoegdheidCategorie;
                }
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            zendatixLabel1 = new ZendatixLabel();
            tbBevoegdheidNummer = new ZendatixTextBox();
            tbCategorieNummer = new ZendatixTextBox();
            zendatixLabel2 = new ZendatixLabel();
            tbBevoegdheidCode = new ZendatixTextBox();
            zendatixLabel3 = new ZendatixLabel();
            tbBevoegdheidText = new ZendatixTextBox();
            zendatixLabel4 = new ZendatixLabel();
            tbBevoegdheidOmschrijving = new ZendatixTextBox();
            zendatixLabel5 = new ZendatixLabel();
            cbBevoegdheidDefault = new ZendatixCheckBox();
            toolTip1 = new ToolTip(components);
            knBewaarPlus = new ZendatixButton();
            cbBevoegdheidActief = new ZendatixCheckBox();
            SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            ttZendatix.SetToolTip(knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // zendatixLabel1
            // 
            zendatixLabel1.AutoSize = true;
            zendatixLabel1.ContextHelpID = "zendatixLabel1";
            zendatixLabel1.Location = new Point(39, 21);
            zendatixLabel1.Name = "zendatixLabel1";
            zendatixLabel1.ZendatixDatum = new DateTime(0L);
            zendatixLabel1.ZendatixTextDUT = null;
            zendatixLabel1.ZendatixTextENG = null;
            zendatixLabel1.ZendatixTextGER = null;
            zendatixLabel1.ZendatixToolTipENG = null;
            zendatixLabel1.ZendatixVeld = false;
            zendatixLabel1.Size = new Size(110, 13);
            zendatixLabel1.TabIndex = 2;
            zendatixLabel1.Text = "Bevoegdheid nummer";
            // 
            // tbBevoegdheidNummer
            // 
            tbBevoegdheidNummer.ContextHelpID = "tbBevoegdheidNummer";
            tbBevoegdheidNummer.Location = new Point(203, 19);
            tbBevoegdheidNummer.Name = "tbBevoegdheidNummer";
            tbBevoegdheidNummer.ReadOnly = true;
            tbBevoegdheidNummer.ZendatixAnalyeseerVeld = true;
            tbBevoegdheidNummer.ZendatixAutoTextVeld = true;
            tbBevoegdheidNummer.ZendatixDatumVeld = false;
            tbBevoegdheidNummer.ZendatixDbType = null;
            tbBevoegdheidNummer.ZendatixDoubleVeld = false;
            tbBevoegdheidNummer.ZendatixHelpNummer = 0;
            tbBevoegdheidNummer.ZendatixTextDUT = null;
            tbBevoegdheidNummer.ZendatixTextENG = null;
            tbBevoegdheidNummer.ZendatixTextGER = null;
            tbBevoegdheidNummer.ZendatixToolTipENG = null;
            tbBevoegdheidNummer.ZendatixVeld = false;
            tbBevoegdheidNummer.Size = new Size(100, 20);
            tbBevoegdheidNummer.TabIndex = 3;
            tbBevoegdheidNummer.TextOld = null;
            // 
            // tbCategorieNummer
            // 
            tbCategorieNummer.ContextHelpID = "tbCategorieNummer";
            tbCategorieNummer.Location = new Point(203, 45);
            tbCategorieNummer.Name = "tbCategorieNummer";
            tbCategorieNummer.ZendatixAnalyeseerVeld = true;
            tbCategorieNummer.ZendatixAutoTextVeld = true;
            tbCategorieNummer.ZendatixDatumVeld = false;
            tbCategorieNummer.ZendatixDbType = null;
            tbCategorieNummer.ZendatixDoubleVeld = false;
            tbCategorieNummer.ZendatixHelpNummer = 0;
            tbCategorieNummer.ZendatixTextDUT = null;
            tbCategorieNummer.ZendatixTextENG = null;
            tbCategorieNummer.ZendatixTextGER = null;
            tbCategorieNummer.ZendatixToolTipENG = null;
            tbCategorieNummer.ZendatixVeld = false;
            tbCategorieNummer.Size = new Size(100, 20);
            tbCategorieNummer.TabIndex = 5;
            tbCategorieNummer.TextOld = null;
            // 
            // zendatixLabel2
            // 
            zendatixLabel2.AutoSize = true;
            zendatixLabel2.ContextHelpID = "zendatixLabel2";
            zendatixLabel2.Location = new Point(39, 47);
            zendatixLabel2.Name = "zendatixLabel2";
            zendatixLabel2.ZendatixDatum = new DateTime(0L);
            zendatixLabel2.ZendatixTextDUT = null;
            zendatixLabel2.ZendatixTextENG = null;
            zendatixLabel2.ZendatixTextGER = null;
            zendatixLabel2.ZendatixToolTipENG = null;
            zendatixLabel2.ZendatixVeld = false;
            zendatixLabel2.Size = new Size(92, 13);
            zendatixLabel2.TabIndex = 4;
            zendatixLabel2.Text = "Categorie nummer";
            // 
            // tbBevoegdheidCode
            // 
            tbBevoegdheidCode.ContextHelpID = "tbBevoegdheidCode";
            tbBevoegdheidCode.Location = new Point(203, 71);
            tbBevoegdheidCode.MaxLength = 10;
            tbBevoegdheidCode.Name = "tbBevoegdheidCode";
            tbBevoegdheidCode.ZendatixAnalyeseerVeld = true;
            tbBevoegdheidCode.ZendatixAutoTextVeld = true;
            tbBevoegdheidCode.ZendatixDatumVeld = false;
            tbBevoegdheidCode.ZendatixDbType = null;
            tbBevoegdheidCode.ZendatixDoubleVeld = false;
            tbBevoegdheidCode.ZendatixHelpNummer = 0;
            tbBevoegdheidCode.ZendatixTextDUT = null;
            tbBevoegdheidCode.ZendatixTextENG = null;
            tbBevoegdheidCode.ZendatixTextGER = null;
            tbBevoegdheidCode.ZendatixToolTipENG = null;
            tbBevoegdheidCode.ZendatixVeld = false;
            tbBevoegdheidCode.Size = new Size(100, 20);
            tbBevoegdheidCode.TabIndex = 7;
            tbBevoegdheidCode.TextOld = null;
            tbBevoegdheidCode.Leave += tbBevoegdheidCode_Leave;
            // 
            // zendatixLabel3
            // 
            zendatixLabel3.AutoSize = true;
            zendatixLabel3.ContextHelpID = "zendatixLabel3";
            zendatixLabel3.Location = new Point(39, 73);
            zendatixLabel3.Name = "zendatixLabel3";
            zendatixLabel3.ZendatixDatum = new DateTime(0L);
            zendatixLabel3.ZendatixTextDUT = null;
            zendatixLabel3.ZendatixTextENG = null;
            zendatixLabel3.ZendatixTextGER = null;
            zendatixLabel3.ZendatixToolTipENG = null;
            zendatixLabel3.ZendatixVeld = false;
            zendatixLabel3.Size = new Size(94, 13);
            zendatixLabel3.TabIndex = 6;
            zendatixLabel3.Text = "Bevoegdheidcode";
            // 
            // tbBevoegdheidText
            // 
            tbBevoegdheidText.ContextHelpID = "tbBevoegdheidText";
            tbBevoegdheidText.Location = new Point(203, 107);
            tbBevoegdheidText.MaxLength = 20;
            tbBevoegdheidText.Name = "tbBevoegdheidText";
            tbBevoegdheidText.ZendatixAnalyeseerVeld = true;
            tbBevoegdheidText.ZendatixAutoTextVeld = true;
            tbBevoegdheidText.ZendatixDatumVeld = false;
            tbBevoegdheidText.ZendatixDbType = null;
            tbBevoegdheidText.ZendatixDoubleVeld = false;
            tbBevoegdheidText.ZendatixHelpNummer = 0;
            tbBevoegdheidText.ZendatixTextDUT = null;
            tbBevoegdheidText.ZendatixTextENG = null;
            tbBevoegdheidText.ZendatixTextGER = null;
            tbBevoegdheidText.ZendatixToolTipENG = null;
            tbBevoegdheidText.ZendatixVeld = false;
            tbBevoegdheidText.Size = new Size(100, 20);
            tbBevoegdheidText.TabIndex = 9;
            tbBevoegdheidText.TextOld = null;
            // 
            // zendatixLabel4
            // 
            zendatixLabel4.AutoSize = true;
            zendatixLabel4.ContextHelpID = "zendatixLabel4";
            zendatixLabel4.Location = new Point(39, 109);
            zendatixLabel4.Name = "zendatixLabel4";
            zendatixLabel4.ZendatixDatum = new DateTime(0L);
            zendatixLabel4.ZendatixTextDUT = null;
            zendatixLabel4.ZendatixTextENG = null;
            zendatixLabel4.ZendatixTextGER = null;
            zendatixLabel4.ZendatixToolTipENG = null;
            zendatixLabel4.ZendatixVeld = false;
            zendatixLabel4.Size = new Size(97, 13);
            zendatixLabel4.TabIndex = 8;
            zendatixLabel4.Text = "BevoegdheidTekst";
            // 
            // tbBevoegdheidOmschrijving
            // 
            tbBevoegdheidOmschrijving.ContextHelpID = "tbBevoegdheidOmschrijving";
            tbBevoegdheidOmschrijving.Location = new Point(203, 133);
            tbBevoegdheidOmschrijving.Name = "tbBevoegdheidOmschrijving";
            tbBevoegdheidOmschrijving.ZendatixAnalyeseerVeld = true;
            tbBevoegdheidOmschrijving.ZendatixAutoTextVeld = true;
            tbBevoegdheidOmschrijving.ZendatixDatumVeld = false;
            tbBevoegdheidOmschrijving.ZendatixDbType = null;
            tbBevoegdheidOmschrijving.ZendatixDoubleVeld = false;
            tbBevoegdheidOmschrijving.ZendatixHelpNummer = 0;
            tbBevoegdheidOmschrijving.ZendatixTextDUT = null;
            tbBevoegdheidOmschrijving.ZendatixTextENG = null;
            tbBevoegdheidOmschrijving.ZendatixTextGER = null;
            tbBevoegdheidOmschrijving.ZendatixToolTipENG = null;
            tbBevoegdheidOmschrijving.ZendatixVeld = false;
            tbBevoegdheidOmschrijving.Size = new Size(216, 20);
            tbBevoegdheidOmschrijving.TabIndex = 11;
            tbBevoegdheidOmschrijving.TextOld = null;
            // 
            // zendatixLabel5
            // 
            zendatixLabel5.AutoSize = true;
            zendatixLabel5.ContextHelpID = "zendatixLabel5";
            zendatixLabel5.Location = new Point(39, 135);
            zendatixLabel5.Name = "zendatixLabel5";
            zendatixLabel5.ZendatixDatum = new DateTime(0L);
            zendatixLabel5.ZendatixTextDUT = null;
            zendatixLabel5.ZendatixTextENG = null;
            zendatixLabel5.ZendatixTextGER = null;
            zendatixLabel5.ZendatixToolTipENG = null;
            zendatixLabel5.ZendatixVeld = false;
            zendatixLabel5.Size = new Size(131, 13);
            zendatixLabel5.TabIndex = 10;
            zendatixLabel5.Text = "Bevoegdheid omschrijving";
            // 
            // cbBevoegdheidDefault
            // 
            cbBevoegdheidDefault.Adjustable = false;
            cbBevoegdheidDefault.AutoSize = true;
            cbBevoegdheidDefault.ContextHelpID = "cbBevoegdheidDefault";
            cbBevoegdheidDefault.Location = new Point(191, 172);
            cbBevoegdheidDefault.Name = "cbBevoegdheidDefault";
            cbBevoegdheidDefault.ZendatixBevoegdheidNummer = 0;
            cbBevoegdheidDefault.ZendatixIDInt = 0;
            cbBevoegdheidDefault.ZendatixTextDUT = null;
            cbBevoegdheidDefault.ZendatixTextENG = null;
            cbBevoegdheidDefault.ZendatixTextGER = null;
            cbBevoegdheidDefault.ZendatixToolTipENG = null;
            cbBevoegdheidDefault.ZendatixVeld = false;
            cbBevoegdheidDefault.Size = new Size(124, 17);
            cbBevoegdheidDefault.TabIndex = 12;
            cbBevoegdheidDefault.Text = "Bevoegdheid default";
            cbBevoegdheidDefault.UseVisualStyleBackColor = true;
            // 
            // knBewaarPlus
            // 
            knBewaarPlus.ContextHelpID = "FrmZendatixMaint.knBewaarPlus";
            knBewaarPlus.Location = new Point(188, 386);
            knBewaarPlus.Name = "knBewaarPlus";
            knBewaarPlus.pubBijbehorendeTextBox = null;
            knBewaarPlus.ZendatixTextDUT = null;
            knBewaarPlus.ZendatixTextENG = null;
            knBewaarPlus.ZendatixTextGER = null;
            knBewaarPlus.ZendatixToolTipENG = null;
            knBewaarPlus.ZendatixVeld = false;
            knBewaarPlus.Size = new Size(75, 23);
            knBewaarPlus.TabIndex = 13;
            knBewaarPlus.Text = "Bewaar+";
            toolTip1.SetToolTip(knBewaarPlus, "Bewaar en voeg nog een bevoegdheid toe");
            knBewaarPlus.UseVisualStyleBackColor = true;
            knBewaarPlus.Click += knBewaarPlus_Click;
            // 
            // cbBevoegdheidActief
            // 
            cbBevoegdheidActief.Adjustable = false;
            cbBevoegdheidActief.AutoSize = true;
            cbBevoegdheidActief.Checked = true;
            cbBevoegdheidActief.CheckState = CheckState.Checked;
            cbBevoegdheidActief.ContextHelpID = "cbBevoegdheidActief";
            cbBevoegdheidActief.Location = new Point(191, 195);
            cbBevoegdheidActief.Name = "cbBevoegdheidActief";
            cbBevoegdheidActief.ZendatixBevoegdheidNummer = 0;
            cbBevoegdheidActief.ZendatixIDInt = 0;
            cbBevoegdheidActief.ZendatixTextDUT = null;
            cbBevoegdheidActief.ZendatixTextENG = null;
            cbBevoegdheidActief.ZendatixTextGER = null;
            cbBevoegdheidActief.ZendatixToolTipENG = null;
            cbBevoegdheidActief.ZendatixVeld = false;
            cbBevoegdheidActief.Size = new Size(119, 17);
            cbBevoegdheidActief.TabIndex = 14;
            cbBevoegdheidActief.Text = "Beveogdheid Actief";
            cbBevoegdheidActief.UseVisualStyleBackColor = true;
            // 
            // FrmZendatixBevoegdhedenMaint
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(551, 421);
            Controls.Add(cbBevoegdheidActief);
            Controls.Add(knBewaarPlus);
            Controls.Add(cbBevoegdheidDefault);
            Controls.Add(tbBevoegdheidOmschrijving);
            Controls.Add(zendatixLabel5);
            Controls.Add(tbBevoegdheidText);
            Controls.Add(zendatixLabel4);
            Controls.Add(tbBevoegdheidCode);
            Controls.Add(zendatixLabel3);
            Controls.Add(tbCategorieNummer);
            Controls.Add(zendatixLabel2);
            Controls.Add(tbBevoegdheidNummer);
            Controls.Add(zendatixLabel1);
            Name = "FrmZendatixBevoegdhedenMaint";
            Text = "FrmZendatixBevoegdhedenMaint";
            Load += FrmZendatixBevoegdhedenMaint_Load;
            Controls.SetChildIndex(zendatixLabel1, 0);
            Controls.SetChildIndex(tbBevoegdheidNummer, 0);
            Controls.SetChildIndex(knZendatixSluit, 0);
            Controls.SetChildIndex(knZendatixBewaar, 0);
            Controls.SetChildIndex(zendatixLabel2, 0);
            Controls.SetChildIndex(tbCategorieNummer, 0);
            Controls.SetChildIndex(zendatixLabel3, 0);
            Controls.SetChildIndex(tbBevoegdheidCode, 0);
            Controls.SetChildIndex(zendatixLabel4, 0);
            Controls.SetChildIndex(tbBevoegdheidText, 0);
            Controls.SetChildIndex(zendatixLabel5, 0);
            Controls.SetChildIndex(tbBevoegdheidOmschrijving, 0);
            Controls.SetChildIndex(cbBevoegdheidDefault, 0);
            Controls.SetChildIndex(knBewaarPlus, 0);
            Controls.SetChildIndex(cbBevoegdheidActief, 0);
            ResumeLayout(false);
            PerformLayout();
        }




        #endregion

        private System.ComponentModel.IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbBevoegdheidNummer;
        private ZendatixTextBox tbCategorieNummer;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbBevoegdheidCode;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbBevoegdheidText;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbBevoegdheidOmschrijving;
        private ZendatixLabel zendatixLabel5;
        private ZendatixCheckBox cbBevoegdheidDefault;
        private ToolTip toolTip1;
        private ZendatixButton knBewaarPlus;
        private ZendatixCheckBox cbBevoegdheidActief;
        private async void knBewaarPlus_Click(object sender, EventArgs e)
        {
            if (await BewaarControleer() == false)
            {
                return;
            }
            // Calls the base save directly, so the wait cursor and green save button from the
            // Bewaar override are skipped.
            await base.Bewaar(false);
            // Clearing the number makes the next save draw a fresh one. Category and the active
            // flag are kept, so the next record starts in the same category.
            tbBevoegdheidNummer.Text = "";
            tbBevoegdheidCode.Text = "";
            tbBevoegdheidText.Text = "";
            tbBevoegdheidOmschrijving.Text = "";
            cbBevoegdheidDefault.Checked = false;
            tbBevoegdheidCode.Select();
        }

        private void tbBevoegdheidCode_Leave(object sender, EventArgs e)
        {
            tbBevoegdheidCode.Text = tbBevoegdheidCode.Text.ToUpper();
        }
    }
}
