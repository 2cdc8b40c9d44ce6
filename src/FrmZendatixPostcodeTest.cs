using System;
using System.ComponentModel;
using System.Windows.Forms;
using PostcodeAPI;

namespace RenteNix
{
    /// <summary>
    /// Test screen: shows the lookup connection setting and looks up street and town for a typed
    /// postcode.
    /// </summary>
    public class FrmZendatixPostcodeTest : FrmZendatixBasis
    {
        private IContainer components;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbConnectstring;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbPostcode;
        private ZendatixButton knZoekPostcode;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbStraatnaam;
        private ZendatixTextBox tbPlaatsnaam;
        private ZendatixLabel zendatixLabel4;


        /// <summary>
        /// Constructor voor het initeliseren van het testformulier
        /// </summary>
        public FrmZendatixPostcodeTest()
        {
            InitializeComponent();
        }

        private void FrmZendatixPostcodeTest_Load(object sender, EventArgs e)
        {

            // Shown on load only; this form never writes the box back to the setting.
            tbConnectstring.Text = PostCodeFuncties.ConnectPostcode;

        }

        private async void knZoekPostcode_Click(object sender, EventArgs e)
        {
            // Passed as typed, with no TestPostcode or length check; results come from shared
            // static fields, read after the await.
            await PostCodeFuncties.LeesPostCodeAPI(tbPostcode.Text,1, "test", 0);

            tbStraatnaam.Text = PostCodeFuncties.pubStraatnaam;
            tbPlaatsnaam.Text = PostCodeFuncties.pubPlaatsaam;

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbConnectstring = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbPostcode = new RenteNix.ZendatixTextBox();
            this.knZoekPostcode = new RenteNix.ZendatixButton();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbStraatnaam = new RenteNix.ZendatixTextBox();
            this.tbPlaatsnaam = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(35, 35);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(72, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Connectstring";
            // 
            // tbConnectstring
            // 
            this.tbConnectstring.ContextHelpID = "zendatixTextBox1";
            this.tbConnectstring.Location = new System.Drawing.Point(131, 32);
            this.tbConnectstring.Name = "tbConnectstring";
            this.tbConnectstring.ZendatixAnalyeseerVeld = true;
            this.tbConnectstring.ZendatixAutoTextVeld = true;
            this.tbConnectstring.ZendatixDatumTijdVeld = false;
            this.tbConnectstring.ZendatixDatumVeld = false;
            this.tbConnectstring.ZendatixDbType = null;
            this.tbConnectstring.ZendatixDoubleVeld = false;
            this.tbConnectstring.ZendatixHelpNummer = 0;
            this.tbConnectstring.ZendatixTextDUT = null;
            this.tbConnectstring.ZendatixTextENG = null;
            this.tbConnectstring.ZendatixTextGER = null;
            this.tbConnectstring.ZendatixTijdVeld = false;
            this.tbConnectstring.ZendatixToolTipENG = null;
            this.tbConnectstring.ZendatixVeld = false;
            this.tbConnectstring.Size = new System.Drawing.Size(943, 20);
            this.tbConnectstring.TabIndex = 1;
            this.tbConnectstring.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(37, 74);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Postcode";
            // 
            // tbPostcode
            // 
            this.tbPostcode.ContextHelpID = "tbPostcode";
            this.tbPostcode.Location = new System.Drawing.Point(131, 67);
            this.tbPostcode.Name = "tbPostcode";
            this.tbPostcode.ZendatixAnalyeseerVeld = true;
            this.tbPostcode.ZendatixAutoTextVeld = true;
            this.tbPostcode.ZendatixDatumTijdVeld = false;
            this.tbPostcode.ZendatixDatumVeld = false;
            this.tbPostcode.ZendatixDbType = null;
            this.tbPostcode.ZendatixDoubleVeld = false;
            this.tbPostcode.ZendatixHelpNummer = 0;
            this.tbPostcode.ZendatixTextDUT = null;
            this.tbPostcode.ZendatixTextENG = null;
            this.tbPostcode.ZendatixTextGER = null;
            this.tbPostcode.ZendatixTijdVeld = false;
            this.tbPostcode.ZendatixToolTipENG = null;
            this.tbPostcode.ZendatixVeld = false;
            this.tbPostcode.Size = new System.Drawing.Size(100, 20);
            this.tbPostcode.TabIndex = 3;
            this.tbPostcode.TextOld = null;
            // 
            // knZoekPostcode
            // 
            this.knZoekPostcode.ContextHelpID = "FrmZendatixBasis.knZoekPostcode";
            this.knZoekPostcode.Location = new System.Drawing.Point(309, 65);
            this.knZoekPostcode.Name = "knZoekPostcode";
            this.knZoekPostcode.pubBijbehorendeTextBox = null;
            this.knZoekPostcode.ZendatixTextDUT = null;
            this.knZoekPostcode.ZendatixTextENG = null;
            this.knZoekPostcode.ZendatixTextGER = null;
            this.knZoekPostcode.ZendatixToolTipENG = null;
            this.knZoekPostcode.ZendatixVeld = false;
            this.knZoekPostcode.Size = new System.Drawing.Size(75, 23);
            this.knZoekPostcode.TabIndex = 4;
            this.knZoekPostcode.Text = "Zoek";
            this.ttZendatix.SetToolTip(this.knZoekPostcode, "Zoek de gegevens van deze postcode op");
            this.knZoekPostcode.UseVisualStyleBackColor = true;
            this.knZoekPostcode.Click += new System.EventHandler(this.knZoekPostcode_Click);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(38, 108);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(35, 13);
            this.zendatixLabel3.TabIndex = 5;
            this.zendatixLabel3.Text = "Straat";
            // 
            // tbStraatnaam
            // 
            this.tbStraatnaam.ContextHelpID = "tbStraatnaam";
            this.tbStraatnaam.Location = new System.Drawing.Point(132, 104);
            this.tbStraatnaam.Name = "tbStraatnaam";
            this.tbStraatnaam.ZendatixAnalyeseerVeld = true;
            this.tbStraatnaam.ZendatixAutoTextVeld = true;
            this.tbStraatnaam.ZendatixDatumTijdVeld = false;
            this.tbStraatnaam.ZendatixDatumVeld = false;
            this.tbStraatnaam.ZendatixDbType = null;
            this.tbStraatnaam.ZendatixDoubleVeld = false;
            this.tbStraatnaam.ZendatixHelpNummer = 0;
            this.tbStraatnaam.ZendatixTextDUT = null;
            this.tbStraatnaam.ZendatixTextENG = null;
            this.tbStraatnaam.ZendatixTextGER = null;
            this.tbStraatnaam.ZendatixTijdVeld = false;
            this.tbStraatnaam.ZendatixToolTipENG = null;
            this.tbStraatnaam.ZendatixVeld = false;
            this.tbStraatnaam.Size = new System.Drawing.Size(252, 20);
            this.tbStraatnaam.TabIndex = 6;
            this.tbStraatnaam.TextOld = null;
            // 
            // tbPlaatsnaam
            // 
            this.tbPlaatsnaam.ContextHelpID = "zendatixTextBox1";
            this.tbPlaatsnaam.Location = new System.Drawing.Point(132, 130);
            this.tbPlaatsnaam.Name = "tbPlaatsnaam";
            this.tbPlaatsnaam.ZendatixAnalyeseerVeld = true;
            this.tbPlaatsnaam.ZendatixAutoTextVeld = true;
            this.tbPlaatsnaam.ZendatixDatumTijdVeld = false;
            this.tbPlaatsnaam.ZendatixDatumVeld = false;
            this.tbPlaatsnaam.ZendatixDbType = null;
            this.tbPlaatsnaam.ZendatixDoubleVeld = false;
            this.tbPlaatsnaam.ZendatixHelpNummer = 0;
            this.tbPlaatsnaam.ZendatixTextDUT = null;
            this.tbPlaatsnaam.ZendatixTextENG = null;
            this.tbPlaatsnaam.ZendatixTextGER = null;
            this.tbPlaatsnaam.ZendatixTijdVeld = false;
            this.tbPlaatsnaam.ZendatixToolTipENG = null;
            this.tbPlaatsnaam.ZendatixVeld = false;
            this.tbPlaatsnaam.Size = new System.Drawing.Size(252, 20);
            this.tbPlaatsnaam.TabIndex = 8;
            this.tbPlaatsnaam.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel4.Location = new System.Drawing.Point(38, 134);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(36, 13);
            this.zendatixLabel4.TabIndex = 7;
            this.zendatixLabel4.Text = "Plaats";
            // 
            // FrmZendatixPostcodeTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 450);
            this.Controls.Add(this.tbPlaatsnaam);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbStraatnaam);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.knZoekPostcode);
            this.Controls.Add(this.tbPostcode);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbConnectstring);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmZendatixPostcodeTest";
            this.Text = "FrmZendatixPostcodeTest";
            this.Load += new System.EventHandler(this.FrmZendatixPostcodeTest_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
