using ZendatixControls = RenteNix;
using ZendatixHTMLEditor;

namespace RenteNix
{
    partial class FrmZendatixHelp2018
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixHelp2018));
            SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo dictionaryFileInfo1 = new SpiceLogic.HtmlEditorControl.Domain.DesignTime.DictionaryFileInfo();
            this.zendatixLabel1 = new ZendatixLabel();
            this.tcAlgemeen = new System.Windows.Forms.TabControl();
            this.tpAlgemeenWYSIWYG = new System.Windows.Forms.TabPage();
            this.tpAlgemeenHTML = new System.Windows.Forms.TabPage();
            this.tbAlgemeenHTML = new ZendatixTextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tpVestigingWYSIWYG = new System.Windows.Forms.TabPage();
            this.tpVestigingHTML = new System.Windows.Forms.TabPage();
            this.lblVestiging = new ZendatixLabel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tpPersoonlijkWYSIWYG = new System.Windows.Forms.TabPage();
            this.tpPersoonlijkHTML = new System.Windows.Forms.TabPage();
            this.zendatixLabel3 = new ZendatixLabel();
            this.knBewaarAlgemeen = new ZendatixButton();
            this.zendatixButton1 = new ZendatixButton();
            this.knBewaarPersoonlijk = new ZendatixButton();
            this.tbHTMLAlgemeenID = new ZendatixTextBox();
            this.tbLogGebruiker = new ZendatixTextBox();
            this.tbLogComputer = new ZendatixTextBox();
            this.tbLogDatum = new ZendatixTextBox();
            this.tbVestiging = new ZendatixTextBox();
            this.tbGebruiker = new ZendatixTextBox();
            this.tbHTML = new ZendatixTextBox();
            this.tbHelpID = new ZendatixTextBox();
            this.tbFormulierNaam = new ZendatixTextBox();
            this.zendatixHTMLComponent1 = new ZendatixHTMLComponent();
            this.tcAlgemeen.SuspendLayout();
            this.tpAlgemeenWYSIWYG.SuspendLayout();
            this.tpAlgemeenHTML.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.zendatixHTMLComponent1.Toolbar1.SuspendLayout();
            this.zendatixHTMLComponent1.Toolbar2.SuspendLayout();
            this.zendatixHTMLComponent1.SuspendLayout();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(40, 14);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(115, 20);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Algemene help";
            // 
            // tcAlgemeen
            // 
            this.tcAlgemeen.Controls.Add(this.tpAlgemeenWYSIWYG);
            this.tcAlgemeen.Controls.Add(this.tpAlgemeenHTML);
            this.tcAlgemeen.Location = new System.Drawing.Point(33, 42);
            this.tcAlgemeen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tcAlgemeen.Name = "tcAlgemeen";
            this.tcAlgemeen.SelectedIndex = 0;
            this.tcAlgemeen.Size = new System.Drawing.Size(1676, 242);
            this.tcAlgemeen.TabIndex = 1;
            // 
            // tpAlgemeenWYSIWYG
            // 
            this.tpAlgemeenWYSIWYG.Controls.Add(this.zendatixHTMLComponent1);
            this.tpAlgemeenWYSIWYG.Location = new System.Drawing.Point(4, 29);
            this.tpAlgemeenWYSIWYG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpAlgemeenWYSIWYG.Name = "tpAlgemeenWYSIWYG";
            this.tpAlgemeenWYSIWYG.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpAlgemeenWYSIWYG.Size = new System.Drawing.Size(1668, 209);
            this.tpAlgemeenWYSIWYG.TabIndex = 0;
            this.tpAlgemeenWYSIWYG.Text = "WYSIWYG";
            this.tpAlgemeenWYSIWYG.UseVisualStyleBackColor = true;
            // 
            // tpAlgemeenHTML
            // 
            this.tpAlgemeenHTML.Controls.Add(this.tbAlgemeenHTML);
            this.tpAlgemeenHTML.Location = new System.Drawing.Point(4, 29);
            this.tpAlgemeenHTML.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpAlgemeenHTML.Name = "tpAlgemeenHTML";
            this.tpAlgemeenHTML.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpAlgemeenHTML.Size = new System.Drawing.Size(1668, 209);
            this.tpAlgemeenHTML.TabIndex = 1;
            this.tpAlgemeenHTML.Text = "HTML";
            this.tpAlgemeenHTML.UseVisualStyleBackColor = true;
            // 
            // tbAlgemeenHTML
            // 
            this.tbAlgemeenHTML.ContextHelpID = "tbAlgemeenHTML";
            this.tbAlgemeenHTML.Location = new System.Drawing.Point(12, 9);
            this.tbAlgemeenHTML.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbAlgemeenHTML.Multiline = true;
            this.tbAlgemeenHTML.Name = "tbAlgemeenHTML";
            this.tbAlgemeenHTML.ZendatixAnalyeseerVeld = false;
            this.tbAlgemeenHTML.ZendatixDatumVeld = false;
            this.tbAlgemeenHTML.ZendatixDbType = null;
            this.tbAlgemeenHTML.ZendatixDoubleVeld = false;
            this.tbAlgemeenHTML.ZendatixHelpNummer = 0;
            this.tbAlgemeenHTML.ZendatixTextDUT = null;
            this.tbAlgemeenHTML.ZendatixTextENG = null;
            this.tbAlgemeenHTML.ZendatixTextGER = null;
            this.tbAlgemeenHTML.ZendatixToolTipENG = null;
            this.tbAlgemeenHTML.ZendatixVeld = false;
            this.tbAlgemeenHTML.Size = new System.Drawing.Size(1640, 181);
            this.tbAlgemeenHTML.TabIndex = 0;
            this.tbAlgemeenHTML.TextOld = null;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tpVestigingWYSIWYG);
            this.tabControl2.Controls.Add(this.tpVestigingHTML);
            this.tabControl2.Location = new System.Drawing.Point(39, 326);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1676, 242);
            this.tabControl2.TabIndex = 3;
            // 
            // tpVestigingWYSIWYG
            // 
            this.tpVestigingWYSIWYG.Location = new System.Drawing.Point(4, 29);
            this.tpVestigingWYSIWYG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpVestigingWYSIWYG.Name = "tpVestigingWYSIWYG";
            this.tpVestigingWYSIWYG.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpVestigingWYSIWYG.Size = new System.Drawing.Size(1668, 209);
            this.tpVestigingWYSIWYG.TabIndex = 0;
            this.tpVestigingWYSIWYG.Text = "WYSIWYG";
            this.tpVestigingWYSIWYG.UseVisualStyleBackColor = true;
            // 
            // tpVestigingHTML
            // 
            this.tpVestigingHTML.Location = new System.Drawing.Point(4, 29);
            this.tpVestigingHTML.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpVestigingHTML.Name = "tpVestigingHTML";
            this.tpVestigingHTML.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpVestigingHTML.Size = new System.Drawing.Size(1668, 209);
            this.tpVestigingHTML.TabIndex = 1;
            this.tpVestigingHTML.Text = "HTML";
            this.tpVestigingHTML.UseVisualStyleBackColor = true;
            // 
            // lblVestiging
            // 
            this.lblVestiging.AutoSize = true;
            this.lblVestiging.ContextHelpID = "zendatixLabel1";
            this.lblVestiging.Location = new System.Drawing.Point(40, 288);
            this.lblVestiging.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVestiging.Name = "lblVestiging";
            this.lblVestiging.ZendatixDatum = new System.DateTime(((long)(0)));
            this.lblVestiging.ZendatixTextDUT = null;
            this.lblVestiging.ZendatixTextENG = null;
            this.lblVestiging.ZendatixTextGER = null;
            this.lblVestiging.ZendatixToolTipENG = null;
            this.lblVestiging.ZendatixVeld = false;
            this.lblVestiging.Size = new System.Drawing.Size(109, 20);
            this.lblVestiging.TabIndex = 2;
            this.lblVestiging.Text = "Vestiging help";
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tpPersoonlijkWYSIWYG);
            this.tabControl3.Controls.Add(this.tpPersoonlijkHTML);
            this.tabControl3.Location = new System.Drawing.Point(45, 611);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1676, 242);
            this.tabControl3.TabIndex = 5;
            // 
            // tpPersoonlijkWYSIWYG
            // 
            this.tpPersoonlijkWYSIWYG.Location = new System.Drawing.Point(4, 29);
            this.tpPersoonlijkWYSIWYG.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpPersoonlijkWYSIWYG.Name = "tpPersoonlijkWYSIWYG";
            this.tpPersoonlijkWYSIWYG.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpPersoonlijkWYSIWYG.Size = new System.Drawing.Size(1668, 209);
            this.tpPersoonlijkWYSIWYG.TabIndex = 0;
            this.tpPersoonlijkWYSIWYG.Text = "WYSIWYG";
            this.tpPersoonlijkWYSIWYG.UseVisualStyleBackColor = true;
            // 
            // tpPersoonlijkHTML
            // 
            this.tpPersoonlijkHTML.Location = new System.Drawing.Point(4, 29);
            this.tpPersoonlijkHTML.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpPersoonlijkHTML.Name = "tpPersoonlijkHTML";
            this.tpPersoonlijkHTML.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tpPersoonlijkHTML.Size = new System.Drawing.Size(1668, 209);
            this.tpPersoonlijkHTML.TabIndex = 1;
            this.tpPersoonlijkHTML.Text = "HTML";
            this.tpPersoonlijkHTML.UseVisualStyleBackColor = true;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(40, 572);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = "Notes";
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(117, 20);
            this.zendatixLabel3.TabIndex = 4;
            this.zendatixLabel3.Text = "Aantekeningen";
            // 
            // knBewaarAlgemeen
            // 
            this.knBewaarAlgemeen.ContextHelpID = "FrmZendatixHelp2018.knBewaarAlgemeen";
            this.knBewaarAlgemeen.Location = new System.Drawing.Point(1586, 6);
            this.knBewaarAlgemeen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.knBewaarAlgemeen.Name = "knBewaarAlgemeen";
            this.knBewaarAlgemeen.pubBijbehorendeTextBox = null;
            this.knBewaarAlgemeen.ZendatixTextDUT = null;
            this.knBewaarAlgemeen.ZendatixTextENG = "Save";
            this.knBewaarAlgemeen.ZendatixTextGER = null;
            this.knBewaarAlgemeen.ZendatixToolTipENG = null;
            this.knBewaarAlgemeen.ZendatixVeld = true;
            this.knBewaarAlgemeen.Size = new System.Drawing.Size(112, 35);
            this.knBewaarAlgemeen.TabIndex = 6;
            this.knBewaarAlgemeen.Text = "Bewaar";
            this.knBewaarAlgemeen.UseVisualStyleBackColor = true;
            this.knBewaarAlgemeen.Click += new System.EventHandler(this.knBewaarAlgemeen_Click);
            // 
            // zendatixButton1
            // 
            this.zendatixButton1.ContextHelpID = "FrmZendatixHelp2018.zendatixButton1";
            this.zendatixButton1.Location = new System.Drawing.Point(1586, 288);
            this.zendatixButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.zendatixButton1.Name = "zendatixButton1";
            this.zendatixButton1.pubBijbehorendeTextBox = null;
            this.zendatixButton1.ZendatixTextDUT = null;
            this.zendatixButton1.ZendatixTextENG = "Save";
            this.zendatixButton1.ZendatixTextGER = null;
            this.zendatixButton1.ZendatixToolTipENG = "Save company help";
            this.zendatixButton1.ZendatixVeld = true;
            this.zendatixButton1.Size = new System.Drawing.Size(112, 35);
            this.zendatixButton1.TabIndex = 7;
            this.zendatixButton1.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.zendatixButton1, "Bewaar de vestiging help");
            this.zendatixButton1.UseVisualStyleBackColor = true;
            // 
            // knBewaarPersoonlijk
            // 
            this.knBewaarPersoonlijk.ContextHelpID = "FrmZendatixHelp2018.knBewaarPersoonlijk";
            this.knBewaarPersoonlijk.Location = new System.Drawing.Point(1586, 577);
            this.knBewaarPersoonlijk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.knBewaarPersoonlijk.Name = "knBewaarPersoonlijk";
            this.knBewaarPersoonlijk.pubBijbehorendeTextBox = null;
            this.knBewaarPersoonlijk.ZendatixTextDUT = null;
            this.knBewaarPersoonlijk.ZendatixTextENG = "Save";
            this.knBewaarPersoonlijk.ZendatixTextGER = null;
            this.knBewaarPersoonlijk.ZendatixToolTipENG = "Save the personal notes";
            this.knBewaarPersoonlijk.ZendatixVeld = true;
            this.knBewaarPersoonlijk.Size = new System.Drawing.Size(112, 35);
            this.knBewaarPersoonlijk.TabIndex = 8;
            this.knBewaarPersoonlijk.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knBewaarPersoonlijk, "Bewaar de persoonlijke aantekeningen");
            this.knBewaarPersoonlijk.UseVisualStyleBackColor = true;
            // 
            // tbHTMLAlgemeenID
            // 
            this.tbHTMLAlgemeenID.ContextHelpID = "tbHTMLAlgemeenID";
            this.tbHTMLAlgemeenID.Location = new System.Drawing.Point(1424, 14);
            this.tbHTMLAlgemeenID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbHTMLAlgemeenID.Name = "tbHTMLAlgemeenID";
            this.tbHTMLAlgemeenID.ZendatixAnalyeseerVeld = false;
            this.tbHTMLAlgemeenID.ZendatixDatumVeld = false;
            this.tbHTMLAlgemeenID.ZendatixDbType = null;
            this.tbHTMLAlgemeenID.ZendatixDoubleVeld = false;
            this.tbHTMLAlgemeenID.ZendatixHelpNummer = 0;
            this.tbHTMLAlgemeenID.ZendatixTextDUT = null;
            this.tbHTMLAlgemeenID.ZendatixTextENG = null;
            this.tbHTMLAlgemeenID.ZendatixTextGER = null;
            this.tbHTMLAlgemeenID.ZendatixToolTipENG = null;
            this.tbHTMLAlgemeenID.ZendatixVeld = true;
            this.tbHTMLAlgemeenID.Size = new System.Drawing.Size(148, 26);
            this.tbHTMLAlgemeenID.TabIndex = 9;
            this.tbHTMLAlgemeenID.TextOld = null;
            // 
            // tbLogGebruiker
            // 
            this.tbLogGebruiker.ContextHelpID = "tbLogGebruiker";
            this.tbLogGebruiker.Location = new System.Drawing.Point(900, 14);
            this.tbLogGebruiker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbLogGebruiker.Name = "tbLogGebruiker";
            this.tbLogGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbLogGebruiker.ZendatixDatumVeld = false;
            this.tbLogGebruiker.ZendatixDbType = null;
            this.tbLogGebruiker.ZendatixDoubleVeld = false;
            this.tbLogGebruiker.ZendatixHelpNummer = 0;
            this.tbLogGebruiker.ZendatixTextDUT = null;
            this.tbLogGebruiker.ZendatixTextENG = null;
            this.tbLogGebruiker.ZendatixTextGER = null;
            this.tbLogGebruiker.ZendatixToolTipENG = null;
            this.tbLogGebruiker.ZendatixVeld = true;
            this.tbLogGebruiker.Size = new System.Drawing.Size(148, 26);
            this.tbLogGebruiker.TabIndex = 10;
            this.tbLogGebruiker.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbLogGebruiker, "LogGebruiker");
            // 
            // tbLogComputer
            // 
            this.tbLogComputer.ContextHelpID = "tbLogGebruiker";
            this.tbLogComputer.Location = new System.Drawing.Point(1059, 14);
            this.tbLogComputer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbLogComputer.Name = "tbLogComputer";
            this.tbLogComputer.ZendatixAnalyeseerVeld = true;
            this.tbLogComputer.ZendatixDatumVeld = false;
            this.tbLogComputer.ZendatixDbType = null;
            this.tbLogComputer.ZendatixDoubleVeld = false;
            this.tbLogComputer.ZendatixHelpNummer = 0;
            this.tbLogComputer.ZendatixTextDUT = null;
            this.tbLogComputer.ZendatixTextENG = null;
            this.tbLogComputer.ZendatixTextGER = null;
            this.tbLogComputer.ZendatixToolTipENG = null;
            this.tbLogComputer.ZendatixVeld = true;
            this.tbLogComputer.Size = new System.Drawing.Size(148, 26);
            this.tbLogComputer.TabIndex = 11;
            this.tbLogComputer.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbLogComputer, "LogComputer");
            // 
            // tbLogDatum
            // 
            this.tbLogDatum.ContextHelpID = "tbLogGebruiker";
            this.tbLogDatum.Location = new System.Drawing.Point(1218, 14);
            this.tbLogDatum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbLogDatum.Name = "tbLogDatum";
            this.tbLogDatum.ZendatixAnalyeseerVeld = true;
            this.tbLogDatum.ZendatixDatumVeld = false;
            this.tbLogDatum.ZendatixDbType = null;
            this.tbLogDatum.ZendatixDoubleVeld = false;
            this.tbLogDatum.ZendatixHelpNummer = 0;
            this.tbLogDatum.ZendatixTextDUT = null;
            this.tbLogDatum.ZendatixTextENG = null;
            this.tbLogDatum.ZendatixTextGER = null;
            this.tbLogDatum.ZendatixToolTipENG = null;
            this.tbLogDatum.ZendatixVeld = true;
            this.tbLogDatum.Size = new System.Drawing.Size(148, 26);
            this.tbLogDatum.TabIndex = 12;
            this.tbLogDatum.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbLogDatum, "LogDatum");
            // 
            // tbVestiging
            // 
            this.tbVestiging.ContextHelpID = "tbLogGebruiker";
            this.tbVestiging.Location = new System.Drawing.Point(741, 14);
            this.tbVestiging.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbVestiging.Name = "tbVestiging";
            this.tbVestiging.ZendatixAnalyeseerVeld = true;
            this.tbVestiging.ZendatixDatumVeld = false;
            this.tbVestiging.ZendatixDbType = null;
            this.tbVestiging.ZendatixDoubleVeld = false;
            this.tbVestiging.ZendatixHelpNummer = 0;
            this.tbVestiging.ZendatixTextDUT = null;
            this.tbVestiging.ZendatixTextENG = null;
            this.tbVestiging.ZendatixTextGER = null;
            this.tbVestiging.ZendatixToolTipENG = null;
            this.tbVestiging.ZendatixVeld = true;
            this.tbVestiging.Size = new System.Drawing.Size(148, 26);
            this.tbVestiging.TabIndex = 13;
            this.tbVestiging.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbVestiging, "Vestiging, stel in bij bewaarknop");
            // 
            // tbGebruiker
            // 
            this.tbGebruiker.ContextHelpID = "tbLogGebruiker";
            this.tbGebruiker.Location = new System.Drawing.Point(582, 14);
            this.tbGebruiker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbGebruiker.Name = "tbGebruiker";
            this.tbGebruiker.ZendatixAnalyeseerVeld = true;
            this.tbGebruiker.ZendatixDatumVeld = false;
            this.tbGebruiker.ZendatixDbType = null;
            this.tbGebruiker.ZendatixDoubleVeld = false;
            this.tbGebruiker.ZendatixHelpNummer = 0;
            this.tbGebruiker.ZendatixTextDUT = null;
            this.tbGebruiker.ZendatixTextENG = null;
            this.tbGebruiker.ZendatixTextGER = null;
            this.tbGebruiker.ZendatixToolTipENG = null;
            this.tbGebruiker.ZendatixVeld = true;
            this.tbGebruiker.Size = new System.Drawing.Size(148, 26);
            this.tbGebruiker.TabIndex = 14;
            this.tbGebruiker.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbGebruiker, "Vestiging, stel in bij bewaarknop");
            // 
            // tbHTML
            // 
            this.tbHTML.ContextHelpID = "tbLogGebruiker";
            this.tbHTML.Location = new System.Drawing.Point(423, 14);
            this.tbHTML.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbHTML.Name = "tbHTML";
            this.tbHTML.ZendatixAnalyeseerVeld = true;
            this.tbHTML.ZendatixDatumVeld = false;
            this.tbHTML.ZendatixDbType = null;
            this.tbHTML.ZendatixDoubleVeld = false;
            this.tbHTML.ZendatixHelpNummer = 0;
            this.tbHTML.ZendatixTextDUT = null;
            this.tbHTML.ZendatixTextENG = null;
            this.tbHTML.ZendatixTextGER = null;
            this.tbHTML.ZendatixToolTipENG = null;
            this.tbHTML.ZendatixVeld = true;
            this.tbHTML.Size = new System.Drawing.Size(148, 26);
            this.tbHTML.TabIndex = 15;
            this.tbHTML.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbHTML, "HTML, afkomstig uit Algemeen, Vestiging of Persoonlijk");
            // 
            // tbHelpID
            // 
            this.tbHelpID.ContextHelpID = "tbLogGebruiker";
            this.tbHelpID.Location = new System.Drawing.Point(352, 14);
            this.tbHelpID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbHelpID.Name = "tbHelpID";
            this.tbHelpID.ZendatixAnalyeseerVeld = true;
            this.tbHelpID.ZendatixDatumVeld = false;
            this.tbHelpID.ZendatixDbType = null;
            this.tbHelpID.ZendatixDoubleVeld = false;
            this.tbHelpID.ZendatixHelpNummer = 0;
            this.tbHelpID.ZendatixTextDUT = null;
            this.tbHelpID.ZendatixTextENG = null;
            this.tbHelpID.ZendatixTextGER = null;
            this.tbHelpID.ZendatixToolTipENG = null;
            this.tbHelpID.ZendatixVeld = true;
            this.tbHelpID.Size = new System.Drawing.Size(60, 26);
            this.tbHelpID.TabIndex = 16;
            this.tbHelpID.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbHelpID, "ZendatixHelpID");
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.ContextHelpID = "tbLogGebruiker";
            this.tbFormulierNaam.Location = new System.Drawing.Point(194, 14);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbFormulierNaam.Name = "tbFormulierNaam";
            this.tbFormulierNaam.ZendatixAnalyeseerVeld = true;
            this.tbFormulierNaam.ZendatixDatumVeld = false;
            this.tbFormulierNaam.ZendatixDbType = null;
            this.tbFormulierNaam.ZendatixDoubleVeld = false;
            this.tbFormulierNaam.ZendatixHelpNummer = 0;
            this.tbFormulierNaam.ZendatixTextDUT = null;
            this.tbFormulierNaam.ZendatixTextENG = null;
            this.tbFormulierNaam.ZendatixTextGER = null;
            this.tbFormulierNaam.ZendatixToolTipENG = null;
            this.tbFormulierNaam.ZendatixVeld = true;
            this.tbFormulierNaam.Size = new System.Drawing.Size(148, 26);
            this.tbFormulierNaam.TabIndex = 17;
            this.tbFormulierNaam.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbFormulierNaam, "Formulier waar deze help betrekking op heeft");
            // 
            // zendatixHTMLComponent1
            // 
            this.zendatixHTMLComponent1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.zendatixHTMLComponent1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.zendatixHTMLComponent1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // zendatixHTMLComponent1.BtnAlignCenter
            // 
            this.zendatixHTMLComponent1.BtnAlignCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnAlignCenter.Image")));
            this.zendatixHTMLComponent1.BtnAlignCenter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnAlignCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnAlignCenter.Name = "_factoryBtnAlignCenter";
            this.zendatixHTMLComponent1.BtnAlignCenter.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnAlignCenter.Text = "Align Centre";
            // 
            // zendatixHTMLComponent1.BtnAlignLeft
            // 
            this.zendatixHTMLComponent1.BtnAlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnAlignLeft.Image")));
            this.zendatixHTMLComponent1.BtnAlignLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnAlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnAlignLeft.Name = "_factoryBtnAlignLeft";
            this.zendatixHTMLComponent1.BtnAlignLeft.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnAlignLeft.Text = "Align Left";
            // 
            // zendatixHTMLComponent1.BtnAlignRight
            // 
            this.zendatixHTMLComponent1.BtnAlignRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnAlignRight.Image")));
            this.zendatixHTMLComponent1.BtnAlignRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnAlignRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnAlignRight.Name = "_factoryBtnAlignRight";
            this.zendatixHTMLComponent1.BtnAlignRight.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnAlignRight.Text = "Align Right";
            // 
            // zendatixHTMLComponent1.BtnBodyStyle
            // 
            this.zendatixHTMLComponent1.BtnBodyStyle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnBodyStyle.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnBodyStyle.Image")));
            this.zendatixHTMLComponent1.BtnBodyStyle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnBodyStyle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnBodyStyle.Name = "_factoryBtnBodyStyle";
            this.zendatixHTMLComponent1.BtnBodyStyle.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnBodyStyle.Text = "Document Style ";
            // 
            // zendatixHTMLComponent1.BtnBold
            // 
            this.zendatixHTMLComponent1.BtnBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnBold.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnBold.Image")));
            this.zendatixHTMLComponent1.BtnBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnBold.Name = "_factoryBtnBold";
            this.zendatixHTMLComponent1.BtnBold.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnBold.Text = "Bold";
            // 
            // zendatixHTMLComponent1.BtnCopy
            // 
            this.zendatixHTMLComponent1.BtnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnCopy.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnCopy.Image")));
            this.zendatixHTMLComponent1.BtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnCopy.Name = "_factoryBtnCopy";
            this.zendatixHTMLComponent1.BtnCopy.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnCopy.Text = "Copy";
            // 
            // zendatixHTMLComponent1.BtnCut
            // 
            this.zendatixHTMLComponent1.BtnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnCut.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnCut.Image")));
            this.zendatixHTMLComponent1.BtnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnCut.Name = "_factoryBtnCut";
            this.zendatixHTMLComponent1.BtnCut.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnCut.Text = "Cut";
            // 
            // zendatixHTMLComponent1.BtnFontColor
            // 
            this.zendatixHTMLComponent1.BtnFontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFontColor.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFontColor.Image")));
            this.zendatixHTMLComponent1.BtnFontColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnFontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFontColor.Name = "_factoryBtnFontColor";
            this.zendatixHTMLComponent1.BtnFontColor.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFontColor.Text = "Apply Font Color";
            // 
            // zendatixHTMLComponent1.BtnFormatRedo
            // 
            this.zendatixHTMLComponent1.BtnFormatRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFormatRedo.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFormatRedo.Image")));
            this.zendatixHTMLComponent1.BtnFormatRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFormatRedo.Name = "_factoryBtnRedo";
            this.zendatixHTMLComponent1.BtnFormatRedo.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFormatRedo.Text = "Redo";
            // 
            // zendatixHTMLComponent1.BtnFormatReset
            // 
            this.zendatixHTMLComponent1.BtnFormatReset.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFormatReset.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFormatReset.Image")));
            this.zendatixHTMLComponent1.BtnFormatReset.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnFormatReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFormatReset.Name = "_factoryBtnFormatReset";
            this.zendatixHTMLComponent1.BtnFormatReset.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFormatReset.Text = "Remove Format";
            // 
            // zendatixHTMLComponent1.BtnFormatUndo
            // 
            this.zendatixHTMLComponent1.BtnFormatUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnFormatUndo.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnFormatUndo.Image")));
            this.zendatixHTMLComponent1.BtnFormatUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnFormatUndo.Name = "_factoryBtnUndo";
            this.zendatixHTMLComponent1.BtnFormatUndo.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnFormatUndo.Text = "Undo";
            // 
            // zendatixHTMLComponent1.BtnHighlightColor
            // 
            this.zendatixHTMLComponent1.BtnHighlightColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnHighlightColor.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnHighlightColor.Image")));
            this.zendatixHTMLComponent1.BtnHighlightColor.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnHighlightColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnHighlightColor.Name = "_factoryBtnHighlightColor";
            this.zendatixHTMLComponent1.BtnHighlightColor.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnHighlightColor.Text = "Apply Highlight Color";
            // 
            // zendatixHTMLComponent1.BtnHorizontalRule
            // 
            this.zendatixHTMLComponent1.BtnHorizontalRule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnHorizontalRule.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnHorizontalRule.Image")));
            this.zendatixHTMLComponent1.BtnHorizontalRule.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnHorizontalRule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnHorizontalRule.Name = "_factoryBtnHorizontalRule";
            this.zendatixHTMLComponent1.BtnHorizontalRule.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnHorizontalRule.Text = "Insert Horizontal Rule";
            // 
            // zendatixHTMLComponent1.BtnHyperlink
            // 
            this.zendatixHTMLComponent1.BtnHyperlink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnHyperlink.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnHyperlink.Image")));
            this.zendatixHTMLComponent1.BtnHyperlink.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnHyperlink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnHyperlink.Name = "_factoryBtnHyperlink";
            this.zendatixHTMLComponent1.BtnHyperlink.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnHyperlink.Text = "Hyperlink";
            // 
            // zendatixHTMLComponent1.BtnImage
            // 
            this.zendatixHTMLComponent1.BtnImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnImage.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnImage.Image")));
            this.zendatixHTMLComponent1.BtnImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnImage.Name = "_factoryBtnImage";
            this.zendatixHTMLComponent1.BtnImage.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnImage.Text = "Image";
            // 
            // zendatixHTMLComponent1.BtnIndent
            // 
            this.zendatixHTMLComponent1.BtnIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnIndent.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnIndent.Image")));
            this.zendatixHTMLComponent1.BtnIndent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnIndent.Name = "_factoryBtnIndent";
            this.zendatixHTMLComponent1.BtnIndent.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnIndent.Text = "Indent";
            // 
            // zendatixHTMLComponent1.BtnInsertYouTubeVideo
            // 
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnInsertYouTubeVideo.Image")));
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Name = "_factoryBtnInsertYouTubeVideo";
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo.Text = "Insert YouTube Video";
            // 
            // zendatixHTMLComponent1.BtnItalic
            // 
            this.zendatixHTMLComponent1.BtnItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnItalic.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnItalic.Image")));
            this.zendatixHTMLComponent1.BtnItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnItalic.Name = "_factoryBtnItalic";
            this.zendatixHTMLComponent1.BtnItalic.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnItalic.Text = "Italic";
            // 
            // zendatixHTMLComponent1.BtnNew
            // 
            this.zendatixHTMLComponent1.BtnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnNew.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnNew.Image")));
            this.zendatixHTMLComponent1.BtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnNew.Name = "_factoryBtnNew";
            this.zendatixHTMLComponent1.BtnNew.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnNew.Text = "New";
            // 
            // zendatixHTMLComponent1.BtnOpen
            // 
            this.zendatixHTMLComponent1.BtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnOpen.Image")));
            this.zendatixHTMLComponent1.BtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnOpen.Name = "_factoryBtnOpen";
            this.zendatixHTMLComponent1.BtnOpen.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnOpen.Text = "Open";
            // 
            // zendatixHTMLComponent1.BtnOrderedList
            // 
            this.zendatixHTMLComponent1.BtnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnOrderedList.Image")));
            this.zendatixHTMLComponent1.BtnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnOrderedList.Name = "_factoryBtnOrderedList";
            this.zendatixHTMLComponent1.BtnOrderedList.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnOrderedList.Text = "Numbered List";
            // 
            // zendatixHTMLComponent1.BtnOutdent
            // 
            this.zendatixHTMLComponent1.BtnOutdent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnOutdent.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnOutdent.Image")));
            this.zendatixHTMLComponent1.BtnOutdent.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnOutdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnOutdent.Name = "_factoryBtnOutdent";
            this.zendatixHTMLComponent1.BtnOutdent.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnOutdent.Text = "Outdent";
            // 
            // zendatixHTMLComponent1.BtnPaste
            // 
            this.zendatixHTMLComponent1.BtnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnPaste.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnPaste.Image")));
            this.zendatixHTMLComponent1.BtnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnPaste.Name = "_factoryBtnPaste";
            this.zendatixHTMLComponent1.BtnPaste.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnPaste.Text = "Paste";
            // 
            // zendatixHTMLComponent1.BtnPasteFromMSWord
            // 
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnPasteFromMSWord.Image")));
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Name = "_factoryBtnPasteFromMSWord";
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnPasteFromMSWord.Text = "Paste the Content that you Copied from MS Word";
            // 
            // zendatixHTMLComponent1.BtnPrint
            // 
            this.zendatixHTMLComponent1.BtnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnPrint.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnPrint.Image")));
            this.zendatixHTMLComponent1.BtnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnPrint.Name = "_factoryBtnPrint";
            this.zendatixHTMLComponent1.BtnPrint.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnPrint.Text = "Print";
            // 
            // zendatixHTMLComponent1.BtnSave
            // 
            this.zendatixHTMLComponent1.BtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSave.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSave.Image")));
            this.zendatixHTMLComponent1.BtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSave.Name = "_factoryBtnSave";
            this.zendatixHTMLComponent1.BtnSave.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSave.Text = "Save";
            // 
            // zendatixHTMLComponent1.BtnSearch
            // 
            this.zendatixHTMLComponent1.BtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSearch.Image")));
            this.zendatixHTMLComponent1.BtnSearch.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSearch.Name = "_factoryBtnSearch";
            this.zendatixHTMLComponent1.BtnSearch.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSearch.Text = "Search";
            // 
            // zendatixHTMLComponent1.BtnSpellCheck
            // 
            this.zendatixHTMLComponent1.BtnSpellCheck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSpellCheck.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSpellCheck.Image")));
            this.zendatixHTMLComponent1.BtnSpellCheck.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSpellCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSpellCheck.Name = "_factoryBtnSpellCheck";
            this.zendatixHTMLComponent1.BtnSpellCheck.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSpellCheck.Text = "Check Spelling";
            // 
            // zendatixHTMLComponent1.BtnStrikeThrough
            // 
            this.zendatixHTMLComponent1.BtnStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnStrikeThrough.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnStrikeThrough.Image")));
            this.zendatixHTMLComponent1.BtnStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnStrikeThrough.Name = "_factoryBtnStrikeThrough";
            this.zendatixHTMLComponent1.BtnStrikeThrough.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnStrikeThrough.Text = "Strike Thru";
            // 
            // zendatixHTMLComponent1.BtnSubscript
            // 
            this.zendatixHTMLComponent1.BtnSubscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSubscript.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSubscript.Image")));
            this.zendatixHTMLComponent1.BtnSubscript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSubscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSubscript.Name = "_factoryBtnSubscript";
            this.zendatixHTMLComponent1.BtnSubscript.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSubscript.Text = "Subscript";
            // 
            // zendatixHTMLComponent1.BtnSuperScript
            // 
            this.zendatixHTMLComponent1.BtnSuperScript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSuperScript.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSuperScript.Image")));
            this.zendatixHTMLComponent1.BtnSuperScript.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSuperScript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSuperScript.Name = "_factoryBtnSuperScript";
            this.zendatixHTMLComponent1.BtnSuperScript.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSuperScript.Text = "Superscript";
            // 
            // zendatixHTMLComponent1.BtnSymbol
            // 
            this.zendatixHTMLComponent1.BtnSymbol.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnSymbol.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnSymbol.Image")));
            this.zendatixHTMLComponent1.BtnSymbol.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnSymbol.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnSymbol.Name = "_factoryBtnSymbol";
            this.zendatixHTMLComponent1.BtnSymbol.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnSymbol.Text = "Insert Symbols";
            // 
            // zendatixHTMLComponent1.BtnTable
            // 
            this.zendatixHTMLComponent1.BtnTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnTable.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnTable.Image")));
            this.zendatixHTMLComponent1.BtnTable.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnTable.Name = "_factoryBtnTable";
            this.zendatixHTMLComponent1.BtnTable.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnTable.Text = "Table";
            // 
            // zendatixHTMLComponent1.BtnUnderline
            // 
            this.zendatixHTMLComponent1.BtnUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnUnderline.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnUnderline.Image")));
            this.zendatixHTMLComponent1.BtnUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnUnderline.Name = "_factoryBtnUnderline";
            this.zendatixHTMLComponent1.BtnUnderline.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnUnderline.Text = "Underline";
            // 
            // zendatixHTMLComponent1.BtnUnOrderedList
            // 
            this.zendatixHTMLComponent1.BtnUnOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zendatixHTMLComponent1.BtnUnOrderedList.Image = ((System.Drawing.Image)(resources.GetObject("zendatixHTMLComponent1.BtnUnOrderedList.Image")));
            this.zendatixHTMLComponent1.BtnUnOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.zendatixHTMLComponent1.BtnUnOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zendatixHTMLComponent1.BtnUnOrderedList.Name = "_factoryBtnUnOrderedList";
            this.zendatixHTMLComponent1.BtnUnOrderedList.Size = new System.Drawing.Size(34, 28);
            this.zendatixHTMLComponent1.BtnUnOrderedList.Text = "Bullet List";
            // 
            // zendatixHTMLComponent1.CmbFontName
            // 
            this.zendatixHTMLComponent1.CmbFontName.AddSystemFonts = true;
            this.zendatixHTMLComponent1.CmbFontName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.zendatixHTMLComponent1.CmbFontName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.zendatixHTMLComponent1.CmbFontName.MaxDropDownItems = 17;
            this.zendatixHTMLComponent1.CmbFontName.Name = "_factoryCmbFontName";
            this.zendatixHTMLComponent1.CmbFontName.Size = new System.Drawing.Size(186, 33);
            this.zendatixHTMLComponent1.CmbFontName.Text = "Times New Roman";
            // 
            // zendatixHTMLComponent1.CmbFontSize
            // 
            this.zendatixHTMLComponent1.CmbFontSize.Name = "_factoryCmbFontSize";
            this.zendatixHTMLComponent1.CmbFontSize.Size = new System.Drawing.Size(110, 33);
            this.zendatixHTMLComponent1.CmbFontSize.Text = "12pt";
            // 
            // zendatixHTMLComponent1.CmbTitleInsert
            // 
            this.zendatixHTMLComponent1.CmbTitleInsert.Name = "_factoryCmbTitleInsert";
            this.zendatixHTMLComponent1.CmbTitleInsert.Size = new System.Drawing.Size(148, 33);
            this.zendatixHTMLComponent1.EditorContextMenuStrip = null;
            this.zendatixHTMLComponent1.HeaderStyleContentElementID = "page_style";
            this.zendatixHTMLComponent1.HorizontalScroll = null;
            this.zendatixHTMLComponent1.Location = new System.Drawing.Point(-4, 5);
            this.zendatixHTMLComponent1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.zendatixHTMLComponent1.Name = "zendatixHTMLComponent1";
            this.zendatixHTMLComponent1.Options.ContinueSameStyleAfterEnterKey = true;
            this.zendatixHTMLComponent1.Options.ConvertFileUrlsToLocalPaths = true;
            this.zendatixHTMLComponent1.Options.CustomDOCTYPE = null;
            this.zendatixHTMLComponent1.Options.FooterTagNavigatorFont = null;
            this.zendatixHTMLComponent1.Options.FooterTagNavigatorTextColor = System.Drawing.Color.Teal;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.ConnectionMode = default(SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.FTPSettings.ConnectionModes);
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Host = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Password = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Port = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.RemoteFolderPath = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.Timeout = 4000;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.UrlOfTheRemoteFolderPath = null;
            this.zendatixHTMLComponent1.Options.FTPSettingsForRemoteResources.UserName = null;
            this.zendatixHTMLComponent1.Options.PasteImageFromClipboardBehavior = default(SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions.UserOption.ImageStorage);
            this.zendatixHTMLComponent1.Size = new System.Drawing.Size(1665, 194);
            this.zendatixHTMLComponent1.SpellCheckOptions.CurlyUnderlineImageFilePath = null;
            dictionaryFileInfo1.AffixFilePath = null;
            dictionaryFileInfo1.DictionaryFilePath = null;
            dictionaryFileInfo1.EnableUserDictionary = true;
            dictionaryFileInfo1.UserDictionaryFilePath = null;
            this.zendatixHTMLComponent1.SpellCheckOptions.DictionaryFile = dictionaryFileInfo1;
            this.zendatixHTMLComponent1.SpellCheckOptions.NHunspellDllFolderPath = null;
            this.zendatixHTMLComponent1.SpellCheckOptions.WaitAlertMessage = "Searching next misspelled word..... (please wait)";
            this.zendatixHTMLComponent1.TabIndex = 0;
            // 
            // zendatixHTMLComponent1.TlstrpSeparator1
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator1.Name = "_toolStripSeparator1";
            this.zendatixHTMLComponent1.TlstrpSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator2
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator2.Name = "_toolStripSeparator2";
            this.zendatixHTMLComponent1.TlstrpSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator3
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator3.Name = "_toolStripSeparator3";
            this.zendatixHTMLComponent1.TlstrpSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator4
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator4.Name = "_toolStripSeparator4";
            this.zendatixHTMLComponent1.TlstrpSeparator4.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator5
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator5.Name = "_toolStripSeparator5";
            this.zendatixHTMLComponent1.TlstrpSeparator5.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator6
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator6.Name = "_toolStripSeparator6";
            this.zendatixHTMLComponent1.TlstrpSeparator6.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator7
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator7.Name = "_toolStripSeparator7";
            this.zendatixHTMLComponent1.TlstrpSeparator7.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator8
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator8.Name = "_toolStripSeparator8";
            this.zendatixHTMLComponent1.TlstrpSeparator8.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.TlstrpSeparator9
            // 
            this.zendatixHTMLComponent1.TlstrpSeparator9.Name = "_toolStripSeparator9";
            this.zendatixHTMLComponent1.TlstrpSeparator9.Size = new System.Drawing.Size(6, 33);
            // 
            // zendatixHTMLComponent1.Toolbar1
            // 
            this.zendatixHTMLComponent1.Toolbar1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.zendatixHTMLComponent1.Toolbar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zendatixHTMLComponent1.BtnNew,
            this.zendatixHTMLComponent1.BtnOpen,
            this.zendatixHTMLComponent1.BtnSave,
            this.zendatixHTMLComponent1.TlstrpSeparator1,
            this.zendatixHTMLComponent1.CmbFontName,
            this.zendatixHTMLComponent1.CmbFontSize,
            this.zendatixHTMLComponent1.TlstrpSeparator2,
            this.zendatixHTMLComponent1.BtnCut,
            this.zendatixHTMLComponent1.BtnCopy,
            this.zendatixHTMLComponent1.BtnPaste,
            this.zendatixHTMLComponent1.BtnPasteFromMSWord,
            this.zendatixHTMLComponent1.TlstrpSeparator3,
            this.zendatixHTMLComponent1.BtnBold,
            this.zendatixHTMLComponent1.BtnItalic,
            this.zendatixHTMLComponent1.BtnUnderline,
            this.zendatixHTMLComponent1.TlstrpSeparator4,
            this.zendatixHTMLComponent1.BtnFormatReset,
            this.zendatixHTMLComponent1.BtnFormatUndo,
            this.zendatixHTMLComponent1.BtnFormatRedo,
            this.zendatixHTMLComponent1.BtnPrint,
            this.zendatixHTMLComponent1.BtnSpellCheck,
            this.zendatixHTMLComponent1.BtnSearch});
            this.zendatixHTMLComponent1.Toolbar1.Location = new System.Drawing.Point(0, 0);
            this.zendatixHTMLComponent1.Toolbar1.Name = "WinFormHtmlEditor_Toolbar1";
            this.zendatixHTMLComponent1.Toolbar1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.zendatixHTMLComponent1.Toolbar1.Size = new System.Drawing.Size(1665, 33);
            this.zendatixHTMLComponent1.Toolbar1.TabIndex = 0;
            // 
            // zendatixHTMLComponent1.Toolbar2
            // 
            this.zendatixHTMLComponent1.Toolbar2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.zendatixHTMLComponent1.Toolbar2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zendatixHTMLComponent1.CmbTitleInsert,
            this.zendatixHTMLComponent1.BtnHighlightColor,
            this.zendatixHTMLComponent1.BtnFontColor,
            this.zendatixHTMLComponent1.TlstrpSeparator5,
            this.zendatixHTMLComponent1.BtnHyperlink,
            this.zendatixHTMLComponent1.BtnImage,
            this.zendatixHTMLComponent1.BtnInsertYouTubeVideo,
            this.zendatixHTMLComponent1.BtnTable,
            this.zendatixHTMLComponent1.BtnSymbol,
            this.zendatixHTMLComponent1.BtnHorizontalRule,
            this.zendatixHTMLComponent1.TlstrpSeparator6,
            this.zendatixHTMLComponent1.BtnOrderedList,
            this.zendatixHTMLComponent1.BtnUnOrderedList,
            this.zendatixHTMLComponent1.TlstrpSeparator7,
            this.zendatixHTMLComponent1.BtnAlignLeft,
            this.zendatixHTMLComponent1.BtnAlignCenter,
            this.zendatixHTMLComponent1.BtnAlignRight,
            this.zendatixHTMLComponent1.TlstrpSeparator8,
            this.zendatixHTMLComponent1.BtnOutdent,
            this.zendatixHTMLComponent1.BtnIndent,
            this.zendatixHTMLComponent1.TlstrpSeparator9,
            this.zendatixHTMLComponent1.BtnStrikeThrough,
            this.zendatixHTMLComponent1.BtnSuperScript,
            this.zendatixHTMLComponent1.BtnSubscript,
            this.zendatixHTMLComponent1.BtnBodyStyle});
            this.zendatixHTMLComponent1.Toolbar2.Location = new System.Drawing.Point(0, 33);
            this.zendatixHTMLComponent1.Toolbar2.Name = "WinFormHtmlEditor_Toolbar2";
            this.zendatixHTMLComponent1.Toolbar2.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.zendatixHTMLComponent1.Toolbar2.Size = new System.Drawing.Size(1665, 33);
            this.zendatixHTMLComponent1.Toolbar2.TabIndex = 0;
            this.zendatixHTMLComponent1.ToolbarContextMenuStrip = null;
            // 
            // zendatixHTMLComponent1.ToolbarFooter
            // 
            this.zendatixHTMLComponent1.ToolbarFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.zendatixHTMLComponent1.ToolbarFooter.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.zendatixHTMLComponent1.ToolbarFooter.Location = new System.Drawing.Point(0, 161);
            this.zendatixHTMLComponent1.ToolbarFooter.Name = "WinFormHtmlEditor_ToolbarFooter";
            this.zendatixHTMLComponent1.ToolbarFooter.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.zendatixHTMLComponent1.ToolbarFooter.Size = new System.Drawing.Size(1665, 33);
            this.zendatixHTMLComponent1.ToolbarFooter.TabIndex = 7;
            this.zendatixHTMLComponent1.VerticalScroll = null;
            this.zendatixHTMLComponent1.z__ignore = false;
            // 
            // FrmZendatixHelp2018
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1863, 929);
            this.Controls.Add(this.tbFormulierNaam);
            this.Controls.Add(this.tbHelpID);
            this.Controls.Add(this.tbHTML);
            this.Controls.Add(this.tbGebruiker);
            this.Controls.Add(this.tbVestiging);
            this.Controls.Add(this.tbLogDatum);
            this.Controls.Add(this.tbLogComputer);
            this.Controls.Add(this.tbLogGebruiker);
            this.Controls.Add(this.tbHTMLAlgemeenID);
            this.Controls.Add(this.knBewaarPersoonlijk);
            this.Controls.Add(this.zendatixButton1);
            this.Controls.Add(this.knBewaarAlgemeen);
            this.Controls.Add(this.tabControl3);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.lblVestiging);
            this.Controls.Add(this.tcAlgemeen);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmZendatixHelp2018";
            this.Text = "FrmZendatixHelp2018";
            this.Load += new System.EventHandler(this.FrmZendatixHelp2018_Load);
            this.tcAlgemeen.ResumeLayout(false);
            this.tpAlgemeenWYSIWYG.ResumeLayout(false);
            this.tpAlgemeenHTML.ResumeLayout(false);
            this.tpAlgemeenHTML.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.zendatixHTMLComponent1.Toolbar1.ResumeLayout(false);
            this.zendatixHTMLComponent1.Toolbar1.PerformLayout();
            this.zendatixHTMLComponent1.Toolbar2.ResumeLayout(false);
            this.zendatixHTMLComponent1.Toolbar2.PerformLayout();
            this.zendatixHTMLComponent1.ResumeLayout(false);
            this.zendatixHTMLComponent1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel zendatixLabel1;
        private System.Windows.Forms.TabControl tcAlgemeen;
        private System.Windows.Forms.TabPage tpAlgemeenWYSIWYG;
        private System.Windows.Forms.TabPage tpAlgemeenHTML;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tpVestigingWYSIWYG;
        private System.Windows.Forms.TabPage tpVestigingHTML;
        private ZendatixLabel lblVestiging;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tpPersoonlijkWYSIWYG;
        private System.Windows.Forms.TabPage tpPersoonlijkHTML;
        private ZendatixLabel zendatixLabel3;
        private ZendatixButton knBewaarAlgemeen;
        private ZendatixButton zendatixButton1;
        private ZendatixButton knBewaarPersoonlijk;
        private ZendatixTextBox tbAlgemeenHTML;
        private ZendatixTextBox tbHTMLAlgemeenID;
        private ZendatixTextBox tbLogGebruiker;
        private ZendatixTextBox tbLogComputer;
        private ZendatixTextBox tbLogDatum;
        private ZendatixTextBox tbVestiging;
        private ZendatixTextBox tbGebruiker;
        private ZendatixTextBox tbHTML;
        private ZendatixTextBox tbHelpID;
        private ZendatixTextBox tbFormulierNaam;
        private ZendatixHTMLComponent zendatixHTMLComponent1;
    }
}
