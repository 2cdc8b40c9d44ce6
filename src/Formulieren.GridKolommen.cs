/*
 * Builds columns for a custom grid control and checks typed date and time text; it also holds
 * forwarding overloads for saving master data. Each column builder creates a column, sets its
 * binding and header, and treats Breedte as a fill weight rather than pixels: 0 hides the column,
 * and -1 depends on Program.ZendatixMedewerker. Where a builder calls ZoekGebruikerKolomBreedte,
 * the weight can be replaced by a width stored for that column and form in
 * dgvSelect.dtKolomBreedtes. AddTekstKolom turns AantalDecimalen codes into display formats and
 * hooks validation handlers onto the grid. The date tests accept any parseable string, or 6 or 8
 * compact characters split as day, month and the rest.
 */
using FastReport;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        #region Add datagridview columns
        /// <summary>
        /// Adds a bool-bound checkbox column. It records the name, property and type mapping, sets
        /// editability, and then sizes the column or hides it.
        /// </summary>
        public static void AddCheckBoxKolom(ZendatixDataGridView dgvSelect, string Kolomnaam, string Header, string DataEigenschap, int Breedte, string KolomTooltipText, bool Adjustable = false)
        {
            ZendatixDataGridViewCheckBoxColumn chkbxColumn = new ZendatixDataGridViewCheckBoxColumn(Adjustable);
            chkbxColumn.DataPropertyName = DataEigenschap;
            chkbxColumn.HeaderText = Header;
            // The mapping row is added before the column, so it is kept even if adding the column
            // later throws.
            VuldtColumnsToFields(dgvSelect, Kolomnaam, DataEigenschap, "boolean");
            // Only adjustable columns can be edited; the light green background marks them to the
            // user.
            if (Adjustable)
            {
                chkbxColumn.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            else
            {
                chkbxColumn.ReadOnly = true;
            }

            chkbxColumn.AjustPossible = Adjustable;
            chkbxColumn.Name = Kolomnaam;
            dgvSelect.Columns.Add(chkbxColumn);
            dgvSelect.Columns[chkbxColumn.Name].ToolTipText = KolomTooltipText;
            // -1 means a column meant for Zendatix staff. It gets weight 5 for them and is hidden
            // (0) for everyone else. ZendatixZendatixBreedte marks it so it can be shown again.
            if (Breedte == -1)
            {
                chkbxColumn.ZendatixZendatixBreedte = true;
                Breedte = 5;
                if (!Program.ZendatixMedewerker)
                {
                    Breedte = 0;
                }
            }

            // A non-zero value is a fill weight, not pixels, so Fill mode spreads the grid width
            // over all visible columns in proportion to their weights.
            if (Breedte != 0)
            {
                // A stored per-user width for this column and form, if there is exactly one,
                // replaces the default weight.
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, Kolomnaam);
                dgvSelect.Columns[chkbxColumn.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[chkbxColumn.Name].FillWeight = (float)Breedte;
            }
            else
            {
                dgvSelect.Columns[chkbxColumn.Name].Visible = false;
            }
        }

        /// <summary>
        /// Adds a lookup column whose cells show DisplayWaarde from DataBron and store DataWaarde.
        /// An empty DataPropertyName leaves the column unbound.
        /// </summary>
        public static void AddComboBoxKolom(ref ZendatixDataGridView dgvSelect, string Kolomnaam, string Header, string DataWaarde, string DisplayWaarde, int Breedte, DataTable DataBron, string DataPropertyName)
        {

            DataGridViewComboBoxColumn comboBoxColumn = new DataGridViewComboBoxColumn();
            comboBoxColumn.ValueMember = DataWaarde;
            if (DataPropertyName != "")
            {
                comboBoxColumn.DataPropertyName = DataPropertyName;
            }
            comboBoxColumn.DisplayMember = DisplayWaarde;
            comboBoxColumn.DataSource = DataBron;
            comboBoxColumn.Name = Kolomnaam;
            comboBoxColumn.HeaderText = Header;
            comboBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // This starting width is overwritten when Breedte is non-zero, because Fill mode then
            // takes over; for example, Breedte 40 starts at 80 px and then gets fill weight 40 or
            // a stored weight.
            comboBoxColumn.Width = Breedte * 2;
            comboBoxColumn.DropDownWidth = 160;
            dgvSelect.Columns.Add(comboBoxColumn);
            if (Breedte != 0)
            {
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, Kolomnaam);
                dgvSelect.Columns[comboBoxColumn.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[comboBoxColumn.Name].FillWeight = (float)Breedte;
            }
            else
            {
                dgvSelect.Columns[comboBoxColumn.Name].Visible = false;
            }

        }

        /// <summary>
        /// Copies each column's Tag into its pixel width. Only AddTekstKolomNieuw and
        /// AddButtonKolom store an int in Tag.
        /// </summary>
        public static void dgvKolomBreedtes(ref ZendatixDataGridView dgvSelect)
        {
            for (int colPos = 0; colPos < dgvSelect.Columns.Count; colPos++)
            {
                try
                {
                    // A column with no Tag, or with a Tag that is not a boxed int, throws when it
                    // is unboxed; the empty catch skips that column and keeps its width.
                    dgvSelect.Columns[colPos].Width = (int)dgvSelect.Columns[colPos].Tag;
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Builds a plain text column without the grid's own column type. The width goes into Tag
        /// for dgvKolomBreedtes instead of being looked up among stored user widths.
        /// </summary>
        public static void AddTekstKolomNieuw(ref ZendatixDataGridView dgvSelect, string KolomNaam, string Header, string DataEigenschap, int Breedte, int AantalDecimalen, string KolomToolTip, string UitlijningLRM, bool ReadOnly, bool WordtDezeFunctieGebruikt)
        {
            DataGridViewColumn kolom = new DataGridViewColumn();
            DataGridViewCell celtemplate = new DataGridViewTextBoxCell();
            kolom.DataPropertyName = DataEigenschap;
            kolom.HeaderText = Header;
            kolom.CellTemplate = celtemplate;
            kolom.Name = KolomNaam;
            kolom.ReadOnly = ReadOnly;
            // Alignment is only set for visible columns; any code other than "R" or "M", such as
            // "L", aligns left.
            if (Breedte == 0)
            {
                kolom.Visible = false;
            }
            else if (UitlijningLRM.Trim() == "R")
            {
                kolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else if (UitlijningLRM.Trim() == "M")
            {
                kolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            else
            {
                kolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }

            if (KolomToolTip != "" && Breedte > 0)
            {
                kolom.ToolTipText = KolomToolTip;
            }

            // Only codes 0, 1 and 2 get a fixed-point format; -1 and any other value leave the
            // column unformatted.
            if (AantalDecimalen != -1 && Breedte > 0)
            {
                if (AantalDecimalen == 0)
                {
                    kolom.DefaultCellStyle.Format = "f0";
                }
                else if (AantalDecimalen == 1)
                {
                    kolom.DefaultCellStyle.Format = "f1";
                }
                else if (AantalDecimalen == 2)
                {
                    kolom.DefaultCellStyle.Format = "f2";
                }
            }

            dgvSelect.Columns.Add(kolom);

            // A negative Breedte that reached the alignment branch is still hidden here, because
            // only positive values count as visible.
            if (Breedte > 0)
            {
                dgvSelect.Columns[kolom.Name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[kolom.Name].Tag = Breedte;
            }
            else
            {
                dgvSelect.Columns[kolom.Name].Visible = false;
            }

        }

        /// <summary>
        /// Doubles every backslash and single quote so the value can sit inside a single-quoted SQL
        /// literal, and turns null into an empty string; for example a\b becomes a\\b and it's
        /// becomes it''s.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return (waarde ?? "").Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Loads the stored column widths for the current user and machine into the static
        /// dtKolomBreedtes. Because the method is async void, a caller cannot await it, and the
        /// table may still be unfilled for a short time after the call returns.
        /// </summary>
        private async static void VuldtKolomBreedtes()
        {

            // A table that loaded with zero rows counts as not loaded, so the next call runs the
            // query again.
            if (dtKolomBreedtes == null || dtKolomBreedtes.Rows.Count == 0)
            {

                //Mag Zendatix de kolombreedtes opslaan/lezen?
                if (Program.pubInstellenKolombreedtesMogelijk == true)
                {
                    //Ophalen uit SQL als het nog niet gebeurd is
                    string sqlKolomBreedtes = "Select * from " + ZendatixDataGridView.KolomBreedtesTabelNaam +
                        $" where KolomBreedteGebruiker = '{SqlTekst(ZendatixDataGridView.KolomBreedtesGebruikerNaam)}' and KolomBreedteComputer = '{SqlTekst(System.Environment.MachineName)}'";
                    try
                    {
                        // A missing table or missing rows must not stop the form. An exception
                        // leaves an empty table, and only staff users see the failed SQL.
                        dtKolomBreedtes = await ZendatixMySql.dtAlgemeenAsync(sqlKolomBreedtes, "", "Terug", false);//Niet checken, want wellicht staan de records er nog niet in.
                    }
                    catch
                    {
                        dtKolomBreedtes = new DataTable();
                        if (Program.ZendatixMedewerker)
                        {
                            ZendatixMessageBoxNew.Show("SQL: " + sqlKolomBreedtes + " niet uit kunnen voeren");
                        }
                    }
                }
                else
                {
                    // When storing widths is not allowed, the method only makes sure a non-null
                    // table with one column exists and leaves it without rows.
                    if (dtKolomBreedtes == null)
                    {
                        dtKolomBreedtes = new DataTable();
                    }
                    if (dtKolomBreedtes.Columns.Count == 0)
                    {
                        dtKolomBreedtes.Columns.Add(new DataColumn("Gebruiker", typeof(string)));
                    }
                }
            }
        }

        /// <summary>
        /// Builds a text column on the grid's own column type. Breedte sets visibility and fill
        /// weight, AantalDecimalen chooses the display format, and the flags set sorting, read-only
        /// state, zoom and the null display text.
        /// </summary>
        public static void AddTekstKolom(ZendatixDataGridView dgvSelect, string KolomNaam, string Header, string DataEigenschap, int Breedte,
            int AantalDecimalen = 0, string KolomToolTip = "", string UitlijningLRM = "L", bool ReadOnly = false, bool PuntKommaIndifferent = true, bool SortProgrammatically = false,
            bool ZendatixZoom = false, string DefaultValue = "")
        {

            ZendatixDataGridViewColumn tekstKolom = new ZendatixDataGridViewColumn();
            tekstKolom.Name = KolomNaam;
            tekstKolom.HeaderText = Header;
            tekstKolom.CellTemplate = new DataGridViewTextBoxCell();
            // Size 8 counts as the grid default; any other pubLetterGrootte gets its own Arial
            // font on this column's cells.
            if (dgvSelect.pubLetterGrootte != 8)
            {
                var FontNew = new Font("Arial", dgvSelect.pubLetterGrootte);
                tekstKolom.DefaultCellStyle.Font = FontNew;
            }
            tekstKolom.DataPropertyName = DataEigenschap;
            // -1 shows the column with weight 5 to Zendatix staff or when debug messages are on.
            // Otherwise the column is hidden.
            if (Breedte == -1)
            {
                if (Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    Breedte = 5;
                    tekstKolom.ZendatixZendatixBreedte = true;
                }
                else
                {
                    Breedte = 0;
                }
            }

            // The flag is set here too, so a hidden column can be shown again later.
            if (Breedte == 0)
            {
                try
                {

                    tekstKolom.ZendatixZendatixBreedte = true;//Om hem ook weer te kunnen onthullen
                    tekstKolom.Visible = false;
                }
                catch (Exception ex)
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show(ex.Message + "\r\nZendatix waarschuwing: de eerste kolom kan niet verborgen worden");
                    }
                    tekstKolom.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    tekstKolom.FillWeight = 1;
                }
            }
            else
            {

                if (UitlijningLRM.Trim() == "R")
                {
                    tekstKolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                else if (UitlijningLRM.Trim() == "M")
                {
                    tekstKolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                else
                {
                    tekstKolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }


                tekstKolom.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // A stored user width replaces the default weight only when exactly one stored row
                // matches this column name and the grid's parent name.
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, KolomNaam);
                tekstKolom.FillWeight = Breedte;
            }

            if (KolomToolTip != "")
            {
                tekstKolom.ToolTipText = KolomToolTip;
            }
            // Codes: -1 date, -2 no format, -3 date and time, -4 time only, -5 percent, and 0 to 4
            // decimals. Code -1 skips this block and is handled further down.
            if (AantalDecimalen != -1)
            {
                // The match is case-sensitive. A "Datum" column never gets a numeric format; for
                // example, BeginDatum with code 2 only shows staff a warning and stays
                // unformatted.
                if (KolomNaam.IndexOf("Datum") > -1)//Waarschuwen voor decimalen bij een datum naam
                {
                    if (Program.ZendatixMedewerker)
                    {
                        if (AantalDecimalen != -2 &&
                            AantalDecimalen != -3 &&
                            AantalDecimalen != -4)
                        {
                            ZendatixMessageBoxNew.Show("Kolomnaam " + KolomNaam + " heeft een aantal decimalen van " + AantalDecimalen.ToString());
                        }
                    }
                    if (AantalDecimalen == -3)//Datum Tijd
                    {
                        tekstKolom.DefaultCellStyle.Format = @"dd-MM-yyyy HH\:mm";
                    }
                    else if (AantalDecimalen == -4)//Alleen Tijd
                    {
                        tekstKolom.DefaultCellStyle.Format = @"HH\:mm\:ss";
                    }
                }
                else if (AantalDecimalen == 0)
                {
                    tekstKolom.DefaultCellStyle.Format = "f0";
                }
                else if (AantalDecimalen == 1)
                {
                    tekstKolom.DefaultCellStyle.Format = "f1";
                }
                else if (AantalDecimalen == 2 || AantalDecimalen == 3 || AantalDecimalen == 4)
                {
                    // Codes 2 to 4 get a format only when PuntKommaIndifferent is true; otherwise
                    // the column has no format.
                    if (PuntKommaIndifferent)
                    {
                        if (AantalDecimalen == 2)
                        {
                            tekstKolom.DefaultCellStyle.Format = "f2";
                        }
                        else if (AantalDecimalen == 3)
                        {
                            tekstKolom.DefaultCellStyle.Format = "f3";
                        }
                        else if (AantalDecimalen == 4)
                        {
                            tekstKolom.DefaultCellStyle.Format = "f4";
                        }

                        tekstKolom.ZendatixColumnDouble = true;
                        // Removing the handler before adding it keeps one registration per grid,
                        // however many decimal columns are added.
                        dgvSelect.CellValidating -= ZendatixDataGridView.dgvZendatix_CellValidatingDouble;
                        dgvSelect.CellValidating += ZendatixDataGridView.dgvZendatix_CellValidatingDouble;
                        // The key handler swallows the numeric keypad decimal key in this grid.
                        dgvSelect.KeyDown += DgvSelect_KeyDown;
                        dgvSelect.CellEndEdit -= ZendatixDataGridView.dgvZendatix_CellEndEdit;
                        dgvSelect.CellEndEdit += ZendatixDataGridView.dgvZendatix_CellEndEdit;
                    }
                }
                else if (AantalDecimalen != -2) //In een combobox indien behulpzaam alles toegestaan
                {
                    if (AantalDecimalen == -3)//Datum Tijd
                    {
                        tekstKolom.DefaultCellStyle.Format = @"dd-MM-yyyy HH\:mm";
                    }
                    else if (AantalDecimalen == -4)//Alleen Tijd
                    {
                        tekstKolom.DefaultCellStyle.Format = @"HH\:mm\:ss";
                    }
                    else if (AantalDecimalen == -5)//Percentage
                    {
                        // The escaped percent sign is a literal character, so the value is not
                        // multiplied by 100; for example, 12.5 shows as 12.50%.
                        tekstKolom.DefaultCellStyle.Format = @"0.00\%";
                    }
                }
            }

            if (AantalDecimalen == -1)
            {
                tekstKolom.DefaultCellStyle.Format = "dd-MM-yyyy";
                tekstKolom.ZendatixColumnDatum = true;
            }

            // Routes conversion and formatting errors from this grid to dgvSelect_DataError
            // instead of the default grid error dialog.
            dgvSelect.DataError += dgvSelect_DataError;
            // Programmatic mode stops a header click from sorting automatically. This applies when
            // the argument asks for it or when the class-wide setting
            // SortDGVColumnsProgrammatically is on.
            if (SortProgrammatically || SortDGVColumnsProgrammatically)//Field mag gebruiker op klikken?
            {
                tekstKolom.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
            if (ReadOnly || dgvSelect.pubColumnsReadOnly)
            {
                tekstKolom.ReadOnly = true;
            }

            if (ZendatixZoom)
            {
                tekstKolom.ZendatixZoom = true;
            }

            // NullValue is the text shown in a cell whose value is null or DBNull.
            if (DefaultValue != "")
            {
                tekstKolom.DefaultCellStyle.NullValue = DefaultValue;
            }
            dgvSelect.Columns.Add(tekstKolom);

        }

        /// <summary>
        /// Returns the stored width for KolomNaam on the grid's parent form, or StandaardBreedte
        /// when the grid has no table, the table has no rows, the grid has no parent, or the match
        /// is not unique.
        /// </summary>
        private static int ZoekGebruikerKolomBreedte(ZendatixDataGridView dgvSelect, int StandaardBreedte, string KolomNaam)
        {

            int KolomBreedteSuggestie = StandaardBreedte;
            if (dgvSelect.dtKolomBreedtes == null)//Formulier heeft GetDataTable nog niet opgehaald, rechtstreeks bij RenteNix (dit object) opgehaald.
            {
                return StandaardBreedte;
            }
            if (dgvSelect.dtKolomBreedtes.Rows.Count > 0 && dgvSelect.Parent != null)
            {
                string FormNaam = dgvSelect.Parent.Name.ToString();
                // The filter pairs the column name with the parent's control name. For example,
                // column Bedrag on form frmX with one stored row of 120 returns 120.
                string strVilter = "KolomBreedteKolomNaam = '" + KolomNaam + "' and KolomBreedteFormulier = '" + FormNaam + "'";
                DataRow[] rijen = dgvSelect.dtKolomBreedtes.Select(strVilter);
                // An upper bound of 0 means exactly one match. With none or with several rows, the
                // default stays.
                if (rijen.GetUpperBound(0) == 0)
                {
                    KolomBreedteSuggestie = Convert.ToInt32(rijen[0]["KolomBreedteBreedte"]);
                }
            }
            return KolomBreedteSuggestie;
        }

        /// <summary>
        /// Keys.Decimal is the numeric keypad separator key. SuppressKeyPress stops it from typing
        /// any character into the cell editor.
        /// </summary>
        private static void DgvSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Decimal)
            {
                e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// Keeps a per-grid table that maps grid column names to data field names and a type label.
        /// The three columns are created the first time it is used.
        /// </summary>
        private static void VuldtColumnsToFields(ZendatixDataGridView dgvSelect, string KolomNaam, string DataEigenschap, string DGVFieldType)
        {
            if (dgvSelect.dtColumnsToTable.Columns.Count == 0)
            {
                dgvSelect.dtColumnsToTable.Columns.Add(new DataColumn("DGVColumnName", typeof(string)));
                dgvSelect.dtColumnsToTable.Columns.Add(new DataColumn("DGVFieldName", typeof(string)));
                dgvSelect.dtColumnsToTable.Columns.Add(new DataColumn("DGVFieldType", typeof(string)));
            }
            try
            {
                // A row is only added when the column name is not mapped yet, so a second call for
                // the same name changes nothing.
                if (dgvSelect.dtColumnsToTable.Select("DGVColumnName = '" + KolomNaam + "'").GetUpperBound(0) < 0)
                {
                    dgvSelect.dtColumnsToTable.Rows.Add(new object[] { KolomNaam, DataEigenschap, DGVFieldType });
                }
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Stops grid data errors from being raised as exceptions. It shows staff users each new
        /// message once and drops the rest.
        /// </summary>
        private static void dgvSelect_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            var eppie = e.ToString();
            var MessagePutIn = e.Exception.Message;
            // Invalid Double input is ignored without a message.
            if (MessagePutIn.IndexOf("is geen geldige waarde voor Double") > 0)
            {
                return;
            }

            // MessageLast holds the last message shown, so the same error repeated in a row shows
            // only once.
            if (Program.ZendatixMedewerker && MessagePutIn != MessageLast)
            {
                MessageLast = MessagePutIn;
                string ParentName = "niet ingesteld";
                string dgvName = "dgv naam onbekend";
                // The sender's parent may be missing, so the lookups keep their placeholder text
                // when a cast or property access throws.
                try
                {
                    dgvName = ((DataGridView)sender).Name;
                    ParentName = ((DataGridView)sender).Parent.Name;
                }
                catch
                {

                }
                ZendatixMessageBoxNew.Show("RenteNix.Formulieren.dgvSelect_DataError" + "\r\n" + "DGV :" + dgvName + " op " + ParentName + "\r\nZendatix mededeling\r\n" + MessagePutIn);

                
            }
            else
            {
                return;
            }

            // This line is only reached after a message has been shown; every other path has
            // already returned.
            e.Cancel = false;//Zonder ingeven programmacrash

        }

        /// <summary>
        /// Adds a button column where every cell shows ButtonTekst, with the same weight, hiding
        /// and stored-width rules as the text columns.
        /// </summary>
        public static void AddButtonKolom(ZendatixDataGridView dgvSelect, string KolomNaam, string ButtonTekst, int Breedte, string KolomToolTip)
        {
            ZendatixDataGridViewButtonColumn buttonKolom = new ZendatixDataGridViewButtonColumn();
            buttonKolom.CellTemplate = new ZendatixDGVButtonCell();
            buttonKolom.Name = KolomNaam;
            buttonKolom.HeaderText = ButtonTekst;
            buttonKolom.UseColumnTextForButtonValue = true;
            buttonKolom.Text = ButtonTekst;
            buttonKolom.DefaultCellStyle.BackColor = Color.LightGray;
            // For staff users, -1 becomes a visible column with weight 5 and italic text in the
            // staff colour. For everyone else, -1 and any other negative value become 0 and the
            // column is hidden.
            if (Breedte == -1 && Program.ZendatixMedewerker)
            {
                buttonKolom.CellTemplate.Style.BackColor = Program.ZendatixColor;
                var headCellFontMed = new Font("Arial", 9, FontStyle.Italic);
                buttonKolom.CellTemplate.Style.Font = headCellFontMed;
                Breedte = 5;
            }

            if (Breedte < 0)
            {
                Breedte = 0;
            }
            dgvSelect.Columns.Add(buttonKolom);

            if (Breedte == 0)
            {
                try
                {
                    // If hiding throws, staff users are told, and the column stays visible with
                    // fill weight 1.
                    dgvSelect.Columns[KolomNaam].Visible = false;
                }
                catch
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ZendatixMessageBoxNew.Show("Hiding button column niet gelukt, is dit wellicht eerste kolom?");
                    }
                    dgvSelect.Columns[KolomNaam].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    dgvSelect.Columns[KolomNaam].FillWeight = 1;
                }
            }
            else
            {
                Breedte = ZoekGebruikerKolomBreedte(dgvSelect, Breedte, KolomNaam);
                dgvSelect.Columns[KolomNaam].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvSelect.Columns[KolomNaam].FillWeight = Breedte;
                // The weight is also kept in Tag, so dgvKolomBreedtes can later apply it as a
                // pixel width.
                dgvSelect.Columns[KolomNaam].Tag = Breedte;
            }

            if (KolomToolTip != "")
            {
                dgvSelect.Columns[KolomNaam].ToolTipText = KolomToolTip;
            }

        }
        #endregion Add datagridview columns
        #region Testfuncties
        /// <summary>
        /// Checks the date string and throws away the parsed value.
        /// </summary>
        public static bool TestDatum(string teTestenDatumString, bool IsEmptyValid, bool FoutmeldingenTonen)
        {
            DateTime GetesteDatumNU;
            return TestDatum(teTestenDatumString, IsEmptyValid, FoutmeldingenTonen, out GetesteDatumNU);
        }
        /// <summary>
        /// Returns whether the string is a valid date and outputs the parsed value. Parsing uses
        /// the current culture, and compact input is tried as a second step.
        /// </summary>
        public static bool TestDatum(string teTestenDatumString, bool IsEmptyValid, bool FoutmeldingenTonen, out DateTime GetesteDatum)
        {

            // Today is the output for empty input and for any failed parse.
            GetesteDatum = DateTime.Today;
            // Input that is blank after trimming is accepted or refused only according to
            // IsEmptyValid.
            if (teTestenDatumString.Trim() == "")
            {

                return IsEmptyValid;
            }
            else
            {
                try
                {
                    GetesteDatum = Convert.ToDateTime(teTestenDatumString);
                    teTestenDatumString = GetesteDatum.ToShortDateString();
                    return true;
                }
                catch
                {
                    // Only 6 or 8 characters get the compact retry; other lengths fail without a
                    // message.
                    if (teTestenDatumString.Length != 8 && teTestenDatumString.Length != 6)
                    {
                        return false;
                    }
                    else
                    {
                        try
                        {
                            // Inserts dashes after the day and month positions; for example,
                            // 010224 becomes 01-02-24, and 01022024 becomes 01-02-2024, parsed
                            // with the current culture.
                            GetesteDatum = Convert.ToDateTime(teTestenDatumString.Substring(0, 2) + "-" + teTestenDatumString.Substring(2, 2) + "-" + teTestenDatumString.Substring(4));
                            teTestenDatumString = GetesteDatum.ToShortDateString();
                            return true;
                        }
                        catch
                        {
                            if (FoutmeldingenTonen)
                            {
                                ZendatixMessageBoxNew.Show("Dit is geen geldige datum, geef een correcte datum in of maak veld leeg");
                            }
                            return false;
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Checks a text box using Dutch date rules and, on success, writes the date back in
        /// dd-MM-yyyy format, so 1-2-2024 becomes 01-02-2024.
        /// </summary>
        public static bool TestDatum(System.Windows.Forms.TextBox teTestenTextBox, bool IsEmptyValid)
        {
            // Only a truly empty text counts as empty; spaces go on to the parse and fail there.
            if (teTestenTextBox.Text == "")
            {
                return IsEmptyValid;
            }
            else
            {
                try
                {
                    teTestenTextBox.Text = Convert.ToDateTime(teTestenTextBox.Text, System.Globalization.CultureInfo.GetCultureInfo("nl-NL")).ToString("dd-MM-yyyy");
                    return true;
                }
                catch
                {
                    if (teTestenTextBox.Text.Length != 8 && teTestenTextBox.Text.Length != 6)
                    {
                        return false;
                    }
                    else
                    {
                        try
                        {
                            // Compact 6 or 8 character input gets dashes inserted as in the string
                            // overload; for example, 31122024 becomes 31-12-2024.
                            teTestenTextBox.Text = Convert.ToDateTime(teTestenTextBox.Text.Substring(0, 2) + "-" + teTestenTextBox.Text.Substring(2, 2) + "-" + teTestenTextBox.Text.Substring(4), System.Globalization.CultureInfo.GetCultureInfo("nl-NL")).ToString("dd-MM-yyyy");
                            return true;
                        }
                        catch
                        {
                            // The error message appears only when empty input is not allowed. Its
                            // text is English when pubTaalCode is EN and Dutch otherwise.
                            if (!IsEmptyValid)
                            {
                                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "EN" ? "Not a valid date" : "Geen geldige datum, mogelijk zijn datuminstellingen niet correct: " + DateTime.Today.ToShortDateString());
                            }
                            return false;
                        }

                    }

                }
            }
        }

        public static bool TestTijd(string strTime)
        {
            // Accepts hours 0 to 23 with an optional leading zero, two-digit minutes and optional
            // seconds, with colon or dot as separators. For example, 9.30 and 12:30.15 pass, while
            // 24:00 and 12:60 fail.
            Regex reTime = new Regex("^((([0]?[0-9]|1[0-9]|2[0-3])(:|\\.)[0-5][0-9]((:|\\.)[0-5][0-9])?))$");
            if (reTime.IsMatch(strTime))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region Stamgegevens opslaan
        /// <summary>
        /// Stamgegevens opslaan. Eerst Validate, daarna deze functie.
        /// </summary>
        /// <param name="frm">Het formulier met stamgegevens</param>
        /// Clienttabel heeft stamgegevens welke aan codes in de hoofdtabel gekoppeld zijn. 
        /// <param name="Clienttabel">Hoofdtabel heeft de stamgegevenscodes</param>
        async public static Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel,
            string Connectstring = "")
        {
            // Logging is off and the user is empty; the call goes on to the next overload.
            return await SaveStamgegevens(frm, Clienttabel, Formulier, ClientTabelPrefix, AantalCijfersClientTabel, Connectstring, false, "");
        }
        async public static Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring,
            bool SaveLog, string Gebruiker)
        {
            // AutoIncrement is off, and the remaining arguments are passed on unchanged.
            return await SaveStamgegevens(frm, Clienttabel, Formulier, ClientTabelPrefix, AantalCijfersClientTabel, Connectstring, SaveLog, Gebruiker, false);
        }
        async public static Task<bool> SaveStamgegevens(Form frm, int Clienttabel, string Formulier, string ClientTabelPrefix, int AantalCijfersClientTabel, string Connectstring,
           bool SaveLog, string Gebruiker, bool AutoIncrement)
        {
            // Hands off to the eleven-argument overload, passing Connectstring a second time as
            // the tenth argument and an empty string as the last.
            return await SaveStamgegevens(frm, Clienttabel, Formulier, ClientTabelPrefix, AantalCijfersClientTabel, Connectstring,
                SaveLog, Gebruiker, AutoIncrement, Connectstring, "");
        }

        #endregion Stamgegevens opslaan
    }

}
