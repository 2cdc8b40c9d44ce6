/*
 * Lets the user run one SQL statement, prefilled from pubSQLToRun and pubSQLTable when the form
 * loads. On success it shows the affected row count and writes a log entry through
 * clZendatixSQLLog. The colour of the Uitvoeren button tracks the state: yellow once the text
 * changes, green after a successful run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Voert een insert, update of delete uit die de aanroeper in pubSQLToRun zet (of die hier
    /// ingetypt wordt) en logt een gelukte uitvoering in ccZendatixSQLLog, zoals
    /// FrmZendatixSQLResults en FrmZendatixCopyRecord dat doen. De actie is de eerste letter van de
    /// SQL (I, U of D), de tabel is pubSQLTable.
    /// </summary>
    public class FrmZendatixRunSQL : ZendatixForm
    {
        public string pubSQLToRun = "";
        public string pubSQLTable = "";

        private System.ComponentModel.IContainer components = null;
        private ZendatixTextBox tbSQLText;
        private ZendatixTextBox tbTabelNaam;
        private ZendatixTextBox tbAantalRegels;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixButton knUitvoeren;
        private ZendatixButton knSluiten;

        public FrmZendatixRunSQL()
        {
            InitializeComponent();
        }

        private void FrmZendatixRunSQL_Load(object sender, EventArgs e)
        {
            tbSQLText.Text = pubSQLToRun;
            tbTabelNaam.Text = pubSQLTable;
        }

        /// <summary>
        /// The edited text is copied back into pubSQLToRun first, so a caller can read the
        /// statement that actually ran. The log gets the table name as it now stands in the text
        /// box, which may differ from pubSQLTable. The action passed to the log is the first
        /// non-blank character, upper-cased, so "  delete from x" gives "D". The blank check keeps
        /// Substring from failing on an empty string.
        /// </summary>
        private async void knUitvoeren_Click(object sender, EventArgs e)
        {
            pubSQLToRun = tbSQLText.Text;
            if (pubSQLToRun.Trim() == "")
            {
                ZendatixMessageBoxNew.Show("Geef de uit te voeren SQL");
                return;
            }
            if (await ZendatixMySql.RunSQLAsync(pubSQLToRun, "", true, true, "FrmZendatixRunSQL"))
            {
                tbAantalRegels.Text = ZendatixMySql.pubAantalRecords.ToString();
                knUitvoeren.BackColor = Color.Green;
                clZendatixSQLLog.pubCreateZendatixLogSQL(pubSQLToRun, tbTabelNaam.Text, pubSQLToRun.Trim().Substring(0, 1).ToUpper(), ZendatixMySql.pubAantalRecords);
            }
        }

        /// <summary>
        /// Setting the text in Load also raises this when pubSQLToRun is not empty, so the button
        /// then starts yellow.
        /// </summary>
        private void tbSQLText_TextChanged(object sender, EventArgs e)
        {
            knUitvoeren.BackColor = Color.Yellow;
        }

        private void knSluiten_Click(object sender, EventArgs e)
        {
            Close();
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
            this.tbSQLText = new ZendatixTextBox();
            this.tbTabelNaam = new ZendatixTextBox();
            this.tbAantalRegels = new ZendatixTextBox();
            this.zendatixLabel1 = new ZendatixLabel();
            this.zendatixLabel2 = new ZendatixLabel();
            this.knUitvoeren = new ZendatixButton();
            this.knSluiten = new ZendatixButton();
            this.SuspendLayout();
            // 
            // knSluiten
            // 
            this.knSluiten.Location = new Point(30, 11);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.Size = new Size(64, 24);
            this.knSluiten.TabIndex = 0;
            this.knSluiten.Text = "&Sluiten";
            this.knSluiten.Click += new EventHandler(this.knSluiten_Click);
            // 
            // knUitvoeren
            // 
            this.knUitvoeren.Location = new Point(109, 11);
            this.knUitvoeren.Name = "knUitvoeren";
            this.knUitvoeren.Size = new Size(64, 24);
            this.knUitvoeren.TabIndex = 1;
            this.knUitvoeren.Text = "&Uitvoeren";
            this.ttZendatix.SetToolTip(this.knUitvoeren, "Voer de (gewijzigde) sql uit en log deze");
            this.knUitvoeren.Click += new EventHandler(this.knUitvoeren_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.Location = new Point(200, 16);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.Text = "Aantal";
            // 
            // tbAantalRegels
            // 
            this.tbAantalRegels.Location = new Point(250, 13);
            this.tbAantalRegels.Name = "tbAantalRegels";
            this.tbAantalRegels.ReadOnly = true;
            this.tbAantalRegels.Size = new Size(65, 20);
            this.tbAantalRegels.TabIndex = 2;
            this.tbAantalRegels.TextAlign = HorizontalAlignment.Right;
            this.ttZendatix.SetToolTip(this.tbAantalRegels, "Aantal gewijzigde regels na uitvoeren SQL");
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.Location = new Point(340, 16);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.Text = "Tabel";
            // 
            // tbTabelNaam
            // 
            this.tbTabelNaam.Location = new Point(380, 13);
            this.tbTabelNaam.Name = "tbTabelNaam";
            this.tbTabelNaam.Size = new Size(190, 20);
            this.tbTabelNaam.TabIndex = 3;
            this.ttZendatix.SetToolTip(this.tbTabelNaam, "Tabel waaronder de SQL gelogd wordt");
            // 
            // tbSQLText
            // 
            this.tbSQLText.Location = new Point(30, 45);
            this.tbSQLText.Multiline = true;
            this.tbSQLText.Name = "tbSQLText";
            this.tbSQLText.ScrollBars = ScrollBars.Vertical;
            this.tbSQLText.Size = new Size(900, 200);
            this.tbSQLText.TabIndex = 4;
            this.tbSQLText.TextChanged += new EventHandler(this.tbSQLText_TextChanged);
            // 
            // FrmZendatixRunSQL
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(960, 270);
            this.Controls.Add(this.tbSQLText);
            this.Controls.Add(this.tbTabelNaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAantalRegels);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.knUitvoeren);
            this.Controls.Add(this.knSluiten);
            this.Name = "FrmZendatixRunSQL";
            this.Text = "FrmZendatixRunSQL";
            this.Load += new EventHandler(this.FrmZendatixRunSQL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
