namespace RenteNix
{
    partial class ZendatixTabelVelden
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.DgvTabelVelden = new RenteNix.ZendatixDataGridView();
            this.KnBewaar = new RenteNix.ZendatixButton();
            this.KnVerwerk = new RenteNix.ZendatixButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbTabellen = new RenteNix.ZendatixTextBox();
            this.tbTabelVelden = new RenteNix.ZendatixTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.knScanArchief = new RenteNix.ZendatixButton();
            this.TabelProgressBar = new RenteNix.ZendatixProgressBar();
            this.knUitleg = new RenteNix.ZendatixButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tbNaamLogTabel = new RenteNix.ZendatixTextBox();
            this.knReset = new RenteNix.ZendatixButton();
            this.knCRM = new RenteNix.ZendatixButton();
            this.knNieuwRegel = new RenteNix.ZendatixButton();
            this.tbTabel = new RenteNix.ZendatixTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.knView = new RenteNix.ZendatixButton();
            this.knLegen = new RenteNix.ZendatixButton();
            this.label5 = new System.Windows.Forms.Label();
            this.tbAlgemeneTabellen = new RenteNix.ZendatixTextBox();
            this.knGoAlgemeen = new RenteNix.ZendatixButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.knGoAccountview = new RenteNix.ZendatixButton();
            this.tbAVWTabellen = new RenteNix.ZendatixTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbTabelAantekening = new RenteNix.ZendatixTextBox();
            this.knBewaarTabelAantekening = new RenteNix.ZendatixButton();
            this.rptTabelVelden = new FastReport.Report();
            this.knRapportTabelVelden = new RenteNix.ZendatixButton();
            this.tbActieveTabel = new RenteNix.ZendatixTextBox();
            this.knTabelOpties = new RenteNix.ZendatixButton();
            this.knVerversTabellen = new RenteNix.ZendatixButton();
            this.tbCodeGeneratie = new RenteNix.ZendatixTextBox();
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.knGoCodeGeneratie = new RenteNix.ZendatixButton();
            this.cbMaakLogTabel = new RenteNix.ZendatixCheckBox();
            this.knRootFuncties = new RenteNix.ZendatixButton();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbRootFuncties = new RenteNix.ZendatixTextBox();
            this.knNieuwTabel = new RenteNix.ZendatixButton();
            this.knSluitFormulier = new RenteNix.ZendatixButton();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.dgvDataLayer = new RenteNix.ZendatixDataGridView();
            this.knTestMessageboxManager = new RenteNix.ZendatixButton();
            this.zendatixCheckBox1 = new RenteNix.ZendatixCheckBox();
            this.cbStamtabel = new RenteNix.ZendatixCheckBox();
            this.knAutoNumber = new RenteNix.ZendatixButton();
            this.knRecordInsert = new RenteNix.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.DgvTabelVelden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataLayer)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rptTabelVelden (the field overview of one table; PrintTabelDocumentatie registers
            // TabelVelden, binds Data1 to it and fills PageHeader1/PageFooter1)
            // 
            FastReport.ReportPage pgTabelVelden = new FastReport.ReportPage();
            pgTabelVelden.Name = "Page1";
            this.rptTabelVelden.Pages.Add(pgTabelVelden);
            pgTabelVelden.PageHeader = new FastReport.PageHeaderBand();
            pgTabelVelden.PageHeader.Name = "PageHeader1";
            pgTabelVelden.PageHeader.Height = 1.5f * FastReport.Utils.Units.Centimeters;
            FastReport.DataBand bdData1 = new FastReport.DataBand();
            bdData1.Name = "Data1";
            bdData1.Height = 0.6f * FastReport.Utils.Units.Centimeters;
            pgTabelVelden.Bands.Add(bdData1);
            FastReport.TextObject txtTabelVeldNaam = new FastReport.TextObject();
            txtTabelVeldNaam.Name = "txtTabelVeldNaam";
            txtTabelVeldNaam.Bounds = new System.Drawing.RectangleF(0F * FastReport.Utils.Units.Centimeters, 0F, 6F * FastReport.Utils.Units.Centimeters, 0.5F * FastReport.Utils.Units.Centimeters);
            txtTabelVeldNaam.Text = "[TabelVelden.TabelVeldNaam]";
            bdData1.AddChild(txtTabelVeldNaam);
            FastReport.TextObject txtTabelVeldType = new FastReport.TextObject();
            txtTabelVeldType.Name = "txtTabelVeldType";
            txtTabelVeldType.Bounds = new System.Drawing.RectangleF(6F * FastReport.Utils.Units.Centimeters, 0F, 2.5F * FastReport.Utils.Units.Centimeters, 0.5F * FastReport.Utils.Units.Centimeters);
            txtTabelVeldType.Text = "[TabelVelden.TabelVeldType]";
            bdData1.AddChild(txtTabelVeldType);
            FastReport.TextObject txtTabelVeldLengte = new FastReport.TextObject();
            txtTabelVeldLengte.Name = "txtTabelVeldLengte";
            txtTabelVeldLengte.Bounds = new System.Drawing.RectangleF(8.5F * FastReport.Utils.Units.Centimeters, 0F, 1.5F * FastReport.Utils.Units.Centimeters, 0.5F * FastReport.Utils.Units.Centimeters);
            txtTabelVeldLengte.Text = "[TabelVelden.TabelVeldLengte]";
            bdData1.AddChild(txtTabelVeldLengte);
            FastReport.TextObject txtCommentaar = new FastReport.TextObject();
            txtCommentaar.Name = "txtCommentaar";
            txtCommentaar.Bounds = new System.Drawing.RectangleF(10F * FastReport.Utils.Units.Centimeters, 0F, 9F * FastReport.Utils.Units.Centimeters, 0.5F * FastReport.Utils.Units.Centimeters);
            txtCommentaar.Text = "[TabelVelden.Commentaar]";
            bdData1.AddChild(txtCommentaar);
            pgTabelVelden.PageFooter = new FastReport.PageFooterBand();
            pgTabelVelden.PageFooter.Name = "PageFooter1";
            pgTabelVelden.PageFooter.Height = 1f * FastReport.Utils.Units.Centimeters;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 15);
            this.label4.Name = "label4";
            this.label4.Text = "Tabel";
            // 
            // tbTabel (MaakMcb puts mcbTabellen in its place)
            // 
            this.tbTabel.Location = new System.Drawing.Point(60, 12);
            this.tbTabel.Name = "tbTabel";
            this.tbTabel.Size = new System.Drawing.Size(250, 20);
            this.tbTabel.TabIndex = 0;
            // 
            // knReset
            // 
            this.knReset.Location = new System.Drawing.Point(320, 10);
            this.knReset.Name = "knReset";
            this.knReset.Size = new System.Drawing.Size(75, 23);
            this.knReset.TabIndex = 1;
            this.knReset.Text = "Reset";
            this.toolTip1.SetToolTip(this.knReset, "Geen tabel gekozen: laat alle tabellen zien");
            this.knReset.Click += new System.EventHandler(this.knReset_Click);
            // 
            // knTabelOpties
            // 
            this.knTabelOpties.Location = new System.Drawing.Point(400, 10);
            this.knTabelOpties.Name = "knTabelOpties";
            this.knTabelOpties.Size = new System.Drawing.Size(75, 23);
            this.knTabelOpties.TabIndex = 2;
            this.knTabelOpties.Text = "Opties";
            this.toolTip1.SetToolTip(this.knTabelOpties, "Opties voor de gekozen tabel");
            this.knTabelOpties.Click += new System.EventHandler(this.knTabelOpties_Click);
            // 
            // knVerversTabellen
            // 
            this.knVerversTabellen.Location = new System.Drawing.Point(480, 10);
            this.knVerversTabellen.Name = "knVerversTabellen";
            this.knVerversTabellen.Size = new System.Drawing.Size(75, 23);
            this.knVerversTabellen.TabIndex = 3;
            this.knVerversTabellen.Text = "Ververs";
            this.toolTip1.SetToolTip(this.knVerversTabellen, "Ververs de lijst met tabellen");
            this.knVerversTabellen.Click += new System.EventHandler(this.knVerversTabellen_Click);
            // 
            // cbStamtabel
            // 
            this.cbStamtabel.AutoSize = true;
            this.cbStamtabel.Location = new System.Drawing.Point(570, 13);
            this.cbStamtabel.Name = "cbStamtabel";
            this.cbStamtabel.Size = new System.Drawing.Size(75, 17);
            this.cbStamtabel.TabIndex = 4;
            this.cbStamtabel.Text = "Stamtabel";
            // 
            // tbTabellen
            // 
            this.tbTabellen.Location = new System.Drawing.Point(670, 12);
            this.tbTabellen.Name = "tbTabellen";
            this.tbTabellen.ReadOnly = true;
            this.tbTabellen.Size = new System.Drawing.Size(60, 20);
            this.tbTabellen.TabStop = false;
            this.toolTip1.SetToolTip(this.tbTabellen, "Aantal tabellen");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(735, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Tabellen";
            // 
            // tbTabelVelden
            // 
            this.tbTabelVelden.Location = new System.Drawing.Point(770, 12);
            this.tbTabelVelden.Name = "tbTabelVelden";
            this.tbTabelVelden.ReadOnly = true;
            this.tbTabelVelden.Size = new System.Drawing.Size(60, 20);
            this.tbTabelVelden.TabStop = false;
            this.toolTip1.SetToolTip(this.tbTabelVelden, "Aantal velden");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(835, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Velden";
            // 
            // KnBewaar
            // 
            this.KnBewaar.Location = new System.Drawing.Point(12, 40);
            this.KnBewaar.Name = "KnBewaar";
            this.KnBewaar.Size = new System.Drawing.Size(75, 23);
            this.KnBewaar.TabIndex = 5;
            this.KnBewaar.Text = "Bewaar";
            this.toolTip1.SetToolTip(this.KnBewaar, "Bewaar de velddefinities");
            this.KnBewaar.Click += new System.EventHandler(this.KnBewaar_Click);
            // 
            // KnVerwerk
            // 
            this.KnVerwerk.Location = new System.Drawing.Point(92, 40);
            this.KnVerwerk.Name = "KnVerwerk";
            this.KnVerwerk.Size = new System.Drawing.Size(75, 23);
            this.KnVerwerk.TabIndex = 6;
            this.KnVerwerk.Text = "Verwerk";
            this.toolTip1.SetToolTip(this.KnVerwerk, "Bewaar de velddefinities en voer ze door in de database");
            this.KnVerwerk.Click += new System.EventHandler(this.KnVerwerk_Click);
            // 
            // knNieuwRegel
            // 
            this.knNieuwRegel.Location = new System.Drawing.Point(172, 40);
            this.knNieuwRegel.Name = "knNieuwRegel";
            this.knNieuwRegel.Size = new System.Drawing.Size(75, 23);
            this.knNieuwRegel.TabIndex = 7;
            this.knNieuwRegel.Text = "Nieuwe regel";
            this.knNieuwRegel.Click += new System.EventHandler(this.knNieuwRegel_Click);
            // 
            // knNieuwTabel
            // 
            this.knNieuwTabel.Location = new System.Drawing.Point(252, 40);
            this.knNieuwTabel.Name = "knNieuwTabel";
            this.knNieuwTabel.Size = new System.Drawing.Size(75, 23);
            this.knNieuwTabel.TabIndex = 8;
            this.knNieuwTabel.Text = "Nieuwe tabel";
            this.toolTip1.SetToolTip(this.knNieuwTabel, "Maak een nieuwe tabel");
            this.knNieuwTabel.Click += new System.EventHandler(this.MaakNieuweTabel);
            // 
            // knView
            // 
            this.knView.Location = new System.Drawing.Point(332, 40);
            this.knView.Name = "knView";
            this.knView.Size = new System.Drawing.Size(75, 23);
            this.knView.TabIndex = 9;
            this.knView.Text = "Views";
            this.knView.Click += new System.EventHandler(this.knView_Click);
            // 
            // knLegen
            // 
            this.knLegen.Location = new System.Drawing.Point(412, 40);
            this.knLegen.Name = "knLegen";
            this.knLegen.Size = new System.Drawing.Size(75, 23);
            this.knLegen.TabIndex = 10;
            this.knLegen.Text = "Legen";
            this.toolTip1.SetToolTip(this.knLegen, "Leeg de clienttabellen van een vestiging");
            this.knLegen.Click += new System.EventHandler(this.knLegen_Click);
            // 
            // knCRM
            // 
            this.knCRM.Location = new System.Drawing.Point(492, 40);
            this.knCRM.Name = "knCRM";
            this.knCRM.Size = new System.Drawing.Size(75, 23);
            this.knCRM.TabIndex = 11;
            this.knCRM.Text = "CRM";
            this.knCRM.Click += new System.EventHandler(this.knCRM_Click);
            // 
            // knScanArchief
            // 
            this.knScanArchief.Location = new System.Drawing.Point(572, 40);
            this.knScanArchief.Name = "knScanArchief";
            this.knScanArchief.Size = new System.Drawing.Size(75, 23);
            this.knScanArchief.TabIndex = 12;
            this.knScanArchief.Text = "ScanArchief";
            this.knScanArchief.Click += new System.EventHandler(this.knScanArchief_Click);
            // 
            // knRapportTabelVelden
            // 
            this.knRapportTabelVelden.Location = new System.Drawing.Point(652, 40);
            this.knRapportTabelVelden.Name = "knRapportTabelVelden";
            this.knRapportTabelVelden.Size = new System.Drawing.Size(75, 23);
            this.knRapportTabelVelden.TabIndex = 13;
            this.knRapportTabelVelden.Text = "Rapport";
            this.toolTip1.SetToolTip(this.knRapportTabelVelden, "Documentatie van de tabellen");
            this.knRapportTabelVelden.Click += new System.EventHandler(this.knRapportTabelVelden_Click);
            // 
            // knUitleg
            // 
            this.knUitleg.Location = new System.Drawing.Point(732, 40);
            this.knUitleg.Name = "knUitleg";
            this.knUitleg.Size = new System.Drawing.Size(75, 23);
            this.knUitleg.TabIndex = 14;
            this.knUitleg.Text = "Uitleg";
            this.knUitleg.Click += new System.EventHandler(this.knUitleg_Click);
            // 
            // knSluitFormulier
            // 
            this.knSluitFormulier.Enabled = false;
            this.knSluitFormulier.Location = new System.Drawing.Point(812, 40);
            this.knSluitFormulier.Name = "knSluitFormulier";
            this.knSluitFormulier.Size = new System.Drawing.Size(75, 23);
            this.knSluitFormulier.TabIndex = 15;
            this.knSluitFormulier.Text = "Sluiten";
            // 
            // knTestMessageboxManager
            // 
            this.knTestMessageboxManager.Enabled = false;
            this.knTestMessageboxManager.Location = new System.Drawing.Point(892, 40);
            this.knTestMessageboxManager.Name = "knTestMessageboxManager";
            this.knTestMessageboxManager.Size = new System.Drawing.Size(75, 23);
            this.knTestMessageboxManager.TabIndex = 16;
            this.knTestMessageboxManager.Text = "Test MBM";
            // 
            // knAutoNumber
            // 
            this.knAutoNumber.Enabled = false;
            this.knAutoNumber.Location = new System.Drawing.Point(972, 40);
            this.knAutoNumber.Name = "knAutoNumber";
            this.knAutoNumber.Size = new System.Drawing.Size(75, 23);
            this.knAutoNumber.TabIndex = 17;
            this.knAutoNumber.Text = "AutoNumber";
            // 
            // knRecordInsert
            // 
            this.knRecordInsert.Enabled = false;
            this.knRecordInsert.Location = new System.Drawing.Point(1052, 40);
            this.knRecordInsert.Name = "knRecordInsert";
            this.knRecordInsert.Size = new System.Drawing.Size(75, 23);
            this.knRecordInsert.TabIndex = 18;
            this.knRecordInsert.Text = "Record insert";
            // 
            // cbMaakLogTabel
            // 
            this.cbMaakLogTabel.AutoSize = true;
            this.cbMaakLogTabel.Location = new System.Drawing.Point(1140, 43);
            this.cbMaakLogTabel.Name = "cbMaakLogTabel";
            this.cbMaakLogTabel.Size = new System.Drawing.Size(100, 17);
            this.cbMaakLogTabel.TabIndex = 19;
            this.cbMaakLogTabel.Text = "Maak logtabel";
            this.toolTip1.SetToolTip(this.cbMaakLogTabel, "Maak bij Verwerk ook de logtabel van deze tabel");
            // 
            // zendatixCheckBox1
            // 
            this.zendatixCheckBox1.AutoSize = true;
            this.zendatixCheckBox1.Enabled = false;
            this.zendatixCheckBox1.Location = new System.Drawing.Point(1250, 43);
            this.zendatixCheckBox1.Name = "zendatixCheckBox1";
            this.zendatixCheckBox1.Size = new System.Drawing.Size(80, 17);
            this.zendatixCheckBox1.TabIndex = 20;
            this.zendatixCheckBox1.Text = "zendatixCheckBox1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.Text = "Algemeen";
            // 
            // tbAlgemeneTabellen (MaakMcb puts mcbTabellenAlgemeen in its place)
            // 
            this.tbAlgemeneTabellen.Location = new System.Drawing.Point(60, 5);
            this.tbAlgemeneTabellen.Name = "tbAlgemeneTabellen";
            this.tbAlgemeneTabellen.Size = new System.Drawing.Size(180, 20);
            this.tbAlgemeneTabellen.TabIndex = 0;
            // 
            // knGoAlgemeen
            // 
            this.knGoAlgemeen.Location = new System.Drawing.Point(245, 3);
            this.knGoAlgemeen.Name = "knGoAlgemeen";
            this.knGoAlgemeen.Size = new System.Drawing.Size(40, 23);
            this.knGoAlgemeen.TabIndex = 1;
            this.knGoAlgemeen.Text = "Go";
            this.toolTip1.SetToolTip(this.knGoAlgemeen, "Voeg de definitie van de gekozen algemene tabel toe");
            this.knGoAlgemeen.Click += new System.EventHandler(this.knGoAlgemeen_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(300, 8);
            this.label6.Name = "label6";
            this.label6.Text = "AVW";
            // 
            // tbAVWTabellen (MaakMcb puts mcbTabellenAVW in its place)
            // 
            this.tbAVWTabellen.Location = new System.Drawing.Point(335, 5);
            this.tbAVWTabellen.Name = "tbAVWTabellen";
            this.tbAVWTabellen.Size = new System.Drawing.Size(150, 20);
            this.tbAVWTabellen.TabIndex = 2;
            // 
            // knGoAccountview
            // 
            this.knGoAccountview.Enabled = false;
            this.knGoAccountview.Location = new System.Drawing.Point(490, 3);
            this.knGoAccountview.Name = "knGoAccountview";
            this.knGoAccountview.Size = new System.Drawing.Size(40, 23);
            this.knGoAccountview.TabIndex = 3;
            this.knGoAccountview.Text = "Go";
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.Location = new System.Drawing.Point(545, 8);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.Text = "Codegeneratie";
            // 
            // tbCodeGeneratie (MaakMcb puts mcbCodeGeneratie in its place)
            // 
            this.tbCodeGeneratie.Location = new System.Drawing.Point(625, 5);
            this.tbCodeGeneratie.Name = "tbCodeGeneratie";
            this.tbCodeGeneratie.Size = new System.Drawing.Size(180, 20);
            this.tbCodeGeneratie.TabIndex = 4;
            // 
            // knGoCodeGeneratie
            // 
            this.knGoCodeGeneratie.Location = new System.Drawing.Point(810, 3);
            this.knGoCodeGeneratie.Name = "knGoCodeGeneratie";
            this.knGoCodeGeneratie.Size = new System.Drawing.Size(40, 23);
            this.knGoCodeGeneratie.TabIndex = 5;
            this.knGoCodeGeneratie.Text = "Go";
            this.toolTip1.SetToolTip(this.knGoCodeGeneratie, "Genereer de gekozen code voor de gekozen tabel");
            this.knGoCodeGeneratie.Click += new System.EventHandler(this.knGoCodeGeneratie_Click);
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.Location = new System.Drawing.Point(865, 8);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.Text = "Root functies";
            // 
            // tbRootFuncties (MaakMcb puts mcbMySQLRootFuncties in its place)
            // 
            this.tbRootFuncties.Location = new System.Drawing.Point(940, 5);
            this.tbRootFuncties.Name = "tbRootFuncties";
            this.tbRootFuncties.Size = new System.Drawing.Size(150, 20);
            this.tbRootFuncties.TabIndex = 6;
            // 
            // knRootFuncties
            // 
            this.knRootFuncties.Enabled = false;
            this.knRootFuncties.Location = new System.Drawing.Point(1095, 3);
            this.knRootFuncties.Name = "knRootFuncties";
            this.knRootFuncties.Size = new System.Drawing.Size(40, 23);
            this.knRootFuncties.TabIndex = 7;
            this.knRootFuncties.Text = "Go";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbAlgemeneTabellen);
            this.panel1.Controls.Add(this.knGoAlgemeen);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbAVWTabellen);
            this.panel1.Controls.Add(this.knGoAccountview);
            this.panel1.Controls.Add(this.zendatixLabel1);
            this.panel1.Controls.Add(this.tbCodeGeneratie);
            this.panel1.Controls.Add(this.knGoCodeGeneratie);
            this.panel1.Controls.Add(this.zendatixLabel2);
            this.panel1.Controls.Add(this.tbRootFuncties);
            this.panel1.Controls.Add(this.knRootFuncties);
            this.panel1.Location = new System.Drawing.Point(9, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1140, 30);
            this.panel1.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 107);
            this.label3.Name = "label3";
            this.label3.Text = "Logtabel";
            // 
            // tbNaamLogTabel
            // 
            this.tbNaamLogTabel.Location = new System.Drawing.Point(70, 104);
            this.tbNaamLogTabel.Name = "tbNaamLogTabel";
            this.tbNaamLogTabel.Size = new System.Drawing.Size(180, 20);
            this.tbNaamLogTabel.TabIndex = 22;
            this.toolTip1.SetToolTip(this.tbNaamLogTabel, "Naam van de tabel met de tabellen die gelogd moeten worden");
            this.tbNaamLogTabel.Leave += new System.EventHandler(this.tbNaamLogTabel_Leave);
            // 
            // TabelProgressBar
            // 
            this.TabelProgressBar.Location = new System.Drawing.Point(270, 104);
            this.TabelProgressBar.Name = "TabelProgressBar";
            this.TabelProgressBar.Size = new System.Drawing.Size(300, 20);
            this.TabelProgressBar.Visible = false;
            // 
            // DgvTabelVelden
            // 
            this.DgvTabelVelden.AllowUserToAddRows = false;
            this.DgvTabelVelden.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvTabelVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvTabelVelden.Location = new System.Drawing.Point(12, 132);
            this.DgvTabelVelden.Name = "DgvTabelVelden";
            this.DgvTabelVelden.Size = new System.Drawing.Size(1000, 500);
            this.DgvTabelVelden.TabIndex = 23;
            this.DgvTabelVelden.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvTabelvelden_CellClick);
            this.DgvTabelVelden.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvTabelvelden_RowEnter);
            this.DgvTabelVelden.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.DgvTabelvelden_DefaultValuesNeeded);
            this.DgvTabelVelden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvTabelvelden_KeyDown);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.Location = new System.Drawing.Point(1020, 107);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.Text = "Aantekening bij tabel";
            // 
            // tbActieveTabel
            // 
            this.tbActieveTabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbActieveTabel.Location = new System.Drawing.Point(1020, 132);
            this.tbActieveTabel.Name = "tbActieveTabel";
            this.tbActieveTabel.ReadOnly = true;
            this.tbActieveTabel.Size = new System.Drawing.Size(310, 20);
            this.tbActieveTabel.TabStop = false;
            // 
            // tbTabelAantekening
            // 
            this.tbTabelAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbTabelAantekening.Location = new System.Drawing.Point(12, 606);
            this.tbTabelAantekening.Multiline = true;
            this.tbTabelAantekening.Name = "tbTabelAantekening";
            this.tbTabelAantekening.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTabelAantekening.Size = new System.Drawing.Size(800, 28);
            this.tbTabelAantekening.TabIndex = 24;
            this.tbTabelAantekening.TextChanged += new System.EventHandler(this.tbTabelAantekening_TextChanged);
            // 
            // knBewaarTabelAantekening
            // 
            this.knBewaarTabelAantekening.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.knBewaarTabelAantekening.BackColor = System.Drawing.Color.LightGray;
            this.knBewaarTabelAantekening.Location = new System.Drawing.Point(820, 606);
            this.knBewaarTabelAantekening.Name = "knBewaarTabelAantekening";
            this.knBewaarTabelAantekening.Size = new System.Drawing.Size(150, 23);
            this.knBewaarTabelAantekening.TabIndex = 25;
            this.knBewaarTabelAantekening.Text = "Bewaar aantekening";
            this.knBewaarTabelAantekening.UseVisualStyleBackColor = false;
            this.knBewaarTabelAantekening.Click += new System.EventHandler(this.knBewaarTabelAantekening_Click);
            // 
            // dgvDataLayer (code generation history of the chosen table)
            // 
            this.dgvDataLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataLayer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDataLayer.Location = new System.Drawing.Point(1020, 395);
            this.dgvDataLayer.Name = "dgvDataLayer";
            this.dgvDataLayer.ReadOnly = true;
            this.dgvDataLayer.Size = new System.Drawing.Size(310, 237);
            this.dgvDataLayer.TabIndex = 26;
            // 
            // ZendatixTabelVelden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 644);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbTabel);
            this.Controls.Add(this.knReset);
            this.Controls.Add(this.knTabelOpties);
            this.Controls.Add(this.knVerversTabellen);
            this.Controls.Add(this.cbStamtabel);
            this.Controls.Add(this.tbTabellen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbTabelVelden);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.KnBewaar);
            this.Controls.Add(this.KnVerwerk);
            this.Controls.Add(this.knNieuwRegel);
            this.Controls.Add(this.knNieuwTabel);
            this.Controls.Add(this.knView);
            this.Controls.Add(this.knLegen);
            this.Controls.Add(this.knCRM);
            this.Controls.Add(this.knScanArchief);
            this.Controls.Add(this.knRapportTabelVelden);
            this.Controls.Add(this.knUitleg);
            this.Controls.Add(this.knSluitFormulier);
            this.Controls.Add(this.knTestMessageboxManager);
            this.Controls.Add(this.knAutoNumber);
            this.Controls.Add(this.knRecordInsert);
            this.Controls.Add(this.cbMaakLogTabel);
            this.Controls.Add(this.zendatixCheckBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbNaamLogTabel);
            this.Controls.Add(this.TabelProgressBar);
            this.Controls.Add(this.DgvTabelVelden);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbActieveTabel);
            this.Controls.Add(this.tbTabelAantekening);
            this.Controls.Add(this.knBewaarTabelAantekening);
            this.Controls.Add(this.dgvDataLayer);
            this.Name = "ZendatixTabelVelden";
            this.Text = "Tabelonderhoud";
            this.Activated += new System.EventHandler(this.ZendatixTabelVelden_Activated);
            this.Shown += new System.EventHandler(this.ZendatixTabelVelden_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.DgvTabelVelden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataLayer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
