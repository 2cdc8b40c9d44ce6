/*
 * Lists the emails sent to one address in the past month and adds delivery details from SMTP2GO
 * events. The database query joins each recipient row to its email, and RetourStatus returns the
 * events for the same address and period. Events are matched to rows by EmailSMTPID and fill four
 * added columns: Verzonden, Ontvangst, Seconden and SMTPStatus. Both Load and the Ververs button
 * run the same refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading.Tasks;
using static RenteNix.clSMTP2GO;

namespace RenteNix
{
    /// <summary>
    /// The caller fills pubEmailAdres before the form is shown.
    /// </summary>
    public class FrmZendatixEmailStatus : RenteNix.FrmZendatixBasis //Formulieren
    {
        /// <summary>
        /// Via welk emailadres moeten we gegevens ophalen? -- in aanroepende programma ingevuld
        /// </summary>
        public string pubEmailAdres;

        public FrmZendatixEmailStatus()
        {
            InitializeComponent();
        }

        private async void FrmZendatixEmailStatus_Load(object sender, EventArgs e)
        {
            // Only an empty string is reported, and loading continues either way with that
            // address.
            if (pubEmailAdres == "")
            {
                ZendatixMessageBoxNew.Show("Waarschuw Zendatix Consultancy, pubEmailAdres is leeg", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "FrmZendatixEmailStatus");
            }
            tbEmailAdres.Text = pubEmailAdres;
            await VulDGVAsync();
        }

        private async Task VulDGVAsync()
        {
            // Backslashes are doubled and single quotes are doubled so the address fits inside a
            // quoted SQL literal. For example, O'Brien becomes O''Brien.
            string emailAdresVeilig = tbEmailAdres.Text.Replace("\\", "\\\\").Replace("'", "''");
            // Table names carry the application and location prefixes; only emails newer than one
            // month before today are selected, newest email number first.
            string sqlEmails = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenAan as Aan inner join " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzonden as Email  on Aan.EmailNummerFKAan = Email.EmailNummer  where Aan.EmailAanAdres = '" + emailAdresVeilig + "' and Email.EmailDatum > " + ZendatixMySql.MaakMySqlDatum(DateTime.Today.AddMonths(-1)) + " order by Email.EmailNummer DESC";
            DataTable dtEmails = await ZendatixMySql.dtAlgemeenAsync(sqlEmails, "", "Terug", false);
            // These four columns are not in the database; the event loop below fills them.
            dtEmails.Columns.Add(new DataColumn("Verzonden", typeof(DateTime)));
            dtEmails.Columns.Add(new DataColumn("Ontvangst", typeof(DateTime)));
            dtEmails.Columns.Add(new DataColumn("Seconden", typeof(Int32)));
            dtEmails.Columns.Add(new DataColumn("SMTPStatus", typeof(String)));

            clSMTP2GO grEmail = new clSMTP2GO();
            Data pubDataEmails = clSMTP2GO.RetourStatus(tbEmailAdres.Text, DateTime.Today.AddMonths(-1));

            // This holds the id of the last matched event, which marks the start of each run of
            // events for the same email.
            string sbemailTemp = "";
            for (int i = 0; i < pubDataEmails.total_events; i++)
            {
                DataRow[] dr = dtEmails.Select("EmailSMTPID = '" + pubDataEmails.events[i].email_id + "'");
                // GetUpperBound(0) > -1 means at least one row matched.
                if (dr.GetUpperBound(0) > -1)
                {
                    // The first event of a run sets Ontvangst; later events with the same id set
                    // Verzonden. For events A, A, B, the first A fills Ontvangst of row A, the
                    // second fills Verzonden and Seconden, and B starts a new run.
                    if (pubDataEmails.events[i].email_id != sbemailTemp)
                    {
                        sbemailTemp = pubDataEmails.events[i].email_id;
                        try
                        {
                            // Event times are taken as UTC and shown in local time.
                            dr[0]["Ontvangst"] = DateTime.SpecifyKind(pubDataEmails.events[i].date, DateTimeKind.Utc).ToLocalTime();
                            if (pubDataEmails.events[i].smtp_response != null)
                            {
                                string aStatus = pubDataEmails.events[i].smtp_response.ToString().Trim();
                                // The two-character sequence backslash-n is replaced by a dash.
                                dr[0]["SMTPStatus"] = aStatus.Replace("\\n", "-");
                            }
                        }
                        catch (Exception)
                        {
                            // Failures are swallowed, so the row keeps whatever was already set;
                            // only a ZendatixMedewerker sees a message.
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show("drEmail niet kunnen vullen, automatsche break", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "FrmZendatixEmailStatus");
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            dr[0]["Verzonden"] = DateTime.SpecifyKind(pubDataEmails.events[i].date, DateTimeKind.Utc).ToLocalTime();
                            // This is Ontvangst minus Verzonden; for example, 10:00:07 minus
                            // 10:00:00 gives 7. If Ontvangst is still empty, the cast throws and
                            // the catch below handles it.
                            dr[0]["Seconden"] = ((DateTime)dr[0]["Ontvangst"]).Subtract((DateTime)dr[0]["Verzonden"]).TotalSeconds;
                            if (pubDataEmails.events[i].smtp_response != null)
                            {
                                string aStatus = pubDataEmails.events[i].smtp_response.ToString().Trim();
                                dr[0]["SMTPStatus"] = aStatus.Replace("\\n", "-");
                            }
                        }
                        catch (Exception)
                        {
                            if (Program.ZendatixMedewerker)
                            {
                                ZendatixMessageBoxNew.Show("drEmail niet kunnen vullen, automatsche break", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "FrmZendatixEmailStatus");
                            }
                        }
                    }
                }
            }


            // The columns are cleared and added again on every refresh, so the grid never holds
            // columns twice.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlEmails;
            dgvSelect.DataSource = dtEmails;
            
            Formulieren.AddTekstKolom(dgvSelect, "EmailDatum", "Datum", "EmailDatum", 10, -1, "");
            Formulieren.AddTekstKolom(dgvSelect, "Verzonden", "Verzonden", "Verzonden", 10, -4, "Tijdstip ontvangen emailserver");
            Formulieren.AddTekstKolom(dgvSelect, "Ontvangst", "Ontvangen", "Ontvangst", 10,-4,"Tijdstip afgeleverd emailserver geaddresseerde");
            Formulieren.AddTekstKolom(dgvSelect, "Seconden", "Seconden", "Seconden", 10, 0, "Seconden tot aflevering");
            Formulieren.AddTekstKolom(dgvSelect, "EmailGebruiker", "Gebruiker", "EmailGebruiker", 10, 0, "");
            Formulieren.AddTekstKolom(dgvSelect, "EmailOnderwerp", "Onderwerp", "EmailOnderwerp", 50, 0, "");
            Formulieren.AddTekstKolom(dgvSelect, "SMTPStatus", "Status (250 is bezorgd)", "SMTPStatus", 50, 0, "");

        }

        /// <summary>
        /// A refresh repeats both the database query and the SMTP2GO lookup.
        /// </summary>
        private async void knVervers_Click(object sender, EventArgs e)
        {
            await VulDGVAsync();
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
        private ZendatixTextBox tbEmailAdres;
        private ZendatixButton knVervers;
        private ZendatixDataGridView dgvSelect;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixEmailStatus));
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbEmailAdres = new RenteNix.ZendatixTextBox();
            this.knVervers = new RenteNix.ZendatixButton();
            this.dgvSelect = new RenteNix.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();

            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(44, 24);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(80, 16);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Email adres";
            // 
            // tbEmailAdres
            // 
            this.tbEmailAdres.ContextHelpID = "zendatixTextBox1";
            this.tbEmailAdres.Location = new System.Drawing.Point(47, 43);
            this.tbEmailAdres.Name = "tbEmailAdres";
            this.tbEmailAdres.ZendatixAnalyeseerVeld = true;
            this.tbEmailAdres.ZendatixAutoTextVeld = true;
            this.tbEmailAdres.ZendatixDatumTijdVeld = false;
            this.tbEmailAdres.ZendatixDatumVeld = false;
            this.tbEmailAdres.ZendatixDbType = null;
            this.tbEmailAdres.ZendatixDoubleVeld = false;
            this.tbEmailAdres.ZendatixHelpNummer = 0;
            this.tbEmailAdres.ZendatixTextDUT = null;
            this.tbEmailAdres.ZendatixTextENG = null;
            this.tbEmailAdres.ZendatixTextGER = null;
            this.tbEmailAdres.ZendatixTijdVeld = false;
            this.tbEmailAdres.ZendatixToolTipENG = null;
            this.tbEmailAdres.ZendatixVeld = false;
            this.tbEmailAdres.Size = new System.Drawing.Size(386, 22);
            this.tbEmailAdres.TabIndex = 1;
            this.tbEmailAdres.TextOld = null;
            // 
            // knVervers
            // 
            this.knVervers.ContextHelpID = "FrmZendatixBasis.knVervers";
            this.knVervers.Location = new System.Drawing.Point(450, 43);
            this.knVervers.Name = "knVervers";
            this.knVervers.pubBijbehorendeTextBox = null;
            this.knVervers.ZendatixTextDUT = null;
            this.knVervers.ZendatixTextENG = null;
            this.knVervers.ZendatixTextGER = null;
            this.knVervers.ZendatixToolTipENG = null;
            this.knVervers.ZendatixVeld = false;
            this.knVervers.Size = new System.Drawing.Size(75, 23);
            this.knVervers.TabIndex = 2;
            this.knVervers.Text = "Ververs";
            this.ttZendatix.SetToolTip(this.knVervers, "Haal opnieuw de status van de emails op");
            this.knVervers.UseVisualStyleBackColor = true;
            this.knVervers.Click += new System.EventHandler(this.knVervers_Click);
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "dgvSelect";
            this.dgvSelect.Location = new System.Drawing.Point(47, 80);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.RowTemplate.Height = 24;
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(1683, 461);
            this.dgvSelect.TabIndex = 3;
            // 
            // FrmZendatixEmailStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1772, 553);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.knVervers);
            this.Controls.Add(this.tbEmailAdres);
            this.Controls.Add(this.zendatixLabel1);
   
            this.Name = "FrmZendatixEmailStatus";
            this.Text = "FrmZendatixEmailStatus";
            this.Load += new System.EventHandler(this.FrmZendatixEmailStatus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
