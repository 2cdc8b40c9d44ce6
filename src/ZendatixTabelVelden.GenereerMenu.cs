/*
 * Asks the user for an application code, then places the source text of a static menu builder on
 * the clipboard and shows paste instructions, or a warning if the copy fails. In the template,
 * MaakMenu creates a MenuStrip and fills it in a fixed order: Bestand first, then Stam, Beheer and
 * Rapporten, each added when Program.ZendatixMedewerker is true or the awaited category check for
 * Program.Gebruiker succeeds. After those it adds Applicatie, only when that flag is true, and
 * Help last. Each MaakMenu helper adds one top-level item with its dropdown items and wires their
 * Click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// This form class exists here only as the host of GenerateMenu. The template's Tabelonderhoud
    /// handler creates a new ZendatixTabelVelden and shows it, so the generated application opens
    /// this same class for table field maintenance. Renaming or moving it means changing the
    /// template text as well, since that reference is only a string here and the compiler will not
    /// catch it.
    /// </summary>
    public partial class ZendatixTabelVelden: ZendatixForm
    {
      
        /// <summary>
        /// Builds a standard menu class for a new application and places its source on the Windows
        /// clipboard. The steps run in this order: ask for the application code, assemble the
        /// template, copy it, then tell the user how to paste it. Nothing is written to disk. The
        /// only output is the clipboard content and the instruction message.
        /// </summary>
        private void GenerateMenu()
        {
           // The two false arguments and the empty strings are passed as InputBox.Show expects
           // them, and only .Text is used. If the user cancels or leaves the box empty, the code
           // does not stop. The template is still copied, and the class name in the message below
           // becomes "clMenu" with nothing between the parts. The value is used only to build that
           // suggested class name, for example "ABC" gives clABCMenu.
           string pvApplicatieCode = InputBox.Show("Applicatiecode voor de nieuwe applicatie? ", "", "", false, false).Text;
            // A verbatim string, so each doubled quote becomes a single quote in the pasted code,
            // and the tabs and trailing spaces are copied unchanged. The entered application code
            // never appears in this text. Names are built at runtime from Program.ApplicatiePrefix
            // instead, so prefix "ABC" yields "FrmABCContainer" and "ABCccTabelVelden".
            // pubContainerFormulier is read only by the Vestigingen and Formuliervelden handlers,
            // which use it as MdiParent, so it must be set before those items are clicked. Other
            // forms open without a parent. The toggle handler flips the static flag, but MaakMenu
            // reads it only when called, so a menu that was already built keeps its items.
            string vsCode = @"
	                                                                                                                                             
	//Stel dit in als ContainerFormulier een mdi parent moet zijn  
	public static Form pubContainerFormulier;  
	  
	    public async static Task<MenuStrip> MaakMenu()                                                                                                  
	 {                                                                                                                                                  
	     MenuStrip msMain = new MenuStrip();                                                                                                            
	                                                                                                                                                    
	  MaakMenuBestand(msMain);                                                                                                                          
	                                                                                                                                                    
	   if (RenteNix.Program.ZendatixMedewerker == true || await RenteNix.clBevoegdheden.BevoegdheidCategorie(""STAM"", Program.Gebruiker))                     
	      {                                                                                                                                             
	          MaakMenuStam(msMain);                                                                                                                     
	      }                                                                                                                                             
	   if (RenteNix.Program.ZendatixMedewerker == true || await RenteNix.clBevoegdheden.BevoegdheidCategorie(""BEHEER"", Program.Gebruiker))                   
	      {                                                                                                                                             
	          MaakMenuBeheer(msMain);                                                                                                                   
	      }                                                                                                                                             
	   if (RenteNix.Program.ZendatixMedewerker == true || await RenteNix.clBevoegdheden.BevoegdheidCategorie(""RAPPORT"", Program.Gebruiker))                  
	      {                                                                                                                                             
	          MaakMenuRapporten(msMain);                                                                                                                
	      }                                                                                                                                             
	                                                                                                                                                    
	     if (RenteNix.Program.ZendatixMedewerker == true)                                                                                                         
	     {                                                                                                                                              
	         MaakMenuApplicatie(msMain);                                                                                                                
	     }                                                                                                                                              
	                                                                                                                                                    
	     MaakMenuHelp(msMain);                                                                                                                          
	                                                                                                                                                    
	     return msMain;                                                                                                                                 
	 }                                                                                                                                                  
	                                                                                                                                                    
	private static void TsmBestandAfsluiten_Click(object sender, EventArgs e)                                                                           
	{                                                                                                                                                   
	   Application.Exit();                                                                                                                              
	}                                                                                                                                                   
	 private static void MaakMenuBeheer(MenuStrip msMain)                                                                                               
	 {                                                                                                                                                  
	     ToolStripMenuItem tsmBeheer = new ToolStripMenuItem(""Beheer"");                                                                               
	     msMain.Items.Add(tsmBeheer);                                                                                                                   
	                                                                                                                                                    
	                                                                                                                                                    
	     ToolStripMenuItem tsmBeheerGebruikers = new ToolStripMenuItem(""Gebruikers"");                                                                 
	     tsmBeheerGebruikers.ToolTipText = ""Aanmaken en onderhouden gebruikers"";                                                                      
	     tsmBeheer.DropDownItems.Add(tsmBeheerGebruikers);                                                                                              
	     tsmBeheerGebruikers.Click += TsmBeheerGebruikers_Click;                                                                                        
	                                                                                                                                                    
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void TsmBeheerGebruikers_Click(object sender, EventArgs e)                                                                          
	 {                                                                                                                                                  
	     throw new NotImplementedException();                                                                                                           
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void MaakMenuStam(MenuStrip msMain)                                                                                                 
	 {                                                                                                                                                  
	     ToolStripMenuItem tsmStam = new ToolStripMenuItem(""Stam"");                                                                                     
	     msMain.Items.Add(tsmStam);                                                                                                                     
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void MaakMenuHelp(MenuStrip msMain)                                                                                                 
	 {                                                                                                                                                  
	     ToolStripMenuItem tsmHelp = new ToolStripMenuItem(""Help"");                                                                                     
	     msMain.Items.Add(tsmHelp);                                                                                                                     
	                                                                                                                                                    
	     ToolStripMenuItem tsmHelpVerversStamTabellen = new ToolStripMenuItem(""Ververs stamtabellen"");                                                  
	     tsmHelpVerversStamTabellen.ToolTipText = ""Laad de tabellen met vaste gegevens opnieuw (bijv. als op andere computer gewijzigd) "";              
	     tsmHelp.DropDownItems.Add(tsmHelpVerversStamTabellen);                                                                                         
	     tsmHelpVerversStamTabellen.Click += TsmHelpVerversStamTabellen_Click;                                                                          
	                                                                                                                                                    
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void TsmHelpVerversStamTabellen_Click(object sender, EventArgs e)                                                                   
	 {                                                                                                                                                  
	     RenteNix.ZendatixMessageBoxNew.Show(""Functie Ververs stamtabellen nog te schrijven, waarschuw Zendatix Consultancy"");                         
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void MaakMenuBestand(MenuStrip msMain)                                                                                              
	 {                                                                                                                                                  
	     ToolStripMenuItem tsmBestand = new ToolStripMenuItem(""Bestand"");                                                                               
	     msMain.Items.Add(tsmBestand);                                                                                                                  
	                                                                                                                                                    
	     ToolStripMenuItem tsmBestandAfsluiten = new ToolStripMenuItem(""Afsluiten"");                                                                    
	     tsmBestand.DropDownItems.Add(tsmBestandAfsluiten);                                                                                             
	     tsmBestandAfsluiten.Click += TsmBestandAfsluiten_Click;
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void MaakMenuRapporten(MenuStrip msMain)                                                                                            
	 {                                                                                                                                                  
	     ToolStripMenuItem tsmRapporten = new ToolStripMenuItem(""Rapporten"");                                                                           
	     msMain.Items.Add(tsmRapporten);                                                                                                                
	                                                                                                                                                    
	     ToolStripMenuItem tsmRapportExportExcel = new ToolStripMenuItem(""Export Excel"");                                                               
	     tsmRapportExportExcel.ToolTipText = ""Maatwerk queries, te exporteren als Excel bestanden"";                                                     
	     tsmRapporten.DropDownItems.Add(tsmRapportExportExcel);                                                                                         
	     tsmRapportExportExcel.Click += TsmRapportExportExcel_Click;                                                                                    
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void TsmRapportExportExcel_Click(object sender, EventArgs e)                                                                        
	 {                                                                                                                                                  
	     throw new NotImplementedException();                                                                                                           
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static void MaakMenuApplicatie(MenuStrip msMain)                                                                                           
	 {                                                                                                                                                  
	     ToolStripMenuItem tsmApplicatie = new ToolStripMenuItem(""Applicatie"");                                                                         
	     msMain.Items.Add(tsmApplicatie);                                                                                                               
	                                                                                                                                                    
	                                                                                                                                                    
	                                                                                                                                                    
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	     // SubMenu Export Excel  (Applicatie)                                                                                                                         
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	     ToolStripMenuItem tsmExportExcel = new ToolStripMenuItem(""Export Excel"");                                                                      
	     tsmApplicatie.DropDownItems.Add(tsmExportExcel);                                                                                               
	                                                                                                                                                    
	     ToolStripMenuItem tsmExportExcelCategorie = new ToolStripMenuItem(""Categorieen"");                                                              
	     tsmExportExcelCategorie.ToolTipText = ""Onderhouden en bewerken Export Excel categorieen"";                                                               
	     tsmExportExcel.DropDownItems.Add(tsmExportExcelCategorie);                                                                                     
	     tsmExportExcelCategorie.Click += TsmExportExcelCategorie_Click;                                                                                
	     ToolStripMenuItem tsmExportExcelDefinitie = new ToolStripMenuItem(""Definitie"");                                                                
	     tsmExportExcelDefinitie.ToolTipText = ""Definieren Export Excel queries"";                                                                       
	     tsmExportExcel.DropDownItems.Add(tsmExportExcelDefinitie);                                                                                     
	     /////////////////////////////////////////////////////////////                                                                                  
	     // Einde Submenu Excel (Applicatie)                                                                                                                   
	     /////////////////////////////////////////////////////////////                                                                                  
	                                                                                                                                                    
	                                                                                                                                                    
	     ToolStripMenuItem tsmCodeGeneratieLog = new ToolStripMenuItem(""CodeGeneratieLog"");                                                              
	     tsmCodeGeneratieLog.ToolTipText = ""Een overzicht van de laatste CodeGeneratie (DataLayer) per tabel"";                                                               
	     tsmApplicatie.DropDownItems.Add(tsmCodeGeneratieLog);                                                                                     
	     tsmCodeGeneratieLog.Click += TsmCodeGeneratieLog_Click;     
	                                                                                                                                                    
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	     // SubMenu Onderhoud  (Applicatie)                                                                                                                         
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	                                                                                                                                                    
	     ToolStripMenuItem tsmOnderhoud = new ToolStripMenuItem(""Onderhoud"");                                                                           
	     tsmApplicatie.DropDownItems.Add(tsmOnderhoud);                                                                                                 
	                                                                                                                                                    
	     ToolStripMenuItem tsmOnderhoudFormulieren = new ToolStripMenuItem(""Analyseer formulier"");                                                      
	     tsmOnderhoud.DropDownItems.Add(tsmOnderhoudFormulieren);                                                                                       
	     tsmOnderhoudFormulieren.Click += TsmOnderhoudFormulieren_Click;                                                                                
	                                                                                                                                                    
	     ToolStripMenuItem tsmDatum0000 = new ToolStripMenuItem(""Datum0000""); 
	   tsmDatum0000.ToolTipText = ""Repareren 0000-00-00 datum waardes naar Null"";
	   tsmOnderhoud.DropDownItems.Add(tsmDatum0000);
	   tsmDatum0000.Click += tsmDatum0000_Click;
	                                                                                                                                                    
	     ToolStripMenuItem tsmOnderhoudFormulierVelden = new ToolStripMenuItem(""Formuliervelden"");                                                      
	     tsmOnderhoud.DropDownItems.Add(tsmOnderhoudFormulierVelden);                                                                                   
	     tsmOnderhoudFormulierVelden.Click += TsmOnderhoudFormulierVelden_Click;                                                                        
	                                                                                                                                                    
	                                                                                                                                                    
	 ToolStripMenuItem tsmOnderhoudSysteemTabel = new ToolStripMenuItem(""SysteemTabel"");  
	tsmOnderhoudSysteemTabel.ToolTipText = ""Onderhouden default waardes systeemtabel vestigingen"";  
	      tsmOnderhoud.DropDownItems.Add(tsmOnderhoudSysteemTabel);  
	     tsmOnderhoudSysteemTabel.Click += TsmOnderhoudSysteemTabel_Click;  
	                                                                                                                                                                    
	                  ToolStripMenuItem tsmOnderhoudSysteemTabelAlgemeen = new ToolStripMenuItem(""Systeemtabel Algemeen""); 
	  tsmOnderhoudSysteemTabelAlgemeen.ToolTipText = ""Onderhoud algemene systeemtabel waardes""; 
	  tsmOnderhoud.DropDownItems.Add(tsmOnderhoudSysteemTabelAlgemeen); 
	  tsmOnderhoudSysteemTabelAlgemeen.Click += TsmOnderhoudSysteemTabelAlgemeen_Click; 
	                                                                                                                                                    
	                                                                                                                                                    
	     ToolStripMenuItem tsmOnderhoudTabelVelden = new ToolStripMenuItem(""Tabelonderhoud"");                                                           
	     tsmOnderhoud.DropDownItems.Add(tsmOnderhoudTabelVelden);                                                                                       
	     tsmOnderhoudTabelVelden.Click += TsmOnderhoudTabelVelden_Click;                                                                                
	                                                                                                                                                    
	                                                                                                                                                    
	     /////////////////////////////////////////////////////////////                                                                                  
	     // Einde Submenu Onderhoud                                                                                                                     
	     /////////////////////////////////////////////////////////////                                                                                  
	                                                                                                                                                    
	     /////////////////////////////////////////////////////////////                                                                                  
	     // Submenu Gebruiker (Applicatie)                                                                                                                          
	     ////////////////////////////////////////////////////////////                                                                                   
	                                                                                                                                                    
	     ToolStripMenuItem tsmGebruikerApplicatie = new ToolStripMenuItem(""Gebruiker"");                                                                 
	     tsmGebruikerApplicatie.ToolTipText = ""Wijzigen gebruiker, ZendatixMedewerker, UserMessages"";                                                    
	     tsmApplicatie.DropDownItems.Add(tsmGebruikerApplicatie);                                                                                       
	                                                                                                                                                    
	                                                                                                                                                    
	     ToolStripMenuItem tsmApplicatieGebruikerWachtwoord = new ToolStripMenuItem(""Wachtwoord gebruiker"");                                            
	     tsmApplicatieGebruikerWachtwoord.ToolTipText = ""Verander (tijdelijk) het wachtwoord van een gebruiker"";                                        
	     tsmGebruikerApplicatie.DropDownItems.Add(tsmApplicatieGebruikerWachtwoord);                                                                             
	     tsmApplicatieGebruikerWachtwoord.Click += TsmApplicatieGebruikerWachtwoord_Click;                                                              
	                                                                                                                                                    
	     ToolStripMenuItem tsmApplicatieWijzigGebruiker = new ToolStripMenuItem(""Wijzig gebruiker"");                                                    
	     tsmApplicatieWijzigGebruiker.ToolTipText = ""Log in als een andere gebruiker, met behoud van alle openstaande tabbladen, let op: geen Two Factor authentication!"";
	     tsmGebruikerApplicatie.DropDownItems.Add(tsmApplicatieWijzigGebruiker);                                                                        
	     tsmApplicatieWijzigGebruiker.Click += new EventHandler(tsmApplicatieWijzigGebruiker_Click);                                                    
	                                                                                                                                                    
	     ToolStripMenuItem tsmApplicatieToggleZendatixMedewerker = new ToolStripMenuItem(""Toggle waarde ZendatixMedewerker"");                             
	     tsmApplicatieToggleZendatixMedewerker.ToolTipText = ""Schakel de waarde van ZendatixMedewerker van true naar false en omgekeerd"";                 
	     tsmGebruikerApplicatie.DropDownItems.Add(tsmApplicatieToggleZendatixMedewerker);                                                                
	     tsmApplicatieToggleZendatixMedewerker.Click += tsmApplicatieToggleZendatixMedewerker_Click;                                                      
	                                                                                                                                                    
	     ToolStripMenuItem tsmUserMessages = new ToolStripMenuItem(""User messages"");                                                                    
	     tsmUserMessages.ToolTipText = ""Gebruikersmededelingen"";                                                                                        
	     tsmGebruikerApplicatie.DropDownItems.Add(tsmUserMessages);                                                                                     
	     tsmUserMessages.Click += TsmUserMessages_Click;                                                                                                
	                                                                                                                                                    
	     /////////////////////////////////////////////////////////////                                                                                  
	     // einde submenu gebruiker                                                                              
	     /////////////////////////////////////////////////////////////                                                                                  
	                                                                                                                                                    
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	     // SubMenu Vestigingen  (Applicatie)                                                                                                                         
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	                                                                                                                                                    
	ToolStripMenuItem tsmVestigingen = new ToolStripMenuItem(""Vestigingen"");  
	tsmApplicatie.DropDownItems.Add(tsmVestigingen);  
	tsmVestigingen.Click += TsmVestigingen_Click;  
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	     // Einde SubMenu Vestigingen  (Applicatie)                                                                                                                         
	     /////////////////////////////////////////////////////////////////////////////                                                                  
	                                                                                                                                                    
	                                                                                                                                                    
	 }   //Einde MaakMenuApplicatie                                                                                                                                               
	                                                                                                                                                    
	                                                                                                                                                    
	 private static void TsmCodeGeneratieLog_Click(object sender, EventArgs e) 
	 { 
	     RenteNix.FrmZendatixCodeGeneratieLogSelect frmCodeGeneratie = new RenteNix.FrmZendatixCodeGeneratieLogSelect(); 
	     frmCodeGeneratie.Show(); 
	 } 
	                                                                                                                                                    
	                                                                                                                                                    
	private static void TsmVestigingen_Click(object sender, EventArgs e)  
	{  
	RenteNix.FrmVestigingSelect frmVestigingSelect = new RenteNix.FrmVestigingSelect();  
	frmVestigingSelect.MdiParent = pubContainerFormulier;  
	frmVestigingSelect.Show();  
	}  
	 private static void TsmUserMessages_Click(object sender, EventArgs e)                                                                              
	 {                                                                                                                                                  
	     RenteNix.FrmZendatixUserMessages frmUserMessages = new RenteNix.FrmZendatixUserMessages();                                                 
	     frmUserMessages.pubNaamContainerFormulierMetTabbladen = ""Frm"" + RenteNix.Program.ApplicatiePrefix + ""Container"";                                                                     
	     frmUserMessages.Show();                                                                                                                        
	 }                                                                                                                                                  
	                                                                                                                                                    
	 private static async void tsmApplicatieWijzigGebruiker_Click(object sender, EventArgs e)                                                                 
	 {                                                                                                                                                  
	     //Deze functie is alleen beschikbaar voor Zendatix medewerkers om binnen de gebruikersbevoegdheden te kunnen werken, vandaar                    
	     //geen two factor authentication                                                                                                               
	     RenteNix.clWachtwoordGebruiker.ToonWachtwoordformulier(true);                                                                               
	                                                                                                                                                    
	                                                                                                                                                    
	                                                                                                                                                    
	                                                                                                                                                    
	                                                                                                                                                    
	     //this.Controls.Remove(this.Controls[""msAlgemeen""]);                                                                                           
	                                                                                                                                                    
	     //this.msAlgemeen = null;                                                                                                                      
	     await MaakMenu();                                                                                                                              
	     Program.ZendatixMedewerker = false;                                                                                                             
	     RenteNix.ZendatixMessageBoxNew.Show(""De huidige status van Zendatix medewerker is false"");                                                  
	    RenteNix.ZendatixMessageBoxNew.Show(""Zoek nog een manier om de nieuwe menubalk op het containerformulier te krijgen"");                     
	                                                                                                                                                    
	 }                                                                                                                        
	   
	             private static void TsmOnderhoudSysteemTabelAlgemeen_Click(object sender, EventArgs e) 
	{ 
	RenteNix.FrmSysteemTabelStandaard frmSysteemTabel = new RenteNix.FrmSysteemTabelStandaard(); 
	  frmSysteemTabel.PubNaamSysteemTabelStandaard =  Program.ApplicatiePrefix + ""ccSysteemTabel""; 
	frmSysteemTabel.pubNaamVestigingTabel = """"; 
	   frmSysteemTabel.Show(); 
	} 
	private static void TsmOnderhoudSysteemTabel_Click(object sender, EventArgs e)   
	{   
	    RenteNix.FrmSysteemTabelStandaard frmSysteemTabel = new RenteNix.FrmSysteemTabelStandaard();   
	  frmSysteemTabel.PubNaamSysteemTabelStandaard =  Program.ApplicatiePrefix + ""ccSysteemTabelStandaard""; 
	    frmSysteemTabel.Show();   
	}   
	                                                                                                                                                    
	 private static void tsmApplicatieToggleZendatixMedewerker_Click(object sender, EventArgs e)                                                         
	 {                                                                                                                                                  
	     Program.ZendatixMedewerker = !Program.ZendatixMedewerker;                                                                                        
	     RenteNix.ZendatixMessageBoxNew.Show(""De huidige status van Zendatix medewerker is "" + Program.ZendatixMedewerker);                             
	 }                                                                                                                                                  
	                                                                                                                                                    
	                                                                                                                                                    
	 private static void TsmExportExcelCategorie_Click(object sender, EventArgs e)                                                                      
	 {                                                                                                                                                  
	     RenteNix.FrmBSBExportExcelCategorieSelect frmExportExcelCategorie = new RenteNix.FrmBSBExportExcelCategorieSelect();                     
	     frmExportExcelCategorie.pubNaamContainerFormulierMetTabbladen = ""Frm"" + RenteNix.Program.ApplicatiePrefix  +""Container"";                                                             
	       frmExportExcelCategorie.pubNaamTabcontrolOpContainerForm = ""tabControl1"";                                                                    
	       frmExportExcelCategorie.Show();                                                                                                              
	   }                                                                                                                                                
	                                                                                                                                                    
	 private static void TsmOnderhoudTabelVelden_Click(object sender, EventArgs e)                                                                      
	 {                                                                                                                                                  
	     //throw new NotImplementedException();                                                                                                         
	   RenteNix.ZendatixTabelVelden frmTabelVelden = new RenteNix.ZendatixTabelVelden();                                                            
	     //frmTabelVelden.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + ""ccTabelVelden""; //stel RenteNix.pubNaamTabelVeldenTabel in bij setVariables                                                          
	     frmTabelVelden.Show();                                                                                                                         
	 }                                                                                                                                                  
	                                                                                                                                                    
	     private static void tsmDatum0000_Click(object sender, EventArgs e) 
	{ 
	    if (RenteNix.ZendatixMySql.ZoekDatum0000() == true) 
	    { 
	        RenteNix.ZendatixMessageBoxNew.Show(""Repareren 0-datums klaar""); 
	    } 
	}
	 private static void TsmApplicatieGebruikerWachtwoord_Click(object sender, EventArgs e)                                                                             
	   {                                                                                                                                                                
	       RenteNix.ZendatixMessageBoxNew.Show(""Functie nog te schrijven, vraag Zendatix Consultancy"");                                                                
	   }                                                                                                                                                                
	                                                                                                                                                                    
	 private static void TsmOnderhoudFormulierVelden_Click(object sender, EventArgs e)                                                                                  
	   {                                                                                                                                                                
	     RenteNix.ZendatixFormulierVelden frmFormulierVelden = new RenteNix.ZendatixFormulierVelden();                                                              
	        frmFormulierVelden.MdiParent = pubContainerFormulier;                                                                                       
	    frmFormulierVelden.Show();                                                                                                                      
	                                                                                                                                                                    
	                                                                                                                                                                    
	   }                                                                                                                                                                
	                                                                                                                                                                    
	   private static void TsmOnderhoudFormulieren_Click(object sender, EventArgs e)                                                                                    
	   {                                                                                                                                                                
	       RenteNix.ZendatixFormulierVeldenAnalyse frmAnalyse = new RenteNix.ZendatixFormulierVeldenAnalyse();                                                      
	                                                                                                                                                                    
	       //Als pubNaamContainerFormulierMetTabbladen en pubNaamTablcontrolOpContainerForm beiden gevuld zijn wordt tabblad gesloten met sluiting van formulier        
	       frmAnalyse.pubNaamContainerFormulierMetTabbladen = ""Frm""+ RenteNix.Program.ApplicatiePrefix  +""Container"";                                                         
	       frmAnalyse.pubNaamTabcontrolOpContainerForm = ""tabControl1"";                                                                                                 
	                                                                                                                                                                    
	     frmAnalyse.pubNaamFormulierVeldenTabel = RenteNix.Program.ApplicatiePrefix + ""ccFormulierVelden"";                                                                      
	     frmAnalyse.pubNaamTabelVeldenTabel = RenteNix.Program.ApplicatiePrefix + ""ccTabelVelden"";                                                                               
	     frmAnalyse.Show();                                                                               
	       //Schrijf nog een standaard functie om een formulier op een tabblad te openen                                                                                
	  } ";
            // The try covers only the clipboard copy and the message that follows it. If the copy
            // fails, the message is not shown, so the user is never told that text was placed on
            // the clipboard.
            try
            {
                // Clipboard.SetText requires the calling thread to be in single-threaded apartment
                // mode, as the Windows Forms UI thread normally is. It throws when the text is
                // null or empty, and when another process holds the clipboard open. The template
                // here is a constant literal and is never empty, so the last case is the one that
                // can occur in practice.
                System.Windows.Forms.Clipboard.SetText(vsCode);
                // The instructions must match what the template assumes. The pasted members are
                // static, so the receiving class has to be made public static. The using for
                // System.Windows.Forms is needed because MenuStrip, Form and Application appear
                // unqualified. MaakMenu awaits the rights check against Program.Gebruiker. For
                // that reason it has to be called after the user has been validated in the
                // container's load event, or the rights lookup runs for no known user. "\r\n"
                // starts the second instruction on a new line in the message box.
                ZendatixMessageBoxNew.Show("Het standaard raamwerk voor een menu is op het clipboard gezet, maak klasse cl" + pvApplicatieCode + "Menu, plak het clipboard binnen de automatisch aangemaakte class, overschrijf dus geen code. Voeg using System.Windows.Forms toe en maak de class public static\r\nRoep tenslotte de functie MaakMenu aan vanuit het load event van de container, na de user validatie", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
            }
            catch
            {
                // The user is told that the copy failed; the clipboard keeps whatever it held
                // before. Debugger.Break pauses only when a debugger is attached or can be launched.
                System.Windows.Forms.MessageBox.Show("Het standaard raamwerk voor een menu kon niet op het clipboard worden gezet. Probeer het opnieuw.", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                // MessageBox.Show is modal, so this line runs only after the user has closed the
                // warning. The bare catch accepts any exception type and keeps none of its
                // details, and GenerateMenu then returns normally, so callers cannot tell whether
                // the copy succeeded.
                System.Diagnostics.Debugger.Break();
            }
        }
    }
}
