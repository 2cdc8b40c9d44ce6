/*
 * Static helpers for an Access database reached through OLE DB. They build connection strings and
 * Access date literals, run queries into DataTables and non-query SQL, save a record by choosing
 * between INSERT and UPDATE, create tables, columns and indexes from a definition DataTable, and
 * print or preview a table's column list. Column types and lengths come from GetFieldsFromTable,
 * which both the save routine and the printout consult. Most routines report failures in a message
 * box and return null, false or 0 instead of throwing. The printout keeps its progress in static
 * fields shared by every caller.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Data.OleDb;
using System.Drawing;

namespace RenteNix
{
    public class ZendatixMSAccess
    {

        private Font FontVerdanaTekst = new Font("Verdana", 10);

        /// <summary>
        /// Turns text into an Access literal of the form #year/month/day# without zero padding, so
        /// a value on day 5 of month 3 ends in /3/5#. Parsing goes through Convert.ToDateTime with
        /// the current culture.
        /// </summary>
        public static string MaakAccessDatum(string DatumVeldInhoud)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(DatumVeldInhoud);
                return "#" + dt.Year.ToString() + "/" + dt.Month.ToString() + "/" + dt.Day.ToString() + "#";
            }
            catch
            {
                // Text that cannot be parsed still yields a valid literal with this fixed fallback
                // date, so callers never get an exception here.
                return "#1900/01/01#";
            }
        }

        /// <summary>
        /// Builds the same #year/month/day# literal as the string overload, but from a DateTime
        /// that is already parsed, so no fallback is needed.
        /// </summary>
        public static string MaakAccessDatum(DateTime TeVerwerken)
        {       
                return "#" + TeVerwerken.Year.ToString() + "/" + TeVerwerken.Month.ToString() + "/" + TeVerwerken.Day.ToString() + "#";
        }

        /// <summary>
        /// ApplicatieNaam and fc are filled by DocumentatieTabel before printing starts and are
        /// read by the PrintPage handler. Static fields are used because the print event handlers
        /// receive no extra arguments.
        /// </summary>
        static string ApplicatieNaam;
        /// <summary>
        /// Holds the column schema rows of the table being documented, in the order returned by
        /// GetFieldsFromTable.
        /// </summary>
        static System.Data.DataTable fc;
        /// <summary>
        /// Holds the page number printed at the foot of each page. BeginPrint resets it to 1 and
        /// each full page raises it.
        /// </summary>
        static private int PaginaNummer;
        /// <summary>
        /// Holds the index into fc.Rows where the next page starts. Because it survives between
        /// PrintPage calls, each page resumes where the previous one stopped.
        /// </summary>
        static private int Tabelregel;

        /// <summary>
        /// Prints or previews the columns of one table with their name, type and description. It
        /// returns false without printing when the schema lookup fails or finds no rows.
        /// AfdrukMethode must be exactly "Preview" or "Print" (the comparison is case-sensitive).
        /// Any other value sets up and disposes the document with no output but still returns true.
        /// </summary>
        public static bool DocumentatieTabel(string TabelNaam,string ConnectionString,string AfdrukMethode,string ApplicatieNaamAangeleverd)
        {
            ApplicatieNaam = ApplicatieNaamAangeleverd;
            // GetFieldsFromTable opens this connection. It is closed right after, because the
            // schema rows are already in memory.
            OleDbConnection SchemaConnectie = new OleDbConnection(ConnectionString);
            fc = GetFieldsFromTable(SchemaConnectie, TabelNaam);
            SchemaConnectie.Close();
            // Null means GetFieldsFromTable failed and has already shown its message.
            if (fc == null || fc.Rows.Count == 0) { return false; }

            System.Drawing.Printing.PrintDocument pd
              = new System.Drawing.Printing.PrintDocument();
            // BeginPrint resets the page number and the row index before the first page. Without
            // it, a second printout would start from the row where the previous one ended.
            pd.BeginPrint
            += new System.Drawing.Printing.PrintEventHandler(pdOverzichten_BeginPrint);
            pd.PrintPage
              += new System.Drawing.Printing.PrintPageEventHandler(pdOverzichten_PrintPage);
            pd.DefaultPageSettings.Landscape = true;
            pd.DefaultPageSettings.Landscape = true;
            // ShowDialog is modal and renders the pages through the same handlers, so both objects
            // can be disposed as soon as it returns.
            PrintPreviewDialog ppd = new PrintPreviewDialog();
            ppd.Document = pd;
            if (AfdrukMethode == "Preview")
            {
                ppd.ShowDialog();
            }
            else if (AfdrukMethode == "Print")
            {
                pd.Print();
            }
            ppd.Dispose();
            pd.Dispose();
            return true;
        }
        /// <summary>
        /// Draws one landscape page: a header with today's date, the application name and the table
        /// name, then up to 41 column rows starting at Tabelregel. When the page is full it prints
        /// the page number, sets HasMorePages and returns, so the print system calls it again for
        /// the next page. After the last row it clears HasMorePages.
        /// </summary>
        private static void pdOverzichten_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string XType = "";
            int RegelPosition = 0;
            using Font fontVerdanaTekst = new Font("Arial", 8);
            using Font fontVerdanaHeader = new Font("Arial", 14);
            // The header sits at 50. Rows start 30 lower, at 80, and move down 15 page units per
            // row.
            RegelPosition = 50;
            // ii is the number of rows drawn on this page plus one, so it reaches 42 after 41
            // rows.
            int ii = 1;
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), fontVerdanaTekst, Brushes.Black, 250, RegelPosition);
            e.Graphics.DrawString(ApplicatieNaam.ToString(), fontVerdanaTekst, Brushes.Black, e.PageBounds.Width / 2 - 100, RegelPosition);
      // The table name is taken from the first schema row, since the lookup was limited to one
      // table name.
      e.Graphics.DrawString(fc.Rows[0]["TABLE_NAME"].ToString(), fontVerdanaHeader, Brushes.Black, 40, RegelPosition);
      e.Graphics.DrawString("---", fontVerdanaTekst, Brushes.Black, 10, e.PageBounds.Height / 2);        
            RegelPosition += 30;
            // The loop starts at Tabelregel, not at 0, so a continuation page picks up after the
            // last row already printed.
            for (int ii2 = Tabelregel; ii2 < fc.Rows.Count; ii2++)
            {             
              // Maps the numeric OLE DB type codes to the names listed. Any other code is printed
              // as its raw number.
              if (fc.Rows[ii2]["DATA_TYPE"].ToString()  == "130")
                XType = "String";
              else if (fc.Rows[ii2]["DATA_TYPE"].ToString()  == "3")
                XType = "Integer";
              else if (fc.Rows[ii2]["DATA_TYPE"].ToString() == "11")
                XType = "Boolean";
              else if (fc.Rows[ii2]["DATA_TYPE"].ToString() == "2")
                XType = "Small Integer";
              else if (fc.Rows[ii2]["DATA_TYPE"].ToString() == "5")
                XType = "Double";
              else if (fc.Rows[ii2]["DATA_TYPE"].ToString() == "7")
                XType = "Datetime";
              else
                XType = fc.Rows[ii2]["DATA_TYPE"].ToString();

                e.Graphics.DrawString(fc.Rows[ii2]["COLUMN_NAME"].ToString(), fontVerdanaTekst, Brushes.Black, 40, RegelPosition);
                e.Graphics.DrawString(XType.ToString(), fontVerdanaTekst, Brushes.Black, 250, RegelPosition);
                e.Graphics.DrawString(fc.Rows[ii2]["DESCRIPTION"].ToString(), fontVerdanaTekst, Brushes.Black, 400, RegelPosition);
                // Tabelregel advances together with ii2, so when the page returns it points at the
                // first row of the next page.
                ii++;
                Tabelregel++;
                RegelPosition += 15;
                // Example: on the second page Tabelregel starts at 41, and rows 41 through 81 are
                // drawn before the page breaks again.
                if (ii > 41)
                {
                    e.Graphics.DrawString("Pagina " + PaginaNummer.ToString().PadLeft(3, ' '), fontVerdanaTekst, Brushes.Black, e.PageBounds.Width / 2 - 100, e.PageBounds.Height - 80);
                    e.HasMorePages = true;
                    PaginaNummer++;
                    return;
                }
            }
            // After the last row no further page is requested, and the final page still gets its
            // number at the foot.
            e.HasMorePages = false;
            e.Graphics.DrawString("Pagina " + PaginaNummer.ToString().PadLeft(3, ' '), fontVerdanaTekst, Brushes.Black, e.PageBounds.Width / 2 - 100, e.PageBounds.Height - 80);
            
        }

        /// <summary>
        /// Runs at the start of every print job, including the rendering done by the preview
        /// dialog, so each job begins at page 1 and row 0.
        /// </summary>
        private static void pdOverzichten_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            PaginaNummer = 1;
            Tabelregel = 0;
        }


    /// <summary>
    /// Returns the OLE DB Columns schema rowset for one table, restricting only the third value
    /// (the table name) and leaving catalog, schema and column open. The rows carry COLUMN_NAME,
    /// DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, DESCRIPTION and the other fields this class reads. The
    /// connection is opened if needed and left open for the caller to close. Null arguments throw,
    /// while any failure while opening or querying shows the message and returns null.
    /// </summary>
    public static System.Data.DataTable GetFieldsFromTable(OleDbConnection dbConn, string tablename)
    {
      if (tablename == null)
        throw new ArgumentNullException("tablename");
      if (dbConn == null)
        throw new ArgumentNullException("dbConn");

      try
      {
        if (dbConn.State != System.Data.ConnectionState.Open)
          dbConn.Open();

        Guid ColumnsguidSchema = OleDbSchemaGuid.Columns;
        return dbConn.GetOleDbSchemaTable(ColumnsguidSchema, new object[] { null, null, tablename, null });        
      }
      catch (Exception ex)
      {
          ZendatixMessageBoxNew.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");            
        return null;
      }
    }

        /// <summary>
        /// Builds a Jet OLE DB connection string in which locatiemdb is the data source and
        /// locatiemdw is the system database. All values are inserted without quoting.
        /// </summary>
        public static string ConnectionString(string User, string Password, string locatiemdb, string locatiemdw)
        {
        return "Provider= Microsoft.Jet.OLEDB.4.0;Password=" + Password + ";User ID=" + User + ";Data Source= " + locatiemdb + ";Mode=ReadWrite;Jet OLEDB:System database=" + locatiemdw;
        }      

    /// <summary>
    /// Opens a new connection and returns it still open, leaving the caller to close it, for
    /// example through ADOClose. On failure it shows a bilingual message about the credentials,
    /// then the provider's own message, and returns null.
    /// </summary>
    public static OleDbConnection ADOOpen(string ConnectionString)
    {
      OleDbConnection odb=new  OleDbConnection();
      odb.ConnectionString = ConnectionString;
      try
      {
        odb.Open();
      }
      catch (Exception err)
      {
          RenteNixs.ZendatixMessageBox(new string[,] { { "NL", "Geen verbinding met de database kunnen leggen, zijn gebruikersnaam en wachtwoord correct ?" }, { "ENG", "Couldn't connect to database, are username and password correct?" } }, true, true);
          ZendatixMessageBoxNew.Show(err.Message , "",MessageBoxButtons.OK,MessageBoxIcon.None,true,"","n/a");
        return null;
      }
      return odb;
    }

    /// <summary>
    /// Any exception from Close is swallowed, so this always returns true.
    /// </summary>
    public static bool ADOClose(OleDbConnection m_cnADONetConnection)
    {
      try
      {        
        m_cnADONetConnection.Close();
      }
      catch
      {
      }
      return true;      
    }

    /// <summary>
    /// Runs a query on the caller's connection and returns the result as a table named RetourData.
    /// DataAdapter.Fill opens a closed connection and closes it again afterwards, and it leaves an
    /// already open connection open.
    /// </summary>
    public static System.Data.DataTable dtAlgemeen(string sql, OleDbConnection m_cnADONetConnection)
    {
      OleDbDataAdapter myAccessCommand = new OleDbDataAdapter(sql, m_cnADONetConnection);
      DataSet myDataSet = new DataSet();

      try
      {
        myAccessCommand.Fill(myDataSet, "RetourData");
        return myDataSet.Tables["RetourData"];
      }
      catch (Exception ex)
      {
        // On a failed query the SQL goes to the clipboard and into the message, and the method
        // returns null. Clipboard access requires an STA thread, such as the Windows Forms UI
        // thread.
        System.Windows.Forms.Clipboard.SetText(sql);
          ZendatixMessageBoxNew.Show("Probleem met de SQL: " + ex.Message + "\r\n SQL is naar clipboard gekopieerd: \r\n " + sql, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");        
        return null;
      }
    }

    /// <summary>
    /// Works like the overload above but uses a connection of its own. A failed open returns null
    /// before the query is built. After that, finally closes the connection on both success and
    /// failure.
    /// </summary>
    public static System.Data.DataTable dtAlgemeen(string sql, string ConnectionString)
    {      
      OleDbConnection odb = new OleDbConnection();
      odb.ConnectionString = ConnectionString;
      try
      {
        odb.Open();
      }
      catch (Exception err)
      {
          ZendatixMessageBoxNew.Show(err.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");        
        return null;
      }
          OleDbDataAdapter myAccessCommand = new OleDbDataAdapter (sql, odb);
      DataSet myDataSet = new DataSet();

      try
      {
        myAccessCommand.Fill(myDataSet, "RetourData");
        return myDataSet.Tables["RetourData"];
      }
      catch (Exception ex)
      {
        System.Windows.Forms.Clipboard.SetText(sql);
          ZendatixMessageBoxNew.Show("Probleem met de SQL: " + ex.Message + "\r\n SQL is naar clipboard gekopieerd: \r\n " + sql, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");        
        return null;
      }
      finally
      {
        odb.Close();
      }
    }    

    /// <summary>
    /// Reads the table's column schema, then saves with AlleenNieuweRecords false, meaning the key
    /// is looked up and the record is updated or inserted. The schema lookup opens Db, which is
    /// closed here after the save.
    /// </summary>
    public static bool BewaarGegevens(string ConnectionString, string TabelNaam, string SleutelVeldNaam, int SleutelVeldWaardeInt, string SleutelVeldStringWaarde, string[] velden, string[] waardes)
    {
      OleDbConnection Db = new OleDbConnection(ConnectionString);
      System.Data.DataTable TabelDataType = GetFieldsFromTable(Db, TabelNaam);
      bool BewaarGegevensRetour = BewaarGegevens(ConnectionString, TabelNaam, SleutelVeldNaam, SleutelVeldWaardeInt, SleutelVeldStringWaarde, velden, waardes, false,TabelDataType);      
      Db.Close();
      return BewaarGegevensRetour;
    }

    /// <summary>
    /// Saves one record. When AlleenNieuweRecords is false, it selects the key value and issues an
    /// UPDATE if a row exists, otherwise an INSERT. When true, it skips the lookup and always
    /// inserts, leaving the key out of both the column list and the values. The key is treated as a
    /// string when SleutelVeldStringWaarde is non-empty, otherwise the int is used. velden and
    /// waardes are parallel arrays, and fields missing from fc are skipped. It returns false only
    /// when the INSERT or UPDATE yields 0 from RunSQL.
    /// </summary>
    public static bool BewaarGegevens(string ConnectionString, string TabelNaam, string SleutelVeldNaam, int SleutelVeldWaardeInt, string SleutelVeldStringWaarde,string[]  velden, string[]  waardes,bool AlleenNieuweRecords  ,System.Data.DataTable fc)
    {            
       System.Data.DataTable dt=new System.Data.DataTable();
            string SQL;
            string InsertSQL = "";

            // The lookup query and the start of the insert values are built together, so that in a
            // normal insert the key value comes first, matching the key column that heads the
            // column list.
            SQL = "Select " + SleutelVeldNaam+ " from " + TabelNaam + " where " +   SleutelVeldNaam  + " = ";

            if (SleutelVeldStringWaarde.Length > 0)
            {
                SQL = SQL + "'" + VerdubbelQuotes(SleutelVeldStringWaarde) + "'";
                InsertSQL = InsertSQL + "'" + VerdubbelQuotes(SleutelVeldStringWaarde) + "', ";
                // In new-records-only mode the key is left out of the insert, so its value is
                // dropped here, just as its name is dropped from the column list below.
                if (AlleenNieuweRecords) { InsertSQL = ""; }
            }
            else
            {
                SQL = SQL + SleutelVeldWaardeInt.ToString() ;
                InsertSQL = InsertSQL + SleutelVeldWaardeInt.ToString() + ", ";
                if (AlleenNieuweRecords) { InsertSQL = ""; }
            }

            // In new-records-only mode dt stays an empty new table, which forces the insert
            // branch. A null from a failed lookup also leads to an insert.
            if (AlleenNieuweRecords == false) { dt = ZendatixMSAccess.dtAlgemeen(SQL, ConnectionString); }            

            if (dt == null || dt.Rows.Count == 0  )
            {
					string ClientString="", SQLString="";
                
                    SQLString = "Insert into " + TabelNaam + "(";
                    ClientString =   SleutelVeldNaam + ",";

                    if (AlleenNieuweRecords) { ClientString = ""; }
                    
        			for (int jj =0;jj<=velden.GetUpperBound(0);jj++)
                    {               
                            // Finds the field's schema row by name. DataTable filters compare
                            // case-insensitively unless CaseSensitive is set.
                            System.Data.DataRow[] r = fc.Select("Column_Name = '" + velden[jj]+ "'");
                            // An upper bound of -1 means no match. Such a field adds neither a
                            // column nor a value, so the two lists stay aligned.
                            if (r.GetUpperBound(0) >  -1)
                            {
                        
                            ClientString = ClientString + velden[jj] + ", ";          
					        // The type codes match the names the printout uses: 130 String, 3
					        // Integer, 2 Small Integer, 5 Double, 7 Datetime and 11 Boolean.
					        int XType = Convert.ToInt32(r[0]["Data_Type"]);
					   
					        if (XType == 130)
					           {
						            // Text longer than the column's maximum length is cut to that
						            // length unless the column flags equal 234; for example, a
						            // maximum of 50 and a 60-character value keeps the first 50
						            // characters. Whitespace-only text becomes NULL. Quotes are
						            // doubled so the value stays inside its literal.
						            if (waardes[jj].ToString().Length  >  Convert.ToInt32 (r[0]["Character_Maximum_Length"]) && Convert.ToInt32(r[0]["Column_flags"]) != 234 )
						                InsertSQL = InsertSQL + "'" + VerdubbelQuotes(waardes[jj].Substring(0, Convert.ToInt32(r[0]["Character_Maximum_Length"]))) + "', ";
                                    else if (waardes[jj].Trim().Length ==0 )
                                        InsertSQL = InsertSQL  + "NULL, ";
                                    else
                                    {
                                        InsertSQL = InsertSQL + "'" + VerdubbelQuotes(waardes[jj]) + "', ";
                                    }
					            }
					        else if (XType == 3)
					        {
					            // An empty integer becomes NULL. Otherwise the value is parsed and
					            // written with the invariant culture, so the SQL carries plain
					            // digits.
					            if (waardes[jj] == "")
					                InsertSQL = InsertSQL + "Null, ";
					            else
					                InsertSQL = InsertSQL + Convert.ToInt64(waardes[jj], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ", ";
					        }
					        else if (XType == 2)
					        {
					            // Small integers are parsed and written with the invariant
					            // culture, with no separate check for empty text.
					            InsertSQL = InsertSQL + Convert.ToInt64(waardes[jj], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ", "; 
					        }
					        else if (XType == 5)
					        {
					            // Both branches parse with the current culture and write with the
					            // invariant culture, so "1,5" under a comma-decimal culture
					            // becomes 1.5 in the SQL. A precision reading "15" goes through
					            // decimal and any other precision through double.
					            if (r[0]["Numeric_Precision"].ToString() == "15")
					                InsertSQL = InsertSQL  + Convert.ToDecimal(waardes[jj]).ToString(CultureInfo.InvariantCulture) + ", ";
                                else
                                    InsertSQL = InsertSQL + Convert.ToDouble(waardes[jj]).ToString(CultureInfo.InvariantCulture) + ", ";
					        }
					        else if (XType == 7)
					        {
					            if (waardes[jj] == "")
					                InsertSQL = InsertSQL + "Null, ";
					            else
					            {
					                System.DateTime Tijd = Convert.ToDateTime(waardes[jj]) ;
					                // Insert and update write date literals as month/day/year, so
					                // day 5 of month 3 gives #3/5/...#, the order Jet reads for #
					                // literals. Only the date part is kept.
					                InsertSQL = InsertSQL + "#" + Tijd.Month.ToString() + "/" + Tijd.Day.ToString() + "/" + Tijd.Year.ToString() + "#, ";
					            }

					         }
					        else if (XType == 11)
					        {

                                // Convert.ToBoolean accepts "True" or "False" in any case. The
                                // result is written as -1 or 0, the values Access stores for Yes
                                // and No.
                                if (Convert.ToBoolean(waardes[jj]))
					                InsertSQL = InsertSQL + "-1, ";
					            else
					                InsertSQL = InsertSQL + "0, ";							           
					        }
					     else
					     {
					            // Any other type code is reported to the user, and no value is
					            // added for this field.
					            ZendatixMessageBoxNew.Show("VeldType " + XType.ToString() + "(" + velden[jj] + ") is onbekend, waarschuw Zendatix Consultancy (RenteNix.ZendatixMSAccess, BewaarGegevens)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                        
                            }
                    } //einde r
                } //einde for jj
                    // Each entry ends with ", ", so the last two characters are removed. In
                    // new-records-only mode with no matching fields both strings are empty, and
                    // Substring throws ArgumentOutOfRangeException.
                    ClientString = ClientString.Substring(0 ,ClientString.Length-2);
                    InsertSQL = InsertSQL.Substring(0, InsertSQL.Length - 2);
                    SQLString = SQLString + ClientString + ") values (" + InsertSQL + ");";
                    // Errors are shown. A result of 0, whether from no affected rows or from an
                    // error RunSQL handled itself, makes the save report failure.
                    if (RunSQL(SQLString , ConnectionString, true) == 0) { return false; }
                        } // einde als client-table leeg is
               else
               {
                    // Builds a "field = value" pair for every field found in fc. The key column
                    // appears only in the WHERE clause unless the caller also lists it in velden.
                    SQL = "Update " + TabelNaam + " set ";
                           for (int jj =0;jj<=velden.GetUpperBound(0);jj++)
                            {
                            System.Data.DataRow[] r = fc.Select("Column_Name = '" + velden[jj] + "'");
                            if (r.GetUpperBound(0) > -1)
                            {

                                SQL = SQL + " " + velden[jj] + " = ";                    

					          int XType = Convert.ToInt32(r[0]["Data_Type"]);
                              if (XType == 130)
					           {
						            // Unlike the insert branch, long text is always cut to the
						            // maximum length and empty text is stored as an empty string
						            // rather than NULL.
						            if (waardes[jj].ToString().Length  > Convert.ToInt32(r[0]["Character_Maximum_Length"]))
						                SQL = SQL  + "'" + VerdubbelQuotes(waardes[jj].Substring(0, Convert.ToInt32(r[0]["Character_Maximum_Length"]))) + "', ";
						            else
						                SQL = SQL  + "'" + VerdubbelQuotes(waardes[jj]) + "', ";
					            }
					        else if (XType == 2)
					        {
					            SQL = SQL + Convert.ToInt64(waardes[jj], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ", ";					            
					         }
					        else if (XType == 3)
					        {
					            if (waardes[jj] == "")
					                SQL = SQL + "Null, ";
					            else
					                SQL = SQL + Convert.ToInt64(waardes[jj], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture) + ", ";
					        }
					        else if (XType == 5)
					        {
					            // Parses with the current culture and writes with the round-trip
					            // "R" format under the invariant culture, so "0,1" under a
					            // comma-decimal culture becomes 0.1 with no digits lost.
					            SQL = SQL + double.Parse(waardes[jj], NumberStyles.Float, CultureInfo.CurrentCulture).ToString("R", CultureInfo.InvariantCulture) + ", ";					            
					        }
					        else if (XType == 7)
					        {
					            if (waardes[jj] == "")
					                SQL = SQL + "Null, ";
					            else
					            {
					                System.DateTime Tijd = Convert.ToDateTime(waardes[jj]) ;
					                SQL = SQL + "#" + Tijd.Month.ToString() + "/" + Tijd.Day.ToString() + "/" + Tijd.Year.ToString() + "#, ";
					            }
					        }
					        else if (XType == 11)
					        {
					            if (Convert.ToBoolean(waardes[jj]))
					                SQL = SQL + "-1, ";
					            else
					                SQL = SQL + "0, ";				            
					        }
					     else
					        {
					            // Any other type code is reported to the user, and no value is
					            // added for this field.
					            ZendatixMessageBoxNew.Show("VeldType " + XType.ToString() + " (" + velden[jj] + ") is onbekend, waarschuw Zendatix Consultancy (functie BewaarGegevens in RenteNix.ZendatixMSAccess" , "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                        
                            }	
                        }
                        } // einde for
					
                    // Removes the trailing ", " left by the last pair.
                    SQL = SQL.Substring(0, SQL.Length - 2);
                    // The WHERE clause makes the same key choice as the lookup: the string when it
                    // is non-empty, otherwise the int.
                    if (SleutelVeldStringWaarde.Length > 0)
                        SQL = SQL + " where " + SleutelVeldNaam + " = '" + VerdubbelQuotes(SleutelVeldStringWaarde) + "'; ";
                    else
                        SQL = SQL + " where " + SleutelVeldNaam + " = " + SleutelVeldWaardeInt.ToString() + "; ";  
             
                        // Uses the overload that shows errors. A result of 0 reports failure.
                        if (RunSQL( SQL, ConnectionString) == 0) { return false; }
                            
               }
           
            return true;

        }
    
        /// <summary>
        /// Returns an empty definition table with the columns TabelOnderhoud reads. Callers add one
        /// row per field, with TabelVeldLengte 0 for types without a size, and the three flags
        /// choose a primary key, a unique constraint and a plain index.
        /// </summary>
        public static System.Data.DataTable TabelVelden()
        {
            System.Data.DataTable dt = new System.Data.DataTable();      
            dt.Columns.Add("TabelNaam", typeof(string));
            dt.Columns.Add("TabelVeldNaam", typeof(string));
            dt.Columns.Add("TabelVeldType", typeof(string));
            dt.Columns.Add("TabelVeldLengte", typeof(int));
            dt.Columns.Add("PrimaryKey", typeof(bool));
            dt.Columns.Add("UniqueIndex", typeof(bool));
            dt.Columns.Add("Index", typeof(bool));
            return dt;

        }


    /// <summary>
    /// Applies a TabelVelden() definition to the database in three passes: CREATE TABLE for each
    /// distinct table with all its fields, then ALTER TABLE ADD COLUMN for every field, then keys,
    /// unique constraints and indexes. No pass checks what already exists. The first two pass false
    /// to RunSQL, which silences only its generic exception branch. Together they create missing
    /// tables and add missing columns to existing ones.
    /// </summary>
    public static void TabelOnderhoud(System.Data.DataTable TabelVelden, string ConnectionString)
    {
      // ToTable with distinct set to true gives each table name once, even though the definition
      // holds one row per field.
      System.Data.DataTable dt = TabelVelden.DefaultView.ToTable(true, new string[1] { "TabelNaam" });

      for (int ii = 0; ii < dt.Rows.Count;ii++)
      {          
          System.Data.DataRow[] dr = TabelVelden.Select("TabelNaam = '" +  dt.Rows[ii]["TabelNaam"].ToString() + "'");
          string SQL = "Create Table " +dt.Rows[ii]["TabelNaam"].ToString() +"(";
          // ToonKomma puts ", " only between fields, never before the first one.
          bool ToonKomma = false;
          for (int ii2=0;ii2 <= dr.GetUpperBound(0);ii2++)
            {
            if (ToonKomma == true)
                SQL = SQL + ", ";
            else
                ToonKomma = true;

                SQL = SQL + dr[ii2]["TabelVeldNaam"].ToString() + " " + dr[ii2]["TabelVeldType"].ToString();
                // A positive length adds a size, so TEXT with length 50 becomes TEXT(50). A length
                // of 0 leaves the type bare.
                if (Convert.ToInt32(dr[ii2]["TabelVeldLengte"]) >  0)
                    SQL = SQL + "(" + Convert.ToInt32(dr[ii2]["TabelVeldLengte"]).ToString() + ")";
            }           
                SQL = SQL + ")";

                ZendatixMSAccess.RunSQL(SQL,ConnectionString, false);
      }

      // Tries every field again as an added column, so fields defined for a table that already
      // existed are added as well.
      for (int ii=0;ii< TabelVelden.Rows.Count; ii ++)
      {
                                string SQL = "Alter Table " + TabelVelden.Rows[ii]["TabelNaam"].ToString() + " ADD Column " + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + " " + TabelVelden.Rows[ii]["TabelVeldType"].ToString();
                                if (Convert.ToInt32(TabelVelden.Rows[ii]["TabelVeldLengte"]) > 0)
                                    SQL = SQL + "(" + Convert.ToInt32(TabelVelden.Rows[ii]["TabelVeldLengte"]).ToString() + ")";

                                ZendatixMSAccess.RunSQL(SQL, ConnectionString, false);
      }

      // Each flagged row issues its own statement for that single field. Column lookup by
      // "Tabelnaam" finds "TabelNaam" because DataTable column names match case-insensitively when
      // unique.
      for (int ii =0;ii< TabelVelden.Rows.Count; ii ++)
      {
          if (TabelVelden.Rows[ii]["PrimaryKey"].ToString().ToLower() == "true")
              ZendatixMSAccess.RunSQL("Alter table " + TabelVelden.Rows[ii]["Tabelnaam"].ToString() + " add primary key (" + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + ")" ,ConnectionString );

          if (TabelVelden.Rows[ii]["UniqueIndex"].ToString().ToLower() == "true")
              ZendatixMSAccess.RunSQL("Alter table " + TabelVelden.Rows[ii]["Tabelnaam"].ToString() + " add unique (" + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + ")",ConnectionString );

          // The index is named after the field it covers.
          if (TabelVelden.Rows[ii]["Index"].ToString().ToLower() == "true")
              ZendatixMSAccess.RunSQL("Create index " + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + " ON " + TabelVelden.Rows[ii]["Tabelnaam"].ToString() + "(" + TabelVelden.Rows[ii]["TabelVeldNaam"].ToString() + ")", ConnectionString);

      }
    }                

        /// <summary>
        /// Shorthand that runs on a fresh connection with errors shown.
        /// </summary>
        public static int RunSQL(string sql, string ConnectionString)
        {            
            return ZendatixMSAccess.RunSQL(sql, ConnectionString, true);
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, turning it's
        /// into it''s. A null argument throws when Length is read.
        /// </summary>
        public static string VerdubbelQuotes(string strOrigineel)
        {
            string NieuweString = "";
            for (int ii = 0; ii < strOrigineel.Length; ii++)
            {
                if (strOrigineel[ii] == '\'')
                {
                    NieuweString = NieuweString + "''";
                }
                else
                {
                    NieuweString = NieuweString + strOrigineel[ii].ToString();
                }
            }
            return NieuweString;
        }
        /// <summary>
        /// Executes a non-query on the given connection, opening it if it is closed and leaving it
        /// open afterwards. It returns the affected row count, or 0 on any error. OleDbExceptions
        /// are caught first: three error codes return 0 silently, and every other code copies the
        /// SQL to the clipboard and shows the exception whatever ToonFoutmeldingen says. A
        /// ConstraintException is always shown. Any other exception is shown only when
        /// ToonFoutmeldingen is true, and a few recognised message texts return 0 without a
        /// message.
        /// </summary>
        public static int RunSQL(string sql, System.Data.OleDb.OleDbConnection conn, bool ToonFoutmeldingen)
        {
            System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sql, conn);
            try
            {
                // Compares the state by name, so any state other than Closed skips the open.
                if ((conn.State.ToString()) == ("Closed"))
                {
                    conn.Open();
                }


                return cmd.ExecuteNonQuery();
            }
            catch (System.Data.OleDb.OleDbException oex)
            {
                if (oex.ErrorCode == -2147467259)   // microsoft jet engine kan niet meer dan 255 indices hebben
                {
                    return 0;
                }
                if (oex.ErrorCode == -2147217900) // Sleutelwaarde in tabel Zendatix_gebruikers behoort al bij een ander record.
                {
                    return 0;
                }
                // This code is handled like the two above: 0 with no message.
                if (oex.ErrorCode == -2147217887)
                {
                    return 0;
                }
                
                // The failing statement is copied to the clipboard so it can be pasted elsewhere.
                System.Windows.Forms.Clipboard.SetText(sql);
                ZendatixMessageBoxNew.Show(oex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                
                return 0;
            }
            catch (System.Data.ConstraintException coex)
            {
                System.Windows.Forms.Clipboard.SetText(sql);                 
                ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n" + coex.Message + "\r\n" + sql + "\r\n SQL naar clipboard gekopieerd" , "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                
             
                return 0;
            }
            catch (Exception ex)
            {
                // When ToonFoutmeldingen is false, every exception reaching this branch returns 0
                // without a message.
                if (ToonFoutmeldingen == true)
                {
                    if (ex.Message == "Primary key already exists.")
                    {
                        return 0;
                    }
                    else if (ex.Message.IndexOf("already has an index named") > 0)
                    {
                        return 0;
                    }
                    else if (ex.Message.IndexOf(" changes you requested") > 0)
                    {
                        return 0;
                    }
                    else if (ex.Message.IndexOf("create duplicate values in the index") > 0)
                    {
                        System.Windows.Forms.Clipboard.SetText(sql);                        
                        ZendatixMessageBoxNew.Show("Maken van index op tabel niet gelukt, omdat er waardes dubbel voorkomen, waarschuw Zendatix Consultancy, SQL naar clipboard gekopieerd \r\n  \r\n " + sql, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                        
                        return 0;
                    }
                    else
                    {
                        System.Windows.Forms.Clipboard.SetText(sql);                         
                        ZendatixMessageBoxNew.Show("Uitvoeren SQL niet gelukt \r\n" + ex.Message + "\r\n" + sql + "\r\n SQL naar clipboard gekopieerd" , "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                        
                    }
                }
                
                return 0;
            }   
        }

        /// <summary>
        /// Opens a connection of its own for one statement and closes it in finally, on success or
        /// error. The inner overload opens it because it starts out Closed.
        /// </summary>
        public static int RunSQL(string sql, string ConnectionString, bool ToonFoutmeldingen)
        {
            OleDbConnection OpenDatabase = new System.Data.OleDb.OleDbConnection (ConnectionString);
            try
            {
                return ZendatixMSAccess.RunSQL(sql, OpenDatabase, ToonFoutmeldingen);
            }
            finally
            {
                OpenDatabase.Close();
            }
          
        }

        /// <summary>
        /// Runs on the caller's connection with errors shown. The connection stays open afterwards.
        /// </summary>
        public static int RunSQL(string sql, OleDbConnection OpenDatabase)
        {            
            return ZendatixMSAccess.RunSQL(sql, OpenDatabase, true);           
        }

        /// <summary>
        /// Adds the definition columns MaakTabelAccess reads to the caller's table and returns that
        /// same instance. A second call on the same table throws DuplicateNameException.
        /// </summary>
        public static System.Data.DataTable DefinieerTabelAccess(System.Data.DataTable TabelDefinitie)
        {
            TabelDefinitie.Columns.Add("TabelNaam", typeof(string));
            TabelDefinitie.Columns.Add("TabelVeldNaam", typeof(string));
            TabelDefinitie.Columns.Add("TabelVeldLengte", typeof(int));
            TabelDefinitie.Columns.Add("TabelVeldType", typeof(string));
            TabelDefinitie.Columns.Add("TabelVeldPrimary", typeof(bool));
            TabelDefinitie.Columns.Add("TabelVeldIndex", typeof(bool));
            TabelDefinitie.Columns.Add("TabelVeldNullable", typeof(bool));
            TabelDefinitie.Columns.Add("Standaard", typeof(string));
            TabelDefinitie.Columns.Add("Description", typeof(string));

            return TabelDefinitie;
        }

        /// <summary>
        /// Builds tables, fields, indexes and primary keys from a DefinieerTabelAccess definition
        /// over one connection that is opened here and closed at the end. The SQL text comes from
        /// MaakTabellen.SQLMaakTabel and SQLMaakVeld. It returns false only when the connection
        /// cannot be opened or the distinct table list is empty. Errors on the individual
        /// statements never change the result.
        /// </summary>
        public static bool MaakTabelAccess(string ConnectString,System.Data.DataTable TabelDefinitie)
        {
            OleDbConnection conn = new OleDbConnection(ConnectString);
            OleDbCommand myCommand = new OleDbCommand();
            myCommand.Connection = conn;
            try
            {
                conn.Open();
            }
            catch
            {
                return false;
            }
            // dt holds the distinct table names. Its row index ii is passed to SQLMaakTabel to
            // pick the table.
            System.Data.DataTable dt = MaakTabellen.SelectDistinct("Tabellen", TabelDefinitie, "TabelNaam");
            if (dt.Rows.Count ==0 )
            {
                conn.Close();
                return false;
            }
            string SQL;
            string SQLMySql;
            bool ToonKomma;
            for (int ii = 0; ii < dt.Rows.Count; ii++)
            {
                SQL = MaakTabellen.SQLMaakTabel(dt, TabelDefinitie, ii, out SQLMySql);
                
                try
                { myCommand.CommandText = SQL; myCommand.ExecuteNonQuery(); }
                catch (Exception exc)
                { if (exc.Message.IndexOf("already") <= 0)
                    {
                        System.Windows.Forms.Clipboard.SetText(SQL);                        
                        ZendatixMessageBoxNew.Show(exc.Message + Convert.ToChar(13) + SQL + Convert.ToChar(13) + Convert.ToChar(13) + "De sql is naar het clipboard gekopieerd" , "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                        
                    }}

            }
            DataRow[] dr;
            
            // Runs one field statement per definition row and swallows its errors, so fields that
            // already exist pass silently.
            for (int ii = 0; ii < TabelDefinitie.Rows.Count; ii++)
            {
                SQL = MaakTabellen.SQLMaakVeld(TabelDefinitie, ii);                                
                System.Data.OleDb.OleDbCommand myCommand2 = new System.Data.OleDb.OleDbCommand(SQL, conn);
                try
                {
                    myCommand2.ExecuteNonQuery();
                }
                catch
                { }
                if (TabelDefinitie.Rows[ii]["TabelVeldIndex"].ToString().ToLower() == "true")
                {
                    // The same command object is reused with new text to add a named index on the
                    // field.
                    SQL = "Alter Table " + TabelDefinitie.Rows[ii]["TabelNaam"].ToString() + " Add Index " + TabelDefinitie.Rows[ii]["TabelVeldNaam"].ToString() + "(" + TabelDefinitie.Rows[ii]["TabelVeldNaam"].ToString() + ");";
                    myCommand2.CommandText = SQL;
                    try
                    {
                        myCommand2.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        // "Duplicate key" errors are ignored. Other index errors are shown, with
                        // the SQL on the clipboard.
                        if (exc.Message.IndexOf("Duplicate key") < 0 )
                        {
                            System.Windows.Forms.Clipboard.SetText(SQL);                                                   
                            ZendatixMessageBoxNew.Show( exc.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");                            
                        }
                    }

                }
            }


 
        // Collects all primary-flagged fields of a table into one list, so a composite key is
        // added in a single statement; flags on fields A and B give ADD PRIMARY KEY (A, B).
        for (int ii = 0; ii < dt.Rows.Count; ii++)
        {

            string ZoekAfkorting = "Tabelnaam = '" + dt.Rows[ii]["Tabelnaam"].ToString() + "'";
            dr = TabelDefinitie.Select(ZoekAfkorting);
            ToonKomma = false;
            string PrimaryKeyVelden = "" ;
            for (int jj = 0; jj < dr.Length; jj++)
            {
                if (Convert.ToBoolean(dr[jj]["TabelVeldPrimary"]) == true)
                {                    
                    if (ToonKomma == true)
                        PrimaryKeyVelden = PrimaryKeyVelden + ", ";
                    PrimaryKeyVelden = PrimaryKeyVelden + dr[jj]["TabelVeldNaam"].ToString();                                
                    ToonKomma = true;
                }
            }
            if (PrimaryKeyVelden.Length > 0)
            {
                SQL = "Alter Table " + dt.Rows[ii]["Tabelnaam"].ToString() + "  ADD PRIMARY KEY (" + PrimaryKeyVelden + ");";
                
                myCommand.Connection = conn;
                myCommand.CommandText = SQL;
                try
                { myCommand.ExecuteNonQuery(); }
                catch
                {
                    // If adding the key fails, it is retried as one ALTER that drops the existing
                    // key and adds the new one. A second failure is ignored.
                    SQL = "Alter Table " + dt.Rows[ii]["Tabelnaam"].ToString() + " DROP PRIMARY KEY, ADD PRIMARY KEY (" + PrimaryKeyVelden + ");";
                                        
                    myCommand.Connection = conn;
                    myCommand.CommandText = SQL;
                    try { myCommand.ExecuteNonQuery(); }
                    catch { }
                }

            }



        }        
            
            // The connection opened at the start is closed here, after all passes have run.
            conn.Close();
            return true;
        }
        
    }
}
