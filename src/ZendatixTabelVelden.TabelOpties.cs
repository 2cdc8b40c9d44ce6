/*
 * Builds C# code text for data-layer and form-load methods, keeps a per-table note in the
 * ccTabelAantekeningen table, and offers a context menu of table maintenance actions. Entering a
 * grid row loads that table's note into the text box and into BestaandTabelAantekeningNummer and
 * BestaandeLogTabelAantekening. The save button then reads that state to choose a plain insert or
 * an upsert, and to put the new change entry in front of the existing log. Client tables are named
 * as application prefix plus zero-padded branch number plus table name, and the truncate and drop
 * actions loop over dtVestigingen after BerekenVestigingen reports a positive count. SQL is
 * assembled by string concatenation, with SqlTekst applied to values placed inside quotes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
#pragma warning disable CS8602,CS8604
namespace RenteNix

{
  public partial  class ZendatixTabelVelden : ZendatixForm
  {
    ///Maak een tekstwaarde veilig voor gebruik binnen quotes in een SQL statement
    private static string SqlTekst(string Waarde)
    {
      // A null value becomes an empty string, so callers can concatenate the result without a null
      // check.
      if (Waarde == null) return "";
      // Backslashes are doubled first, because doing it later would also double the backslashes
      // added before the quotes; for example a'b becomes a\'b and a\b becomes a\\b.
      return Waarde.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
    }
///Bepaal de link voor Ververs stamtabellen
    private string ZoekLocatieVerversStamtabellen()
    {
      // Returns a text fragment naming where the master-table refresh code lives for the current
      // application prefix; each fragment starts with a space so it can be appended directly after
      // other text.
      if (Program.ApplicatiePrefix == "BS") return " (in BeterSysDataLayer.BeterSysData)";
      else if (Program.ApplicatiePrefix == "MA") return " (in  clMisaData.VerversStamtabellen)";
      else if (Program.ApplicatiePrefix == "SUL") return " (in clSULUtils.SULData.VerversStamtabellen)";
      else if (Program.ApplicatiePrefix == "VCE") return " (in clVCEDataUtil.VerversStamtabellen)";
      else if (Program.ApplicatiePrefix == "DP") return " (in DataLayer.DeploymentData)";
      else if (Program.ApplicatiePrefix == "BA") return " (in clTemplateUtils.VerversStamtabellen) ";
      else if (Program.ApplicatiePrefix == "FS") return " (in DataLayer.clDataLayerUtils.VerversStamtabellen) ";
      else if (Program.ApplicatiePrefix == "SB" || Program.ApplicatiePrefix == "DG") return " (in clTemplateUtils.VerversStamtabellen) ";
      // For an unknown prefix the developer is told, and a fallback text is still returned so the
      // caller always gets a string.
      ZendatixMessageBoxNew.Show("Programmeer voor deze applicatie nog in ZendatixTabelVelden.GenerateDataLayer nog de toelichting waar VerversStamtabellen te vinden is ");
      return  "Locatie functie stamtabellen verversen onbekend";
    }
    ///Schrijf de string naar het windows clipboard, zodat hij gepaste wordt geplaatst
    private bool CopyToClipboard(string strDataLayer)
    {
     
        // If SetText throws, the user sees a notice and then a Yes/No question; Yes calls this
        // method again with the same text, so retries go on for as long as the user keeps
        // answering Yes. The result is true only when a SetText call succeeded.
        try   //Windows kan soms klagen, dan proberen we het nog een keer
        {
          System.Windows.Forms.Clipboard.SetText(strDataLayer);
          return true;
        }
        catch
        {
          ZendatixMessageBoxNew.Show("de code voor de datalayer kon niet naar het clipboard geschreven worden, probeer het nog een keer");
          if (System.Windows.Forms.MessageBox.Show("Code kon niet naar clipboard geschreven worden, nog een keer proberen? ", "Nomgaals", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) return (CopyToClipboard(strDataLayer));
          return false;
        }
    }
    ///Maak de code voor OphalenGegevens
    ///'/<param name = "AsynchroneVariant">Dit is de asynchrone variant van de datalayer</param>
    ///<param name = "pubKeyValueInteger">Is deze waarde integer (zo nee dan wordt de vergelijking met quotes gedaan); </param>
    ///<param name = "StamTabel">Dit is een stamtabel, er wordt een datatable gepubliceerd die geindexeerd moet worden op de primarykey </param>
    ///<param name = "pubKeyValueint">Primarykey of een andere unieke kolom waaraan geeist kan worden dat deze ingegeven is</param>
    private string GenerateDataOphalen(bool AsynchroneVariant, bool pubKeyValueInteger, bool StamTabel, string TabelNaamGebruiken, string pubKeyValueInt)
    {
      // Builds the body of a generated fetch method as text; the generated code uses the fields
      // pub<key>, pubNew<table> and pubdt<table>, so the target class must declare them under
      // exactly these names.
      string strDataLayer = "";
      strDataLayer += "\r\n//Als pubKeyValueInteger = true primarykey vergelijken met -1, anders is het een lege string";
      // Chooses the "not set" sentinel written into the generated code: -1 for integer keys, or
      // two quote characters (an empty string literal) otherwise; for an integer key Id the guard
      // becomes if (pubId == -1).
      string KeyValueInt = pubKeyValueInteger == true ? "-1" : "\"\"";

      // The generated guard always returns false when the key is unset; the message is shown only
      // to Zendatix staff, and only when the record is not new.
      strDataLayer += "\r\n\t\tif (pub" + pubKeyValueInt + " == " + KeyValueInt + ")";
      strDataLayer += "\r\n\t\t{";
      strDataLayer += "\r\n\t\tif (RenteNix.Program.ZendatixMedewerker == true && pubNew" + TabelNaamGebruiken + " == false)";
      strDataLayer += "\r\n\t\t{";
      strDataLayer += "\r\n\t\t\tRenteNix.ZendatixMessageBoxNew.Show(\"pub" + pubKeyValueInt + " is niet gezet, data niet geladen\");";

      strDataLayer += "\r\n\t\t}";
      strDataLayer += "\r\n\t\treturn false;";
      strDataLayer += "\r\n\t}";

      // Ordinary tables get a SQL query in the generated code, while master tables are filtered in
      // memory from a cached table.
      if (StamTabel == false)
      {
        // For a client table the generated code builds the table name at run time from prefix,
        // branch string and name, so it reads the current branch's copy; otherwise the selected
        // table name is fixed into the string.
        if (ClientTabel == true)
        {
          strDataLayer += "\r\n\tstring sqlLoadData = \"Select * from \" + RenteNix.Program.ApplicatiePrefix + RenteNix.Program.VestigingString + \"" + TabelNaamGebruiken + "\"";
        }
        else
        {
          strDataLayer += "\r\n\tstring sqlLoadData = \"Select * from " + TabelNaamSelected + "\"";
        }
        // Integer keys are compared without quotes, while string keys are wrapped in single
        // quotes; for a string key Code the generated line is + " where Code =  '" + pubCode+
        // "'";.
        if (pubKeyValueInteger == true)
        {
          strDataLayer += "\r\n\t+ \" where " + pubKeyValueInt + " = \" + pub" + pubKeyValueInt + ";";
        }
        else
        {
          strDataLayer += "\r\n\t+ \" where " + pubKeyValueInt + " =  '\" + pub" + pubKeyValueInt + "+ \"'\";";
        }
        strDataLayer += "\r\n\tpubdt" + TabelNaamGebruiken + "  = await RenteNix.ZendatixMySql.dtAlgemeenAsync(sqlLoadData);";
      }
      else
      {
        // In the master-table branch pubdt<table> is called and awaited as a method, whereas the
        // non-master branch assigns to it as a field.
        if (pubKeyValueInteger == true)
        {
          strDataLayer += "\r\n\tstring SelectString = \"" + pubKeyValueInt + " = \" + pub" + pubKeyValueInt + ";";
        }
        else
        {
          strDataLayer += "\r\n\tstring SelectString = \"" + pubKeyValueInt + " = '\" + pub" + pubKeyValueInt + "+ \"'\";";
        }
        strDataLayer += "\r\n\tDataRow[] drStamSelect = (await pubdt" + TabelNaamGebruiken + "()).Select(SelectString);";
        strDataLayer += "\r\n\tDataTable dtStamgegeven = new DataTable();";
        // GetUpperBound(0) is -1 for an empty array, and CopyToDataTable throws when there are no
        // rows, so rows are copied only when at least one matched. Otherwise dtStamgegeven stays
        // empty and the count check below returns false.
        strDataLayer += "\r\n\tif(drStamSelect.GetUpperBound(0) == -1)";
        strDataLayer += "\r\n\t{";
        strDataLayer += "\r\n\t\t//De hele datatable";
        strDataLayer += "\r\n\t\t//pubdt" + TabelNaamGebruiken + " = (await dt" + TabelNaamGebruiken + "());";
        strDataLayer += "\r\n\t}";
        strDataLayer += "\r\n\telse";
        strDataLayer += "\r\n\t{";
        strDataLayer += "\r\n\t\tdtStamgegeven = drStamSelect.CopyToDataTable();";
        strDataLayer += "\r\n\t}";
      }

      // Appends the generated "no data" check, which is shared by both branches.
      strDataLayer += "\r\n";
      strDataLayer += "\r\n\t//Bepaal hoe TabelNaamGebruiken wordt aangeroepen";
      if (StamTabel == true)
      {
        // For master tables the generated check counts the selected rows, not the whole cached
        // table.
        strDataLayer += "\r\n\tif (dtStamgegeven.Rows.Count == 0)";
      }
      else
      {
        // Ordinary tables check the row count of the queried table, which the generated code has
        // just assigned.
        strDataLayer += "\r\n\tif (pubdt" + TabelNaamGebruiken + ".Rows.Count == 0)";
      }
      // The generated braces nest as follows: this one opens the if block, the staff check opens
      // another, and the two closing braces below close them in order. The return sits inside the
      // outer block.
      strDataLayer += "\r\n\t\t{";
      strDataLayer += "\r\n\t\t\tif (RenteNix.Program.ZendatixMedewerker == true)";
      strDataLayer += "\r\n\t\t\t{";
      strDataLayer += "\r\n\t\t\tRenteNix.ZendatixMessageBoxNew.Show(\"Geen gegevens aangetroffen voor " + pubKeyValueInt + " \" + pub" + pubKeyValueInt + ");";
      strDataLayer += "\r\n\t\t}";
      strDataLayer += "\r\n\t\treturn false;";
      strDataLayer += "\r\n";
      strDataLayer += "\r\n\t}";
      strDataLayer += "\r\n";
      // Only a body fragment is returned; it contains awaits and return false, so the caller must
      // place it inside an async method returning a bool.
      return strDataLayer;

    }


    /// <summary>
    /// Runs on every row entry: it looks up the note for the table in the entered row and loads the
    /// note, the log text, the note number and the log checkbox.
    /// </summary>
    private async void DgvTabelvelden_RowEnter(object sender, DataGridViewCellEventArgs e)
    {
      // A grid with one column has no table chosen, and reading the named cells below would then
      // fail.
      if (DgvTabelVelden.Columns.Count == 1) return; //Er volgt een foutmelding als tabel niet gekozen is
      string TabelNaam = "";
      // If the cell is missing or empty the exception is swallowed and TabelNaam stays "", which
      // is then used in the lookup.
      try { TabelNaam = DgvTabelVelden.Rows[e.RowIndex].Cells["TabelNaam"].Value.ToString(); }
      catch { }
      // The lookup runs only when the table differs from TabelAantekeningShown, and only while the
      // notes table has not been reported missing.
      if (TabelNaam != TabelAantekeningShown && TabelAantekeningNotAvailableShown == false)
      {
        string sqlTabelAantekening = "Select * from " + Program.ApplicatiePrefix + "ccTabelAantekeningen where  TabelNaam = '" + SqlTekst(TabelNaam) + "'";
        tbActieveTabel.Text = TabelNaam;
        try
        {
          var dt = await ZendatixMySql.dtAlgemeenAsync(sqlTabelAantekening);
          // A null result is treated as a missing notes table; the user is sent to table
          // maintenance and nothing is loaded.
          if(dt == null)
          {
            ZendatixMessageBoxNew.Show("Draai eerst Zendatix Tabel onderhoud, open dit formulier daarna opnieuw", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            return;

          }
          // If the TabelAantekeningNummer column is absent the indexer yields null, and the
          // property read below throws; control then goes to the outer catch, which marks the
          // notes table as unavailable.
          DataColumn TabelAantekeningNummer = dt.Columns["TabelAantekeningNummer"];
          DataColumn TabelNaamDC = dt.Columns[0];
          _ = TabelAantekeningNummer.AutoIncrement;
          _ = TabelNaamDC.AutoIncrement;
          // The missing-column notice is shown at most once, because the flag is set right after
          // it is shown.
          if (!dt.Columns.Contains("TabelMaakLogTabel") && TabelMaakLogTabelMededelingGegeven == false)
          {
            ZendatixMessageBoxNew.Show("Veld TabelMaakLogTabel ontbreekt aan tabel TabelAantekeningen (TabelEigenschappen), draai onderhoud op deze tabel");
            TabelMaakLogTabelMededelingGegeven = true;
          }
          // No note exists yet: the fields are cleared, and the number is set to -1 so the save
          // handler inserts a new row instead of updating one.
          if (dt.Rows.Count == 0)
          {
            tbTabelAantekening.Text = "";
            BestaandeLogTabelAantekening = "";
            BestaandTabelAantekeningNummer = -1;
            cbMaakLogTabel.Checked = false;
            return;
          }
          tbTabelAantekening.Text = dt.Rows[0]["TabelAantekening"].ToString();
          BestaandeLogTabelAantekening = dt.Rows[0]["LogTabelAantekening"].ToString();
          BestaandTabelAantekeningNummer = Convert.ToInt32(dt.Rows[0]["TabelAantekeningNummer"]);
          // A missing TabelMaakLogTabel column, or a value that cannot be converted such as
          // DBNull, leaves the checkbox as it was and only shows a message.
          try
          {
            cbMaakLogTabel.Checked = Convert.ToBoolean(dt.Rows[0]["TabelMaakLogTabel"]);
          }
          catch
          {
            ZendatixMessageBoxNew.Show("Waarschijnlijk veld TabelMaakLogTabel niet aanwezig in tabel TabelAantekeningen");
          }

        }
        catch
        {
          // Setting the flag stops later row entries from querying again for as long as the form
          // is open.
          ZendatixMessageBoxNew.Show("Tabel met TabelAantekeningen bestaat niet, maar deze nog aan (linksonder kiezen voor TabelAantekeningen + knop Go");
          TabelAantekeningNotAvailableShown = true;
        }
      }
     
    }

    /// <summary>
    /// Saves the note for TabelNaamSelected; it depends on BestaandTabelAantekeningNummer and
    /// BestaandeLogTabelAantekening having been filled by the row-enter handler.
    /// </summary>
    private async void knBewaarTabelAantekening_Click(object sender, EventArgs e)
    {
      string sqlTimeStampGebruiker = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now);
      // The new log entry is prepended, so the newest entry comes first: [user, machine,
      // timestamp, note length] plus the old log. A 42-character note gives "[user,  machine,
      // timestamp, 42]" followed by the previous text.
      string ChangedToTableInfo = "[" + Program.Gebruiker + ",  " + System.Environment.MachineName.ToString() + ", " + sqlTimeStampGebruiker + ", " + tbTabelAantekening.Text.Length.ToString() + "]" + BestaandeLogTabelAantekening;
      if (tbTabelAantekening.Text == "")
      {
        // An empty note prompts for text; the log entry above has already recorded length 0.
        tbTabelAantekening.Text = InputBox.Show("Wat is de aantekening bij deze tabel",  "","",false,false).Text;
      }
      // -1 means no note row exists yet, so the insert leaves the number for the database to
      // assign, and the next save updates that row.
      if (BestaandTabelAantekeningNummer == -1)
      {
        // Double quotes in the note are turned into single quotes before escaping, and the
        // booleans go into the SQL as the text True or False. The value returned by
        // RunSQLAutonummer becomes the stored number, so the next save takes the upsert branch.
        BestaandTabelAantekeningNummer = await ZendatixMySql.RunSQLAutonummer("Insert into " + Program.ApplicatiePrefix + "ccTabelAantekeningen (  TabelAantekening, TabelNaam, TabelMaakLogTabel, LogTabelAantekening, TabelAantekeningGebruiker, TabelAantekeningComputer, TabelAantekeningDatum)  values (\"" + SqlTekst(tbTabelAantekening.Text.Replace("\"", "\'")) + "\",\'" + SqlTekst(TabelNaamSelected) + "\', " + cbMaakLogTabel.Checked.ToString()
          + ",  \"" + SqlTekst(ChangedToTableInfo) + "\", \'" + Program.Gebruiker + "\', \'" + System.Environment.MachineName + "\', " + sqlTimeStampGebruiker + ") ");
      }
      else
      {
        // With a known number the row is inserted using that number; on a duplicate key MySQL
        // updates the note, log, user, computer, date and log flag instead.
        await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccTabelAantekeningen (TabelAantekeningNummer, TabelAantekening, TabelNaam, LogTabelAantekening, TabelAantekeningGebruiker, TabelAantekeningComputer, TabelAantekeningDatum, TabelMaakLogTabel)  values (" + BestaandTabelAantekeningNummer.ToString() + ", \"" + SqlTekst(tbTabelAantekening.Text.Replace("\"", "\'"))
          + "\",\'" + SqlTekst(TabelNaamSelected) + "\',  \"" + SqlTekst(ChangedToTableInfo) + "\", \'" + Program.Gebruiker + "\', \'" + System.Environment.MachineName + "\', " + sqlTimeStampGebruiker + ", " + cbMaakLogTabel.Checked.ToString() + ")  on duplicate key update  TabelAantekening = \""
          + SqlTekst(tbTabelAantekening.Text.Replace("\"", "\'")) + "\", LogTabelAantekening = \"" + SqlTekst(ChangedToTableInfo) + "\" , TabelAantekeningGebruiker = \'" + Program.Gebruiker + "\', TabelAantekeningComputer = \'" + System.Environment.MachineName.ToString() + "\', TabelAantekeningDatum = " + sqlTimeStampGebruiker + ", TabelMaakLogTabel = " + cbMaakLogTabel.Checked.ToString(),pubConnectstring);
      }
      // The saved log becomes the base for the next save, so successive saves keep building up
      // entries.
      BestaandeLogTabelAantekening = ChangedToTableInfo;
      // Green marks the note as saved; the text-changed handler switches the button to yellow
      // again.
      knBewaarTabelAantekening.BackColor = Color.LightGreen;
    }

    private void knRapportTabelVelden_Click(object sender, EventArgs e)
    {
      var frmDocumentatieTabellen = new FrmDocumentatieTabellen("");
      frmDocumentatieTabellen.ShowDialog();
    }

    private void tbTabelAantekening_TextChanged(object sender, EventArgs e)
    {
      // Gray means there is no note text, and yellow means there is text that has not been saved
      // yet.
      if (tbTabelAantekening.Text == "")
      {
        knBewaarTabelAantekening.BackColor = Color.LightGray;
      }
      else
      {
        knBewaarTabelAantekening.BackColor = Color.Yellow;
      }
    }
    ///Laat de voorbeelddata zien
    private void ToonVoorbeeldData(Object sender, EventArgs e)
    {
      // Opens a modal window with the last 30 records of the selected table; this needs a table
      // with a primary key.
      if (TabelNaamSelected == "")
      {
        ZendatixMessageBoxNew.Show("Kies eerst een tabel");
        return;
      }
      bool TabelHeeftPrimaryKey = false;
      for (int cntr = 0; cntr <= DgvTabelVelden.Rows.Count - 1; cntr++)
      {
        // A row counts as a key field only when the text of its TabelVeldPrimary cell is exactly
        // "1".
        if (DgvTabelVelden.Rows[cntr].Cells["TabelVeldPrimary"].Value.ToString() == "1")
        {
          TabelHeeftPrimaryKey = true;
          break;  
        }
      }
      if (TabelHeeftPrimaryKey == false)
      {
        ZendatixMessageBoxNew.Show("Tabel heeft geen primary key waar FrmLaatste30 op gesorteerd kan worden, bewerking afgebroken");
        return;

      }
      var frmLaatste30 = new FrmLaatste30();
      frmLaatste30.pubNaamTabelVeldenTabel = Program.pubNaamTabelVeldenTabel;
      frmLaatste30.pubTabelNaam = TabelNaamSelected;
      // The client-table flag is read from the first grid row; if that conversion throws, the user
      // is asked instead.
      try { frmLaatste30.pubClientTabel = Convert.ToBoolean(DgvTabelVelden.Rows[0].Cells["ClientTabel"].Value); }
      catch
      {
        if (ZendatixMessageBoxNew.Show("Is dit een client tabel?", "Clienttabel",MessageBoxButtons.YesNo) == DialogResult.Yes) frmLaatste30.pubClientTabel = true; 
        else frmLaatste30.pubClientTabel = false;
      }

      frmLaatste30.ShowDialog();  

    }
    

    // Het laatst getoonde menu van de knoppen Opties en Tabelopties
    private ContextMenuStrip vorigOptiesMenu;

    /// <summary>
    /// Builds a new context menu on each click.
    /// </summary>
    private void knTabelOpties_Click(object sender, EventArgs e)
    {
      var cms = new ContextMenuStrip();
      // The previously shown menu is disposed first, so repeated clicks do not leave undisposed
      // menus behind.
      vorigOptiesMenu?.Dispose();
      vorigOptiesMenu = cms;
      var mi = new ToolStripMenuItem("Voorbeeld data", null, new EventHandler(ToonVoorbeeldData));
      mi.ToolTipText = "Laat de laatste 30 records van deze tabel zien";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Nieuw", null, new EventHandler(MaakNieuweTabel));
      mi.ToolTipText = "Maak een nieuwe tabel";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Ververs", null, new EventHandler(tsmVerversTabellenMCB));
      mi.ToolTipText = "Ververs de tabellen MCB";
      cms.Items.Add(mi);

      mi = new ToolStripMenuItem("Leegmaken", null, new EventHandler(LeegClientTabellen));
      mi.ToolTipText = "Leeg deze tabel in alle clienttabellen";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("PDF tabeldocumentatie (geselecteerde tabel)", null, new EventHandler(PDFRapportTabel));
      mi.ToolTipText = "Plaats een PDF van deze tabel in directory PDFDocumentatie";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("PDF tabeldocumentatie (alle tabellen)", null, new EventHandler(PDFRapportTabelAllen));
      mi.ToolTipText = "Plaats een PDF van alle tabellen in directory PDFDocumentatie";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Delete een client tabel bij alle clienten (er bestaat geen tabeldefinitie)", null, new EventHandler(DeleteClientTable));
      mi.ToolTipText = "Clienttabellen die niet (meer) voorkomen in de tabeldefinitie kunnen op in te geven naam verwijderd worden ";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Delete geselecteerde tabel", null, new EventHandler(DeleteSelectedTable));
      mi.ToolTipText = "Verwijder de geselecteerd client tabel bij alle clienten";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Delete een algemene tabel", null, new EventHandler(DeleteEenTabel));
      mi.ToolTipText = "Verwijder een algemene tabel die voorkomt in de tabeldefinitie";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Delete een tabel op naam", null, new EventHandler(DeleteEenTabelOpNaam));
      mi.ToolTipText = "Geef de naam in van een te verwijderen tabel die niet voorkomt in de tabeldefinitie (kan ook in PHPMyAdmin met drop tablename";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Analyseer een bestaande tabel", null, ZendatixTabelVeldenAnalyse);
      mi.ToolTipText = "Analyseer een bestaande maar nog niet beschreven tabel in deze database";
      cms.Items.Add(mi);
      mi = new ToolStripMenuItem("Genereer insert SQL (Formulier)", null, GenerateInsertSQLForm);
      mi.ToolTipText = "Gebruik een formulier voor het genereren van een insert SQL, gebruik anders CodeGeneratie";
      cms.Items.Add(mi);
      // The menu opens 25 pixels up and to the left of the cursor, so the cursor lands inside it.
      cms.Show(System.Windows.Forms.Cursor.Position.X - 25, System.Windows.Forms.Cursor.Position.Y - 25);
    }
    ///Analyseer de inhoud van een tabel en stel proposals samen voor tabelvelden
    private void ZendatixTabelVeldenAnalyse(object sender, EventArgs e)
    {
      // The analysis dialog gets this form's connection string and the name of the definitions
      // table.
      ZendatixTabelVeldenAnalyse frmTabelVeldenAnalyse = new ZendatixTabelVeldenAnalyse();
      frmTabelVeldenAnalyse.pubConnectString = pubConnectstring;
      frmTabelVeldenAnalyse.pubNaamTabelVeldenTabel = Program.pubNaamTabelVeldenTabel;
      frmTabelVeldenAnalyse.ShowDialog();
      // VulDGV runs after the modal dialog closes, so the grid shows the definitions as they are
      // after the analysis.
      VulDGV();

    }
    private void GenerateInsertSQLForm(Object sender, EventArgs e)
    {
    }
    ///Geef de naam in van een te verwijderen tabel die later op ophouden bestaan
    private async void DeleteEenTabelOpNaam(Object sender, EventArgs e)
    {
      // Drops a table by a typed name; an empty answer ends the handler without running any SQL.
      var tbTabelNaam = InputBox.Show("Geef de naam van de te verwijderen tabel","","",false,false);
      string StringTabelNaam = tbTabelNaam.Text;
      if (StringTabelNaam == "") return;
      await ZendatixMySql.RunSQLAsync("Drop table if exists " + StringTabelNaam, "", true, true, "RenteNix.ZendatixTabelVelden.DeleteEenTabelOpNaam");

    }
    private async void DeleteEenTabel(Object sender, EventArgs e) //20230627:Definitie wordt wel verwijderd uit tabel
    {
      // The selected table is dropped straight away; only the removal of its definition rows is
      // asked about afterwards.
      string TabelNaam = TabelNaamSelected;
      await ZendatixMySql.RunSQLAsync("Drop table if exists " + TabelNaam, "", true, true, "RenteNix.ZendatixTabelVelden.DeleteEenTabel");
      if (ZendatixMessageBoxNew.Show("Definitie tabel ook verwijderen?", "Definitie", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        await ZendatixMySql.RunSQLAsync("Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + SqlTekst(TabelNaamSelected) + "'");
      }
    }
    ///Druk voor deze tabel een PDF af in S:\SVNCSharp\%Applicatie%\Documentatie
    private async void PDFRapportTabel(Object sender, EventArgs e)
    {
      // Reads the definition rows of the selected table and prints them with the confirmation
      // message shown.
      DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + SqlTekst(TabelNaamSelected) + "'");
      PrintTabelDocumentatie(dt, TabelNaamSelected);
    }
    ///Schrijf alle tabeldocumentaties weg in S:\SVNCSharp\%Applicatie%\Documentatie
    private async void PDFRapportTabelAllen(Object sender, EventArgs e)
    {
      // Each distinct table name in the definitions table gets its own query and PDF, one after
      // another; the per-table confirmation is turned off and a single message is shown at the
      // end.
      DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync("Select distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel);
      for (int cntr = 0; cntr <= dtTabellen.Rows.Count - 1; cntr++)
      {
        string TabelNaamRegel = dtTabellen.Rows[cntr]["TabelNaam"].ToString();
        var dt = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + SqlTekst(TabelNaamRegel) + "'");
        PrintTabelDocumentatie(dt, TabelNaamRegel, false);

      }
      System.Windows.Forms.MessageBox.Show("Documentatie voor alle tabellen weggeschreven");

      
    }
    private void PrintTabelDocumentatie(DataTable dtTabelVelden, string TabelNaamAfdrukken, bool ToonBevestigingWeggeschreven = true)
    {

      // The report is reused for every table, so its data source is registered again and the Data1
      // band is rebound before each export.
      rptTabelVelden.RegisterData(dtTabelVelden, "TabelVelden");
      //declare datasetband
      FastReport.DataBand dataSet = rptTabelVelden.FindObject("Data1") as FastReport.DataBand;
      //configure current dataset in the 'CustomDataBand'
      dataSet.DataSource = rptTabelVelden.GetDataSource("TabelVelden");
      rptTabelVelden.SetParameterValue("Applicatie", Program.Applicatie);
      clFastReport.ZendatixPageFooter(rptTabelVelden, Program.Applicatie);
      clFastReport.ZendatixPageHeader(rptTabelVelden, "Overzicht TabelVelden " + TabelNaamAfdrukken);
      string DirectoryNaam = "S:\\SVNCSharp\\" + Program.Applicatie + "\\Documentatie";
      // If the documentation directory is not available, the method returns without exporting and
      // without a message.
      if(!Computer.BestaatMyFiles(DirectoryNaam,"Maak directory documentatie")) return;
      // The PDF is named after the table, so exporting the same table again writes to the same
      // file name.
      string PdfFileName = DirectoryNaam + "\\" + TabelNaamAfdrukken + ".pdf";
      rptTabelVelden.Prepare();
      FastReport.Export.Pdf.PDFExport pdfExport = new FastReport.Export.Pdf.PDFExport();
      try
      {
        // An export failure is reported but not rethrown, so a run over all tables carries on with
        // the next table.
        rptTabelVelden.Export(pdfExport, PdfFileName);
      }
      catch(Exception ex )
      {
        ZendatixMessageBoxNew.Show("Documentatie voor " + TabelNaamAfdrukken + " kon niet geschreven worden, waarschijnlijk staat bestand open\r\n\\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
      }


      if(ToonBevestigingWeggeschreven) ZendatixMessageBoxNew.Show("Rapport " + PdfFileName + " weggeschreven");
    }
    private async void LeegClientTabellen(Object sender, EventArgs e)
    {
      // The loop reads dtVestigingen, so it relies on that table holding the branches whenever
      // BerekenVestigingen returns a positive count.
      int AantalVestigingen = await BerekenVestigingen();
      if (AantalVestigingen > 0)
      {
        for (int cntr = 0; cntr <= dtVestigingen.Rows.Count - 1; cntr++)
        {
          // Branch numbers are padded with zeros to AantalCijfersClientTabel digits; branch 7 with
          // 3 digits and prefix MA gives MA007 followed by the table name.
          string VestigingString = dtVestigingen.Rows[cntr]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
          string ClientTabel = Program.ApplicatiePrefix + VestigingString + TabelNaamSelected;
          await ZendatixMySql.RunSQLAsync("Truncate " + ClientTabel);
        }
      }
    }
    private async void DeleteClientTable(Object sender, EventArgs e)
    {
      // The user enters only the base name; the prefix and the branch numbers are added in
      // DeleteClientTables.
      var tbNaamClientTabel = InputBox.Show("Wat is de naam van de clienttabel die gewist moet worden bij alle vestigingen (dus zonder applicatieprefix en vestigingnummer)?","","",false,false);
        string NaamClientTabel = tbNaamClientTabel.Text;
        // An empty name is refused, because the drop loop would otherwise target tables named only
        // by prefix and branch number.
        if (NaamClientTabel == "") { ZendatixMessageBoxNew.Show("Lege tabelnaam wordt overgeslagen"); return; }
        await DeleteClientTables(NaamClientTabel);
        ZendatixMessageBoxNew.Show("Clienttabellen " + NaamClientTabel + " verwijderd (indien aanwezig)");
    }
    private async void DeleteSelectedTable(Object sender, EventArgs e)  //20230627:Definitie wordt wel verwijderd uit tabel
    {
      // The client tables are dropped only after confirmation; removing the definition rows is a
      // separate, second question.
      if (TabelNaamSelected == "") { ZendatixMessageBoxNew.Show("Nog geen tabel gekozen"); return; }
      if (ZendatixMessageBoxNew.Show("Deleten van tabellen kan alleen met client tabellen, en is onomkeerbaar. Doorgaan met verwijderen van " + TabelNaamSelected + "?", "Verwijderen", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        await DeleteClientTables(TabelNaamSelected);
        if (ZendatixMessageBoxNew.Show("Definitie tabel ook verwijderen?", "Definitie", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          await ZendatixMySql.RunSQLAsync("Delete from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + SqlTekst(TabelNaamSelected) + "'");
        }
      }
    }

    /// <summary>
    /// Shared by both delete actions: it drops prefix + padded branch + name for each branch, and
    /// the if exists clause lets missing copies pass without error.
    /// </summary>
    private async Task DeleteClientTables(string NaamClientTabelTeWissen)
    {
      int AantalVestigingen = await BerekenVestigingen();
      if (AantalVestigingen > 0)
      {
        for (int cntr = 0; cntr <= dtVestigingen.Rows.Count - 1; cntr++)
        {
          string VestigingString = dtVestigingen.Rows[cntr]["VestigingNummer"].ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
          string ClientTabel = Program.ApplicatiePrefix + VestigingString + NaamClientTabelTeWissen;
          await ZendatixMySql.RunSQLAsync("Drop table if exists " + ClientTabel);
        }
      }
    }
    private async void knVerversTabellen_Click(object sender, EventArgs e)
    {
      // The await makes the rest of the handler run as a continuation on the UI context, after the
      // click event has returned.
      await Task.Delay(1);
      AantalTabellen();
      if (ZendatixMessageBoxNew.Show("Ook veldgegevens verversen?", "Verversen", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        // dtTabelVelden is replaced by an empty table before VulDGV runs, so the grid is not
        // filled from the old field data.
        dtTabelVelden = new DataTable();
        VulDGV();
      }
    }

    /// <summary>
    /// Genereer de code voor het laden van de maint page
    /// Hierin wordt in de load functie van de maint pagina hetgeen van de primary key ingegeven is verwerkt
    /// </summary>
    private void GenerateLoad()
    {
      if (TabelNaamSelected == "")
      {
        ZendatixMessageBoxNew.Show("Kies eerst een tabel");
        return;
      }
      string TabelPrimarykey = "";
      // The first row marked as primary key supplies the field name; if no row is marked, the name
      // stays empty and the generated field is just pub.
      for (int cntr = 0; cntr <= DgvTabelVelden.Rows.Count - 1; cntr++)
      {
        if (Convert.ToBoolean(DgvTabelVelden.Rows[cntr].Cells["TabelVeldPrimary"].Value) == true)
        {
          TabelPrimarykey = DgvTabelVelden.Rows[cntr].Cells["TabelVeldNaam"].Value.ToString();
          break;
        }
      }
      // For key KlantNummer, prefix MA and table Klant this produces public int pubKlantNummer =
      // -1; and a handler named FrmMAKlantMaint_Load.
      string strLoadDataCode = "public int pub" + TabelPrimarykey + " = -1;" + "\r\n" + "\r\n";
      strLoadDataCode += "private async void Frm" + Program.ApplicatiePrefix + TabelNaamSelected + "Maint_Load(object sender, EventArgs e)" + "\r\n";
      strLoadDataCode += "{"  + "\r\n" + "\r\n";
     
     
      strLoadDataCode += "\t" + "if (this.pub" + TabelPrimarykey + " > -1)" + "\r\n";
      strLoadDataCode +="\t" +"{";
      strLoadDataCode += "\t\t" + " await BeterSysUtil.Formulieren.LaadStamgegevensAsync(this, this.pub" + TabelPrimarykey + ");" + "\r\n";
      strLoadDataCode += "\t" + " }" + "\r\n";
      strLoadDataCode += "}" + "\r\n";
      try
      {
        // Unlike CopyToClipboard there is only one attempt here; the code is also shown in the
        // message so it can be copied by hand.
        System.Windows.Forms.Clipboard.SetText(strLoadDataCode);
        ZendatixMessageBoxNew.Show("De onderstaande tekst is naar het clipboard geschreven, genereer in het maint formulier een Load event, en overschrijf de code hiermee" + "\r\n" + "\r\n" + strLoadDataCode);
      }
      catch { ZendatixMessageBoxNew.Show("Code niet naar clipboard kunnen schrijven, probeer het nog een keer of gebruik het imediate window");}
     
    }

  }
 
}
