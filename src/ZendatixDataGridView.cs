using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

namespace RenteNix
{
    /// <summary>
    /// Grid with a right-click menu for saved column widths, hidden columns, CSV and Excel export,
    /// and diagnostics. Column widths are stored in the KolomBreedtes table, keyed on user,
    /// machine, parent name and grid name.
    /// </summary>
    public class ZendatixDataGridView : DataGridView, IContextHelp
    {
        public bool ZendatixVeld { get; set; }


        string m_sContextID;
        DataTable m_dtColumnsToTable = new DataTable();

        public int pubLetterGrootte = 8;
        public bool pubInstellenKolombreedtesMogelijk = true;
        public bool pubCellClickEventExecuted = false;
        public string pubSQLDGV = "";
        public bool pubColumnsReadOnly = false;
        public bool ZendatixAlleKolommenToegevoegd = false;
        public string ZendatixSpecialismeCode = "";
        public bool ZendatixKleur4eRegel = false;
        public bool ZendatixKolombreedteGezet = false;
        private bool KolombreedtesIngesteld = false;
        // 6-4-2022 de mededeling dat de SQLDGV ontbreekt wordt maar 1x getoond
        public bool MededelingPubSQLDGVGetoond = false;

        // 20-4-2023 mededeling over ontbreken tabel kolombreedte alleen tonen 1x
        public bool MededelingKolombreedteTabelOntbreektGegeven = false;

        // 20-4-2023 mededeling parent is null
        private bool MededelingParentIsNullGegeven = false;

        // Het laatst getoonde popupmenu
        private System.Windows.Forms.ContextMenuStrip vorigePopupMenuStrip;

        /// <summary>The table of saved column widths: branch values cc, -1 and empty fall back to 00.</summary>
        internal static string KolomBreedtesTabelNaam => Program.ApplicatiePrefix + ((Program.VestigingString == "cc" || Program.VestigingString == "-1" || Program.VestigingString == "") ? "00" : Program.VestigingString) + "KolomBreedtes";

        /// <summary>The user the widths are saved under: an empty user name gets a fixed placeholder.</summary>
        internal static string KolomBreedtesGebruikerNaam => (Program.Gebruiker == "") ? "PietJansen" : Program.Gebruiker;

        /// <summary>
        /// Starts with no columns, which the dtKolomBreedtes getter treats as not yet loaded.
        /// </summary>
        DataTable _dtKolomBreedtes = new DataTable();

        public ZendatixDataGridView()
        {
            this.DoubleBuffered = true;
            // Columns are added in code. With auto-generation off, binding a DataSource adds none,
            // and the exports match data columns to grid columns through DataPropertyName.
            AutoGenerateColumns = false;
            ColumnWidthChanged += ZendatixDataGridView_ColumnWidthChanged;
            this.KeyPress += ZendatixDataGridView_KeyPress;
            MouseClick += ZendatixDataGridView_MouseClick;
            CellClick += ZendatixDataGridView_CellClick;
            CellContentClick += ZendatixDataGridView_CellContentClick;
            CellValidating += ZendatixDataGridView_CellValidating ;
        }

        private void ZendatixDataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        /// <summary>
        /// Exceptions thrown while painting are swallowed so a failing paint pass does not bring
        /// down the form. The rest of that pass is skipped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            //https://stackoverflow.com/questions/21781161/datagridview-nullreferenceexception-onpaint

            try
            {
                base.OnPaint(e);
            }
            catch (Exception err)
            {
            }
        }


