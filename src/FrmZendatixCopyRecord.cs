/*
 * Builds an SQL INSERT statement for copying a row into a named table and lets the user edit and
 * run it. The caller must set pubdtExample, which supplies the column names, types and
 * auto-increment flags, and pubNaamDataTable before the form loads; pubdrOriginal supplies the
 * starting values. On load, each column gets a type label, a name label, a skip checkbox and a
 * value textbox. TbControl_Leave later finds those controls again by the names "cb" and "tb" plus
 * the column name, and rebuilds the statement into tbSQLInsert. Bewaar and the Uitvoeren button
 * both run whatever text tbSQLInsert holds at that moment.
 */
using System;
using System.ComponentModel;
using System.Data;

using System.Windows.Forms;
using System.Text;
using System.Drawing;
using System.Threading.Tasks;

namespace RenteNix
{
    /// <summary>
    /// Formulier om een record te copieren
    /// pubdrForm gevuld aanroepend formulier
    /// </summary>
    public class FrmZendatixCopyRecord : FrmZendatixBasisMaint //Formulieren
    {
        /// <summary>
        /// De naam van de datatable waar het het record komt te staan
        /// </summary>
        public string pubNaamDataTable = "";

        /// <summary>
        /// De datatable die ten grondslag ligt aan de velden en type informatie
        /// </summary>
        public DataTable pubdtExample = null;

        /// <summary>
        /// Het record waarvan de waarden worden overgenomen
        /// </summary>
        public DataRow pubdrOriginal = null;

        /// <summary>
        /// True als het initialiseren gereed is, ivm foutafhandeling
        /// </summary>
        private bool InitializeComplete;

        /// <summary>
        /// Formulier wordt gecreerd en gevuld
        /// </summary>
        public FrmZendatixCopyRecord()
        {
            // The constructor only builds the fixed controls; the per-column rows are added in the
            // Load handler, once the caller has set the public fields.
            InitializeComponent();
        }

