/*
 * Saves the rows of a DataTable bound to a WinForms ListBox into a MySQL table, and supplies the
 * string helpers used to build that SQL as text. BewaarListBox optionally marks each row with a
 * temporary Selection column taken from the box's selection state. It then turns every listed
 * field into a string according to its column type and appends a fixed set of extra fields and
 * values. Each selected row, or every row when selection is ignored, is inserted through
 * BewaarGegevens under a new key from SysteemTabel, unless ListBoxItemExists already finds a
 * matching row. When selection is used, deselected rows are removed by DeleteDeselectedItem.
 * BewaarGegevens reads the table's column list, counts rows with the given key, and builds either
 * an INSERT or an UPDATE whose value formatting follows each column's MySQL type; EscapeQuotes,
 * the Strip helpers and VerwijderCRLF shape raw text into fragments of those statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        #region public async static methodes

        /// <summary>
        /// Builds, for each row of the list box's DataTable, a string array parallel to velden,
        /// with each value formatted by the column's data type as read from MySQL's
        /// information_schema. When SelectedItems is true, the bound table first gets a bool
        /// Selection column holding each item's selected state. The field types are loaded in a
        /// single query before the row loop, so each lookup inside the loop is an in-memory
        /// DataTable.Select rather than a database round trip.
        /// </summary>
        public async static Task<bool> BewaarListBoxAsync(string Connecstring, string TabelNaam, string SleutelVeldNaam, System.Windows.Forms.ListBox lstBox, string[] velden, string[] velden2, string[] Tabelwaarden2, int SysteemTabelwaarde, bool SelectedItems, int Vestiging, bool AlleenToevoegen, string ConnectstringRead, bool IsKeyValueString, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            DataTable Dt1;
            DataTable Dt = null;

            if (SelectedItems)
            {
                // The list box must be bound directly to a DataTable; an explicit cast of any
                // other DataSource type throws InvalidCastException.
                Dt = (DataTable)lstBox.DataSource;

                // The column is added to the caller's own bound table. Columns.Add throws
                // DuplicateNameException if a Selection column is already there, so the table must
                // not still carry one from an earlier call.
                DataColumn Dc = new DataColumn("Selection", typeof(bool));
                Dt.Columns.Add(Dc);
                // Row i is paired with list item i, which holds only while the list shows the
                // table rows in their stored order, with no sorting or filtering in between.
                for (int i = 0; i < lstBox.Items.Count; i++)
                {
                    if (lstBox.GetSelected(i))
                    {
                        Dt.Rows[i]["Selection"] = true;
                    }
                    else
                    {
                        Dt.Rows[i]["Selection"] = false;
                    }
                }
            }

            if (SelectedItems)
            {
                Dt1 = Dt;
                if (Dt1 == null)
                {
                    return true;
                }
                ;
            }
            else
            {
                Dt1 = (System.Data.DataTable)lstBox.DataSource;
            }

            // Haal in een keer de kolommeninfo op
            string ConnectstringInformationSchema = Connecstring.Substring(0, Connecstring.IndexOf("database")) + "database=information_schema";
            // The connection string used here keeps everything before the first lower-case
            // "database" and replaces the rest with database=information_schema; for example
            // "server=s;user=u;database=app;" becomes
            // "server=s;user=u;database=information_schema". If "database" does not occur, IndexOf
            // returns -1 and Substring throws ArgumentOutOfRangeException. The query filters only
            // on table_name, so same-named tables in other schemas add rows as well.
            DataTable VeldenLijst = await ZendatixMySql.dtAlgemeenAsync("Select * from columns where table_name = '" + TabelNaam + "';", ConnectstringInformationSchema, "Terug", false);


            for (int i = 0; i < Dt1.Rows.Count; i++)
            {


                // Index j of this array matches index j of velden, and that is the order in which
                // the values are laid out.
                string[] Tabelwaarden = new string[velden.Length];
                for (int j = 0; j < velden.Length; j++)
                {
                    string filter = "Column_name = '" + velden[j] + "'";
                    // Select returns every information_schema row for the column, and [0] takes
                    // the first. If velden[j] is not a column of the table, the array is empty and
                    // indexing it throws IndexOutOfRangeException.
                    string VeldType = VeldenLijst.Select(filter)[0]["Data_Type"].ToString().ToLower();

                    if (VeldType == "date" || VeldType == "datetime")
                    {
                        //'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden, dit leidt foutmelding met opslaan (na normaliseren post 14 apr 2014)
                        if (Dt1.Rows[i][velden[j].ToString()].ToString() == "")
                        {
                            Tabelwaarden[j] = null;
                        }
                        else
                        {
                            // An empty date stays null here, and BewaarGegevens later turns that
                            // into SQL null. Otherwise only the first ten characters, the date
                            // part of the cell's text, go to MaakMySqlDatum; a non-empty value
                            // shorter than ten characters makes Substring throw.
                            Tabelwaarden[j] = Formulieren.MaakMySqlDatum(null, Dt1.Rows[i][velden[j]].ToString().Substring(0, 10), true);
                        }

                    }
                    else if (velden[j].ToString().ToLower().IndexOf("tijd") > -1)
                    {
                        // The date check runs first, so a date column with "tijd" in its name
                        // still takes the date branch; any other column whose name contains "tijd"
                        // in any letter case keeps its raw cell text.
                        Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();//'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden
                    }
                    else if (velden[j].ToLower() == "string")
                    {
                        // This test compares the field name, not its type, so only a column
                        // literally named "string" (any case) lands here.
                        Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();
                    }
                    else if (VeldType == "double" || VeldType == "decimal")
                    {
                        if (Dt1.Rows[i][velden[j]].ToString() != "")
                        {
                            // Parses and reformats with the current culture, which keeps the
                            // decimal separator of the UI culture while normalising the text; an
                            // empty cell becomes "0" instead of an empty string.
                            Tabelwaarden[j] = Convert.ToDouble(Dt1.Rows[i][velden[j]], CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture);
                        }
                        else
                        {
                            Tabelwaarden[j] = "0";
                        }

                    }
                    else if (VeldType == "tinyint")
                    {
                        // An empty tinyint cell becomes "0", so the flag is stored as false
                        // instead of failing conversion later.
                        var test = Dt1.Rows[i][velden[j]].ToString();
                        if (test == "")
                            Tabelwaarden[j] = "0";
                        else Tabelwaarden[j] = test;
                    }
                    else
                    {
                        // Every other type, including varchar, text and int, keeps the cell's
                        // ToString text unchanged.
                        Tabelwaarden[j] = Dt1.Rows[i][velden[j]].ToString();

                    }
                }
            }

            // Returns true whenever it gets this far; failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// Stores the list box rows in TabelNaam. When SelectedItems is true, selected rows are
        /// inserted if absent and deselected rows are deleted; when it is false, every row is
        /// inserted if absent. Existing rows are never updated from here, because the existence
        /// check matches on every value, and a new key is only requested when no match is found.
        /// The column types come from the application's own field table rather than from
        /// information_schema.
        /// </summary>
        public async static Task<bool> BewaarListBox(string Connecstring, string TabelNaam, string SleutelVeldNaam, System.Windows.Forms.ListBox lstBox, string[] velden, string[] velden2, string[] Tabelwaarden2, int SysteemTabelwaarde, bool SelectedItems, int Vestiging, bool AlleenToevoegen, bool IsKeyValueString, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            DataTable Dt1;

            if (SelectedItems)
            {
                DataTable Dt = (DataTable)lstBox.DataSource;
                // Adds a temporary flag column to the caller's bound table; it is removed again at
                // the end of the method, and adding it while it already exists throws
                // DuplicateNameException.
                Dt.Columns.Add(new DataColumn("Selection", typeof(bool)));
                for (int i = 0; i < lstBox.Items.Count; i++)
                {
                    // Item i of the list box is assumed to show row i of the table, so sorting or
                    // filtering the binding would pair flags with the wrong rows.
                    Dt.Rows[i]["Selection"] = lstBox.GetSelected(i);
                }

                Dt1 = Dt;
                if (Dt1 == null)
                {
                    return true;
                }
            }
            else
            {
                Dt1 = (System.Data.DataTable)lstBox.DataSource;
            }

            // kolommeninfo uit de eigen veldentabel
            DataTable TabelVelden = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccTabelVelden where TabelNaam = '" + TabelNaam + "';", "", "", true);

            // The field table queried above is named with Program.ApplicatiePrefix, not the
            // ApplicatiePrefix parameter, and its rows must supply Column_name and Data_Type for
            // the Select below.
            for (int i = 0; i < Dt1.Rows.Count; i++)
            {
                string[] Tabelwaarden = new string[velden.Length];
                for (int j = 0; j < velden.Length; j++)
                {
                    // Throws IndexOutOfRangeException when velden[j] has no row in the field table
                    // for TabelNaam.
                    string VeldType = TabelVelden.Select("Column_name = '" + velden[j] + "'")[0]["Data_Type"].ToString().ToLower();
                    // The cell text is read once and reused by every branch; DBNull gives an empty
                    // string.
                    string Waarde = Dt1.Rows[i][velden[j]].ToString();

                    if (VeldType == "date" || VeldType == "datetime")
                    {
                        // An empty date becomes null, which BewaarGegevens later turns into SQL
                        // null; otherwise the first ten characters are reformatted by
                        // MaakMySqlDatum.
                        Tabelwaarden[j] = Waarde == "" ? null : Formulieren.MaakMySqlDatum(null, Waarde.Substring(0, 10), true);
                    }
                    else if (velden[j].ToLower().IndexOf("tijd") > -1 || velden[j].ToLower() == "string")
                    {
                        // Columns named with "tijd" or named "string" keep their text unchanged,
                        // whatever their type.
                        Tabelwaarden[j] = Waarde;
                    }
                    else if (VeldType == "double" || VeldType == "decimal")
                    {
                        // For example, under a culture with a decimal comma, "3,50" is parsed and
                        // written back as "3,5"; an empty value becomes "0".
                        Tabelwaarden[j] = Waarde != "" ? Convert.ToDouble(Dt1.Rows[i][velden[j]], CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture) : "0";
                    }
                    else if (VeldType == "tinyint")
                    {
                        // An empty tinyint becomes "0" so it is stored as false.
                        Tabelwaarden[j] = Waarde == "" ? "0" : Waarde;
                    }
                    else
                    {
                        Tabelwaarden[j] = Waarde;
                    }
                }

                //'en bewaar de waarden van de interne tabel
                string[] velden3 = new string[velden2.Length + velden.Length];
                // Joins the per-row values with the fixed extra fields, velden first and velden2
                // after them. For example, velden {"A","B"} with velden2 {"C"} gives velden3
                // {"A","B","C"}, with the values in the same order. Tabelwaarden2 must hold at
                // least velden2.Length entries, or Array.Copy throws ArgumentException.
                string[] tabelwaarden3 = new string[velden2.Length + velden.Length];
                Array.Copy(velden, velden3, velden.Length);
                Array.Copy(Tabelwaarden, tabelwaarden3, velden.Length);
                Array.Copy(velden2, 0, velden3, velden.Length, velden2.Length);
                Array.Copy(Tabelwaarden2, 0, tabelwaarden3, velden.Length, velden2.Length);

                // Deselected rows are passed to DeleteDeselectedItem without await, because it
                // returns void; the delete may still be running when this loop or the method ends,
                // and its exceptions do not reach this caller.
                if (SelectedItems)
                {
                    // bool.ToString gives "True" or "False", hence the lower-case comparison.
                    if (Dt1.Rows[i]["Selection"].ToString().ToLower() == "true")
                    {

                        // ListBoxItemExists returns the key of the first matching row, or 0 when
                        // nothing matches; a stored row whose key is 0 is therefore treated as
                        // missing and inserted again.
                        if (ListBoxItemExists(Connecstring, TabelNaam, velden3, tabelwaarden3, SleutelVeldNaam) == 0)
                        {
                            // Asks SysteemTabel for the next key for this branch and system value;
                            // one key is used up for each inserted row.
                            int LaatstWaarde = await SysteemTabel.HaalSysteemTabelInt(Vestiging, SysteemTabelwaarde, ApplicatiePrefix, AantalCijfersClientTabel);
                            // The string key is passed as empty, so BewaarGegevens compares the
                            // key as a number. The new key normally has no row yet, so this
                            // results in an INSERT.
                            await Formulieren.BewaarGegevens(TabelNaam, SleutelVeldNaam, Convert.ToInt32(LaatstWaarde.ToString()), "", velden3, tabelwaarden3, AlleenToevoegen);
                        }
                    }
                    else
                    { DeleteDeselectedItem(Connecstring, TabelNaam, velden3, tabelwaarden3); }
                }
                else
                {

                    // Without selection handling, every row of the table is checked and inserted
                    // when absent, and nothing is deleted.
                    if (ListBoxItemExists(Connecstring, TabelNaam, velden3, tabelwaarden3, SleutelVeldNaam) == 0)
                    {
                        int LaatstWaarde = await SysteemTabel.HaalSysteemTabelInt(Vestiging, SysteemTabelwaarde, ApplicatiePrefix, AantalCijfersClientTabel);
                        // Same key allocation and insert as the selected branch.
                        await Formulieren.BewaarGegevens(TabelNaam, SleutelVeldNaam, Convert.ToInt32(LaatstWaarde.ToString()), "", velden3, tabelwaarden3, AlleenToevoegen);
                    }
                }

            }


            // Restores the caller's table schema, so a later call can add Selection again without
            // a duplicate-column error. This is skipped if an exception leaves the loop early.
            if (Dt1.Columns.Contains("Selection"))
                Dt1.Columns.Remove("Selection");

            return true;
        }

        /// <summary>
        /// Builds a DELETE with one equality per non-empty value, joined by " and ". For example,
        /// fields {"K","C"} with values {"12","'A'"} produce "delete from T where K='12' and
        /// C='A'". A value already wrapped in single quotes is used as it stands, and any other
        /// value is wrapped. A null entry, such as an empty date from BewaarListBox, makes
        /// Substring throw.
        /// </summary>
        private async static void DeleteDeselectedItem(string Connecstring, string TabelNaam, string[] velden3, string[] Tabelwaarden3)
        {
            string teruggeven = "delete from " + TabelNaam + " where ";
            for (int i = 0; i < velden3.Length; i++)
            {
                if (Tabelwaarden3[i] != "")
                {
                    if (Tabelwaarden3[i].Substring(0, 1) == "'" && Tabelwaarden3[i].Substring(Tabelwaarden3[i].Length - 1, 1) == "'")
                    {
                        teruggeven = teruggeven + velden3[i] + "=" + Tabelwaarden3[i] + " and ";
                    }
                    else
                    {
                        teruggeven = teruggeven + velden3[i] + "='" + Tabelwaarden3[i] + "' and ";
                    }
                }



            }

            // Cuts the trailing " and " (five characters). If every value was empty, no condition
            // was added, and the cut removes the end of " where " instead.
            teruggeven = teruggeven.Remove(teruggeven.Length - 5);

            // Runs through the shared SQL helper with an empty connection-string argument, not
            // with Connecstring.
            await ZendatixMySql.RunSQLAsync(teruggeven, "", true, true, "Aanroepende functie niet ingesteld");


        }

        /// <summary>
        /// Looks up a row equal on every non-empty value and returns its SleutelVeldNaam as an int,
        /// or 0 when the query yields no table or no rows. Unlike DeleteDeselectedItem, only values
        /// wrapped in double quotes are taken as ready-made literals, and all others are put in
        /// single quotes. A null value throws on Length.
        /// </summary>
        private static int ListBoxItemExists(string Connecstring, string TabelNaam, string[] velden3, string[] Tabelwaarden3, string SleutelVeldNaam)
        {
            string MySQL = "Select * from " + TabelNaam + " where ";
            for (int i = 0; i < velden3.Length; i++)
            {
                if (Tabelwaarden3[i].Length > 0)
                {
                    if (Tabelwaarden3[i].Substring(0, 1) == "\"" && (Tabelwaarden3[i].Substring(Tabelwaarden3[i].Length - 1, 1) == "\""))
                    {
                        MySQL = MySQL + velden3[i] + "=" + Tabelwaarden3[i] + " and ";
                    }
                    else
                    {
                        MySQL = MySQL + velden3[i] + "='" + Tabelwaarden3[i] + "' and ";
                    }
                }

            }
            // Removes the final " and "; with no non-empty values it cuts into " where " instead.
            MySQL = MySQL.Remove(MySQL.Length - 5);
            // Queries synchronously on the given connection string, which blocks the calling
            // thread while the query runs.
            System.Data.DataTable Dt = ZendatixMySql.dtAlgemeen(MySQL, Connecstring, "", true);
            {
                if (Dt != null)
                {
                    if (Dt.Rows.Count > 0)
                    {
                        // Only the first match counts. A non-numeric key throws FormatException,
                        // and a DBNull key throws InvalidCastException.
                        return Convert.ToInt32(Dt.Rows[0][SleutelVeldNaam]);
                    }
                    else { return 0; } //'geen records gevonden

                }
                else { return 0; }//'geen record gevonden

            }

        }

        /// <summary>
        /// Builds the same SELECT as ListBoxItemExists and follows the same 0-means-absent rule,
        /// but awaits dtAlgemeenAsync with different helper flags.
        /// </summary>
        private static async Task<int> ListBoxItemExistsAsync(string Connecstring, string TabelNaam, string[] velden3, string[] Tabelwaarden3, string SleutelVeldNaam)
        {
            string MySQL = "Select * from " + TabelNaam + " where ";
            for (int i = 0; i < velden3.Length; i++)
            {
                if (Tabelwaarden3[i].Length > 0)
                {
                    if (Tabelwaarden3[i].Substring(0, 1) == "\"" && (Tabelwaarden3[i].Substring(Tabelwaarden3[i].Length - 1, 1) == "\""))
                    {
                        MySQL = MySQL + velden3[i] + "=" + Tabelwaarden3[i] + " and ";
                    }
                    else
                    {
                        MySQL = MySQL + velden3[i] + "='" + Tabelwaarden3[i] + "' and ";
                    }
                }

            }
            // Drops the trailing " and " exactly as in the synchronous version.
            MySQL = MySQL.Remove(MySQL.Length - 5);
            System.Data.DataTable Dt = await ZendatixMySql.dtAlgemeenAsync(MySQL, Connecstring, "Terug", false);
            {
                if (Dt != null)
                {
                    if (Dt.Rows.Count > 0)
                    {
                        return Convert.ToInt32(Dt.Rows[0][SleutelVeldNaam]);
                    }
                    else { return 0; } //'geen records gevonden

                }
                else { return 0; }//'geen record gevonden

            }

        }

        /// <summary>
        ///     Alle cijfers worden weghaalt uit de gegeven string
        /// </summary>
        /// <param name="Orgineel"></param>
        /// <returns></returns>


        public static string StripCijfers(string Orgineel)
        {


            // Passes the ten digit characters as one-character strings; for example "AB12C3"
            // becomes "ABC".
            string[] VerbodenTekens =
            {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"
            };
            return StripSpaces(Orgineel, VerbodenTekens);

        }


        /// <summary>
        /// Haalt de verboden tekens uit de gegeven string
        /// </summary>
        /// <param name="VerbodenTekens">Te verwijderen tekens</param>
        /// <param name="Origineel">De te stripen string</param>
        /// <returns>De van tekens gestripte string</returns>
        public static string StripSpaces(string Origineel, string[] VerbodenTekens)
        {
            // Compares each character of Origineel with every entry as a string, so only
            // one-character entries can ever match; a longer entry such as "ab" removes nothing. A
            // null Origineel throws.
            string Temp = "";
            for (int i = 0; i < Origineel.Length; i++)
            {
                //haal spaties weg
                bool NietVerbodenChar = true;
                // GetUpperBound(0) is Length - 1, so j covers every entry; an empty array removes
                // nothing.
                for (int j = 0; j <= VerbodenTekens.GetUpperBound(0); j++)
                {
                    if (VerbodenTekens[j].ToString() == Origineel[i].ToString())
                    {
                        NietVerbodenChar = false;
                    }
                }
                if (NietVerbodenChar)
                {
                    Temp = Temp + Origineel[i].ToString();
                }
            }
            return Temp;
        }

        /// <summary>
        /// With no array given, only spaces are removed, so "a b c" becomes "abc"; tabs and line
        /// breaks stay.
        /// </summary>
        public static string StripSpaces(string Origineel, char[] VerbodenTekens = null)
        {
            if (VerbodenTekens == null)
            {
                VerbodenTekens = new char[] { ' ' };
            }

            string Temp = "";
            for (int i = 0; i < Origineel.Length; i++)
            {
                //haal spaties weg
                bool NietVerbodenChar = true;
                // Every entry is checked even after a match; the flag only moves from true to
                // false.
                for (int j = 0; j <= VerbodenTekens.GetUpperBound(0); j++)
                {
                    if (VerbodenTekens[j].ToString() == Origineel[i].ToString())
                    {
                        NietVerbodenChar = false;
                    }
                }
                if (NietVerbodenChar)
                {
                    Temp = Temp + Origineel[i].ToString();
                }
            }
            return Temp;
        }

        /// <summary>
        /// Vervangt iedere regelovergang (CRLF) door een spatie
        /// </summary>
        /// <param name="Origineel">De te bewerken string</param>   
        /// <returns>De string zonder regelovergangen</returns>
        public static string VerwijderCRLF(string Origineel)
        {
            // Replaces the first "\r\n" with one space and recurses on the result until none is
            // left. For example "a\r\nb\r\nc" becomes "a b c". A lone "\n" or "\r" is left as it
            // is, and recursion depth grows with the number of line breaks.
            string Resultaat = Origineel;
            int Positie = Resultaat.IndexOf("\r\n");
            if (Positie >= 0)
            {
                Resultaat = Resultaat.Substring(0, Positie) + " " + Resultaat.Substring(Positie + 2);
                Resultaat = VerwijderCRLF(Resultaat);
            }
            return Resultaat;

        }

        /// <summary>
        /// Vervangt de gegeven aanhalingstekens in de tekenstring met de standaard escape aanhalingstekens
        /// incl. van backslashes
        /// </summary>
        /// <param name="Origineel">tekens van een string welke te vervangen dienen te worden</param>
        /// <returns></returns>
        public static string EscapeQuotes(string Origineel)
        {
            // Shorthand with InclBackslashes set to true.
            return EscapeQuotes(Origineel, true);
        }

        /// <summary>
        /// With VervangDoubleDoorEnkel true, each double quote becomes a single quote. Otherwise
        /// each " becomes \" and every double backslash is then collapsed, so an input that was
        /// already escaped stays singly escaped: \" becomes \\" after the first Replace and \"
        /// again after the second.
        /// </summary>
        public static string EscapeDoubleQuotes(string Origineel, bool VervangDoubleDoorEnkel)
        {
            if (VervangDoubleDoorEnkel)
            {
                //VervangDoubleDoorEnkel - gaat geval van HTML container waarbij escaped double noodzakelijk is. 
                //tgv bewaren in mySQL worden double naar enkel enkel voor die delen in de string buiten de container. 

                //workaround omdat container alleen "" gebruikt (tot dusver)
                return Origineel.Replace("\"", "'");
            }
            else
            {
                Origineel = Origineel.Replace("\"", "\\\"");
                return Origineel.Replace("\\\\", "\\");
            }
        }

        /// <summary>
        /// Vervangt de gegeven aanhalingstekens met de standaard escape aanhalingstekens
        /// </summary>
        /// <param name="Origineel">tekens van een string welke te vervangen dienen te worden</param>
        /// <param name="InclBackslashes">True - ook de backslashes worden vervangen, False - ook de backslashes worden niet vervangen</param>
        /// <returns></returns>
        public static string EscapeQuotes(string Origineel, bool InclBackslashes)
        {

            // An empty string is returned at once, so the Substring calls below never see length
            // 0.
            if (Origineel.Length == 0)
            {
                return Origineel;
            }

            // A value that starts with either quote character is taken as an already finished SQL
            // literal and returned unchanged.
            if (Origineel.Substring(0, 1) == "'" || Origineel.Substring(0, 1) == "\"")
            {
                return Origineel;
            }

            //tijdelijk weg in op te bouwen string
            Origineel = Origineel.Replace("'", "[QUOTE]");
            // Single quotes have just been parked as the [QUOTE] marker, and here every backslash
            // is removed, so backslashes in the input never reach the result.
            Origineel = Origineel.Replace("\\", "");


            // Removing backslashes can empty the string, for example when the input held only
            // backslashes.
            if (Origineel.Length == 0)
            {
                return Origineel;
            }

            // A value now wrapped in double quotes, such as one that began with a backslash before
            // its opening quote, is returned as a finished literal.
            if (Origineel.Substring(0, 1) == "\"" && Origineel.Substring(Origineel.Length - 1, 1) == "\"")
            {
                return Origineel;  //dadelijk door create sql string heen;string komt al als correct in didit geval
            }

            String temp = "";
            int BeginPos = 0;
            if (Origineel[0] == '\'' && (Origineel[Origineel.Length - 1] == '\''))
            {
                BeginPos = 1;
            }

            // Copies character by character and puts a backslash before each double quote.
            for (int i = BeginPos; i < Origineel.Length - BeginPos; i++)
            {
                String temp2 = Origineel[i].ToString();
                if (temp2 != "\\")
                {
                    temp2 = temp2.Replace("\"", "\\\"");
                    temp2 = temp2.Replace("'", "\\'");
                    if (InclBackslashes)
                        temp2 = temp2.Replace("\\", "\\\\");
                }
                temp = temp + temp2;
            }

            if (BeginPos == 1)
                temp = "'" + temp + "'";

            //weer terug de oorspronkelijke backslashes en quotes (om de string op te bouwen)
            temp = temp.Replace("[QUOTE]", "\\\'");



            return temp;
        }


        /// <summary>
        /// Bewaart/update gegevens in en tegen MySQL. Als hij niet gevonden wordt, wordt een bewaarSQL run, wordt hij wel gevonden wordt een update sql run
        /// via de ruider methode 1/2/3 van actie opgebouwd
        /// </summary>
        /// <param name="TabelNaam">Naam van de te bewaren tabel</param>
        /// <param name="SleutelVeldNaam">Veld goed voor vinden</param>
        /// <param name="SleutelWaardeInt">zijn sleutel indien nummer</param>
        /// <param name="SleutelWaardeString">of  sleutel indien text</param>
        /// <param name="TabelVelden"> de te bewaren velden van de te bewaren tabel</param>
        /// <param name="TabelWaarden"> de te bewaren waarden van de te bewaren tabel</param>
        /// <returns>true</returns>
        public async static Task<bool> BewaarGegevens(string TabelNaam, string SleutelVeldNaam, int SleutelWaardeInt, string SleutelWaardeString, string[] TabelVelden, string[] TabelWaarden, bool AlleenToevoegen = false)
        {

            // Show Columns returns one row per column with Field, Type and Null; Type holds the
            // full MySQL type text, such as "int(11)" or "varchar(50)", so the exact comparisons
            // below match only plain type names.
            System.Data.DataTable Velden = ZendatixMySql.dtAlgemeen("Show Columns in " + TabelNaam, "", "", true);
            // This rewrites the caller's array in place, so an array passed in from BewaarListBox
            // contains "''" instead of null afterwards.
            for (int i = 0; i < TabelWaarden.Length; i++) { if (TabelWaarden[i] == null) { TabelWaarden[i] = "''"; } } // lege datums komen als null (BewaarDataGridView, BewaarListBox), hieronder is "''" leeg

            string strSQL = "";
            if (SleutelWaardeString == "")
            {
                // For example, table Klant, key Id and value 42 give "select count(*) from Klant
                // where (((Klant.Id) = 42));".
                strSQL = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + SleutelVeldNaam + ") = " + SleutelWaardeInt.ToString() + "));";
            }
            else
            {
                strSQL = "select count(*) from " + TabelNaam + " where (((" + TabelNaam + "." + SleutelVeldNaam + ") = '" + SleutelWaardeString + "'));";

            }

            // A count of zero leads to INSERT; any other count leads to UPDATE, or to nothing when
            // AlleenToevoegen is true.
            if (ZendatixMySql.QueryScalar(strSQL, true) == 0)
            {
                #region bewaren
                //'we gaan bewaren           
                string Veldnamen = "", Veldwaarden = "";
                strSQL = "Insert into " + TabelNaam + "(";
                // The key column and its value always come first; the loop below skips the key if
                // it is also listed, using an exact, case-sensitive name match, so it is not
                // inserted twice.
                Veldnamen = SleutelVeldNaam + ", ";
                if (SleutelWaardeString == "")
                {
                    Veldwaarden = SleutelWaardeInt.ToString() + ",";
                }
                else
                {
                    Veldwaarden = "'" + SleutelWaardeString + "',";
                }
                for (int i = 0; i < TabelVelden.Length; i++)
                { //'            eerste waarde al bekend dit is de 'sleutel' waarde
                    if (TabelVelden[i] != SleutelVeldNaam)
                    {
                        Veldnamen = Veldnamen + " " + TabelVelden[i] + ",";
                        //ophalen wat voor soort veld wordt opgehaald                    
                        string Filter = "Field = '" + TabelVelden[i].Trim() + "'";
                        DataRow[] FoundRows; //hier alleen rijen achter gevonden TabelNaam+ " where Column_name = '"+TabelVelden(i) +
                        FoundRows = Velden.Select(Filter);
                        // If a field is not in the column list, FoundRows is empty and [0] throws
                        // IndexOutOfRangeException.
                        string VeldType = FoundRows[0][@"Type"].ToString();


                        //VeldType kan date zijn zonder tijdaanduiding
                        if (VeldType == "date")
                        {//'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden
                            // An empty marker becomes SQL null; anything else goes through
                            // MaakMySqlDatum.
                            if (TabelWaarden[i] == "''")
                                Veldwaarden = Veldwaarden + "null,";
                            else Veldwaarden = Veldwaarden + " " + ZendatixMySql.MaakMySqlDatum(TabelWaarden[i]) + ",";
                        }
                        else if (VeldType == "datetime")
                        {//'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden
                            // A datetime is inserted as given, so the value must already be a
                            // complete SQL literal, quotes included.
                            if (TabelWaarden[i] == "''")
                                Veldwaarden = Veldwaarden + "null,";
                            else Veldwaarden = Veldwaarden + " " + TabelWaarden[i] + ",";
                        }
                        else if (VeldType == "time")
                        {
                            //Tijdveld bevat geen aanhalingstekens dus toevoegen
                            if (TabelWaarden[i] == "''")
                                Veldwaarden = Veldwaarden + "null, ";
                            else Veldwaarden = Veldwaarden + "'" + TabelWaarden[i] + "',";
                        }
                        else if (VeldType.ToLower() == "text")
                        {
                            // Text is escaped first, and a result already wrapped in double quotes
                            // is used as it stands; otherwise it is wrapped in double quotes.
                            string s = EscapeQuotes(TabelWaarden[i].ToString());
                            if (s.Length > 0) //alleen toevoegen als er ook daadwerkelijk iets getoond kan worden
                            {
                                if (s.Substring(0, 1) == @"""" && s.Substring(s.Length - 1, 1) == @"""")
                                {
                                    Veldwaarden = Veldwaarden + s + ", ";
                                }
                                else
                                {
                                    Veldwaarden = Veldwaarden + " \"" + s + "\",";
                                    
                                }
                            }
                        }
                        else if (VeldType.ToLower() == "double")
                        {
                            if (TabelWaarden[i] != null)
                            {

                                // Parsed with the current culture and written with the invariant
                                // culture, so MySQL always gets a dot; for example "3,5" under
                                // nl-NL becomes 3.5.
                                Veldwaarden = Veldwaarden + Convert.ToDouble(TabelWaarden[i], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ", ";
                            }
                            else
                            {
                                Veldwaarden = Veldwaarden + " ,";
                            }

                        }
                        else if (VeldType.ToLower().Contains("varchar"))
                        {
                            // An empty varchar is stored as '' rather than null.
                            if (TabelWaarden[i].ToString() != "")
                            {
                                try
                                {
                                    // A value starting with a single or double quote is treated as
                                    // a ready SQL literal and appended without escaping.
                                    if (TabelWaarden[i].ToString().Substring(0, 1) == "'" || TabelWaarden[i].ToString().Substring(0, 1) == "\"")  //het is een samengestelde uu_id of zo -- het is een numerieke waarde
                                    {
                                        Veldwaarden = Veldwaarden + TabelWaarden[i].ToString() + ",";
                                        continue;
                                    }
                                    else
                                    {
                                        //escapequotes is voor invoeren class velden
                                        string s = EscapeQuotes(TabelWaarden[i].ToString());

                                        if (s.Substring(0, 1) == @"""" && s.Substring(s.Length - 1, 1) == @"""")
                                        {
                                            Veldwaarden = Veldwaarden + s + ", ";
                                        }
                                        else
                                        {
                                            Veldwaarden = Veldwaarden + " \"" + s + "\",";
                                        }

                                    }
                                }
                                catch
                                {//in ieder geval weten welke tabelwaarde het is (als het goed is heb hier een N/A achter staan)
                                 //Zo kan tijdelijk met  'non type number' umbraco max 20 chars excuus vragen en gewoon N/A doorgeven
                                    string s = InputBox.Show("Niet gelukt waarde automatisch geschikt te maken voor database, overleg met Zendatix Consultancy over benodigde aanpassing", "Ongeldige waarde", TabelWaarden[i].ToString(), false, false).Text;
                                    // If anything in the try block throws, the user is shown the
                                    // value in an InputBox, and whatever is typed is appended
                                    // verbatim, so it must itself be a valid SQL literal.
                                    Veldwaarden = Veldwaarden + s + ",";

                                }
                            }
                            else
                            {
                                Veldwaarden = Veldwaarden + "'',  ";
                                //'geen waarde dus een leeg veld bewaren
                            }
                        }
                        else if (VeldType.ToLower() == "double" || VeldType.ToLower() == "decimal(10,2)" || VeldType.ToLower() == "decimal")
                        {
                            CultureInfo culture = new System.Globalization.CultureInfo("nl-NL");
                            // Only the exact type texts "decimal(10,2)" and "decimal" reach here;
                            // other precisions fall through to the quoted-string branch at the
                            // end.
                            Veldwaarden = Veldwaarden + Convert.ToDouble(TabelWaarden[i], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ", ";
                        }
                        else if (VeldType.Substring(0, 3).ToLower() == "int" || VeldType.PadRight(8, ' ').Substring(0, 8).ToLower() == "smallint")
                        {
                            // PadRight(8) keeps Substring(0, 8) from throwing on type names
                            // shorter than eight characters. A non-empty value is inserted
                            // unquoted; an empty one becomes null when the column allows it, and
                            // otherwise 0 after a message box.
                            if (Formulieren.EscapeQuotes(TabelWaarden[i].ToString()).Length > 0)
                            {
                                Veldwaarden = Veldwaarden + TabelWaarden[i].ToString() + ",";
                            }
                            else if (FoundRows[0][@"Null"].ToString() == "YES")
                            {
                                Veldwaarden = Veldwaarden + "null,";
                            }
                            else
                            {
                                ZendatixMessageBoxNew.Show("Veld " + FoundRows[0]["Field"].ToString() + " is niet ingegeven, maar mag niet null zijn, waarde 0 wordt gebruikt", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                                Veldwaarden = Veldwaarden + "0,"; //als het veld aangegeven is als not null, kan leeg 0 (leegstaan)
                            }
                        }
                        else if (VeldType.Substring(0, 4).ToLower() == "tiny")
                        {
                            // "true" or "false" in any case is used as a MySQL boolean literal.
                            // Otherwise the value is read as an int and any non-zero number gives
                            // True, so "1" becomes True and "0" becomes False, while an empty
                            // string throws FormatException.
                            if (TabelWaarden[i].ToString().ToLower() == "false" || TabelWaarden[i].ToString().ToLower() == "true")
                                Veldwaarden = Veldwaarden + TabelWaarden[i].ToString() + ", ";
                            else Veldwaarden = Veldwaarden + (Convert.ToBoolean(Convert.ToInt32(TabelWaarden[i]))).ToString() + ", "; //1 = true; 0=false
                        }

                        else if (VeldType == "datetime")
                        {                        //'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden                        
                            if (TabelWaarden[i] == "''")
                            { Veldwaarden = Veldwaarden + "null,"; }
                            else
                            {
                                Veldwaarden = Veldwaarden + " " + TabelWaarden[i] + ",";
                            }
                        }
                        else
                        {
                            // Any other type is escaped and wrapped in double quotes unless
                            // already wrapped; an empty escaped result makes Substring throw.
                            string s = EscapeQuotes(TabelWaarden[i].ToString());
                            if (s.Substring(0, 1) == @"""" && s.Substring(s.Length - 1, 1) == @"""")
                            {
                                Veldwaarden = Veldwaarden + s + ", ";
                            }
                            else
                            {
                                Veldwaarden = Veldwaarden + " \"" + s + "\",";
                            }
                        }

                    }

                }
                // Trims the trailing commas from both lists, for example "Insert into T(Id, A)
                // VALUES (7, \"x\");".
                strSQL = strSQL + Veldnamen.Trim().TrimEnd(',') + ") VALUES (" + Veldwaarden.Trim().TrimEnd(',') + ");";



                // Insert failures are caught here and not rethrown; with the debug or staff flag
                // set, the SQL is copied to the clipboard and shown, and otherwise nothing is
                // reported and the method still returns true.
                try
                {
                    await ZendatixMySql.RunSQLAsync(strSQL, "", true, true, "Aanroepende functie niet ingesteld");
                }
                catch
                {
                    if (Program.ShowDebugMessages || Program.ZendatixMedewerker)
                    {
                        System.Windows.Forms.Clipboard.SetText(strSQL);//'backup om te bekijken wat de klant kan hebben gemist
                        ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n " + strSQL, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
                #endregion
            }
            else
            { //'te bewaren data gevonden - dit zou en zou dus niet mogen voorkomen

                // With AlleenToevoegen set, an existing row is left untouched.
                if (!AlleenToevoegen)
                {
                    // 'altijd updaten
                    strSQL = "Update " + TabelNaam + " SET ";
                    // Every listed field is written again, the key column included when it is in
                    // TabelVelden.
                    for (int i = 0; i < TabelVelden.Length; i++)
                    {
                        strSQL = strSQL + " " + TabelVelden[i] + "  = ";
                        //'ophalen wat voor soort veld wordt opgehaald

                        string VeldType = Velden.Select("Field = '" + TabelVelden[i] + "'")[0]["Type"].ToString();
                        if (VeldType == "date")
                        {//'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden
                            // In the update, date values are written as given, without
                            // MaakMySqlDatum, so they must already be SQL literals.
                            if (TabelWaarden[i] == "''")
                                strSQL = strSQL + "null , ";
                            else strSQL = strSQL + " " + TabelWaarden[i] + ",";
                        }
                        else if (VeldType == "datetime")
                        {//'vreemd genoeg kan een date veld ook op leeg gezet worden; dat in zo'n geval wordt dan 01-01-1900 gevonden
                            if (TabelWaarden[i] == "''")
                                strSQL = strSQL + "null , ";
                            else strSQL = strSQL + " " + TabelWaarden[i] + ",";
                        }
                        else if (VeldType.ToLower() == "double" || VeldType.ToLower() == "decimal(10,2)" || VeldType.ToLower() == "decimal")
                        {
                            // Same culture conversion as the insert, so the SQL always gets a dot
                            // as decimal separator.
                            strSQL = strSQL + Convert.ToDouble(TabelWaarden[i], CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture) + ", ";
                        }
                        else if (VeldType == "time")
                        {
                            if (TabelWaarden[i] == "''")
                                strSQL = strSQL + "null , ";
                            else strSQL = strSQL + " '" + TabelWaarden[i] + "',";
                        }
                        else if (VeldType == "int(11)" || VeldType == "int")
                        {
                            // Only the exact type texts "int(11)" and "int" match; an empty value
                            // becomes null whatever the column's Null setting.
                            if (TabelWaarden[i].ToString() == "")
                                strSQL = strSQL + "null, ";
                            else strSQL = strSQL + TabelWaarden[i].ToString() + ", ";
                        }
                        else if (VeldType.Substring(0, 4).ToLower() == "tiny")
                        {
                            // An empty tinyint becomes false; "true" or "false" is used as given,
                            // and other text is read as an int, with non-zero meaning true.
                            if (TabelWaarden[i].ToString() == "") { strSQL = strSQL + "false, "; }
                            else if (TabelWaarden[i].ToString().ToLower() == "true" || TabelWaarden[i].ToString().ToLower() == "false")
                                strSQL = strSQL + TabelWaarden[i].ToString() + ",  ";
                            else strSQL = strSQL + (Convert.ToBoolean(Convert.ToInt32(TabelWaarden[i]))).ToString() + ", ";
                        }
                        else if (VeldType.Substring(0, 4).ToLower() == "varc" || VeldType.Substring(0, 4).ToLower() == "text")
                        {
                            // A value starting with a single quote is used as given; any other
                            // non-empty value is escaped and wrapped in double quotes, and an
                            // empty one becomes ''.
                            if (TabelWaarden[i].ToString() != "")
                            {
                                if (TabelWaarden[i].ToString().Substring(0, 1) == "'")
                                    strSQL = strSQL + TabelWaarden[i].ToString() + ",";
                                else strSQL = strSQL + " \"" + EscapeQuotes(TabelWaarden[i].ToString()) + "\",";
                            }
                            else strSQL = strSQL + "'',  ";

                        }
                        else
                        {
                            // Remaining types are escaped and wrapped in single quotes.
                            strSQL = strSQL + "'" + EscapeQuotes(TabelWaarden[i]) + "',";
                        }


                    }
                    if (SleutelWaardeString.Length == 0)
                    {

                        // A numeric key goes unquoted and a string key is put in single quotes,
                        // matching the choice made in the count query.
                        strSQL = strSQL.Trim().TrimEnd(',') + " where " + SleutelVeldNaam + " = " + SleutelWaardeInt.ToString();

                    }
                    else
                    {
                        strSQL = strSQL.Trim().TrimEnd(',') + " where " + SleutelVeldNaam + " = '" + SleutelWaardeString + "'";
                    }

                    // Unlike the insert, an exception from the update is not caught and reaches
                    // the caller.
                    await ZendatixMySql.RunSQLAsync(strSQL, "", true, true, "Aanroepende functie niet ingesteld");
                }
            }
            // Returns true whenever no exception escaped, including after an insert whose failure
            // was caught.
            return true;

        }



        #endregion

        
    }
}