        /// <summary>
        /// Mono haalt aan het eind van een celbewerking het bewerkingsveld, dat de focus heeft, uit het grid, en
        /// geeft de focus dan aan het volgende control van het formulier (met diens Enter en Leave, zoals de
        /// tabelkiezer van Tabelonderhoud die dan het grid opnieuw vult). .NET houdt de focus op het grid; dat
        /// doet dit ook onder Mono.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if ((GetContainerControl() as ContainerControl)?.ActiveControl == e.Control) Select();
        }

        /// <summary>
        /// Mono geeft CellClick al bij het indrukken van de muis en CellContentClick voor de muis-omhoog van het grid.
        /// Een handler die een formulier toont en daarna de kolommen opnieuw opbouwt, liet het grid dan een kolom
        /// gebruiken die er niet meer is; beide gaan daarom pas na de afhandeling van het loslaten naar de handlers.
        /// </summary>
        private DataGridViewCellEventArgs klikBijLoslaten;
        private bool muisWordtIngedrukt;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            muisWordtIngedrukt = true;
            try { base.OnMouseDown(e); } finally { muisWordtIngedrukt = false; }
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            if (muisWordtIngedrukt) klikBijLoslaten = e; else base.OnCellClick(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var klik = klikBijLoslaten;
            klikBijLoslaten = null;
            if (klik != null) BeginInvoke(new Action(() => base.OnCellClick(klik)));
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            BeginInvoke(new Action(() => base.OnCellContentClick(e)));
        }

        private void ZendatixDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void ZendatixDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // headercell wordt apart behandeld
            if (e.ColumnIndex == -1)
                return;

            // On a header click all headers are reset to regular first, so only the clicked one
            // ends up bold.
            if (e.RowIndex == -1 )
            {
                // #MarkeerGesorteerdeKolom
                // Tijdelijk hier: Markeer de gesorteerde kolom met een font in bold
                for (int i = 0; i < this.Columns.Count; i++)
                {
                    
                    // Reset alle kolommen
                    this.Columns[i].HeaderCell.Style.Font = new Font(this.ColumnHeadersDefaultCellStyle.Font,FontStyle.Regular);
                }
                // Zet de gesorteerde kolom in bold
                this.Columns[e.ColumnIndex].HeaderCell.Style.Font = new Font("Tahoma", (float)9.75, FontStyle.Bold);
            
            
            }
            else
            {

                // Set on every data-cell click; nothing in this class clears it.
                pubCellClickEventExecuted = true;

            // 19-9-2021 zendatixzoom toegevoegd

            if ((this.Columns[e.ColumnIndex].GetType().ToString() == "RenteNix.ZendatixDataGridViewColumn") && ((ZendatixDataGridViewColumn)this.Columns[e.ColumnIndex]).ZendatixZoom)
            {
                // HIER WORDT DE ZENDATIX ZOOM AANGEROEPEN
                FrmZendatixZoom frmZendatixZoom = new FrmZendatixZoom();

                // Convert.ToString gives an empty string for null or DBNull values.
                frmZendatixZoom.pubZoomTekst = Convert.ToString(Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                frmZendatixZoom.ShowDialog();
                
            }

            }


        }

        // #MarkeerGesorteerdeKolom
        public void ZendatixMarkeerGesorteerdeKolom(string KolomNaam)
        {
            // 21-1-2024 Gesorteerde kolom met in bold


            for (int i = 0; i < this.Columns.Count; i++)
            {

                // The name match is case-sensitive and stops at the first hit. Unlike the header
                // click, the other headers are not reset to regular.
                if (this.Columns[i].Name == KolomNaam)
                {
                    // Zet de gesorteerde kolom in bold
                    this.Columns[i].HeaderCell.Style.Font = new Font("Tahoma", (float)9.75, FontStyle.Bold);

                    return;
                }
            }
    
        }
        
        
        /// <summary>
        /// A right click builds a new menu each time, so labels follow the current language and
        /// rights.
        /// </summary>
        private void ZendatixDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            // 27-9-2019 deze subreutine blijkt te werken

            if (e.X < 0)
            {
                // Dit is nodig om te zorgen zorgt dat een muisklik op de header wordt beschouwd als een klik op de datagridview
                OnClick(new EventArgs());
            }

                // Bij een rechter muisknop:
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {

                // 10-7-2020 Geef eerst de popupmenustrip weer, daarna eventueel nog aanrullen 
               
                
                System.Windows.Forms.ContextMenuStrip popupMenuStrip = new System.Windows.Forms.ContextMenuStrip();
                vorigePopupMenuStrip?.Dispose();
                vorigePopupMenuStrip = popupMenuStrip;
                // optie 1: kolombreedte instellen 


                if (Program.pubInstellenKolombreedtesMogelijk || Program.ZendatixMedewerker)
                {
                    // Width options show only when width saving is enabled in Program or for
                    // ZendatixMedewerker users.
                    ToolStripMenuItem menuKolombreedte = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Set columnwidths" : "Kolombreedte instellen", null, OptieKolomBreedte);
                    menuKolombreedte.ToolTipText = Program.pubTaalCode == "ENG" ? "Save current columnwidths for current user on this computer" : "Bewaar de huidige kolombreedte voor de huidige gebruiker en de huidige computer";
                    popupMenuStrip.Items.Add(menuKolombreedte);

                    // nieuwe optie 2
                    ToolStripMenuItem menuKolombreedteReset = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Reset columnwidths to default values" : "Kolombreedte reset", null, OptieKolomBreedteReset);
                    menuKolombreedteReset.ToolTipText = Program.pubTaalCode == "ENG" ? "Reset columnwidths to default values, eg when a column is no longer shown because it's too small" : "Reset kolombreedtes naar standaardwaarde, bijvoorbeeld als een kolom niet weergegeven wordt";
                    popupMenuStrip.Items.Add(menuKolombreedteReset);
                }
                ToolStripMenuItem menuToonVerborgenKolommen = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Show/hide hidden columns" : "Toon/verberg verborgen kolommen", null, OptieToonVerborgenKolommen);


                popupMenuStrip.Items.Add(menuToonVerborgenKolommen);

                ToolStripMenuItem menuCSVNaarKlembord = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Copy contents of this datagridview as CSV to clipboard" : "Kopieer inhoud van deze datagridview als CSV naar klembord", null, OptieCSVNaarKlembord);
                menuCSVNaarKlembord.ToolTipText = Program.pubTaalCode == "ENG" ? "Contents of DataGridView to clipboard, for use in a spreadsheet" : "Inhoud DataGridView naar klembord voor verwerking in spreadsheet";
                popupMenuStrip.Items.Add(menuCSVNaarKlembord);

                ToolStripMenuItem menuDataSourceNaarExcel = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Open in Excel 2016 or higher" : "Open alle kolommen in Excel 2016 of hoger", null, OptieDataSourceNaarExcel);
                menuDataSourceNaarExcel.ToolTipText = Program.pubTaalCode == "ENG" ? "Contents of datagridview opened directly in Excel (2016 or higher)" : "Inhoud datagridview (inclusief onzichtbare kolommen) direct in Excel openen (2016 of hoger)";
                // The shared handler OptieDataSourceNaarExcel tells the two Excel items apart by
                // this Name. Only the item named "tsmOpties7" exports every column, and any other
                // sender drops columns, so the name and the check must stay in step.
                menuDataSourceNaarExcel.Name = "tsmOpties7";
                popupMenuStrip.Items.Add(menuDataSourceNaarExcel);

                ToolStripMenuItem menuDataSourceVisibleNaarExcel = new ToolStripMenuItem(Program.pubTaalCode == "ENG" ? "Open visible columns in Excel 2016 or higher" : "Open zichtbare kolommen in Excel 2016 of hoger", null, OptieDataSourceNaarExcel);
                menuDataSourceVisibleNaarExcel.ToolTipText = Program.pubTaalCode == "ENG" ? "Contents of visible columns opened directly in Excel (2016 or higher)" : "Inhoud zichtbare kolommen direct in Excel openen (2016 of hoger)";
                popupMenuStrip.Items.Add(menuDataSourceVisibleNaarExcel);

                // Debug opties toevoegen
                if ((Program.ZendatixMedewerker) || (Program.ShowDebugMessages))
                {
                    // The items below are added only for ZendatixMedewerker users or with
                    // ShowDebugMessages on.
                    ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
                    popupMenuStrip.Items.Add(toolStripSeparator1);


                    // optie SQL Toon
                    ToolStripMenuItem menuToonSQL = new ToolStripMenuItem("SQL datagridview", null, OptieToonSQL);
                    menuToonSQL.ToolTipText = "Toon de SQL die voor deze DGV gebruikt is (Zendatix Consultancy debugfunctie)";
                    menuToonSQL.BackColor = Program.ZendatixColor;

                    popupMenuStrip.Items.Add(menuToonSQL);

                    // optie Analyseer DGV
                    ToolStripMenuItem menuAnalyseDGV = new ToolStripMenuItem("Analyse DGV", null, OptieAnalyseer);
                    menuAnalyseDGV.ToolTipText = "Laat de defnitie van de kolommen van de DGV zien";
                    menuAnalyseDGV.BackColor = Program.ZendatixColor;

                    popupMenuStrip.Items.Add(menuAnalyseDGV);


                    //Toon de huidige breedte
                    ToolStripMenuItem menuBreedteToon = new ToolStripMenuItem("Toon breedte DGV", null, OptieBreedteToon);
                    menuBreedteToon.ToolTipText = "Toon de huidige breedte van de DGV";
                    menuBreedteToon.BackColor = Program.ZendatixColor;

                    popupMenuStrip.Items.Add(menuBreedteToon);

                    //Breedte DGV instellen
                    ToolStripMenuItem menuInstellenBreedte = new ToolStripMenuItem("Stel breedte DGV in", null, OptieBreedteMax);
                    menuInstellenBreedte.ToolTipText = "Standaard breedte parent - 20, wordt niet bewaard";
                    menuInstellenBreedte.BackColor = Program.ZendatixColor;

                    popupMenuStrip.Items.Add(menuInstellenBreedte);


                    //Show Column Settings
                    ToolStripMenuItem menuToonKolomInstellingen = new ToolStripMenuItem("Kolominstellingen weergeven", null, OptieKolomInstellingen);
                    menuToonKolomInstellingen.ToolTipText = "Geef de instellingen zoals formatering van deze kolom weer";
                    menuToonKolomInstellingen.BackColor = Program.ZendatixColor;

                    popupMenuStrip.Items.Add(menuToonKolomInstellingen);
                
                    // Generate Datagridview code
                    
                    ToolStripMenuItem menuGenerateColumns = new ToolStripMenuItem("Genereer kolommen", null, OptieGenereerKolommen);
                    menuGenerateColumns.ToolTipText = "Genereer Zendatix kolommen op basis van onderliggende DataSource";
                    menuGenerateColumns.BackColor = Program.ZendatixColor;

                    popupMenuStrip.Items.Add(menuGenerateColumns);
                }

                


                // Shown 25 pixels up and left of the pointer so the pointer lands inside the menu.
                popupMenuStrip.Show(System.Windows.Forms.Cursor.Position.X - 25, System.Windows.Forms.Cursor.Position.Y - 25);
            }

            
        }

        /// <summary>
        /// Copies one AddTekstKolom call per DataTable column to the clipboard. String becomes
        /// width 20 with 0 decimals, left-aligned. Double becomes 10 with 2 decimals,
        /// right-aligned. Int32 becomes 10 with 0 decimals, right-aligned. Other types are reported
        /// and left out. DataSource must be a DataTable.
        /// </summary>
        private void OptieGenereerKolommen(Object sender, EventArgs e)
        {

            
            ZendatixDataGridView dgv = this;

            StringBuilder sb = new StringBuilder();

            DataTable dt = (DataTable)dgv.DataSource;
            
            for (int i = 0; i<dt.Columns.Count ; i++)
            {
                string KolomType = dt.Columns[i].DataType.ToString();
                string ColumnName = dt.Columns[i].ColumnName.ToString();

                if (KolomType == "System.String")
                {
                    sb.Append("RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + ColumnName + "\", \"" + ColumnName + "\", \"" + ColumnName + "\", 20, 0, \"Tips\", \"L\")");
                }
                else if (KolomType == "System.Double")
                {
                    sb.Append("RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + ColumnName + "\", \"" + ColumnName + "\", \"" + ColumnName + "\", 10, 2, \"Tips\", \"R\")");
                }
                else if (KolomType == "System.Int32")
                {
                    sb.Append("RenteNix.Formulieren.AddTekstKolom(this.dgvSelect, \"" + ColumnName + "\", \"" + ColumnName + "\", \"" + ColumnName + "\", 10, 0, \"Tips\", \"R\")");
                }

                else
                { 
                    ZendatixMessageBoxNew.Show("KolomType " + KolomType + " nog niet gedefinieerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                }
            }
            // Clipboard.SetText throws for an empty string and when another process holds the
            // clipboard. Both cases end in the retry message.
            try
            {
                Clipboard.SetText(sb.ToString());
                ZendatixMessageBoxNew.Show("Kolomdefinitie op clipboard gezet", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Kolomdefinitie naar clipboard kopieren niet gelukt, probeer het nogmaals", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }
        }

        private void OptieKolomInstellingen(Object sender, EventArgs e)
        {
            var tblKolomInstellingen = new DataTable();

            tblKolomInstellingen.Columns.Add("KolomKop", typeof(string));
            tblKolomInstellingen.Columns.Add("KolomData", typeof(string));
            tblKolomInstellingen.Columns.Add("KolomNaam", typeof(string));
            tblKolomInstellingen.Columns.Add("KolomFormat", typeof(string));

            
            // Lists every column, hidden ones included, in grid order.
            for (int i = 0; i< this.Columns.Count; i++)
            {
                DataRow dtRow = tblKolomInstellingen.NewRow();
                dtRow["KolomNaam"] = this.Columns[i].Name.ToString();
                dtRow["KolomFormat"] = this.Columns[i].DefaultCellStyle.Format.ToString();
                dtRow["KolomKop"] = this.Columns[i].HeaderText.ToString();
                dtRow["KolomData"] = this.Columns[i].DataPropertyName.ToString();

                tblKolomInstellingen.Rows.Add(dtRow);
            }

            var frmToon = new FrmZendatixDataTableToon { pubdtLatenZien = tblKolomInstellingen };
            frmToon.ShowDialog();
        }
        
        
        
        
        private void OptieDataSourceNaarExcel(Object sender, EventArgs e)
        {

            // #CodePattern: Refresh naar Excel Detail

            ExcelXLSXDataWriter writer = new ExcelXLSXDataWriter();

            DataTable dt = new DataTable();

            try
            {
                // The export works on a copy so that removing columns leaves the bound table
                // untouched. A DataSource that is not a DataTable, such as a BindingSource, fails
                // this cast and ends the export with a message.
                dt = ((DataTable)this.DataSource).Copy();
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Exporteren niet gelukt");
                return;
            }

            // Bij zichtbare kolommen: verwijder de kolommen die niet zichtbaar zijn
            if (!(((ToolStripMenuItem)sender).Name == "tsmOpties7"))
            {   
                // Columns are walked from the end because Remove shifts the later indexes down. A
                // data column stays only when some grid column binds to it by exact,
                // case-sensitive DataPropertyName and has a Width above 0. Visible is not looked
                // at.
                for (int i = dt.Columns.Count - 1; i > -1; i--)
                {
                    String KolomTitel = dt.Columns[i].ColumnName.ToString();
                    bool KolomMoetWeg = true;

                    for (int j = 0; j < Columns.Count; j++)
                    {
                        // gebruik de title
                        if ((Columns[j].DataPropertyName == KolomTitel) && (Columns[j].Width > 0))
                        {
                            KolomMoetWeg = false;
                            break;
                        }
                    }

                    if (KolomMoetWeg)
                    {
                        dt.Columns.Remove(KolomTitel);
                    }
                }
            }

            dt = ZendatixMySql.dtDecimalToDouble(dt);

            writer.ExcelWrite(dt, "", true, true);
            
        }
        
        private void OptieCSVNaarKlembord(Object sender, EventArgs e)
        {
            bool ExportZendatixFields = false;
            DataTable dt = new DataTable();


            try
            {

                dt = ((DataTable)DataSource).Copy();
            }
            catch
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "ENG" ? "Sorry, can't create datatable from datagridviewcontents" : "Excuses, kan geen datatable maken van de inhoud van de DataGridView");
                return;
            }

            List<string> kolommenMetKop = new List<string>();

            // 27-6-2020 ook de verwijzing
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                bool KolomIsGewijzigd = false;
                string KolomTitel = dt.Columns[i].ColumnName.ToLower();

                for (int j = 0; j < Columns.Count; j++)
                {
                    bool DoeAlsKolomNietHetSluitDocuBreedte = true;

                    // With ExportZendatixFields false this test always holds, so grid columns
                    // flagged ZendatixZendatixBreedte never give a column to the CSV. A column that
                    // is not a ZendatixDataGridViewColumn throws on the cast and is kept.
                    if ((!Program.ZendatixMedewerker) || (!ExportZendatixFields))
                    {
                        try
                        {
                            if (((ZendatixDataGridViewColumn)Columns[j]).ZendatixZendatixBreedte)
                            {
                                DoeAlsKolomNietHetSluitDocuBreedte = false;
                            }
                            
                        }
                        catch (Exception ZendatixBreedte)
                        {
                        }
                    }

                    // Matching here ignores case, unlike the Excel export.
                    if (DoeAlsKolomNietHetSluitDocuBreedte)
                    {
                    // gebruik de title
                        if (Columns[j].DataPropertyName.ToLower() == KolomTitel)
                        {
                        KolomIsGewijzigd = true;

                        string kolomNaam = Columns[j].HeaderText;

                        // Check op dubbele kolomnamen
                        for (int k = 0; k < kolommenMetKop.Count; k++)
                        {
                            // A header text that is already taken gets the current count of taken
                            // names appended. With Naam and Code taken, a second Naam becomes
                            // Naam2. The scan then goes on checking the new name against later
                            // entries.
                            if (string.Equals(kolomNaam, kolommenMetKop[k], StringComparison.OrdinalIgnoreCase))
                            {
                                kolomNaam += kolommenMetKop.Count.ToString();
                            }
                        }

                        kolommenMetKop.Add(kolomNaam);
                        // The DataTable may already hold a column with the new header as its name.
                        // That column is removed first, because renaming onto an existing name
                        // throws DuplicateNameException.
                        if (dt.Columns.Contains(kolomNaam) && (dt.Columns[kolomNaam] != dt.Columns[i]))
                        {
                            dt.Columns.Remove(dt.Columns[kolomNaam]);
                        }

                        // The CSV header row then shows the grid's header texts instead of the
                        // field names.
                        dt.Columns[i].ColumnName = kolomNaam;

                        KolomIsGewijzigd = true;

                        }
                    }
                    
                }

                // 23-6-2020 kolom toch verwijderen
                if (!KolomIsGewijzigd)
                {
                    // Data columns with no matching grid column are dropped. i is stepped back so
                    // the column that moves into slot i is still checked.
                    dt.Columns.RemoveAt(i);
                    i = i - 1;
                }
            }


            // The output is semicolon-separated. A false result only shows a message.
            if (! Excel.ExportdtNaarCSV("", dt,true, ';'))
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "ENG" ? "Copy to clipboard not succeeded, please try again inform Zendatix Consultancy if this persists" : "Kopieren naar klembord niet gelukt, probeer het opnieuw, informeer Zendatix Consultancy als dit zich blijft voordoen");
                
            }


        }
        
        
        private void OptieToonVerborgenKolommen(Object sender, EventArgs e)
        {
            // 28-3-2021 doe eerst de niet ZendatixBreedte kolommen en zet deze uit als de kolombreedte kleiner is dan 5
            // 28-3-2021 daarna zet de overige smalle kolommen zichtbaar op de minimale breedte

            // eerst de kleinste breedte bepalen
            var minColSize = 100;
            // Only widths from 1 to 99 are looked at. Math.Max with the start value, here and
            // again below, keeps minColSize at 100.
            for (int i = 0; i < Columns.Count; i++)
            {
                if ((Columns[i].Width > 0) && (Columns[i].Width < minColSize))
                {
                    minColSize = Math.Max(Columns[i].Width, minColSize);
                }
            }
            // Maak de kolomgrootte minimaal 100
            minColSize = Math.Max(minColSize, 100);


            for (int i = 0; i < Columns.Count; i++)
            {
                string ColType = Columns[i].GetType().ToString();
                bool KolomMagWeggelaten = false;

                // Column kinds are matched on their exact full type name. Subclasses fall to
                // default and are treated as normal columns.
                switch (ColType)
                {
                    case "RenteNix.ZendatixDataGridViewColumn":
                        ZendatixDataGridViewColumn Kolom1 = (ZendatixDataGridViewColumn)Columns[i];
                        // The flag is read before it is cleared, so this pass hides the column. On
                        // the next use of the menu it counts as a normal column and is widened to
                        // 100.
                        KolomMagWeggelaten = Kolom1.ZendatixZendatixBreedte;
                        Kolom1.ZendatixZendatixBreedte = false;
                        break;
                    case "RenteNix.ZendatixDataGridViewCheckBoxColumn":
                        ZendatixDataGridViewCheckBoxColumn Kolom2 = (ZendatixDataGridViewCheckBoxColumn)Columns[i];
                        // For checkbox columns the flag stays set, so each use of the menu hides
                        // them again.
                        KolomMagWeggelaten = Kolom2.ZendatixZendatixBreedte;
                        break;
                    case "RenteNix.ZendatixDataGridViewButtonColumn":
                        ZendatixDataGridViewButtonColumn Kolom3 = (ZendatixDataGridViewButtonColumn)Columns[i];
                        // Button columns have their flag cleared but keep KolomMagWeggelaten
                        // false, so they are widened like normal columns.
                        Kolom3.ZendatixZendatixBreedte = false;
                        break;
                    default:
                        KolomMagWeggelaten = false;
                        break;
                }

                if (KolomMagWeggelaten)
                {
                    // Only columns wider than 5 are set to 0. A flagged column of 5 or less keeps
                    // its width.
                    if (Columns[i].Width > 5)
                        Columns[i].Width = Columns[i].MinimumWidth; // a Width below MinimumWidth (e.g. 0) throws
                }
                else
                {
                    // Narrower columns are made visible and set to minColSize, so a hidden
                    // 20-pixel column comes back at 100. Wider ones are left as they are.
                    if (Columns[i].Width < minColSize)
                    {
                        Columns[i].Visible = true;
                        Columns[i].Width = minColSize;
                    }
                }
            }
        }
        


        private void OptieAnalyseer(Object sender, EventArgs e)
        {
            var Analyse = new FrmZendatixDGVAnalyse { pubDGVToAnalyze = this };
            Analyse.ShowDialog();
        }
        

        private void OptieBreedteToon(Object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("De breedte van de DGV is: " + Width.ToString());
        }

        private void OptieBreedteMax(Object sender, EventArgs e)
        {
            // Parent must be set. The suggested width is the parent width minus 20, so 800 gives
            // 780.
            int ParentBreedte = this.Parent.Width;
            string MaxBreedte = InputBox.Show("Welke breedte moet de DGV krijgen, de parent = " + ParentBreedte.ToString(), "Breedte", (ParentBreedte - 20).ToString()).Text;

            try
            {
                // Anchor is cleared so the layout no longer resizes the grid, and MaximumSize pins
                // the width. This happens before the input is parsed, so a non-numeric entry still
                // leaves Anchor at None. The width is not stored.
                this.Anchor = AnchorStyles.None;
                this.MaximumSize = new Size(Convert.ToInt32(MaxBreedte), Height);
                this.Width = Convert.ToInt32(MaxBreedte);


            }
            catch 
            {
                ZendatixMessageBoxNew.Show("Geen geldige breedte ingegeven");
            }
        }


        private void OptieToonSQL(Object sender, EventArgs e)
        {
            if (pubSQLDGV != "")
            {
                FrmZendatixZoom frmToon = new FrmZendatixZoom();

                frmToon.pubZoomTekst = pubSQLDGV;

                frmToon.ShowDialog();
            }
            else
                MessageBox.Show("De variabele pubSQLDGV is niet gezet, vraag Zendatix Consultancy");

        }


        


        /// <summary>
        /// Stores the width of every column, hidden ones included, as one row per column. Each row
        /// is keyed on user, machine name, Parent.Name and grid Name. Parent.Name is the direct
        /// container, which is the form only when the grid sits directly on it.
        /// </summary>
        private async void OptieKolomBreedte(Object sender, EventArgs e)
        {

            // 20-6-2020 Sla eerst eventuele informatie weer op
            VerwijderBestaandeKolombreedteInstellingen();

            // Existing rows for this grid are deleted synchronously before the first insert, so a
            // save replaces the set instead of adding a second one. The inserts run one after
            // another, each awaited.
            for (int i = 0; i < Columns.Count; i++)
            {
                _ = await ZendatixMySql.RunSQLAsync("Insert into " + KolomBreedtesTabelNaam + " ( " +
                    "KolomBreedteGebruiker, " +
                    "KolomBreedteComputer, " +
                    "KolomBreedteFormulier, " +
                    "KolomBreedteDataGridView, " +
                    "KolomBreedteKolomNaam, " +
                    "KolomBreedteBreedte, " +
                    "KolomBreedteDatum) " +
                    "values " +
                    "(" +
                    "'" + SqlTekst(KolomBreedtesGebruikerNaam) + "'" + ", " +
                    "'" + SqlTekst(System.Environment.MachineName) + "'" + ", " +
                    "'" + SqlTekst(Parent.Name) + "'" + ", " +
                    "'" + SqlTekst(Name) + "'" + ", " +
                    "'" + SqlTekst(Columns[i].Name) + "'" + ", " +
                    Columns[i].Width +
                    "," +
                    ZendatixMySql.MaakMySqlDatum(DateTime.Today) +
                    ")", "", true, true);
                  
            }
        }

        /// <summary>
        /// A reset only deletes the stored rows. The widths now on screen are not changed here.
        /// </summary>
        private void OptieKolomBreedteReset(Object sender, EventArgs e)
        {
            VerwijderBestaandeKolombreedteInstellingen();

        }

        /// <summary>
        /// Removes this user's saved widths for this grid on this machine. It also empties the
        /// cache so that the next read of dtKolomBreedtes queries the table again.
        /// </summary>
        private void VerwijderBestaandeKolombreedteInstellingen()
        {

            // Returning at design time means the designer never runs the delete.
            if (this.DesignMode)
            {
                return;
            }

            _ = ZendatixMySql.RunSQL("Delete from " + KolomBreedtesTabelNaam + " where " +
                        " KolomBreedteGebruiker = '" + SqlTekst(KolomBreedtesGebruikerNaam) + "' and " +
                        " KolomBreedteComputer = '" + SqlTekst(System.Environment.MachineName) + "' and " +
                        " KolomBreedteFormulier = '" + SqlTekst(Parent.Name) + "' and " +
                        " KolomBreedteDataGridView = '" + SqlTekst(Name) + "'");
            // An empty DataTable has no columns, which is what makes the getter reload.
            dtKolomBreedtes = new DataTable();
        }

        // Maakt een tekstwaarde veilig voor gebruik tussen quotes in een SQL statement
        private static string SqlTekst(string waarde)
        {
            // Backslashes are doubled first and quotes second, so each input character is escaped
            // once. Null becomes an empty string. For example, it's becomes it''s and a\b becomes
            // a\\b.
            return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        private void ZendatixDataGridView_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        private void ZendatixDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }


        //DataTable Definitie om column properties te bewaren
        // Format must be:
        // ColumnsToTable.Columns.Add("KolomKop", typeof(string));
        //   ColumnsToTable.Columns.Add("KolomData", typeof(string));
        //   ColumnsToTable.Columns.Add("KolomNaam", typeof(string));


        public DataTable dtColumnsToTable
        {
            set
            {
                m_dtColumnsToTable = value;
            }
            get
            {
                return m_dtColumnsToTable;
            }
        }

        /// <summary>
        /// Falls back to the control Name when no ID is set or it is empty.
        /// </summary>
        public string ContextHelpID
        {
            set { m_sContextID = value; }
            get { return string.IsNullOrEmpty(m_sContextID) ? this.Name : m_sContextID; }
        }

        /// <summary>
        /// Cached per grid instance. Loading happens only while the cached table has no columns. A
        /// null set from outside is returned as is and stops any loading. One query fetches every
        /// row for this machine and user, and InstellenKolomBreedtes filters it per form and grid.
        /// </summary>
        public DataTable dtKolomBreedtes // Informatie over de kolombreedte      
        {
            set
            {
                _dtKolomBreedtes = value;

            }
            get
            {
                // With this placeholder user the cache is returned without a query, so no saved
                // widths are loaded.
                if (Program.Gebruiker == "UserNotDefined")
                {

                    // Ondanks dat dit niet goed is, open toch maar, dan werkt het programma wel
                    return _dtKolomBreedtes;

                }

                if (_dtKolomBreedtes == null)
                    { return _dtKolomBreedtes; }

                    if (_dtKolomBreedtes.Columns.Count == 0) // if not exist
                {

                    string sql = "Select * from " + KolomBreedtesTabelNaam +
                    "  where KolomBreedteComputer = '" + SqlTekst(System.Environment.MachineName) + "' and KolomBreedteGebruiker = '" + SqlTekst(KolomBreedtesGebruikerNaam) + "'";

                    try
                    {
                        _dtKolomBreedtes = ZendatixMySql.dtAlgemeen(sql, "", "", true);
                    }
                    catch
                    {
                        // A failed query leaves an empty table without columns, so the next read
                        // tries again.
                        _dtKolomBreedtes = new DataTable();
                    }
                }

                //  16-6-2020 DataTable werd niet gebruikt als table was gesloten
                return _dtKolomBreedtes;
            }
        }





        /// <summary>
        /// Without a Parent the saved widths have no form name to key on. ZendatixMedewerker users
        /// get a one-time notice per grid. The column at index 0 never triggers it, and
        /// base.OnColumnAdded runs in both branches.
        /// </summary>
        protected override void OnColumnAdded (DataGridViewColumnEventArgs e)
        {
            if (this.Parent == null)
            {
                if (Program.ZendatixMedewerker && (! MededelingParentIsNullGegeven) &&  (e.Column.Index > 0))
                {
                    ZendatixMessageBoxNew.Show("Zendatix Consultancy mededeling: Parent is null voor dgv " + this.Name + "\r\nDit kan zijn ontstaan doordat dgv in code is gemaakt en nog niet op een parent is geplaatst, het is geen probleem om eerst de dgv te plaatsen en daarna te vullen");

                    MededelingParentIsNullGegeven = true;
                }

                base.OnColumnAdded(e);
                return;
            }

            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Applies saved widths to this grid. Parent must be set, because both the notice and the
        /// filter read Parent.Name. Call this after the grid is placed and its columns are added.
        /// </summary>
        public void InstellenKolomBreedtes()
        {

            if (this.DesignMode)
            {
                return;
            }

            // 6-4-2022 de mededeling dat de SQLDGV ontbreekt wordt maar 1x getoond
            if ((Program.ZendatixMedewerker) && (pubSQLDGV == "") && (!MededelingPubSQLDGVGetoond))
            {
                ZendatixMessageBoxNew.Show("Zendatix mededeling: pubSQLDGV is niet ingesteld op (formulier)" + Parent.Name + "(" + Name + ")");
                MededelingPubSQLDGVGetoond = true;
            }


            if (Program.pubInstellenKolombreedtesMogelijk)
            {

            string GevraagdeKolomBreedteInstellingen = "KolomBreedteDataGridView = '" + Name + "' and KolomBreedteFormulier = '" + Parent.Name + "'";


                try
                {
                    // DataTable.Select throws when the loaded table lacks the filtered columns,
                    // for example after a failed load left it empty. That case lands in the catch
                    // below.
                    DataRow[] KolomInstellingenMetRecords = dtKolomBreedtes.Select(GevraagdeKolomBreedteInstellingen);

                    for (int i = 0; i < KolomInstellingenMetRecords.Length; i++)
                    {
                        String KolomNaam = KolomInstellingenMetRecords[i]["KolomBreedteKolomNaam"].ToString();

                        // Saved names with no matching column are ignored.
                        if (Columns.Contains(KolomNaam)) // 26-4-2021 deze zorgde voor een foutmelding wanneer de kolom niet aangemaakt was
                        {
                            Columns[KolomNaam].Width = Convert.ToInt32(KolomInstellingenMetRecords[i]["KolomBreedteBreedte"]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown once per grid instance, and only to ZendatixMedewerker
                    // users. Other users get no notice and keep the current widths.
                    if (Program.ZendatixMedewerker && (! MededelingKolombreedteTabelOntbreektGegeven))
                    {
                        ZendatixMessageBoxNew.Show("Fout bij instellen kolombreedte, waarschijnlijk bestaat tabel niet" + "\r\n" + "foutmelding: " + ex.Message);

                        MededelingKolombreedteTabelOntbreektGegeven = true;
                    }
                }
            }
            

        }
        /// <summary>
        /// The grid reuses its editing control between cells, so the handler is removed before it
        /// is added. Without that, each edit would attach another copy and one key press would
        /// insert several separators. A null CurrentCell or a column of another type throws on the
        /// cast and is passed over.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            // Dit event gebruikt het CellEditControl.
            // Eerst de functie verwijderen
            e.Control.KeyDown -= new KeyEventHandler(dgvDoubleAantal_KeyDown);
            try
            {
                if (((ZendatixDataGridViewColumn)Columns[CurrentCell.ColumnIndex]).ZendatixColumnDouble)
                {
                    // daarna opnieuw starten
                    e.Control.KeyDown += new KeyEventHandler(dgvDoubleAantal_KeyDown);
                }
            }
            catch
            {

            }

            base.OnEditingControlShowing(e);
        }

        /// <summary>
        /// Replaces the numpad decimal key with the current culture's separator, for example a
        /// comma under a Dutch culture. SuppressKeyPress keeps the original character out of the
        /// text.
        /// </summary>
        private void dgvDoubleAantal_KeyDown(object sender, KeyEventArgs e)
        {
            // Als een punt wordt ingetikt als decimaal teken dan wordt dit overschreven door de ECU decimale scheidingsteken
            // Dit gebeurd ook bij . en , op toetsenbord

            bool punt = (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.BrowserRefresh);
            // Dit is voor . op rode deel toetseborden

            if (punt)
            {
                TextBox cellvalue = new TextBox();
                try
                {
                    // A non-TextBox editing control ends the handler without suppressing the key.
                    cellvalue = (TextBox)sender;
                }
                catch
                {
                    return;
                }

                // Dit is om te voorkomen dat de punt wordt opgenomen in de tabel die de EditingControl van de tabelcell
                e.SuppressKeyPress = true;

                string DecimaalFormat = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                // # ontdubbelen van het decimaalteken
                if (cellvalue.Text.IndexOf(DecimaalFormat) > 0)
                {

                    // A second separator clears the text to 0. IndexOf > 0 skips a separator at
                    // position 0, so a text starting with the separator accepts one more.
                    cellvalue.Text = "";
                    cellvalue.AppendText("0");
                    return;
                }


                // AppendText puts the separator at the end, whatever the caret position was.
                cellvalue.AppendText(DecimaalFormat);



            }

        }


        // Hieronder algemene functies die bij de cell validated events aangeroepen de velden de juiste structuur mee kunnen geven

        // #CelValidatingDatum
        public static void dgvZendatix_CellValidatingDatum(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Meant to be attached to CellValidating. The sender must be a ZendatixDataGridView,
            // because this cast sits outside the try. Only columns flagged ZendatixColumnDatum are
            // checked. Other column types throw on the cast and pass.
            ZendatixDataGridView dgv = (ZendatixDataGridView)sender;
            
            try
            {
                if (((ZendatixDataGridViewColumn)dgv.Columns[e.ColumnIndex]).ZendatixColumnDatum)
                {

                }
                else
                {
                    return;
                }

            }
            catch
            {
                return;
            }

            // Reads CurrentCell rather than e.ColumnIndex and e.RowIndex, so the cell being
            // validated must be the current one.
            string strval = dgv.CurrentCell.EditedFormattedValue.ToString();
            dgv.CurrentCell.ErrorText = "";
            
            try
            {


                // Eight characters are read as ddmmyyyy: day from 0-1, month from 2-3, year from
                // 4-7. Any length other than 8 or 10 passes unchanged without an error.
                if (strval.Length == 8)
                {
                    int yyyy = Convert.ToInt32(strval.Substring(4, 4));
                    int mm = Convert.ToInt32(strval.Substring(2, 2));
                    int dd = Convert.ToInt32(strval.Substring(0, 2));

                    dgv.CurrentCell.Value = new DateTime(yyyy, mm, dd);
                }
                else if (strval.Length == 10)
                {
                    // Ten characters are read as dd-mm-yyyy by position only. The characters at 2
                    // and 5 are not checked, so any separator works.
                    int yyyy = Convert.ToInt32(strval.Substring(6, 4));
                    int mm = Convert.ToInt32(strval.Substring(3, 2));
                    int dd = Convert.ToInt32(strval.Substring(0, 2));

                    dgv.CurrentCell.Value = new DateTime(yyyy, mm, dd);
                }

            }
            catch
            {
                // Meld dat de datum niet goed is !
                dgv.CurrentCell.ErrorText = "Geef de datum als ddmmyyyy of dd-mm-yyyy in";
                // Non-digits or an impossible day or month land here. Cancel keeps the user in the
                // cell with the error text shown.
                e.Cancel = true;
            }
        }

        
        // #CelValidatingDouble
        public static void dgvZendatix_CellValidatingDouble(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // For ZendatixColumnDouble columns this only clears the row's error text; it does no
            // parsing itself.
            ZendatixDataGridView dgv = (ZendatixDataGridView)sender;

            try
            {
                if (((ZendatixDataGridViewColumn)dgv.Columns[e.ColumnIndex]).ZendatixColumnDouble)
                {

                }
                else
                {
                    return;
                }
            }
            catch
            {
                return;
            }

            // Haal eventuele fouttekst weg
            dgv.Rows[e.RowIndex].ErrorText = "";

        }

        // #CelEndEdit
        public static void dgvZendatix_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the row-level error text. A cell ErrorText set by the date validator is not
            // touched here.
            ZendatixDataGridView dgv = (ZendatixDataGridView)sender;

            // Haal eventuele fouttekst weg
            dgv.Rows[e.RowIndex].ErrorText = string.Empty;

           
        }

    }


    /// <summary>
    /// BackColorCustom starts at -1 and is not read in this class. OnClick only forwards to the
    /// base.
    /// </summary>
    public class ZendatixDGVButtonCell : DataGridViewButtonCell
    {
        public int BackColorCustom = -1;

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnClick(e);
        }

    }



}
