/*
 * Creates and updates database tables from a definition table whose rows each describe one field:
 * its table name, field name, type, length, nullability, default, index, primary key and
 * auto-increment flags. LeesTabelDefinitie turns rows read from a field-definition table into that
 * form, copying tables once per branch row in dtVestigingen. MaakTabelMySQL and MaakTabelAccess
 * then go through the distinct table names in three passes: create the table, add missing fields
 * and indexes, then set the primary key. SQLMaakTabel and SQLMaakVeld build the CREATE TABLE and
 * ALTER TABLE ... ADD text that both passes run.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using MySqlConnector;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace RenteNix
{
  public class MaakTabellen
 {
//*************************************************************************************************
  public static bool MaakTabelMySQL(DataTable TabelDefinitie,int AlleenSpecifiekeVestiging = -1)
  {
    // Each distinct TabelNaam becomes one row, and its index i is what SQLMaakTabel and the later
    // passes use to find the table's definition rows.
    DataTable Tabellen     = SelectDistinct("Tabellen", TabelDefinitie, "TabelNaam");
    if  ( Tabellen.Rows.Count == 0 ) {
      return false;
    }
  string sqlbateh;
  string positie;
  string indexveld;
   for (int i = 0; i <  Tabellen.Rows.Count; i++)
   {
    // Builds the full CREATE TABLE statement for table i, with the primary key inline. If the
    // table already exists, the field pass below still brings its columns up to date.
    sqlbateh = SQLMaakTabel(Tabellen,TabelDefinitie,i,out indexveld);
        try {
          Regex re = new Regex("Create Table FS010Factuur*");
    
            // A statement matching this case-sensitive pattern is shown in a message box before it
            // is run.
            if (re.IsMatch(sqlbateh))
            {
              ZendatixMessageBoxNew.Show(sqlbateh,"",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
            }
      ZendatixMySql.RunSQL(sqlbateh,"",false);
    } catch (Exception ex) {
      // A message with "already" past its first character is taken as an existing table and
      // ignored. Any other error copies the SQL to the clipboard and shows it with the message,
      // and the loop carries on.
      if (ex.Message.IndexOf("already")>0) {
      } else {
        try
        {
          Clipboard.SetText(sqlbateh);
          ZendatixMessageBoxNew.Show(ex.Message + Convert.ToChar(13) + sqlbateh + Convert.ToChar(13) + Convert.ToChar(13) + "De sql is naar het clipboard gekopieerd","",
                          MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
        }
        catch {}
      }
    }

    DataTable TabelVelden = ZendatixMySql.dtAlgemeen("Describe " + Tabellen.Rows[i]["Tabelnaam"].ToString(),"","",true);
    // Takes only this table's definition rows. Row j of TabelDef is the row SQLMaakVeld gets, so
    // the field and table names come from the same row.
    DataTable TabelDef = TabelDefinitie.Select("TabelNaam = '" + Tabellen.Rows[i]["TabelNaam"].ToString() + "'").CopyToDataTable<DataRow>();
    for (int j = 0; j < TabelDef.Rows.Count; j++)
    {
// Staat dit veld al in de tabel?
      if (TabelVelden.Select("Field = '" + TabelDef.Rows[j]["TabelVeldNaam"].ToString() + "'").GetUpperBound(0) == -1 )
      {
        // Runs only for fields not yet in the table, so existing columns are never added twice.
        sqlbateh = SQLMaakVeld(TabelDef, j);
        try { 
          ZendatixMySql.RunSQL(sqlbateh,"",false);
        } catch ( Exception ex )
        {
          // A timeout copies the SQL to the clipboard and asks the user to run it by hand. Errors
          // containing "Duplicate" are silent, and any other error is shown as its bare message.
          if (ex.Message.IndexOf("Timeout expired") > -1 ) {
            try { 
               Clipboard.SetText(sqlbateh);
            } catch {
              ZendatixMessageBoxNew.Show("SQL niet naar klembord gekopieerd","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
            }
            ZendatixMessageBoxNew.Show("De volgende SQL is niet uitgevoerd:\r\n" 
                            + sqlbateh 
                            + "\r\nIndien het een alter table commando is kan het zijn dat de tabel teveel regels bevat voor deze instructie, probeer het nog handmatig, de sql is naar clipboard gekopieerd, het kan ook een probleem met de internet verbinding zijn" 
                             
                            ,"",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
          } else if (ex.Message.IndexOf("Duplicate") == -1) {
           ZendatixMessageBoxNew.Show(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
          }
        }
      } 
      // Every varchar field, new or existing, is re-declared with CHANGE so its length, Not Null
      // and default match the definition. For example, Naam with length 40 and nullable false
      // gives "Alter table T Change Naam Naam VARCHAR(40) Not Null". Errors are ignored.
      if (TabelDef.Rows[j]["TabelVeldType"].ToString().ToLower()=="varchar")
      {
        string sql = "Alter table " + Tabellen.Rows[i]["TabelNaam"].ToString() + " Change " + TabelDef.Rows[j]["TabelVeldNaam"].ToString() + " "
                      + TabelDef.Rows[j]["TabelVeldNaam"].ToString() + " VARCHAR("+TabelDef.Rows[j]["TabelVeldLengte"]+ ")";
        // Not Null is added only when the nullable value converts to false. If the conversion
        // throws, nothing is added.
        try { if (!Convert.ToBoolean(TabelDef.Rows[j]["TabelVeldNullable"])) sql += " Not Null"; } catch {}
        if (TabelDef.Rows[j]["Standaard"].ToString().Length > 0)
          sql += " Default \"" + TabelDef.Rows[j]["Standaard"].ToString().Replace("\"", "'") + "\"";
       try
       {
        ZendatixMySql.RunSQL(sql,"",false);
       }
       catch {}
      }
      // The index is named after the field itself, so a repeat run fails with a "Duplicate key"
      // error. That error is ignored; other errors copy the SQL to the clipboard and show the
      // message.
      if (TabelDef.Rows[j]["TabelVeldIndex"].ToString()=="1") {
        sqlbateh = "Alter Table " + TabelDef.Rows[j]["TabelNaam"].ToString() + " Add Index " + TabelDef.Rows[j]["TabelVeldNaam"] + "(" + TabelDef.Rows[j]["TabelVeldNaam"]+");";
         try { 
          ZendatixMySql.RunSQL(sqlbateh,"",false);
       } catch (Exception ex) {
          if (ex.Message.IndexOf("Duplicate key") < 0)
{ 
           Clipboard.SetText(sqlbateh);
          ZendatixMessageBoxNew.Show(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
          }
        }
      }
    }
   }
   // Runs after every table and field exists, so key fields added in the first loop can be used.
   // For fields Id and Jaar flagged primary, it joins them as "ADD PRIMARY KEY (Id, Jaar)".
   for (int i=0;i < Tabellen.Rows.Count; i++)
   {
    string selecttabelnm = "Tabelnaam = '" + Tabellen.Rows[i]["Tabelnaam"].ToString() + "'";
    DataRow[] DR = TabelDefinitie.Select(selecttabelnm);
    bool firstprimary = false;
    string primary   = "";
    for (int j = 0; j < DR.Length; j++)
    {
      try
      {
      // A flag that can't convert to bool is skipped by the empty catch and leaves the field out
      // of the key.
      if (Convert.ToBoolean(DR[j]["TabelVeldPrimary"]))
      {
        if (firstprimary) primary += ", ";
        primary += DR[j]["TabelVeldNaam"].ToString(); 
        firstprimary = true;
      }
      } 
      catch {}
    }
    if ( primary.Length > 0)
    {
      sqlbateh = "Alter Table " + Tabellen.Rows[i]["Tabelnaam"].ToString() + "  ADD PRIMARY KEY (" + primary + ");";

    try { 
    ZendatixMySql.RunSQL(sqlbateh,"",false);
     } catch (Exception )
     {
      // If adding the key fails, for example because the table already has one, the old key is
      // dropped and the new list added in one statement. A second failure is ignored.
      sqlbateh = "Alter Table " + Tabellen.Rows[i]["Tabelnaam"].ToString() 
                         + " DROP PRIMARY KEY, ADD PRIMARY KEY (" + primary + ");";
      try { 
        ZendatixMySql.RunSQL(sqlbateh,"",false);
      } catch (Exception) {
      }
     }
    }
   }

// False is returned only when the definition holds no table names. Errors in single statements are
// reported or ignored, not returned.
return true;
  }
//*************************************************************************************************
  public static async Task<bool> CreateTabelveldenTabel(string ConnectString,string NaamTabelVeldenTabel) 
  {
   // Does no table work: after a one-millisecond delay it shows a notice and returns true.
   await Task.Delay(1);
   ZendatixMessageBoxNew.Show("Aanmaak TabelVelden is nu in clZendatixTablesMaint opgenomen, voer met functie ZendatixTabelonderhoud uit","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
   return true;
  }
//*************************************************************************************************
  public static bool MaakTabelAccess(string ConnectString,DataTable TabelDefinitie) 
  {
    // The connection is disposed in the finally block at the end, so the early false returns
    // release it too.
    OleDbConnection aConnection = new OleDbConnection(ConnectString);
    OleDbCommand    aCommand    = new OleDbCommand();
    aCommand.Connection = aConnection;
    try {
    try
    {
      aConnection.Open();
    }
    catch
    {
      // A connection that can't be opened returns false before any statement runs.
      return false;
    }
    DataTable Tabellen     = SelectDistinct("Tabellen", TabelDefinitie, "TabelNaam");
    if  ( Tabellen.Rows.Count == 0 ) {
      return false;
    }
  string sqlbateh;
  string primary;
  string positie;
  string indexveld;
   for (int i = 0; i <  Tabellen.Rows.Count; i++)
   {
    // Uses the same CREATE TABLE text as the MySQL path, with the same error handling.
    sqlbateh = SQLMaakTabel(Tabellen,TabelDefinitie,i,out positie);
    try {
     aCommand.CommandText = sqlbateh;
     aCommand.ExecuteNonQuery();
    } catch (Exception ex) {
      if (ex.Message.IndexOf("already")>0) {
      } else {
         Clipboard.SetText(sqlbateh);
         ZendatixMessageBoxNew.Show(ex.Message + Convert.ToChar(13) + sqlbateh + Convert.ToChar(13) + Convert.ToChar(13) + "De sql is naar het clipboard gekopieerd","",
                          MessageBoxButtons.OK,MessageBoxIcon.None,true,"");

      }
    }
   }
   // Unlike the MySQL path, this loop goes over every definition row of all tables and doesn't
   // check the existing columns. It tries an ADD for each row and ignores any error, so fields
   // that already exist just fail.
   for (int i = 0; i < TabelDefinitie.Rows.Count; i++)
   {
    sqlbateh = SQLMaakVeld(TabelDefinitie,i);
    // A new command is made per row, then reused for that row's index statement.
    OleDbCommand aCmd = new OleDbCommand(sqlbateh,aConnection);
    try { 
     aCmd.ExecuteNonQuery();
    }
    catch {}
    if (TabelDefinitie.Rows[i]["TabelVeldIndex"].ToString()=="1") {
      sqlbateh = "Alter Table " + TabelDefinitie.Rows[i]["TabelNaam"].ToString() + " Add Index " + TabelDefinitie.Rows[i]["TabelVeldNaam"] + "(" + TabelDefinitie.Rows[i]["TabelVeldNaam"]+");";
      aCmd.CommandText = sqlbateh;
      try {
        aCmd.ExecuteNonQuery();
      } catch (Exception ex) {
        if (ex.Message.IndexOf("Duplicate key") < 0)
{ 
          Clipboard.SetText(sqlbateh);
          ZendatixMessageBoxNew.Show(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
        }
      }
    }
   }
   for (int i=0;i < Tabellen.Rows.Count; i++)
   {
    string selecttabelnm = "Tabelnaam = '" + Tabellen.Rows[i]["Tabelnaam"].ToString() + "'";
    DataRow[] DR = TabelDefinitie.Select(selecttabelnm);
    bool firstprimary = false;
    primary   = "";
    for (int j = 0; j < DR.Length; j++)
    {
      // There is no try here, so a primary flag that can't convert to bool throws out of the
      // method; the finally still disposes the connection.
      if (Convert.ToBoolean(DR[j]["TabelVeldPrimary"]))
      {
        if (firstprimary) primary += ", ";
        primary += DR[j]["TabelVeldNaam"].ToString(); 
        firstprimary = true;
      }
    }
    if ( primary.Length > 0)
    {
      // Same key-then-drop-and-re-add order as the MySQL path, run through the shared command.
      sqlbateh = "Alter Table " + Tabellen.Rows[i]["Tabelnaam"].ToString() + "  ADD PRIMARY KEY (" + primary + ");";
      aCommand.Connection = aConnection;
      aCommand.CommandText = sqlbateh;
      try {
        aCommand.ExecuteNonQuery();
      } catch (Exception ) {
        sqlbateh = "Alter Table " + Tabellen.Rows[i]["Tabelnaam"].ToString() 
                         + " DROP PRIMARY KEY, ADD PRIMARY KEY (" + primary + ");";

        aCommand.Connection =  aConnection;
        aCommand.CommandText = sqlbateh;
        try { 
          aCommand.ExecuteNonQuery();
        } catch (Exception) {
        }
      }
    }
   }
   return true;
   } finally {
     aConnection.Dispose();
   }
  }
  //*************************************************************************************************
  public static DataTable LeesTabelDefinitie(string NaamTabelVeldenTabel,  DataTable dtVestigingen, string ClienttabelPrefix, int AantalCijfersClientTabel )
  {
    DataTable LogTabellen= new DataTable();
    // Passes an empty log table and goes on to the overload that reads the field-definition table.
    return LeesTabelDefinitie(NaamTabelVeldenTabel,dtVestigingen,ClienttabelPrefix,AantalCijfersClientTabel,LogTabellen);
  }
  //*************************************************************************************************
  public static DataTable LeesTabelDefinitie(string NaamTabelVeldenTabel,  DataTable dtVestigingen, string ClienttabelPrefix, int AantalCijfersClientTabel, DataTable LogTabellen )
  {
    return LeesTabelDefinitie(NaamTabelVeldenTabel,dtVestigingen,ClienttabelPrefix,AantalCijfersClientTabel,LogTabellen,false );
  }
//*************************************************************************************************
  public static DataTable LeesTabelDefinitie(string NaamTabelVeldenTabel,  DataTable dtVestigingen, string ClienttabelPrefix, int AantalCijfersClientTabel, 
                                             DataTable LogTabellen, bool PuttyText )
  {
    // Reads the rows where Vervallen = false. It passes them to the DataTable overload with
    // LogTabel false and -1, so every branch row is used.
    return LeesTabelDefinitie( ZendatixMySql.dtAlgemeen("select *  from " + NaamTabelVeldenTabel + " where Vervallen = false;","","",true), dtVestigingen, false, -1 );
  } 
  //*************************************************************************************************
  public static async Task<DataTable> LeesTabelDefinitieAsync(string NaamTabelVeldenTabel,  DataTable dtVestigingen, DataTable LogTabellen, bool PuttyText )
  {
    // Same as the sync overload, but the read is awaited through dtAlgemeenAsync before the rows
    // are handed on.
    return LeesTabelDefinitie( await ZendatixMySql.dtAlgemeenAsync("select *  from " + NaamTabelVeldenTabel + " where Vervallen = false;","","Terug",false), dtVestigingen, false, -1 );
  } 
  //*************************************************************************************************
  public static DataTable LeesTabelDefinitie(DataTable dtTabelVeldenTabel, DataTable dtVestigingen, bool LogTabel = false, int AlleenSpecifiekeVestiging = -1 ) 
  {
      // dtLocal is the same object as the caller's table, not a copy, so rows removed below are
      // also gone from dtTabelVeldenTabel and from the caller.
      DataTable dtLocal = dtTabelVeldenTabel;
      // Clone copies only the columns, so the result has the source layout and starts with no
      // rows.
      DataTable TabelDefinitie = dtLocal.Clone();
      TabelDefinitie.Clear();
      
      // Without branch rows, all branch-specific (ClientTabel = 1) fields are removed. One
      // placeholder branch with number -1 is then made, so the loop below runs once and keeps the
      // base table names.
      if (dtVestigingen == null || dtVestigingen.Rows.Count == 0)
      {
        DataRow[] Filt = dtLocal.Select("ClientTabel = 1");
        if (Filt.GetUpperBound(0) > -1)
        {
          ZendatixMessageBoxNew.Show("Omdat geen vestigingen gedefinieerd zijn worden de vestigingspecifieke tabellen overgeslagen, als nu de vestigingtabel gedefinieerd word kan deze gevuld worden waarna nogmaals tabelonderhoud gestart kan worden","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");

          for (int i = 0; i <= Filt.GetUpperBound(0); i++)
          {
            dtLocal.Rows.Remove(Filt[i]);
          }
        }
        dtVestigingen = new DataTable();
        dtVestigingen.Columns.Add("VestigingNummer",typeof(int));

          DataRow NIEUW = dtVestigingen.NewRow();
          NIEUW["VestigingNummer"] = -1;
          dtVestigingen.Rows.Add(NIEUW);
      }

      if (dtVestigingen == null) return null;

      // start and einde are row positions in dtVestigingen, not branch numbers. With
      // AlleenSpecifiekeVestiging 2, only row 2 is done (start 2, einde 3). With -1 and four rows,
      // rows 0 to 3 are done.
      int start = AlleenSpecifiekeVestiging > 0 ? AlleenSpecifiekeVestiging : 0;
      int einde = AlleenSpecifiekeVestiging > 0 ? AlleenSpecifiekeVestiging+1 : Math.Max(1,dtVestigingen.Rows.Count);

      if (dtVestigingen.Rows.Count == 0)
      {
          ZendatixMessageBoxNew.Show("De vestiging tabel bestaat wel, maar heeft geen rijen","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
      }
      else
      { 
          for (int y = start; y < einde ; y ++)
          {
             DataRow DRV = dtVestigingen.Rows[y];
             string[] fields = new string[]{"TabelNaam"};
             // Distinct table names are taken again for each branch row. Because dtLocal is the
             // same object, rows removed above are not among them.
             DataTable UniekeTabellen = dtTabelVeldenTabel.DefaultView.ToTable(true,fields);  
           for (int j = 0; j < UniekeTabellen.Rows.Count; j++)
           {
               int Vestigingsnummer = Convert.ToInt32(DRV["VestigingNummer"]);
               string NewTableName = UniekeTabellen.Rows[j]["TabelNaam"]?.ToString();

               if (Vestigingsnummer>-1)
               {
                // For a real branch the name is the prefix, then LOG for log tables, then the
                // branch number passed through ZendatixLeftPad with "0" and the digit count, then
                // the base name.
                NewTableName = Program.ApplicatiePrefix + (LogTabel ? "LOG":"") + RenteNixs.ZendatixLeftPad(Vestigingsnummer.ToString(),"0",Program.AantalCijfersClientTabel) + UniekeTabellen.Rows[j]["TabelNaam"]?.ToString();
              }
              DataRow EersteRij = dtLocal.Select("TabelNaam = '" + UniekeTabellen.Rows[j]["TabelNaam"]?.ToString() + "'")[0];
              // Whether a table is shared is decided by its first definition row. For a shared
              // table the name stays the base name. A log copy puts LOG after the prefix: with
              // prefix AB, ABKlant becomes ABLOGKlant.
              if (EersteRij["ClientTabel"].ToString() == "0") {
                NewTableName = EersteRij["TabelNaam"].ToString();
                if (LogTabel)
                {
                    NewTableName = Program.ApplicatiePrefix + "LOG" + EersteRij["TabelNaam"].ToString().Substring(Program.ApplicatiePrefix.Length);
                }
              }
              DataTable Velden = dtLocal.Select("TabelNaam = '" + UniekeTabellen.Rows[j]["TabelNaam"]?.ToString() + "'").CopyToDataTable<DataRow>();
    

              for (int i = 0; i < Velden.Rows.Count; i++)
              {
                // Every field is taken for the first branch row. For later rows only fields with
                // ClientTabel "1" are taken, so shared tables are defined once. With a start above
                // 0, y is never 0, so only branch fields are taken.
                if ((y == 0)|| Velden.Rows[i]["ClientTabel"].ToString()=="1")
                {
                  try {
                    string veldNaam = Velden.Rows[i]["TabelVeldNaam"].ToString().Trim();
                    DataRow DR = TabelDefinitie.NewRow();
                    DR["TabelNaam"]      = NewTableName;
                    DR["TabelVeldNaam"]    = veldNaam;

                    DR["TabelVeldType"]    = Velden.Rows[i]["TabelVeldType"];
                    DR["TabelVeldLengte"]  = Velden.Rows[i]["TabelVeldLengte"];
                    // Only the text "1" counts as nullable; any other value, DBNull included,
                    // stores false.
                    DR["TabelVeldNullable"] = (Velden.Rows[i]["TabelVeldNullable"].ToString()=="1"?true:false);
                    DR["TabelVeldIndex"]   = Velden.Rows[i]["TabelVeldIndex"];
                    // A log table gets no primary key from the source. Source key fields become
                    // indexed fields, and a flag that can't convert clears the index.
                    if (LogTabel)
                    {
                      DR["TabelVeldPrimary"] = false;
                      try {
                        if (Convert.ToBoolean(Velden.Rows[i]["TabelVeldPrimary"]))
                        {
                          DR["TabelVeldIndex"] = true;
                        }
                      } catch {
                        DR["TabelVeldIndex"] = false;
                      }
                    }
                    else
                    {
                      DR["TabelVeldPrimary"] = Velden.Rows[i]["TabelVeldPrimary"];
                    }
                    DR["Standaard"]      = Velden.Rows[i]["Standaard"].ToString().Trim();
                    DR["Auto_Increment"] = Velden.Rows[i]["Auto_Increment"];
                    DR["ZendatixVeld"]    = Velden.Rows[i]["ZendatixVeld"];
                    TabelDefinitie.Rows.Add(DR);
                    } catch (Exception ex)
                    {
                      // A row that fails to copy, for example because a column is missing from the
                      // source, is reported and skipped; the other fields still go in.
                      ZendatixMessageBoxNew.Show(ex.Message,"",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
                    }
                  }
               }
               // Each log table gets one extra LogID field: an auto-increment int primary key that
               // is not nullable.
               if (LogTabel)
               {
                DataRow DR1 = TabelDefinitie.NewRow();
                DR1["TabelNaam"]      = NewTableName;
                DR1["TabelVeldNaam"]    = "LogID";
                DR1["TabelVeldType"]    = "int";
                DR1["TabelVeldNullable"] = false;
                DR1["TabelVeldPrimary"] = true;
                DR1["TabelVeldIndex"] = false;
                DR1["Auto_Increment"] = true;
                TabelDefinitie.Rows.Add(DR1);
               }
          }
      }
      }
    return TabelDefinitie;
  }
//*************************************************************************************************
  private static DataTable VoegLogTabellenToe(DataTable dt, DataRow[] log, bool PuttyText)
  {
    // The log table is named after the table of the first row with Log appended, so log must have
    // at least one row.
    string NewName = log[0]["TabelNaam"].ToString() + "Log"; 
// Kolommen met zelfde naam
    for (int i = 0; i <= log.GetUpperBound(0); i++) {
      DataRow DR = dt.NewRow();
      DR["TabelNaam"]    = NewName;
      DR["TabelVeldNaam"]  = log[i]["TabelVeldNaam"];
      DR["TabelVeldType"]  = log[i]["TabelVeldType"];
      DR["TabelVeldLengte"] = log[i]["TabelVeldLengte"];
      DR["TabelVeldNullable"] = log[i]["TabelVeldNullable"];
      DR["Standaard"]    = log[i]["Standaard"];
      // Keys are turned off and former key fields are indexed, so one source row can occur many
      // times in the log table.
      DR["TabelVeldPrimary"] = "0";
      DR["TabelVeldIndex"] = log[i]["TabelVeldIndex"];
      if (log[i]["TabelVeldPrimary"].ToString() == "1") DR["TabelVeldIndex"] = "1";
      dt.Rows.Add(DR);

    }
// gebruiker
    DataRow DR1 = dt.NewRow();
    DR1["TabelNaam"]    = NewName;
    DR1["TabelVeldNaam"]  = "Gebruiker";
    DR1["TabelVeldType"]  = "varchar";
    DR1["TabelVeldLengte"] = "50";
    DR1["TabelVeldNullable"] = "0";
    DR1["TabelVeldPrimary"] = "0";
    DR1["TabelVeldIndex"] = "0";
    dt.Rows.Add(DR1);
// Datum
    DR1 = dt.NewRow();
    DR1["TabelNaam"]    = NewName;
    // The field name is stored as written, with its leading space.
    DR1["TabelVeldNaam"]  = " DatumMutatie";
    DR1["TabelVeldNullable"] = "0";
    DR1["TabelVeldIndex"] = "0";
    DR1["TabelVeldPrimary"] = "0";
    DR1["TabelVeldType"]  = "datetime";
    dt.Rows.Add(DR1);
    // Only when PuttyText is set are the trigger statements built; each is copied to the clipboard
    // and shown with steps to run it in the mysql client.
    if (PuttyText)
    {
      string MaakPutty;
  
      MaakPutty = "DROP TRIGGER if exists TR_" + NewName;
      Clipboard.SetText(MaakPutty);
      ZendatixMessageBoxNew.Show(MaakPutty + "\r\nis naar het clipboard gekopieerd, log aan als root op mysql,  geef 'use database', geef delimiter | en rechtsklik om dit statement te plakken, geef tenslotte een | om statement uit te voeren","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");


      // The trigger runs after each update of the source table and inserts the OLD values of the
      // listed fields with CURDATE() into the log table.
      MaakPutty = "CREATE TRIGGER TR_" + NewName + " AFTER UPDATE ON " + log[0]["TabelNaam"].ToString() + " FOR EACH ROW BEGIN INSERT INTO " + NewName + "(";
      // The loop stops before index GetUpperBound(0), so it lists the fields of log except its
      // last row.
      for (int i = 0; i < log.GetUpperBound(0); i ++) 
      { 
        if (i > 0) MaakPutty += ", ";
        MaakPutty += log[i]["TabelVeldNaam"].ToString();
      }
      MaakPutty += ", Mutatie_Datum) VALUES (";
      for (int i = 0; i < log.GetUpperBound(0); i ++) 
      { 
        if (i > 0) MaakPutty += ", ";
        MaakPutty += "OLD." + log[i]["TabelVeldNaam"].ToString();
      }
      MaakPutty += ", CURDATE() );  END;";
      Clipboard.SetText(MaakPutty);
      ZendatixMessageBoxNew.Show("De puttystring voor " + log[0][0].ToString() + " is naar het clipboard gekopieerd, log aan als admin, start mysql als Root (MYSQL -u ROOT -p), geef use database, en Delimiter |\r\nGeef na het invoeren van de tekst weer Delimiter ; in","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
    }
    return(dt);
  }
//*************************************************************************************************
  public static string SQLUpdateVeld(DataTable TabelDefinitie,int i2 )
  {
    return "";
  }
//*************************************************************************************************
  public static string SQLMaakVeld(DataTable TabelDefinitie,int i2 )
  {
    // Nullable defaults to Null when the flag can't convert to bool.
    string isnullable;
    try {
      if (Convert.ToBoolean(TabelDefinitie.Rows[i2]["TabelVeldNullable"]))
        isnullable = "Null";
      else 
        isnullable = "Not Null";
    } catch { 
       isnullable = "Null";
    }
      string sql = "Alter Table " + TabelDefinitie.Rows[i2]["TabelNaam"]?.ToString() + " ADD " + TabelDefinitie.Rows[i2]["TabelVeldNaam"]?.ToString();
      // Adding a field with this name always shows a message box first; the statement is then
      // built as usual.
      if (TabelDefinitie.Rows[i2]["TabelVeldNaam"].ToString() == "PatientLocatie")
      {
       string check = TabelDefinitie.Rows[i2]["TabelNaam"].ToString();
       ZendatixMessageBoxNew.Show("ZendatixMelding: kijk waarom PatientLocatie niet is aangemaakt in vestiging 01","",
                        MessageBoxButtons.OK,MessageBoxIcon.None,true,"formulier");
      }
      sql = sql + " " +  TabelDefinitie.Rows[i2]["TabelVeldType"]?.ToString();
      { 
       string cijfers = TabelDefinitie.Rows[i2]["TabelVeldLengte"].ToString();
       // A length is added only when it is not empty or "0" and the type is not decimal; decimal
       // always gets (10,2) below instead.
       if (cijfers.Length > 0 && cijfers != "0" && TabelDefinitie.Rows[i2]["TabelVeldType"].ToString().ToLower() != "decimal")
          sql = sql + "(" + TabelDefinitie.Rows[i2]["TabelVeldLengte"]?.ToString() + ")";
      } 
      string soort = TabelDefinitie.Rows[i2]["TabelVeldType"].ToString().ToLower();
      if (soort == "decimal") {
          sql += "(10,2)";
      }
      // For Naam varchar 50, nullable, default abc, the result is: Alter Table T ADD Naam
      // varchar(50) Null  Default "abc".
      sql = sql + " " + isnullable + " ";
      if (TabelDefinitie.Rows[i2]["Standaard"].ToString().Length > 0)
      {
        // Text, blob and json fields never get a default. current_timestamp is written without
        // quotes so it stays a keyword and not a string.
        if ( soort != "text" && soort != "blob" && soort != "json") {
        string StandaardWaarde = TabelDefinitie.Rows[i2]["Standaard"].ToString();
        if (StandaardWaarde.ToLower() == "current_timestamp")
        {
         sql = sql + " Default " + StandaardWaarde;
        } else {
         sql = sql + " Default " + "\"" + StandaardWaarde.Replace("\"", "'") + "\"";
        }
       }
      } 
    return sql;
  }
//*************************************************************************************************
  public static string SQLMaakTabel(DataTable Tabellen, DataTable TabelDefinitie,int i,out string indexveld)
  {
       // Returns the full CREATE TABLE statement for table row i. The index fields come back
       // through indexveld as a comma list.
       string sqlbateh = "Create Table " + Tabellen.Rows[i]["Tabelnaam"]?.ToString() + "(";
//*** Kolomwaarden plaatsen ***
    string selecttabelnm = "Tabelnaam = '" + Tabellen.Rows[i]["Tabelnaam"].ToString() + "'";
    DataRow[] DR = TabelDefinitie.Select(selecttabelnm);
    bool firstfield    = false;
    bool firstprimary = false;
    bool firstIndex = false;
    string primary   = "";
    indexveld = "";
    for (int j=0;j<DR.Length; j++) 
    {
      if (firstfield) 
         sqlbateh = sqlbateh + ", ";
      if (DR[j]["TabelVeldType"].ToString().ToLower() == "tiny")
      {
        // The type "tiny" is rewritten to TinyInt in the definition row itself, so the caller's
        // table keeps the new value.
        DR[j]["TabelVeldType"] = "TinyInt";
      }
      sqlbateh = sqlbateh + DR[j]["TabelVeldNaam"]?.ToString() + " " +  DR[j]["TabelVeldType"]?.ToString();
      if  ( DR[j]["TabelVeldLengte"].ToString().Length > 0) {
        if (DR[j]["TabelVeldLengte"].ToString() != "0" && DR[j]["TabelVeldType"].ToString().ToLower() != "decimal") {
          sqlbateh = sqlbateh + "(" + DR[j]["TabelVeldLengte"]?.ToString() + ")";
        }
        // A varchar with length "0" gets no length and only a warning. The statement is still
        // built and returned.
        if ( DR[j]["TabelVeldType"].ToString().ToLower() == "varchar" && DR[j]["TabelVeldLengte"].ToString()=="0") 
         {
           ZendatixMessageBoxNew.Show("Fout " + DR[j]["TabelVeldNaam"]?.ToString() + ", " + Tabellen.Rows[i]["Tabelnaam"]?.ToString() + " Is een varchar maar er is geen lengte aangegeven","",MessageBoxButtons.OK,MessageBoxIcon.None,true,"");
         }
       }
      
      if (DR[j]["TabelVeldType"].ToString().ToLower() == "decimal") {
        sqlbateh += "(10,2)";
      }

      sqlbateh += " ";
      try
      {
        // Primary key fields are always Not Null, whatever their nullable flag. A flag that can't
        // convert gives Null.
        if (Convert.ToBoolean(DR[j]["TabelveldNullable"]) && !Convert.ToBoolean(DR[j]["TabelVeldPrimary"])) 
          sqlbateh = sqlbateh + "Null";
        else 
          sqlbateh = sqlbateh + "Not Null";
      } catch {
          sqlbateh = sqlbateh + "Null";
      }
      try
      {
        if (Convert.ToBoolean(DR[j]["Auto_Increment"]))
          sqlbateh = sqlbateh + " Auto_Increment ";
      } catch {
      }
      if (DR[j]["Standaard"].ToString().Length > 0)
      {
        bool doe = true;
        // Auto-increment, text, blob and json fields skip the default. Int defaults are written
        // without quotes, and other defaults in double quotes.
        if (DR[j]["Auto_Increment"].ToString().ToLower() == "true") doe = false;
        if (DR[j]["TabelVeldType"].ToString().ToLower() == "text") doe = false;
        if (DR[j]["TabelVeldType"].ToString().ToLower() == "blob") doe = false;
        if (DR[j]["TabelVeldType"].ToString().ToLower() == "json") doe = false;
        if ( doe ) {
          if (DR[j]["TabelVeldType"].ToString().ToLower() == "int") {
            sqlbateh = sqlbateh + " Default " + DR[j]["Standaard"]?.ToString();
          } else {
            if (DR[j]["Standaard"].ToString().ToLower()=="current_timestamp") {
              sqlbateh += " Default CURRENT_TIMESTAMP";
            } else {
              sqlbateh = sqlbateh + " Default \"" + DR[j]["Standaard"].ToString().Replace("\"", "'") + "\" ";
            }
          }
        }
      } 

      // Set after the first field so later fields are preceded by a comma.
      firstfield    = true;
      try {
      if (Convert.ToBoolean(DR[j]["TabelVeldPrimary"]))
      {
        if (firstprimary)
        {
          primary = primary + ", ";
        }
        primary = primary + DR[j]["TabelVeldNaam"];
        firstprimary = true;
      }
      } catch {}
      try {
      if (Convert.ToBoolean(DR[j]["TabelVeldIndex"]))
      {
        if (firstIndex)
        {
          indexveld = indexveld + ", ";
        }
        indexveld = indexveld + DR[j]["TabelVeldNaam"];
        firstIndex = true;
      }
      } catch {}
    }
    if ( primary.Length > 0)
    {
      // Example: a single row Id int length 11, not nullable, primary, auto-increment gives:
      // Create Table X(Id int(11) Not Null Auto_Increment , Primary Key (Id));
      sqlbateh = sqlbateh + ", Primary Key (" + primary + ")";
    }
    sqlbateh += ");";
    return sqlbateh;
  }

//*************************************************************************************************
  public static System.Data.DataTable SelectDistinct(string NaamRetourTabel,System.Data.DataTable SourceTable, string VeldNaam)
  {
    string[] fields = new string[]{VeldNaam}; 
    // DataView.ToTable with true keeps one row per distinct value of the named column and returns
    // a new table with only that column.
    System.Data.DataTable RetourTabel = SourceTable.DefaultView.ToTable( true, fields);
    return RetourTabel; 
  }

//**************************************************************************************************
//**************************************************************************************************
  public static  DataTable DefinieerTabel(DataTable TabelDefinitie)
  {
       // DataColumnCollection.Add throws if a column name already exists, so this can be called
       // only once per table. The same table is returned.
       TabelDefinitie.Columns.Add("TabelNaam", System.Type.GetType("System.String"));
       TabelDefinitie.Columns.Add("TabelVeldNaam", System.Type.GetType("System.String"));
       TabelDefinitie.Columns.Add("TabelVeldType", System.Type.GetType("System.String"));
       TabelDefinitie.Columns.Add("TabelVeldPrimary", System.Type.GetType("System.Boolean"));
       TabelDefinitie.Columns.Add("TabelVeldIndex", System.Type.GetType("System.Boolean"));
       TabelDefinitie.Columns.Add("TabelVeldNullable", System.Type.GetType("System.Boolean"));
       return TabelDefinitie;
  }
//**************************************************************************************************
  public static  DataTable NieuweRegel(DataTable TabelDefinitie,
                       string TabelNaam,
                       string TabelVeldNaam,
                       string TabelVeldType,
                       bool   TabelVeldPrimary,
                       bool   TabelVeldIndex,
                       bool   TabelVeldNullable)
  {
    // Calls the full overload with Auto_Increment false and an empty default.
    return NieuweRegel(TabelDefinitie,
                       TabelNaam,
                       TabelVeldNaam,
                       TabelVeldType,
                       TabelVeldPrimary,
                       TabelVeldIndex,
                       TabelVeldNullable,
                       false,"");
  }
//**************************************************************************************************
  public static  DataTable NieuweRegel(DataTable TabelDefinitie,
                       string TabelNaam,
                       string TabelVeldNaam,
                       string TabelVeldType,
                       bool   TabelVeldPrimary,
                       bool   TabelVeldIndex,
                       bool   TabelVeldNullable,
                       bool   Auto_Increment,
                       string Standaard)
  {
    // The row is added to the passed table, and that same table is returned so calls can be
    // chained.
    DataRow DR = TabelDefinitie.NewRow();
    DR["TabelNaam"] = TabelNaam;
    DR["TabelVeldNaam"] = TabelVeldNaam;
    DR["TabelVeldType"] = TabelVeldType;
    DR["TabelVeldPrimary"] = TabelVeldPrimary;
    DR["TabelVeldIndex"] = TabelVeldIndex;
    DR["TabelVeldNullable"] = TabelVeldNullable;
    DR["Auto_Increment"] = Auto_Increment;
    DR["Standaard"] = Standaard;
    TabelDefinitie.Rows.Add(DR);
    return TabelDefinitie;
  }
//*************************************************************************************************
   private static bool ColumnEqual(object A, object B)
   {
        // Compares two values to see if they are equal. Also compares DBNULL.Value.
        if (A == DBNull.Value && B == DBNull.Value) //  both are DBNull.Value
            return true;
        if (A == DBNull.Value || B == DBNull.Value) //  only one is DBNull.Value
            return false;
        // Object.Equals compares type as well as value, so a boxed int 1 and a boxed long 1 are
        // not equal.
        return (A.Equals(B));  // value type standard comparison
   }
   }
  } // Namespace 
