/*
 * Holds static state shared by the Formulieren partial class, with helpers that look up a control
 * by name in nested containers, check a login against an XML access file, manage that file and
 * fill a MultiColumnComboBox from a database table. ValidateUser and CreateEncryptedAccessFile
 * encrypt user name and password with the same call and key, so rows written by the one match the
 * XPath built by the other. The file location lives in the Encrypted_File_Path setting, which
 * ValidateUser reads and CreateEncryptedAccessFile updates.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Edneeis.Controls;
using static RenteNix.RenteNixs;

namespace RenteNix
{

    public partial class Formulieren
    {
        #region "Formulier messagebox"
        private static bool MessageEncrypted = false;
        private static int prvErrorEmailsSent = 0;
        #endregion
        #region "Gedeelde gegevens"
        /// <summary>
        /// Gets its three columns (form, user, opened time) on the first SaveGeopendFormulier call,
        /// and then one row for each opened form.
        /// </summary>
        public static DataTable dtGeopendeTabbladen = new DataTable();
        /// <summary>
        /// This is the cache behind the dtFormulierVelden property. It is loaded from the database
        /// whenever it has no rows, so an empty query result is read again on each access.
        /// </summary>
        private static DataTable _dtFormulierVelden = new DataTable();
        public static DataTable dtKolomBreedtes = new DataTable();
        private static DataTable dtFormulierControls = new DataTable();
        private static int RecordNummer = 0;
        private static System.Drawing.Font FontVerdanaBody = new System.Drawing.Font("Verdana", 10f);
        private static System.Drawing.StringFormat strC = new System.Drawing.StringFormat();
        private static System.Drawing.StringFormat strF = new System.Drawing.StringFormat();
        private static System.Drawing.StringFormat strN = new System.Drawing.StringFormat();
        public static bool SortDGVColumnsProgrammatically = false;
        private static string MessageLast = "";
        public static bool MessageSaveStamgegevensShown = false;
        public static DataTable dtAlleFormulierVelden = new DataTable();
        private static bool MededelingLogSQLBestaatNietGegeven = false;
        private static bool ReplicatieMededeling = false;
        private static DataTable dtAlleTabellen = new DataTable();
        #endregion
        #region "Zoek in formulier controls"
        /// <summary>
        /// Finds a control by exact, case-sensitive name through six fixed levels: the form's own
        /// controls, their children, and four levels below those. The search is depth-first by
        /// index, and each control's name is checked before its children, so the first match in
        /// that order wins. For example, in a chain of form, TabControl, TabPage, GroupBox, Panel
        /// and TextBox, the text box sits on the fifth level and is found. Anything below the sixth
        /// level gives null.
        /// </summary>
        public static Control getFromTabControls(Form frm, string ControlName)
        {
            Control ReturningControl = null;
            for (int i = 0; i < frm.Controls.Count; i++)
            {
                Control frmControl = frm.Controls[i];

                if (frm.Controls[i].Name == ControlName)
                {
                    ReturningControl = frm.Controls[i];
                    return frm.Controls[i];
                }
                for (int j = 0; j < frmControl.Controls.Count; j++)
                {
                    Control tabbladControl = frmControl.Controls[j];

                    if (tabbladControl.Name == ControlName)
                    {
                        ReturningControl = tabbladControl;
                        return tabbladControl;
                    }
                    for (int k = 0; k < tabbladControl.Controls.Count; k++)
                    {
                        Control groupBoxControl = tabbladControl.Controls[k];
                        if (groupBoxControl.Name == ControlName)
                        {
                            ReturningControl = groupBoxControl;
                            return groupBoxControl;
                        }
                        for (int l = 0; l < groupBoxControl.Controls.Count; l++)
                        {
                            Control subControl = groupBoxControl.Controls[l];

                            if (subControl.Name == ControlName)
                            {
                                ReturningControl = subControl;
                                return subControl;
                            }
                            //soms subpaneltjes in groupbox
                            for (int m = 0; m < subControl.Controls.Count; m++)
                            {
                                Control innerControl = subControl.Controls[m];

                                if (innerControl.Name == ControlName)
                                {
                                    ReturningControl = innerControl;
                                    return innerControl;
                                }
                                //soms dubbel genest
                                for (int n = 0; n < innerControl.Controls.Count; n++)
                                {
                                    Control innerControl2 = innerControl.Controls[n];

                                    if (innerControl2.Name == ControlName)
                                    {
                                        ReturningControl = innerControl2;
                                        return innerControl2;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (ReturningControl == null)
            {
                return null;
            }
            return ReturningControl;
        }
        #endregion
        #region "Log-in functions"

        /// <summary>
        /// Encrypts both inputs with the same key as CreateEncryptedAccessFile and compares them
        /// with the stored encrypted values. The file is read from the configured path on every
        /// call, and a missing or unreadable file raises an exception to the caller.
        /// </summary>
        public static bool ValidateUser(string UserName, string UserPassword)
        {
            string EncrUsername = Encryptie.Encrypt(UserName, true, PhpCompatible.Md5Hash("<encryption-key>"));
            string EncrPassword = Encryptie.Encrypt(UserPassword, true, PhpCompatible.Md5Hash("<encryption-key>"));
            var filename = Properties.Settings.Default.Encrypted_File_Path;
            var xpath = "";
            // Selects Terug elements under NewDataSet whose GebruikersNaam and WachtWoord children
            // both equal the encrypted values. One or more matches means the user is valid.
            xpath = "NewDataSet/Terug [GebruikersNaam='" + EncrUsername + "'";
            xpath = xpath + " and WachtWoord='" + EncrPassword + "']";
            XPathDocument doc = new XPathDocument(filename);
            XPathNavigator nav = doc.CreateNavigator();
            XPathExpression expr = nav.Compile(xpath);

            if (nav.Select(expr).Count > 0)
            {
                return true;
            }      
            return false;
        }

        /// <summary>
        /// If the file exists, the method returns true with NewFilePath set to the same path. If
        /// the file is missing, the user may browse to another file and that choice is returned. An
        /// empty path, a No answer or any exception gives false with NewFilePath empty. The new
        /// path is not stored in the settings here.
        /// </summary>
        public static bool EncriptedFileExists(string EncriptedFilePath, out string NewFilePath)
        {
            NewFilePath = "";
            try
            {
                if (!string.IsNullOrEmpty(EncriptedFilePath))
                {
                    if (System.IO.File.Exists(EncriptedFilePath) == false)
                    {
                        var uitleg = @"Toegangbestand is niet gevonden, wilt u bladeren naar een bestaand toegangbestand?";

                        if (ZendatixMessageBoxNew.Show(uitleg, "Toegangsbestand", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes)
                        {
                            return BrowseAccessFile(EncriptedFilePath, out NewFilePath);

                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        NewFilePath = EncriptedFilePath;
                        return true;
                    }
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Toegangsbestand niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return false;
                }

            }
            catch (Exception ex)
            {

                ZendatixMessageBoxNew.Show(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }


        }

        /// <summary>
        /// Shows .xml or .txt files, starting in the folder of the given path. Success is judged by
        /// FileName, not by the dialog result: cancelling leaves FileName empty, which gives false.
        /// </summary>
        private static bool BrowseAccessFile(string EncriptedFilePath, out string NewFilePath)
        {
            NewFilePath = "";
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.Filter = "XML Files|*.xml|TXT files|*.txt";
            theDialog.SupportMultiDottedExtensions = true;
            theDialog.RestoreDirectory = true;
            theDialog.InitialDirectory = Path.GetDirectoryName(EncriptedFilePath);
            theDialog.ShowDialog();

            if (theDialog.FileName != "")
            {
                NewFilePath = theDialog.FileName;
                theDialog.Dispose();
                return true;
            }
            theDialog.Dispose();
            return false;
        }
        /// <summary>
        /// A Yes answer builds a new access file from the database. A No answer lets the user pick
        /// an existing file and stores its path in the settings.
        /// </summary>
        public static void CreateEncryptedAccessFile(string Connectstring)
        {
            if (ZendatixMessageBoxNew.Show(@"Wilt u een toegangsbestand aanmaken (Ja) of naar een bestaand toegangsbestand bladeren Nee)", "Maak toegang tot bestand", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a") == DialogResult.Yes)
            {
                // Only active administrators are read, so an inactive one cannot log in through
                // the file created below.
                string sql = @"SELECT BeheerdersID, GebruikersNaam, WachtWoord, Actief FROM  PHccBeheerders where Actief=true;";


                DataTable dt = ZendatixMySql.dtAlgemeen(sql, Connectstring, "", true);
                // Rows are encrypted in place before writing, so the file holds no plain user
                // names or passwords. The key must match the one in ValidateUser, or no login will
                // succeed.
                foreach (DataRow dr in dt.Rows)
                {
                    dr["GebruikersNaam"] = Encryptie.Encrypt(dr["GebruikersNaam"].ToString(), true, PhpCompatible.Md5Hash("<encryption-key>"));
                    dr["WachtWoord"] = Encryptie.Encrypt(dr["WachtWoord"].ToString(), true, PhpCompatible.Md5Hash("<encryption-key>"));
                }
                // The table is serialized to XML text, then loaded and saved as a document at the
                // configured path, replacing any file already there.
                var stringWriter = new StringWriter(new StringBuilder());
                dt.WriteXml(stringWriter);
                XmlDataDocument xmldat = new XmlDataDocument();

                xmldat.LoadXml(stringWriter.ToString());
                xmldat.Save(Properties.Settings.Default.Encrypted_File_Path);
            }
            else
            {

                // Without a configured path the user is first asked for a location. An empty
                // answer leaves the setting unchanged, and the browse dialog below still opens.
                if (string.IsNullOrEmpty(Properties.Settings.Default.Encrypted_File_Path))
                {

                    var s = InputBox.Show("Voer de locatie voor toegangbestand", "toegang tot bestand locatie", "C:/Toegangbestand/Toegangbestand.xml", false, false).Text;
                    if (!string.IsNullOrEmpty(s))
                    {
                        Properties.Settings.Default.Encrypted_File_Path = s;
                        Properties.Settings.Default.Save();
                    }
                }

                string NewFilePath;
                if (BrowseAccessFile(Properties.Settings.Default.Encrypted_File_Path, out NewFilePath))
                {
                    Properties.Settings.Default.Encrypted_File_Path = NewFilePath;
                    Properties.Settings.Default.Save();
                }
            }

        }
        #endregion
        #region Multicolumn combo box load
        /// <summary>
        /// Shorthand with no filter and no selected value, so nothing is selected after loading.
        /// </summary>
        public static void LoadMultiColumnCombobox(MultiColumnComboBox MCBCombobox, string ValueMember, string DispalyMember, string[] Members, string[] ColumnNames, bool ShowHeader, string TableName, string TabelPrefix, string Vestiging, int AantalCijfersClientTabel, string ConnectString)
        {
            LoadMultiColumnCombobox(MCBCombobox, ValueMember, DispalyMember, Members, ColumnNames, "", "", "", ShowHeader, TableName, TabelPrefix, Vestiging, AantalCijfersClientTabel, ConnectString);
        }
        public static void LoadMultiColumnCombobox(MultiColumnComboBox MCBCombobox, string ValueMember, string DispalyMember, string[] Members, string[] ColumnNames, string SelectedValue, bool ShowHeader, string TableName, string TabelPrefix, string Vestiging, int AantalCijfersClientTabel, string ConnectString)
        {
            LoadMultiColumnCombobox(MCBCombobox, ValueMember, DispalyMember, Members, ColumnNames, "", "", SelectedValue, ShowHeader, TableName, TabelPrefix, Vestiging, AantalCijfersClientTabel, ConnectString);
        }

        /// <summary>
        /// Reads a whole table into the combo box and shows the given columns. Members and
        /// ColumnNames are paired by index, so ColumnNames needs at least as many entries as
        /// Members. Columns are appended to any already present. Errors are only shown in a message
        /// box, which can leave the box partly filled.
        /// </summary>
        public static void LoadMultiColumnCombobox(MultiColumnComboBox MCBCombobox, string ValueMember, string DispalyMember, string[] Members, string[] ColumnNames, string FilterField, string FilterValue, string SelectedValue, bool ShowHeader, string TableName, string TabelPrefix, string Vestiging, int AantalCijfersClientTabel, string ConnectString)
        {
            try
            {
                // The table name is the prefix, then Vestiging left-padded with zeros to
                // AantalCijfersClientTabel digits, then the table name: PH, 7, 3 and Klanten give
                // PH007Klanten. A longer Vestiging is kept whole.
                string CTable = TabelPrefix + Vestiging.ToString().PadLeft(AantalCijfersClientTabel, '0') + TableName;
                string sqlSelect = "";
                if (FilterField != "")
                {
                    // FilterValue goes into the SQL text exactly as given, so a text value must
                    // carry its own quotes, for example 'A'.
                    sqlSelect = @"select *  from " + CTable + " where " + FilterField + "=" + FilterValue + "";
                }
                else
                {
                    sqlSelect = @"select *  from " + CTable + "";
                }


                DataTable dt = ZendatixMySql.dtAlgemeen(sqlSelect, ConnectString, "", true);
                MCBCombobox.DataSource = dt;
                for (int i = 0; i < Members.Length; i++)
                {
                    MCBCombobox.Columns.Add(new MultiColumnComboBox.Column(Members[i], ColumnNames[i]));
                }
                MCBCombobox.ValueMember = ValueMember;
                MCBCombobox.DisplayMember = DispalyMember;
                MCBCombobox.ShowColumns = true;
                MCBCombobox.ShowColumnHeader = ShowHeader;
                // With no SelectedValue the index is set to -1, so the box shows no row instead of
                // the first one.
                if (SelectedValue != "")
                    MCBCombobox.SelectedValue = SelectedValue;
                else
                    MCBCombobox.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                var strFout = "fout bij laden Multicolumn combobox" + ex.Message;
                ZendatixMessageBoxNew.Show(strFout, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
        }
        #endregion

    }

}