        private void FrmZendatixCopyRecord_Load(object sender, EventArgs e)
        {
            // Without a schema there are no columns to lay out, so loading stops here.
            // InitializeComplete then stays false and TbControl_Leave does nothing.
            if (pubdtExample == null)
            {
                ZendatixMessageBoxNew.Show("no pubdtExample, necessary for fietds, close form and try again", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }

            if (pubNaamDataTable == "")
            {
                ZendatixMessageBoxNew.Show("De naam van de datatable waar het gekopieerde record naar toe moet is nog niet gevuld (pubNaamDataTable), sluit dit formulier en probeer opnieuw", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return;
            }

            // Unlike the two checks above, this one does not return: the form still loads, and
            // every value textbox starts empty.
            if (pubdrOriginal == null)
            {
                ZendatixMessageBoxNew.Show("pubdrOriginal is used to populate initial data, no datarow delivered", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }

            // The first row starts at y = 248, just below tbSQLInsert (top 42 plus height 194 ends
            // at 236), and rows are 22 px apart. For example, the third column (i = 2) lands at y
            // = 248 + 44 = 292.
            int hoogte = 248;
            int linksLabel = 173;
            int linksTB = 370;
            int breedteCheckbox = 20;
            int hoogteRij = 22;
            int breedteLabel = 150;
            int breedteTB = 250;

            for (int i = 0; i < pubdtExample.Columns.Count; i++)
            {
                string naam = pubdtExample.Columns[i].ColumnName;
                // The label shows the .NET type name, such as System.String, and TbControl_Leave
                // compares against these same strings to choose how to quote a value.
                ZendatixLabel lblType = new ZendatixLabel(140, breedteCheckbox, 23, hoogte, pubdtExample.Columns[i].DataType.ToString());
                lblType.Name = "lblType" + naam;
                Controls.Add(lblType);

                ZendatixLabel lblNaam = new ZendatixLabel();
                lblNaam.Size = new System.Drawing.Size(breedteLabel, breedteCheckbox);
                lblNaam.Location = new System.Drawing.Point(linksLabel, hoogte);
                lblNaam.Text = naam;
                lblNaam.Name = "lbl" + naam;
                Controls.Add(lblNaam);

                ZendatixCheckBox cbSkip = new ZendatixCheckBox();
                cbSkip.Size = new System.Drawing.Size(breedteCheckbox, breedteCheckbox);
                // The checkbox sits directly after the name label, at x = 173 + 150 = 323.
                cbSkip.Location = new System.Drawing.Point(linksLabel + breedteLabel, hoogte);
                cbSkip.Text = "";
                cbSkip.Name = "cb" + lblNaam.Text;
                // Toggling a skip box rebuilds the statement at once, so a skipped column drops
                // out of both the column list and the values list.
                cbSkip.CheckedChanged += TbControl_Leave;
                ttZendatix.SetToolTip(cbSkip, "Skip " + lblNaam.Text);
                Controls.Add(cbSkip);

                ZendatixTextBox tbZendatix = new ZendatixTextBox(breedteTB, breedteCheckbox, linksTB, hoogte);
                // Dates and numbers in MySQL's form (yyyy-MM-dd HH:mm:ss, decimal point): the box feeds the insert below
                tbZendatix.Text = pubdrOriginal == null ? "" : pubdrOriginal[i] is DateTime datum ? ZendatixMySql.MaakMySqlDatumTijd(datum, false) : Convert.ToString(pubdrOriginal[i], System.Globalization.CultureInfo.InvariantCulture);
                // The statement is rebuilt each time focus leaves a value box, not on every
                // keystroke.
                tbZendatix.Leave += TbControl_Leave;
                tbZendatix.Name = "tb" + lblNaam.Text;
                Controls.Add(tbZendatix);

                hoogte += hoogteRij;
            }

            // The flag is set only after every row of controls exists, because TbControl_Leave
            // looks those controls up by name and casts them.
            InitializeComplete = true;
            // This first build makes tbSQLInsert show a complete statement before the user edits
            // anything.
            TbControl_Leave(sender, e);
        }

        /// <summary>
        /// De tblControl waar de gegevens worden ingevoerd wordt verlaten, creeer
        /// de insertregel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbControl_Leave(object sender, EventArgs e)
        {
            if (!InitializeComplete)
            {
                return;
            }

            StringBuilder sbKolommen = new StringBuilder();
            StringBuilder sbValues = new StringBuilder();
            for (int i = 0; i < pubdtExample.Columns.Count; i++)
            {
                string naam = pubdtExample.Columns[i].ColumnName;
                string type = pubdtExample.Columns[i].DataType.ToString();
                bool nulAllowed = pubdtExample.Columns[i].AllowDBNull;
                bool autoNumber = pubdtExample.Columns[i].AutoIncrement;
                string cbNaam = "cb" + naam;
                // The lookup relies on the names given in the Load handler, so the controls must
                // exist before this handler runs.
                ZendatixCheckBox cbSkip = (ZendatixCheckBox)Controls[cbNaam];
                // On every rebuild, an auto-increment column has its textbox cleared and coloured
                // green, which discards anything typed there. Its column still enters the
                // statement unless its skip box is checked.
                if (autoNumber)
                {
                    ZendatixTextBox tb = (ZendatixTextBox)Controls["tb" + pubdtExample.Columns[i].ColumnName];
                    tb.Text = "";
                    ttZendatix.SetToolTip(tb, "AutoNumber veld, niet invullen");
                    tb.BackColor = Color.Green;
                }

                if (!cbSkip.Checked)
                {
                    // A separator goes in only before the second and later entries, so both lists
                    // stay aligned entry by entry.
                    if (sbKolommen.Length > 0) { sbKolommen.Append(", "); sbValues.Append(", "); }
                    sbKolommen.Append(naam);
                    string waarde = Controls["tb" + pubdtExample.Columns[i].ColumnName].Text;
                    // Strings are trimmed, backslashes are doubled and double quotes become single
                    // quotes, then the value is wrapped in double quotes. For example, a\"b
                    // becomes "a\\'b".
                    if (type == "System.String") //letter of memo veld
                    {
                        sbValues.Append("\"" + waarde.Trim().Replace("\\", "\\\\").Replace("\"", "'") + "\"");
                    }
                    else if (type == "System.DateTime")
                    {
                        // An empty date becomes an unquoted NULL; any other date text is escaped
                        // like a string, but without trimming.
                        sbValues.Append(waarde == "" ? "NULL" : "\"" + waarde.Replace("\\", "\\\\").Replace("\"", "'") + "\"");
                    }
                    else
                    {
                        // All other types go in verbatim. The prefill used the invariant culture,
                        // so a decimal keeps a point, for example 1.5.
                        sbValues.Append(waarde);
                    }
                }
            }

            // For a table Klant with Id skipped, Naam "Jan" and an empty Datum, this gives: Insert
            // into Klant(Naam, Datum) values ("Jan", NULL).
            string sqlTemp = "Insert into " + pubNaamDataTable + "(" + sbKolommen.ToString() + ") values (" + sbValues.ToString() + ")";
            // The box is editable, and hand edits are what gets executed, but the next rebuild
            // overwrites them.
            tbSQLInsert.Text = sqlTemp;

        }

        /// <summary>
        /// Bewaar het record
        /// </summary>
        protected override async Task Bewaar()
        {
            // The current text is run as is; the result is not checked and nothing is logged here.
            await ZendatixMySql.RunSQLAsync(tbSQLInsert.Text, "", true, true, "Aanroepende functie niet ingesteld");
        }

        private async void knRunSQL_Click(object sender, EventArgs e)
        {
            // Only when the run reports success is the statement logged as type "I", together with
            // the table name and ZendatixMySql.pubAantalRecords.
            if (await ZendatixMySql.RunSQLAsync(tbSQLInsert.Text, "", true, true, "Aanroepende functie niet ingesteld"))
            {
                clZendatixSQLLog.pubCreateZendatixLogSQL(tbSQLInsert.Text, pubNaamDataTable, "I", ZendatixMySql.pubAantalRecords, "", "");
            }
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

        private ZendatixTextBox tbSQLInsert;
        private ZendatixButton knRunSQL;

        private IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSQLInsert = new RenteNix.ZendatixTextBox();
            this.knRunSQL = new RenteNix.ZendatixButton();
            this.SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            // 
            // tbSQLInsert
            // 
            this.tbSQLInsert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSQLInsert.ContextHelpID = "tbSQLInsert";
            this.tbSQLInsert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSQLInsert.Location = new System.Drawing.Point(18, 42);
            this.tbSQLInsert.Multiline = true;
            this.tbSQLInsert.Name = "tbSQLInsert";
            this.tbSQLInsert.ZendatixAnalyeseerVeld = true;
            this.tbSQLInsert.ZendatixAutoTextVeld = true;
            this.tbSQLInsert.ZendatixDatumTijdVeld = false;
            this.tbSQLInsert.ZendatixDatumVeld = false;
            this.tbSQLInsert.ZendatixDbType = null;
            this.tbSQLInsert.ZendatixDoubleVeld = false;
            this.tbSQLInsert.ZendatixHelpNummer = 0;
            this.tbSQLInsert.ZendatixTextDUT = null;
            this.tbSQLInsert.ZendatixTextENG = null;
            this.tbSQLInsert.ZendatixTextGER = null;
            this.tbSQLInsert.ZendatixTijdVeld = false;
            this.tbSQLInsert.ZendatixToolTipENG = null;
            this.tbSQLInsert.ZendatixVeld = false;
            this.tbSQLInsert.Size = new System.Drawing.Size(770, 194);
            this.tbSQLInsert.TabIndex = 2;
            this.tbSQLInsert.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbSQLInsert, "SQL wordt uitgevoerd bij bewaarknop");
            // 
            // knRunSQL
            // 
            this.knRunSQL.ContextHelpID = "FrmZendatixBasisMaint.knRunSQL";
            this.knRunSQL.Location = new System.Drawing.Point(191, 12);
            this.knRunSQL.Name = "knRunSQL";
            this.knRunSQL.pubBijbehorendeTextBox = null;
            this.knRunSQL.ZendatixTextDUT = null;
            this.knRunSQL.ZendatixTextENG = null;
            this.knRunSQL.ZendatixTextGER = null;
            this.knRunSQL.ZendatixToolTipENG = null;
            this.knRunSQL.ZendatixVeld = false;
            this.knRunSQL.Size = new System.Drawing.Size(75, 23);
            this.knRunSQL.TabIndex = 3;
            this.knRunSQL.Text = "Uitvoeren";
            this.ttZendatix.SetToolTip(this.knRunSQL, "Voer de (gegenereerde) SQL uit");
            this.knRunSQL.UseVisualStyleBackColor = true;
            this.knRunSQL.Click += new System.EventHandler(this.knRunSQL_Click);
            // 
            // FrmZendatixCopyRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knRunSQL);
            this.Controls.Add(this.tbSQLInsert);
            this.Name = "FrmZendatixCopyRecord";
            this.Text = "FrmZendatixCopyRecord";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmZendatixCopyRecord_Load);
            this.Controls.SetChildIndex(this.knZendatixSluit, 0);
            this.Controls.SetChildIndex(this.knZendatixBewaar, 0);
            this.Controls.SetChildIndex(this.tbSQLInsert, 0);
            this.Controls.SetChildIndex(this.knRunSQL, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
