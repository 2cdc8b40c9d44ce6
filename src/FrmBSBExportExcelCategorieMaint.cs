/*
 * Edits one row of the ExportExcelCategorie table, whose name is built from the application prefix
 * plus the branch string. When the form is shown, it copies these settings from Program into its
 * fields and, if tbNummer holds a number, loads that row's code and description. Saving inserts a
 * new row when tbNummer is empty and otherwise updates the row with that number, then closes the
 * form. The save relies on the fields set in Shown, so it only works after the form has been
 * shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmBSBExportExcelCategorieMaint : Form
    {
        /// <summary>
        /// Set in the Shown handler; prefix and branch string are joined before the table name, so
        /// "RN" and "01" give "RN01ExportExcelCategorie".
        /// </summary>
        private string strpApplicatiePrefix;
        private int intpAantalCijfersClientTabel;
        private int intpVestiging;
        private string strpVestigingString;
        private string strpConnectString;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private ZendatixTextBox tbNummer;
        private ZendatixTextBox tbCode;
        private System.Windows.Forms.Label label2;
        private ZendatixTextBox tbOmschrijving;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZendatixButton knBewaar;
        private ZendatixButton knSluiten;
        public FrmBSBExportExcelCategorieMaint()
        {
            InitializeComponent();
            // The OpenForms indexer returns null when no form of that name is open, so the form
            // then opens as a normal window instead of an MDI child.
            base.MdiParent = Application.OpenForms["BSBeheerStart"];
        }

        private void tbOmschrijving_TextChanged(object sender, EventArgs e)
        {
            
        }

        private async void knBewaar_Click(object sender, EventArgs e)
        {
            // Stops a second click from starting another write while the statement is awaited; the
            // form closes afterwards, so the button is never re-enabled.
            knBewaar.Enabled = false;
            // An empty number means a new category, so both text fields are inserted as a new row.
            if (tbNummer.Text=="")
            {
                await ZendatixMySql.RunSQLAsync("Insert into " + strpApplicatiePrefix + strpVestigingString + "ExportExcelCategorie (ExportExcelCategorieCode, ExportExcelCategorieOmschrijving) Values ('" + Formulieren.EscapeQuotes(tbCode.Text) + "',  '" + Formulieren.EscapeQuotes(tbOmschrijving.Text) + "');", "", true, true, "Aanroepende functie niet ingesteld");
            }
            else
            {
                // The number goes into the statement without quotes and matches the
                // ExportExcelCategorie column.
                await ZendatixMySql.RunSQLAsync("Update " + strpApplicatiePrefix + strpVestigingString + "ExportExcelCategorie set ExportExcelCategorieCode = '" + Formulieren.EscapeQuotes(tbCode.Text) + "', ExportExcelCategorieOmschrijving = '" + Formulieren.EscapeQuotes(tbOmschrijving.Text) + "' where ExportExcelCategorie = " + tbNummer.Text + ";", "", true, true, "Aanroepende functie niet ingesteld");
            }
            this.Close();
        }
        private void knSluiten_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmBSBExportExcelCategorieMaint_Shown(object sender, EventArgs e)
        {
            strpApplicatiePrefix = Program.ApplicatiePrefix;
            intpAantalCijfersClientTabel = Program.AantalCijfersClientTabel;
            strpConnectString = Program.ConnectString;
            intpVestiging = Program.Vestiging;
            strpVestigingString = Program.VestigingString;

            if (tbNummer.Text != "")
            {
                // Rows[0] assumes the number matches a row; an empty result throws here.
                DataTable dt = ZendatixMySql.dtAlgemeen("Select * from " + strpApplicatiePrefix + strpVestigingString + "ExportExcelCategorie where ExportExcelCategorie = " + tbNummer.Text, strpConnectString, "", true);
                tbOmschrijving.Text = dt.Rows[0]["ExportExcelCategorieOmschrijving"].ToString();
                tbCode.Text = dt.Rows[0]["ExportExcelCategorieCode"].ToString();
            }
        }

        private void tbCode_Leave(object sender, EventArgs e)
        {
            // Leave fires when focus moves to the save button, so the code is uppercased before it
            // is written.
            tbCode.Text = tbCode.Text.ToUpper();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBSBExportExcelCategorieMaint));
            this.label1 = new System.Windows.Forms.Label();
            this.tbNummer = new RenteNix.ZendatixTextBox();
            this.tbCode = new RenteNix.ZendatixTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbOmschrijving = new RenteNix.ZendatixTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.knBewaar = new RenteNix.ZendatixButton();
            this.knSluiten = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nummer";
            // 
            // tbNummer
            // 
            this.tbNummer.ZendatixTextDUT = null;
            this.tbNummer.ZendatixTextENG = null;
            this.tbNummer.ContextHelpID = "tbNummer";
            this.tbNummer.ZendatixDbType = null;
            this.tbNummer.Enabled = false;
            this.tbNummer.Location = new System.Drawing.Point(78, 30);
            this.tbNummer.Name = "tbNummer";
            this.tbNummer.ZendatixHelpNummer = 0;
            this.tbNummer.ZendatixVeld = false;
            this.tbNummer.Size = new System.Drawing.Size(59, 20);
            this.tbNummer.TabIndex = 1;
            this.tbNummer.TextOld = null;
            // 
            // tbCode
            // 
            this.tbCode.ZendatixTextDUT = null;
            this.tbCode.ZendatixTextENG = null;
            this.tbCode.ContextHelpID = "tbCode";
            this.tbCode.ZendatixDbType = null;
            this.tbCode.Location = new System.Drawing.Point(78, 56);
            this.tbCode.MaxLength = 10;
            this.tbCode.Name = "tbCode";
            this.tbCode.ZendatixHelpNummer = 0;
            this.tbCode.ZendatixVeld = false;
            this.tbCode.Size = new System.Drawing.Size(59, 20);
            this.tbCode.TabIndex = 3;
            this.tbCode.TextOld = null;
            this.toolTip1.SetToolTip(this.tbCode, "Max 10 tekens");
            this.tbCode.Leave += new System.EventHandler(this.tbCode_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Code";
            // 
            // tbOmschrijving
            // 
            this.tbOmschrijving.ZendatixTextDUT = null;
            this.tbOmschrijving.ZendatixTextENG = null;
            this.tbOmschrijving.ContextHelpID = "tbOmschrijving";
            this.tbOmschrijving.ZendatixDbType = null;
            this.tbOmschrijving.Location = new System.Drawing.Point(78, 82);
            this.tbOmschrijving.MaxLength = 100;
            this.tbOmschrijving.Name = "tbOmschrijving";
            this.tbOmschrijving.ZendatixHelpNummer = 0;
            this.tbOmschrijving.ZendatixVeld = false;
            this.tbOmschrijving.Size = new System.Drawing.Size(418, 20);
            this.tbOmschrijving.TabIndex = 5;
            this.tbOmschrijving.TextOld = null;
            this.toolTip1.SetToolTip(this.tbOmschrijving, "Max 100 tekens");
            this.tbOmschrijving.TextChanged += new System.EventHandler(this.tbOmschrijving_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Omschrijving";
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmBSBExportExcelCategorieMaint.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(27, 193);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.Size = new System.Drawing.Size(75, 23);
            this.knBewaar.TabIndex = 6;
            this.knBewaar.Text = "&Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "FrmBSBExportExcelCategorieMaint.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(121, 193);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.Size = new System.Drawing.Size(75, 23);
            this.knSluiten.TabIndex = 7;
            this.knSluiten.Text = "&Sluiten";
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // FrmBSBExportExcelCategorieMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 262);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.tbOmschrijving);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbNummer);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBSBExportExcelCategorieMaint";
            this.Text = "RenteNix, Export Excel, Onderhoud Categorie";
            this.Shown += new System.EventHandler(this.FrmBSBExportExcelCategorieMaint_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
