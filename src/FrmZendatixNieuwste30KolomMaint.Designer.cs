namespace RenteNix
{
    partial class FrmZendatixNieuwste30KolomMaint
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixNieuwste30KolomMaint));
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbNieuwste30KolomVolgorde = new ZendatixTextBox();
            this.tbNieuwste30KolomVeldnaam = new ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixLabel();
            this.tbNieuwste30KolomVeldheader = new ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixLabel();
            this.tbNieuwste30KolomVeldBreedte = new ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixLabel();
            this.cbNieuwste30KolomDatumVeld = new ZendatixCheckBox();
            this.tbNieuwste30KolomNummer = new ZendatixTextBox();
            this.zendatixLabel5 = new ZendatixLabel();
            this.tb30Nieuwste30MenuoptieNaam = new ZendatixTextBox();
            this.zendatixLabel6 = new ZendatixLabel();
            this.knBewaar = new ZendatixButton();
            this.tbNieuwste30AanmaakDatum = new ZendatixTextBox();
            this.zendatixLabel7 = new ZendatixLabel();
            this.tbNieuwsteAanmaakComputer = new ZendatixTextBox();
            this.zendatixLabel8 = new ZendatixLabel();
            this.tbNieuwste30AanmaakGebruiker = new ZendatixTextBox();
            this.tbNieuwsteAanmaakGebruiker = new ZendatixLabel();
            this.cbNieuwste30KolomActief = new ZendatixCheckBox();
            this.tbMenuOptieNummer = new ZendatixTextBox();
            this.zendatixLabel9 = new ZendatixLabel();
            this.cbNieuwste30KolomCheckBox = new ZendatixCheckBox();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(26, 86);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(49, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "Volgorde";
            // 
            // tbNieuwste30KolomVolgorde
            // 
            this.tbNieuwste30KolomVolgorde.ZendatixTextDUT = null;
            this.tbNieuwste30KolomVolgorde.ZendatixTextENG = null;
            this.tbNieuwste30KolomVolgorde.ContextHelpID = "tbNieuwste30KolomVolgorde";
            this.tbNieuwste30KolomVolgorde.Location = new System.Drawing.Point(121, 83);
            this.tbNieuwste30KolomVolgorde.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30KolomVolgorde.Name = "tbNieuwste30KolomVolgorde";
            this.tbNieuwste30KolomVolgorde.ZendatixDbType = null;
            this.tbNieuwste30KolomVolgorde.ZendatixDoubleVeld = false;
            this.tbNieuwste30KolomVolgorde.ZendatixHelpNummer = 0;
            this.tbNieuwste30KolomVolgorde.ZendatixVeld = false;
            this.tbNieuwste30KolomVolgorde.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30KolomVolgorde.TabIndex = 1;
            this.tbNieuwste30KolomVolgorde.TextOld = null;
            // 
            // tbNieuwste30KolomVeldnaam
            // 
            this.tbNieuwste30KolomVeldnaam.ZendatixTextDUT = null;
            this.tbNieuwste30KolomVeldnaam.ZendatixTextENG = null;
            this.tbNieuwste30KolomVeldnaam.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30KolomVeldnaam.Location = new System.Drawing.Point(121, 106);
            this.tbNieuwste30KolomVeldnaam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30KolomVeldnaam.Name = "tbNieuwste30KolomVeldnaam";
            this.tbNieuwste30KolomVeldnaam.ZendatixDbType = null;
            this.tbNieuwste30KolomVeldnaam.ZendatixDoubleVeld = false;
            this.tbNieuwste30KolomVeldnaam.ZendatixHelpNummer = 0;
            this.tbNieuwste30KolomVeldnaam.ZendatixVeld = false;
            this.tbNieuwste30KolomVeldnaam.Size = new System.Drawing.Size(163, 20);
            this.tbNieuwste30KolomVeldnaam.TabIndex = 3;
            this.tbNieuwste30KolomVeldnaam.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(26, 109);
            this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(54, 13);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Veldnaam";
            // 
            // tbNieuwste30KolomVeldheader
            // 
            this.tbNieuwste30KolomVeldheader.ZendatixTextDUT = null;
            this.tbNieuwste30KolomVeldheader.ZendatixTextENG = null;
            this.tbNieuwste30KolomVeldheader.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30KolomVeldheader.Location = new System.Drawing.Point(121, 128);
            this.tbNieuwste30KolomVeldheader.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30KolomVeldheader.Name = "tbNieuwste30KolomVeldheader";
            this.tbNieuwste30KolomVeldheader.ZendatixDbType = null;
            this.tbNieuwste30KolomVeldheader.ZendatixDoubleVeld = false;
            this.tbNieuwste30KolomVeldheader.ZendatixHelpNummer = 0;
            this.tbNieuwste30KolomVeldheader.ZendatixVeld = false;
            this.tbNieuwste30KolomVeldheader.Size = new System.Drawing.Size(163, 20);
            this.tbNieuwste30KolomVeldheader.TabIndex = 5;
            this.tbNieuwste30KolomVeldheader.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(26, 132);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(61, 13);
            this.zendatixLabel3.TabIndex = 4;
            this.zendatixLabel3.Text = "Veldheader";
            // 
            // tbNieuwste30KolomVeldBreedte
            // 
            this.tbNieuwste30KolomVeldBreedte.ZendatixTextDUT = null;
            this.tbNieuwste30KolomVeldBreedte.ZendatixTextENG = null;
            this.tbNieuwste30KolomVeldBreedte.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30KolomVeldBreedte.Location = new System.Drawing.Point(121, 151);
            this.tbNieuwste30KolomVeldBreedte.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30KolomVeldBreedte.Name = "tbNieuwste30KolomVeldBreedte";
            this.tbNieuwste30KolomVeldBreedte.ZendatixDbType = null;
            this.tbNieuwste30KolomVeldBreedte.ZendatixDoubleVeld = false;
            this.tbNieuwste30KolomVeldBreedte.ZendatixHelpNummer = 0;
            this.tbNieuwste30KolomVeldBreedte.ZendatixVeld = false;
            this.tbNieuwste30KolomVeldBreedte.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30KolomVeldBreedte.TabIndex = 7;
            this.tbNieuwste30KolomVeldBreedte.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel4.Location = new System.Drawing.Point(26, 154);
            this.zendatixLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(64, 13);
            this.zendatixLabel4.TabIndex = 6;
            this.zendatixLabel4.Text = "Veldbreedte";
            // 
            // cbNieuwste30KolomDatumVeld
            // 
            this.cbNieuwste30KolomDatumVeld.Adjustable = false;
            this.cbNieuwste30KolomDatumVeld.AutoSize = true;
            this.cbNieuwste30KolomDatumVeld.ContextHelpID = "cbNieuwste30KolomDatumVeld";
            this.cbNieuwste30KolomDatumVeld.Location = new System.Drawing.Point(28, 188);
            this.cbNieuwste30KolomDatumVeld.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbNieuwste30KolomDatumVeld.Name = "cbNieuwste30KolomDatumVeld";
            this.cbNieuwste30KolomDatumVeld.ZendatixBevoegdheidNummer = 0;
            this.cbNieuwste30KolomDatumVeld.ZendatixVeld = false;
            this.cbNieuwste30KolomDatumVeld.Size = new System.Drawing.Size(113, 17);
            this.cbNieuwste30KolomDatumVeld.TabIndex = 8;
            this.cbNieuwste30KolomDatumVeld.Text = "Datum- of TijdVeld";
            this.cbNieuwste30KolomDatumVeld.UseVisualStyleBackColor = true;
            // 
            // tbNieuwste30KolomNummer
            // 
            this.tbNieuwste30KolomNummer.ZendatixTextDUT = null;
            this.tbNieuwste30KolomNummer.ZendatixTextENG = null;
            this.tbNieuwste30KolomNummer.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30KolomNummer.Enabled = false;
            this.tbNieuwste30KolomNummer.Location = new System.Drawing.Point(505, 18);
            this.tbNieuwste30KolomNummer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30KolomNummer.Name = "tbNieuwste30KolomNummer";
            this.tbNieuwste30KolomNummer.ZendatixDbType = null;
            this.tbNieuwste30KolomNummer.ZendatixDoubleVeld = false;
            this.tbNieuwste30KolomNummer.ZendatixHelpNummer = 0;
            this.tbNieuwste30KolomNummer.ZendatixVeld = false;
            this.tbNieuwste30KolomNummer.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30KolomNummer.TabIndex = 13;
            this.tbNieuwste30KolomNummer.TextOld = null;
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel5.Location = new System.Drawing.Point(410, 21);
            this.zendatixLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(75, 13);
            this.zendatixLabel5.TabIndex = 12;
            this.zendatixLabel5.Text = "KolomNummer";
            // 
            // tb30Nieuwste30MenuoptieNaam
            // 
            this.tb30Nieuwste30MenuoptieNaam.ZendatixTextDUT = null;
            this.tb30Nieuwste30MenuoptieNaam.ZendatixTextENG = null;
            this.tb30Nieuwste30MenuoptieNaam.ContextHelpID = "zendatixTextBox1";
            this.tb30Nieuwste30MenuoptieNaam.Enabled = false;
            this.tb30Nieuwste30MenuoptieNaam.Location = new System.Drawing.Point(505, 41);
            this.tb30Nieuwste30MenuoptieNaam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tb30Nieuwste30MenuoptieNaam.Name = "tb30Nieuwste30MenuoptieNaam";
            this.tb30Nieuwste30MenuoptieNaam.ZendatixDbType = null;
            this.tb30Nieuwste30MenuoptieNaam.ZendatixDoubleVeld = false;
            this.tb30Nieuwste30MenuoptieNaam.ZendatixHelpNummer = 0;
            this.tb30Nieuwste30MenuoptieNaam.ZendatixVeld = false;
            this.tb30Nieuwste30MenuoptieNaam.Size = new System.Drawing.Size(232, 20);
            this.tb30Nieuwste30MenuoptieNaam.TabIndex = 17;
            this.tb30Nieuwste30MenuoptieNaam.TextOld = null;
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel6.Location = new System.Drawing.Point(410, 44);
            this.zendatixLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(57, 13);
            this.zendatixLabel6.TabIndex = 16;
            this.zendatixLabel6.Text = "Menuoptie";
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmZendatixNieuwste30KolomMaint.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(35, 20);
            this.knBewaar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(56, 19);
            this.knBewaar.TabIndex = 11;
            this.knBewaar.Text = "Bewaar";
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // tbNieuwste30AanmaakDatum
            // 
            this.tbNieuwste30AanmaakDatum.ZendatixTextDUT = null;
            this.tbNieuwste30AanmaakDatum.ZendatixTextENG = null;
            this.tbNieuwste30AanmaakDatum.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30AanmaakDatum.Enabled = false;
            this.tbNieuwste30AanmaakDatum.Location = new System.Drawing.Point(505, 63);
            this.tbNieuwste30AanmaakDatum.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30AanmaakDatum.Name = "tbNieuwste30AanmaakDatum";
            this.tbNieuwste30AanmaakDatum.ZendatixDbType = null;
            this.tbNieuwste30AanmaakDatum.ZendatixDoubleVeld = false;
            this.tbNieuwste30AanmaakDatum.ZendatixHelpNummer = 0;
            this.tbNieuwste30AanmaakDatum.ZendatixVeld = false;
            this.tbNieuwste30AanmaakDatum.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30AanmaakDatum.TabIndex = 19;
            this.tbNieuwste30AanmaakDatum.TextOld = null;
            // 
            // zendatixLabel7
            // 
            this.zendatixLabel7.AutoSize = true;
            this.zendatixLabel7.ZendatixTextDUT = null;
            this.zendatixLabel7.ZendatixTextENG = null;
            this.zendatixLabel7.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel7.Location = new System.Drawing.Point(410, 67);
            this.zendatixLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel7.Name = "zendatixLabel7";
            this.zendatixLabel7.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel7.ZendatixVeld = false;
            this.zendatixLabel7.Size = new System.Drawing.Size(83, 13);
            this.zendatixLabel7.TabIndex = 18;
            this.zendatixLabel7.Text = "AanmaakDatum";
            // 
            // tbNieuwsteAanmaakComputer
            // 
            this.tbNieuwsteAanmaakComputer.ZendatixTextDUT = null;
            this.tbNieuwsteAanmaakComputer.ZendatixTextENG = null;
            this.tbNieuwsteAanmaakComputer.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwsteAanmaakComputer.Enabled = false;
            this.tbNieuwsteAanmaakComputer.Location = new System.Drawing.Point(505, 86);
            this.tbNieuwsteAanmaakComputer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwsteAanmaakComputer.Name = "tbNieuwsteAanmaakComputer";
            this.tbNieuwsteAanmaakComputer.ZendatixDbType = null;
            this.tbNieuwsteAanmaakComputer.ZendatixDoubleVeld = false;
            this.tbNieuwsteAanmaakComputer.ZendatixHelpNummer = 0;
            this.tbNieuwsteAanmaakComputer.ZendatixVeld = false;
            this.tbNieuwsteAanmaakComputer.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwsteAanmaakComputer.TabIndex = 21;
            this.tbNieuwsteAanmaakComputer.TextOld = null;
            // 
            // zendatixLabel8
            // 
            this.zendatixLabel8.AutoSize = true;
            this.zendatixLabel8.ZendatixTextDUT = null;
            this.zendatixLabel8.ZendatixTextENG = null;
            this.zendatixLabel8.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel8.Location = new System.Drawing.Point(410, 89);
            this.zendatixLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel8.Name = "zendatixLabel8";
            this.zendatixLabel8.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel8.ZendatixVeld = false;
            this.zendatixLabel8.Size = new System.Drawing.Size(97, 13);
            this.zendatixLabel8.TabIndex = 20;
            this.zendatixLabel8.Text = "AanmaakComputer";
            // 
            // tbNieuwste30AanmaakGebruiker
            // 
            this.tbNieuwste30AanmaakGebruiker.ZendatixTextDUT = null;
            this.tbNieuwste30AanmaakGebruiker.ZendatixTextENG = null;
            this.tbNieuwste30AanmaakGebruiker.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30AanmaakGebruiker.Enabled = false;
            this.tbNieuwste30AanmaakGebruiker.Location = new System.Drawing.Point(505, 109);
            this.tbNieuwste30AanmaakGebruiker.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30AanmaakGebruiker.Name = "tbNieuwste30AanmaakGebruiker";
            this.tbNieuwste30AanmaakGebruiker.ZendatixDbType = null;
            this.tbNieuwste30AanmaakGebruiker.ZendatixDoubleVeld = false;
            this.tbNieuwste30AanmaakGebruiker.ZendatixHelpNummer = 0;
            this.tbNieuwste30AanmaakGebruiker.ZendatixVeld = false;
            this.tbNieuwste30AanmaakGebruiker.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30AanmaakGebruiker.TabIndex = 23;
            this.tbNieuwste30AanmaakGebruiker.TextOld = null;
            // 
            // tbNieuwsteAanmaakGebruiker
            // 
            this.tbNieuwsteAanmaakGebruiker.AutoSize = true;
            this.tbNieuwsteAanmaakGebruiker.ZendatixTextDUT = null;
            this.tbNieuwsteAanmaakGebruiker.ZendatixTextENG = null;
            this.tbNieuwsteAanmaakGebruiker.ContextHelpID = "zendatixLabel1";
            this.tbNieuwsteAanmaakGebruiker.Location = new System.Drawing.Point(410, 112);
            this.tbNieuwsteAanmaakGebruiker.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tbNieuwsteAanmaakGebruiker.Name = "tbNieuwsteAanmaakGebruiker";
            this.tbNieuwsteAanmaakGebruiker.ZendatixDatum = new System.DateTime(0L);
            this.tbNieuwsteAanmaakGebruiker.ZendatixVeld = false;
            this.tbNieuwsteAanmaakGebruiker.Size = new System.Drawing.Size(98, 13);
            this.tbNieuwsteAanmaakGebruiker.TabIndex = 22;
            this.tbNieuwsteAanmaakGebruiker.Text = "AanmaakGebruiker";
            // 
            // cbNieuwste30KolomActief
            // 
            this.cbNieuwste30KolomActief.Adjustable = false;
            this.cbNieuwste30KolomActief.AutoSize = true;
            this.cbNieuwste30KolomActief.Checked = true;
            this.cbNieuwste30KolomActief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNieuwste30KolomActief.ContextHelpID = "cbNieuwste30KolomActief";
            this.cbNieuwste30KolomActief.Location = new System.Drawing.Point(157, 188);
            this.cbNieuwste30KolomActief.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbNieuwste30KolomActief.Name = "cbNieuwste30KolomActief";
            this.cbNieuwste30KolomActief.ZendatixBevoegdheidNummer = 0;
            this.cbNieuwste30KolomActief.ZendatixVeld = false;
            this.cbNieuwste30KolomActief.Size = new System.Drawing.Size(53, 17);
            this.cbNieuwste30KolomActief.TabIndex = 9;
            this.cbNieuwste30KolomActief.Text = "Actief";
            this.cbNieuwste30KolomActief.UseVisualStyleBackColor = true;
            // 
            // tbMenuOptieNummer
            // 
            this.tbMenuOptieNummer.ZendatixTextDUT = null;
            this.tbMenuOptieNummer.ZendatixTextENG = null;
            this.tbMenuOptieNummer.ContextHelpID = "zendatixTextBox1";
            this.tbMenuOptieNummer.Enabled = false;
            this.tbMenuOptieNummer.Location = new System.Drawing.Point(661, 18);
            this.tbMenuOptieNummer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbMenuOptieNummer.Name = "tbMenuOptieNummer";
            this.tbMenuOptieNummer.ZendatixDbType = null;
            this.tbMenuOptieNummer.ZendatixDoubleVeld = false;
            this.tbMenuOptieNummer.ZendatixHelpNummer = 0;
            this.tbMenuOptieNummer.ZendatixVeld = false;
            this.tbMenuOptieNummer.Size = new System.Drawing.Size(76, 20);
            this.tbMenuOptieNummer.TabIndex = 15;
            this.tbMenuOptieNummer.TextOld = null;
            // 
            // zendatixLabel9
            // 
            this.zendatixLabel9.AutoSize = true;
            this.zendatixLabel9.ZendatixTextDUT = null;
            this.zendatixLabel9.ZendatixTextENG = null;
            this.zendatixLabel9.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel9.Location = new System.Drawing.Point(584, 22);
            this.zendatixLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel9.Name = "zendatixLabel9";
            this.zendatixLabel9.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel9.ZendatixVeld = false;
            this.zendatixLabel9.Size = new System.Drawing.Size(73, 13);
            this.zendatixLabel9.TabIndex = 14;
            this.zendatixLabel9.Text = "MenuNummer";
            // 
            // cbNieuwste30KolomCheckBox
            // 
            this.cbNieuwste30KolomCheckBox.Adjustable = false;
            this.cbNieuwste30KolomCheckBox.AutoSize = true;
            this.cbNieuwste30KolomCheckBox.ContextHelpID = "cbNieuwste30KolomCheckBox";
            this.cbNieuwste30KolomCheckBox.Location = new System.Drawing.Point(247, 188);
            this.cbNieuwste30KolomCheckBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbNieuwste30KolomCheckBox.Name = "cbNieuwste30KolomCheckBox";
            this.cbNieuwste30KolomCheckBox.ZendatixBevoegdheidNummer = 0;
            this.cbNieuwste30KolomCheckBox.ZendatixVeld = false;
            this.cbNieuwste30KolomCheckBox.Size = new System.Drawing.Size(75, 17);
            this.cbNieuwste30KolomCheckBox.TabIndex = 10;
            this.cbNieuwste30KolomCheckBox.Text = "CheckBox";
            this.ttZendatix.SetToolTip(this.cbNieuwste30KolomCheckBox, "Deze kolom is een checkbox kolom");
            this.cbNieuwste30KolomCheckBox.UseVisualStyleBackColor = true;
            // 
            // FrmZendatixNieuwste30KolomMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 452);
            this.Controls.Add(this.cbNieuwste30KolomCheckBox);
            this.Controls.Add(this.tbMenuOptieNummer);
            this.Controls.Add(this.zendatixLabel9);
            this.Controls.Add(this.cbNieuwste30KolomActief);
            this.Controls.Add(this.tbNieuwste30AanmaakGebruiker);
            this.Controls.Add(this.tbNieuwsteAanmaakGebruiker);
            this.Controls.Add(this.tbNieuwsteAanmaakComputer);
            this.Controls.Add(this.zendatixLabel8);
            this.Controls.Add(this.tbNieuwste30AanmaakDatum);
            this.Controls.Add(this.zendatixLabel7);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.tb30Nieuwste30MenuoptieNaam);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbNieuwste30KolomNummer);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.cbNieuwste30KolomDatumVeld);
            this.Controls.Add(this.tbNieuwste30KolomVeldBreedte);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbNieuwste30KolomVeldheader);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbNieuwste30KolomVeldnaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbNieuwste30KolomVolgorde);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FrmZendatixNieuwste30KolomMaint";
            this.Text = "FrmZendatixNieuwste30KolomMaint";
            this.Load += new System.EventHandler(this.FrmZendatixNieuwste30KolomMaint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbNieuwste30KolomVolgorde;
        private ZendatixTextBox tbNieuwste30KolomVeldnaam;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbNieuwste30KolomVeldheader;
        private ZendatixLabel zendatixLabel3;
        private ZendatixTextBox tbNieuwste30KolomVeldBreedte;
        private ZendatixLabel zendatixLabel4;
        private ZendatixCheckBox cbNieuwste30KolomDatumVeld;
        private ZendatixTextBox tbNieuwste30KolomNummer;
        private ZendatixLabel zendatixLabel5;
        private ZendatixTextBox tb30Nieuwste30MenuoptieNaam;
        private ZendatixLabel zendatixLabel6;
        private ZendatixButton knBewaar;
        private ZendatixTextBox tbNieuwste30AanmaakDatum;
        private ZendatixLabel zendatixLabel7;
        private ZendatixTextBox tbNieuwsteAanmaakComputer;
        private ZendatixLabel zendatixLabel8;
        private ZendatixTextBox tbNieuwste30AanmaakGebruiker;
        private ZendatixLabel tbNieuwsteAanmaakGebruiker;
        private ZendatixCheckBox cbNieuwste30KolomActief;
        private ZendatixTextBox tbMenuOptieNummer;
        private ZendatixLabel zendatixLabel9;
        private ZendatixCheckBox cbNieuwste30KolomCheckBox;
    }
}
