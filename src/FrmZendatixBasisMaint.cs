/*
 * Base form for editing one master-data record, with a Sluiten button that closes and a Bewaar
 * button that saves and then closes. Bewaar fills any form settings the caller left unset from
 * Program, hands the save to Formulieren.SaveStamgegevens2014Async and, when closing, refreshes
 * the grid of the selecting form first. Subclasses can override Bewaar or SaveAndCloseAsync to
 * change the save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixBasisMaint : ZendatixForm
    {
        public Icon frmApplicatieIcon { get; set; }
        public int frmAantalCijfersClientTabel { get; set; }
        public int pubVestiging
        {
            get
            {
                return frmVestigingPrivate;
            }
            set
            {
                frmVestigingPrivate = value;

            }
        }
        public string frmConnectString { get; set; }
        public string frmApplicatieNaam = "";
        public string frmApplicatiePrefix = "";
        /// <summary>
        /// Starts at -2 so that Bewaar can tell whether a caller has set pubVestiging; -1 is a
        /// separate value that changes the save path.
        /// </summary>
        private int frmVestigingPrivate = -2;

        /// <summary>
        /// pubfrmSelect is the list form that opened this one; when set, its grid is refreshed
        /// after a save that closes.
        /// </summary>
        public int pubKeyValueToLoad;
        public bool pubSaveAsync;
        public FrmZendatixBasisSelect pubfrmSelect;

        private IContainer components;
        protected ZendatixButton knZendatixSluit;
        protected ZendatixButton knZendatixBewaar;


        public FrmZendatixBasisMaint()
        {
            InitializeComponent();
        }

        private void knZendatixSluit_Click(object sender, EventArgs e)
        {
            frmSluiten();
        }

        /// <summary>
        /// The button path: always saves and then closes.
        /// </summary>
        protected virtual async Task Bewaar()
        {
            bool GelijkSluiten = true;


            await Bewaar(GelijkSluiten);
        }

        protected virtual async Task SaveAndCloseAsync()
        {
            await Bewaar();
        }

        protected virtual async Task Bewaar(bool GelijkSluiten)
        {

            if (frmConnectString == null) { frmConnectString = Program.ConnectString; }
            if (frmVestigingPrivate == -2) { frmVestigingPrivate = Program.Vestiging; } //init waarde pubVestiging = -2 om te kijken of die nog door de gebruik is veranderd.

            if (frmApplicatiePrefix.ToString() == "") { frmApplicatiePrefix = Program.ApplicatiePrefix; }   //copieren programma variabelen naar formulier variabelen
            // The digit count is filled only while it is still 0 and the vestiging is not -1; with
            // -1 it stays 0.
            if (frmAantalCijfersClientTabel == 0 && frmVestigingPrivate != -1) { frmAantalCijfersClientTabel = Program.AantalCijfersClientTabel; }

            // With -1 the save can be refused: a false result returns at once, so the form stays
            // open and nothing is refreshed. Any other value passes -2 and goes on whatever the
            // result is.
            if (pubVestiging == -1)
            {
                bool Versturen = await Formulieren.SaveStamgegevens2014Async(this, this.Name, "", -1);
                if (!Versturen) { return; }
            }
            else
            {
                await Formulieren.SaveStamgegevens2014Async(this, this.Name, "", -2);
            }

            // The caller's grid is refreshed before Close, so it already shows the saved record
            // when this form goes away.
            if (GelijkSluiten)
            {
                if (pubfrmSelect != null)
                {
                    await pubfrmSelect.VerversDGV();
                }

                frmSluiten();
            }
        }

        protected void frmSluiten()
        {
            this.Close();
        }


        protected async void knZendatixBewaar_Click(object sender, EventArgs e)
        {
            await Bewaar();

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmZendatixBasisMaint));
            this.knZendatixBewaar = new ZendatixButton();
            this.knZendatixSluit = new ZendatixButton();
            this.SuspendLayout();
            // 
            // knZendatixBewaar
            // 
            this.knZendatixBewaar.ContextHelpID = "FrmZendatixMaint.knZendatixBewaar";
            this.knZendatixBewaar.Location = new Point(99, 12);
            this.knZendatixBewaar.Name = "knZendatixBewaar";
            this.knZendatixBewaar.pubBijbehorendeTextBox = null;
            this.knZendatixBewaar.ZendatixTextDUT = null;
            this.knZendatixBewaar.ZendatixTextENG = null;
            this.knZendatixBewaar.ZendatixTextGER = null;
            this.knZendatixBewaar.ZendatixToolTipENG = null;
            this.knZendatixBewaar.ZendatixVeld = false;
            this.knZendatixBewaar.Size = new Size(75, 23);
            this.knZendatixBewaar.TabIndex = 1;
            this.knZendatixBewaar.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knZendatixBewaar, "Bewaar de gegevens en sluit formulier");
            this.knZendatixBewaar.UseVisualStyleBackColor = true;
            this.knZendatixBewaar.Click += new EventHandler(this.knZendatixBewaar_Click);
            // 
            // knZendatixSluit
            // 
            this.knZendatixSluit.ContextHelpID = "FrmZendatixMaint.knZendatixSluit";
            this.knZendatixSluit.Location = new Point(18, 12);
            this.knZendatixSluit.Name = "knZendatixSluit";
            this.knZendatixSluit.pubBijbehorendeTextBox = null;
            this.knZendatixSluit.ZendatixTextDUT = null;
            this.knZendatixSluit.ZendatixTextENG = null;
            this.knZendatixSluit.ZendatixTextGER = null;
            this.knZendatixSluit.ZendatixToolTipENG = null;
            this.knZendatixSluit.ZendatixVeld = false;
            this.knZendatixSluit.Size = new Size(75, 23);
            this.knZendatixSluit.TabIndex = 0;
            this.knZendatixSluit.Text = "Sluiten";
            this.knZendatixSluit.UseVisualStyleBackColor = true;
            this.knZendatixSluit.Click += new EventHandler(this.knZendatixSluit_Click);
            // 
            // FrmZendatixBasisMaint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(551, 421);
            this.Controls.Add(this.knZendatixBewaar);
            this.Controls.Add(this.knZendatixSluit);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmZendatixBasisMaint";
            this.Text = "FrmZendatixMaint";
            this.ResumeLayout(false);
        }
    }
}
