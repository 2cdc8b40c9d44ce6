/*
 * Builds a fixed administration submenu under a menu item that the caller supplies, and wires each
 * entry to a static click handler. AddZendatixMenuItems appends five groups in a set order: SQL,
 * Gebruiker, Onderhoud Zendatix, Export Excel and Log functies. Each group is built by its own
 * private method, which creates a light-blue parent ToolStripMenuItem and adds its children to it.
 * Most handlers create a new form and pass it with a tab caption to
 * Formulieren.FormulierOpTabblad. A few show a form directly with Show or ShowDialog, run a
 * maintenance routine, or change static state on Program such as ZendatixMedewerker.
 */
using RenteNix.CSV2020;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Holds no state: every item is created on each call and is reachable only through the parent
    /// passed in. Calling AddZendatixMenuItems twice on the same parent therefore adds a second
    /// full set of groups.
    /// </summary>
    public static class clZendatixMenuApplicatie
    {
        /// <summary>
        /// Maak het standaard zendatix submenuutje en adopteer het menu in parameter
        /// </summary>
        public static void AddZendatixMenuItems(ToolStripMenuItem tsmApplicatie)
        {
            // Each builder appends to tsmApplicatie.DropDownItems, so this call order sets the
            // top-to-bottom order of the groups in the dropdown. Moving a line moves its group.
            AddZendatixMenuItemsSQL(tsmApplicatie);
            AddZendatixMenuItemsGebruiker(tsmApplicatie);
            AddZendatixMenuItemsOnderhoud(tsmApplicatie);
            AddZendatixMenuExportExcel(tsmApplicatie);
            AddZendatixMenuLog(tsmApplicatie);
        }

        private static void AddZendatixMenuItemsSQL(ToolStripMenuItem tsmApplicatie)
        {
            // The constructor argument is the visible menu text. The initializer sets the tooltip
            // and colour before the item is attached to the parent.
            ToolStripMenuItem tsmSQL = new("SQL")
            {
                ToolTipText = "SQL functies",
                BackColor = Color.LightBlue
            };
            // The group is attached before its children are created, so the children appear under
            // it in the order they are added below.
            tsmApplicatie.DropDownItems.Add(tsmSQL);

            // The same LogSQL item and handler also appear under "Log functies"; both open a
            // ZendatixLogSQL tab, so a change to one entry should be matched in the other.
            var tsmLogSQL = new ToolStripMenuItem("LogSQL")
            {
                ToolTipText = "Overzicht logtabel",
                BackColor = Color.LightBlue
            };
            tsmSQL.DropDownItems.Add(tsmLogSQL);
            tsmLogSQL.Click += tsmLogSQL_Click;

            var tsmSQLSelect = new ToolStripMenuItem("Select")
            {
                ToolTipText = "SQL Select instructies",
                BackColor = Color.LightBlue
            };
            tsmSQL.DropDownItems.Add(tsmSQLSelect);
            // Select opens FrmZendatixSQLResults and Update/Insert opens FrmZendatixRunSQL, both
            // on tabs through their handlers further down.
            tsmSQLSelect.Click += TsmSQLSelect_Click;

            var tsmSQLUpdate = new ToolStripMenuItem("Update/Insert")
            {
                ToolTipText = "SQL Insert/Update instructies",
                BackColor = Color.LightBlue
            };
            tsmSQL.DropDownItems.Add(tsmSQLUpdate);
            tsmSQLUpdate.Click += TsmSQLUpdate_Click;
        }

        private static void AddZendatixMenuLog(ToolStripMenuItem tsmApplicatie)
        {
            ToolStripMenuItem tsmLog = new("Log functies")
            {
                BackColor = Color.LightBlue
            };
            // Added last by AddZendatixMenuItems, so this group sits at the bottom of the
            // application menu.
            tsmApplicatie.DropDownItems.Add(tsmLog);

            var tsmLogSQL = new ToolStripMenuItem("LogSQL")
            {
                ToolTipText = "Overzicht logtabel",
                BackColor = Color.LightBlue
            };
            tsmLog.DropDownItems.Add(tsmLogSQL);
            tsmLogSQL.Click += tsmLogSQL_Click;


            var tsmLogData = new ToolStripMenuItem("Log Datatable")
            {
                ToolTipText = "Gelogde datatables (2024)",
                BackColor = Color.LightBlue
            };
            tsmLog.DropDownItems.Add(tsmLogData);
            tsmLogData.Click += TsmLogDatatable_Click;
        }

        /// <summary>
        /// Handlers are async void because they are event handlers. An exception from the awaited
        /// call is raised on the UI synchronization context, not returned to the menu code that
        /// raised the click.
        /// </summary>
        private static async void TsmLogDatatable_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixLogDatatable(), "Log datatable");
        }

        private static void AddZendatixMenuExportExcel(ToolStripMenuItem tsmApplicatie)
        {
            ToolStripMenuItem tsmExcel = new("Export Excel")
            {
                BackColor = Color.LightBlue
            };
            tsmApplicatie.DropDownItems.Add(tsmExcel);

            var tsmExportCategorie = new ToolStripMenuItem("Export categorieen");
            tsmExcel.DropDownItems.Add(tsmExportCategorie);
            // These two items get their colour after being added, unlike the initializer style
            // used elsewhere; the result is the same light blue.
            tsmExportCategorie.BackColor = Color.LightBlue;
            tsmExportCategorie.Click += TsmExportExcelCategorie_Click;

            var tsmExportExcelDefinitie = new ToolStripMenuItem("Definieer Export Excel");
            tsmExcel.DropDownItems.Add(tsmExportExcelDefinitie);
            tsmExportExcelDefinitie.BackColor = Color.LightBlue;
            tsmExportExcelDefinitie.Click += TsmExportExcelDefinitie_Click;
        }

        private static void AddZendatixMenuItemsGebruiker(ToolStripMenuItem tsmApplicatie)
        {
            ToolStripMenuItem tsmGebruiker = new("Gebruiker")
            {
                ToolTipText = "Wijzigen gebruiker, ZendatixMedewerker, UserMessages",
                BackColor = Color.LightBlue
            };

            tsmApplicatie.DropDownItems.Add(tsmGebruiker);

            var tsmGebruikerWachtwoord = new ToolStripMenuItem("Wachtwoord gebruiker")
            {
                ToolTipText = "Verander (tijdelijk) het wachtwoord van een gebruiker",
                BackColor = Color.LightBlue
            };
            tsmGebruiker.DropDownItems.Add(tsmGebruikerWachtwoord);
            tsmGebruiker.BackColor = Color.LightBlue;
            tsmGebruikerWachtwoord.Click += TsmApplicatieGebruikerWachtwoord_Click;

            var tsmGebruikerWijzig = new ToolStripMenuItem("Wijzig gebruiker")
            {
                ToolTipText = "Log in als een andere gebruiker, met behoud van alle openstaande tabbladen, let op: geen Two Factor authentication!",
                BackColor = Color.LightBlue
            };
            tsmGebruiker.DropDownItems.Add(tsmGebruikerWijzig);
            // This entry switches the logged-in user and then clears ZendatixMedewerker; see
            // tsmApplicatieWijzigGebruiker_Click.
            tsmGebruikerWijzig.Click += tsmApplicatieWijzigGebruiker_Click;

            var tsmToggleZendatixMedewerker = new ToolStripMenuItem("Toggle waarde ZendatixMedewerker")
            {
                ToolTipText = "Schakel de waarde van ZendatixMedewerker van true naar false en omgekeerd",
                BackColor = Color.LightBlue
            };
            tsmGebruiker.DropDownItems.Add(tsmToggleZendatixMedewerker);
            // The toggle only flips a static flag on Program and shows the new value; no form is
            // opened.
            tsmToggleZendatixMedewerker.Click += tsmApplicatieToggleZendatixMedewerker_Click;

            var tsmUserMessages = new ToolStripMenuItem("User messages")
            {
                ToolTipText = "Gebruikersmededelingen",
                BackColor = Color.LightBlue
            };
            tsmGebruiker.DropDownItems.Add(tsmUserMessages);
            tsmUserMessages.Click += TsmUserMessages_Click;
        }

        private static void AddZendatixMenuItemsOnderhoud(ToolStripMenuItem tsmApplicatie)
        {
            ToolStripMenuItem tsmOnderhoud = new("Onderhoud Zendatix")
            {
                ToolTipText = "Standaard Zendatix Onderhoudsitems",
                BackColor = Color.LightBlue
            };
            tsmApplicatie.DropDownItems.Add(tsmOnderhoud);

            var tsmAnalyseFormulier = new ToolStripMenuItem("Analyseer formulier")
            {
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmAnalyseFormulier);
            // Analyseer formulier opens ZendatixFormulierVeldenAnalyse as a separate non-modal
            // window with Show, not on a container tab.
            tsmAnalyseFormulier.Click += TsmOnderhoudFormulieren_Click;

            var tsmAnalyseDGV = new ToolStripMenuItem("Analyse DataGridView")
            {
                ToolTipText = "Analyseer de datagridview(s) op actieve formulier",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmAnalyseDGV);
            tsmAnalyseDGV.Click += tsmDataGridViewAnalyse_Click;

            var tsmBevoegdheden = new ToolStripMenuItem("Bevoegdheden")
            {
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmBevoegdheden);
            // Bevoegdheden gets no click handler. It only opens its submenu of three items:
            // Categorie, Bevoegdheden and Vestiging Categorie.
            tsmBevoegdheden.ToolTipText = "Onderhouden bevoegdheid(categorieën)";

            var tsmBevoegdheidCategorie = new ToolStripMenuItem("Categorie")
            {
                ToolTipText = "Bevoegdheid categoriën",
                BackColor = Color.LightBlue
            };
            tsmBevoegdheden.DropDownItems.Add(tsmBevoegdheidCategorie);
            tsmBevoegdheidCategorie.Click += TsmBevoegdheidCategorie_Click;

            var tsmBevoegdhedenMaint = new ToolStripMenuItem("Bevoegdheden")
            {
                ToolTipText = "Bevoegdheden onderhouden",
                BackColor = Color.LightBlue
            };
            tsmBevoegdheden.DropDownItems.Add(tsmBevoegdhedenMaint);
            tsmBevoegdhedenMaint.Click += TsmBevoegdhedenMaint_Click;

            var tsmVestigingCategorie = new ToolStripMenuItem("Vestiging Categorie")
            {
                ToolTipText = "Beperk de toegang tot bepaalde categorieën voor vestigingen",
                BackColor = Color.LightBlue
            };
            tsmBevoegdheden.DropDownItems.Add(tsmVestigingCategorie);
            tsmVestigingCategorie.Click += TsmVestigingCategorie_Click;

            var tsmCSVImportTables = new ToolStripMenuItem("CSV ImportTables")
            {
                ToolTipText = "Definiëren tabellen die bij CSV import acties gebruikt kunnen worden",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmCSVImportTables);
            tsmCSVImportTables.Click += TsmCSVImportTables_Click;

            var tsmDatum0000 = new ToolStripMenuItem("Datum0000")
            {
                ToolTipText = "Repareren 0000-00-00 datum waardes naar Null",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmDatum0000);
            // Runs ZendatixMySql.ZoekDatum0000 directly from the handler, without opening a form.
            tsmDatum0000.Click += tsmDatum0000_Click;

            var tsmOpenForm = new ToolStripMenuItem("Open formulier")
            {
                ToolTipText = "Open een willekeurig formulier",
                BackColor = Color.LightBlue
            };
            // Uses DropDown.Items where the other items use DropDownItems. For a ToolStripMenuItem
            // both give the same collection, so the item still lands after Datum0000.
            tsmOnderhoud.DropDown.Items.Add(tsmOpenForm);
            tsmOpenForm.Click += TsmOpenForm_Click;

            var tsmFormulierVelden = new ToolStripMenuItem("Formuliervelden")
            {
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmFormulierVelden);
            tsmFormulierVelden.Click += TsmOnderhoudFormulierVelden_Click;

            var tsmPostcodeTest = new ToolStripMenuItem("Postcode test")
            {
                ToolTipText = "Formulier om postcodefuncties te testen",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmPostcodeTest);
            tsmPostcodeTest.Click += TsmPostcodeTestFormulier_Click;

            var tsmSafeNameSpace = new ToolStripMenuItem("SafeNameSpace")
            {
                ToolTipText = "Wijzig in ZendatixTemplate de $safenamespace$  (en terug)",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmSafeNameSpace);
            tsmSafeNameSpace.Click += TsmSafeNameSpace_Click;

            var tsmSysteemTabel = new ToolStripMenuItem("SysteemTabel Algemeen")
            {
                ToolTipText = "Onderhouden actual waardes systeemtabel cc",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmSysteemTabel);
            // Three entries open the same FrmSysteemTabelStandaard and differ only in the table
            // name set by their handlers at the end of the class.
            tsmSysteemTabel.Click += TsmOnderhoudSysteemTabel_Click;

            var tsmSysteemTabelVestiging = new ToolStripMenuItem("SysteemTabel Vestiging")
            {
                ToolTipText = "Onderhouden actual waardes systeemtabel huidige vestiging",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmSysteemTabelVestiging);
            tsmSysteemTabelVestiging.Click += TsmOnderhoudSysteemTabelVestiging_Click;

            var tsmSysteemTabelAlgemeen = new ToolStripMenuItem("Systeemtabel Algemeen Default")
            {
                ToolTipText = "Onderhoud algemene systeemtabel default waardes",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmSysteemTabelAlgemeen);
            tsmSysteemTabelAlgemeen.Click += TsmOnderhoudSysteemTabelAlgemeen_Click;

            var tsmTabelVelden = new ToolStripMenuItem("Tabelonderhoud Klassiek")
            {
                ToolTipText = "Onderhouden tabellen met formulier ZendatixTabelVelden",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmTabelVelden);
            tsmTabelVelden.Click += TsmOnderhoudTabelVelden_Click;

            var tsmTabelOnderhoudZendatix = new ToolStripMenuItem("Onderhoud Zendatix tabellen")
            {
                ToolTipText = "Algemene Zendatix tabellen als CSV, Tabelvelden, Bevoegdheden, Snippets, VeraCrypt etc",
                BackColor = Color.LightBlue
            };
            // This item is a parent only, with no handler; its three children below carry the
            // actions.
            tsmOnderhoud.DropDownItems.Add(tsmTabelOnderhoudZendatix);

            var tsmAlleTabellen = new ToolStripMenuItem("Alle tabellen en velden in één keer")
            {
                ToolTipText = "Voer alle onderhoud uit, in principe zonder gebruiker interactie",
                BackColor = Color.LightBlue
            };
            tsmTabelOnderhoudZendatix.DropDownItems.Add(tsmAlleTabellen);
            // Starts clZendatixTablesMaint.pubMaintenanceAllTables directly. No form is opened and
            // this handler shows no confirmation.
            tsmAlleTabellen.Click += TsmTabelOnderhoudZendatix_Click;

            var tsmSpecificeerTabellen = new ToolStripMenuItem("Specificeer te onderhouden tabellen")
            {
                ToolTipText = "Open formulier waarmee aangegeven kan worden welke tabellen onderhouden moeten worden",
                BackColor = Color.LightBlue
            };
            tsmTabelOnderhoudZendatix.DropDownItems.Add(tsmSpecificeerTabellen);
            // Opens FrmZendatixTablesMaint on a tab, so the user picks the tables instead of
            // running all maintenance.
            tsmSpecificeerTabellen.Click += TsmTabelOnderhoudZendatixDetail_Click;

            var tsmStandaardFormulierVelden = new ToolStripMenuItem("Creëer standaard formuliervelden")
            {
                ToolTipText = "Voer RenteNix.clZendatixTablesMaint.AddFormulierVeldenStandaard uit",
                BackColor = Color.LightBlue
            };
            tsmTabelOnderhoudZendatix.DropDownItems.Add(tsmStandaardFormulierVelden);
            tsmStandaardFormulierVelden.Click += TsmOnderhoudStandaardFormulierVelden_Click;

            var tsmVestigingen = new ToolStripMenuItem("Vestigingen")
            {
                ToolTipText = "Aanmaken en onderhouden vestigingen",
                BackColor = Color.LightBlue
            };
            tsmOnderhoud.DropDownItems.Add(tsmVestigingen);
            tsmVestigingen.Click += TsmOnderhoudVestigingen_Click;
        }

        private static async void TsmVestigingCategorie_Click(object sender, EventArgs e)
        {
            // Each of these one-line handlers creates a fresh form instance per click, so every
            // click opens a new instance.
            await Formulieren.FormulierOpTabblad(new FrmZendatixBevoegdheidCategorieVestiging(), "VestCat");
        }

        private static async void TsmPostcodeTestFormulier_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixPostcodeTest(), "Postcode");
        }

        private static async void TsmExportExcelCategorie_Click(object sender, EventArgs e)
        {
            // The caption contains a CR-LF between its two words, as the Export Excel caption
            // below does.
            await Formulieren.FormulierOpTabblad(new FrmBSBExportExcelCategorieSelect(), "Excel\r\nCategorie");
        }

        private static async void TsmExportExcelDefinitie_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmBSBExportExcelSelect(), "Export\r\nExcel");
        }

        /// <summary>
        /// This handler is modal, unlike the tab-based ones: the application waits in ShowDialog
        /// until the user closes the chooser.
        /// </summary>
        private static void TsmOpenForm_Click(object sender, EventArgs e)
        {
            //zoek de naam van het formulier
            using FrmZendatixOpenForm frmOpen = new();
            // ShowDialog blocks until the form closes; the form is disposed when the handler ends.
            frmOpen.ShowDialog();
        }

        /// <summary>
        /// The form is looked up by its name at run time instead of by a type reference. This class
        /// therefore compiles even when the application defines no FrmTemplateVestigingSelect.
        /// </summary>
        private static async void TsmOnderhoudVestigingen_Click(object sender, EventArgs e)
        {
            // Lange weg, omdat dubbele exe met formulieren kan kloppen
            var formtocall = "FrmTemplateVestigingSelect";
            try
            {
                // Only types whose namespace equals Program.Applicatie exactly, by ordinal
                // comparison, are searched. For example, with Applicatie "X", a form in namespace
                // "X.Sub" or "x" is skipped. GetEntryAssembly is the started executable.
                Type[] types = Assembly.GetEntryAssembly().GetTypes().Where(t => String.Equals(t.Namespace, Program.Applicatie, StringComparison.Ordinal)).ToArray();
                // Takes the first type whose short name matches. If the type does not derive from
                // ZendatixForm, the "as" cast passes null to FormulierOpTabblad.
                for (int i = 0; i <= types.GetUpperBound(0); i++)
                {
                    if (types[i].Name == formtocall)
                    {
                        // The return after the first match ends the handler, so the not-found
                        // message below runs only when the loop finds no type with that name.
                        await Formulieren.FormulierOpTabblad(Activator.CreateInstance(types[i]) as ZendatixForm, "Vestiging");
                        return;
                    };
                }
                // Reached only when no type matched. Any exception thrown in the try, whether from
                // reflection, from creating the instance or from opening the tab, goes to the
                // catch. The catch shows a message with the expected full name, namespace plus "."
                // plus form name.
                ZendatixMessageBoxNew.Show("FrmTemplateVestigingSelect niet gevonden, kopieer dit nog vanuit ZendatixTemplate, denk ook aan Namespace!", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "formulier");
            }
            catch
            { ZendatixMessageBoxNew.Show("Geprobeerd wordt formulier " + Program.Applicatie + @"." + formtocall + " te openen, is dit aanwezig?" + "\r\n" + "kopieer eventueel uit Template", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier"); return; }
        }

        private static async void TsmOnderhoudStandaardFormulierVelden_Click(object sender, EventArgs e)
        {
            // An empty string is passed as the argument. The confirmation appears only after the
            // awaited call completes; if it throws, the message is skipped.
            await clZendatixTablesMaint.AddFormulierVeldenStandaard("");
            ZendatixMessageBoxNew.Show("Standaard formuliervelden toegevoegd", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
        }

        private static async void TsmCSVImportTables_Click(object sender, EventArgs e) => await Formulieren.FormulierOpTabblad(new frmZendatixImportCSVTablesSelect(), "CSV ImportTables");

        private static async void TsmSafeNameSpace_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixSafeProjectName(), "SafeNameSpace");
        }

        private static void tsmDataGridViewAnalyse_Click(object sender, EventArgs e)
        {
            // Casts the container form found by name. If no form with that name is open, the
            // indexer returns null and this throws NullReferenceException. ActiveMdiChild is null
            // when no child is active.
            // The container holds its forms on the tabs of tabControl1 (FormulierOpTabblad), not as
            // MDI children, so the form to analyse is the one on the selected tab.
            TabControl tabControl1 = (TabControl)Application.OpenForms[Program.pubNaamContainerFormulierApplicatie].Controls["tabControl1"];
            // SelectedTab?. yields null when no tab is selected, and FirstOrDefault yields null
            // when the selected tab holds no Form control. In both cases DocumentatieDGV receives
            // null.
            Formulieren.DocumentatieDGV(tabControl1.SelectedTab?.Controls.OfType<Form>().FirstOrDefault());
        }

        private static async void tsmLogSQL_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new ZendatixLogSQL(), "LogSQL");
        }

        /// <summary>
        /// Unlike Update/Insert, this form is given its container name, tab-control name and tab
        /// name before it is placed on its tab. pubCloseTabPageOnClosing is also set to true.
        /// </summary>
        private static async void TsmSQLSelect_Click(object sender, EventArgs e)
        {
            // The container and tab-control names are built from Program.ApplicatiePrefix.
            await Formulieren.FormulierOpTabblad(new FrmZendatixSQLResults
            {
                pubNaamContainerFormulierMetTabbladen = "Frm" + Program.ApplicatiePrefix + "Container",
                pubNaamTabcontrolOpContainerForm = "tabControl1",
                pubNaamTabblad = "SQL Select",
                pubCloseTabPageOnClosing = true
            }, "SQL Select");
        }

        private static async void TsmSQLUpdate_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixRunSQL(), "SQL Update");
        }

        private static async void TsmUserMessages_Click(object sender, EventArgs e)
        {
            // The container name is built by convention: a prefix "AB" gives "FrmABContainer".
            // Its Sluiten removes the container's selected tab, so the form goes on a tab of tabControl1.
            FrmZendatixUserMessages FUM = new()
            {
                pubNaamContainerFormulierMetTabbladen = "Frm" + Program.ApplicatiePrefix + "Container",
                pubNaamTabcontrolOpContainerForm = "tabControl1"
            };
            // The properties are set in the initializer, before FormulierOpTabblad receives the
            // form, so they are in place when the form is put on its tab.
            await Formulieren.FormulierOpTabblad(FUM, "User messages");
        }

        private static void tsmApplicatieToggleZendatixMedewerker_Click(object sender, EventArgs e)
        {
            // The change lasts for the running process until toggled again or reset by a user
            // switch. The message reads the flag after the flip, so a toggle from False shows
            // True.
            Program.ZendatixMedewerker = !Program.ZendatixMedewerker;
            ZendatixMessageBoxNew.Show("De huidige status van Zendatix medewerker is " + Program.ZendatixMedewerker.ToString());
        }

        /// <summary>
        /// pubGebruiker invullen naar desbetreffende gebruiker, zodat alle verdere gegevens ingelezen kunnen worden
        /// </summary>
        private static async void tsmApplicatieWijzigGebruiker_Click(object sender, EventArgs e)
        {
            // Awaiting a 1 ms delay makes the rest of the handler run as a continuation, after the
            // click event has returned to the message loop.
            await Task.Delay(1); //Even laten lopen een keer
            // When ToonWachtwoordformulier(true) returns false, the handler stops before the flag,
            // the message and the title change.
            if (!clWachtwoordGebruiker.ToonWachtwoordformulier(true)) return;
            // Reset after the switch, so the new user does not inherit Zendatix-employee rights and
            // must sign in again to get them.
            Program.ZendatixMedewerker = false;  // Zendatixmedewerker requires password
            // The title and menu refresh comes after the reset, so ZetTitelEnMenu sees
            // ZendatixMedewerker as false. The open form named by
            // pubNaamContainerFormulierApplicatie must be a FrmBSContainer, or the cast throws.
            ZendatixMessageBoxNew.Show("De huidige status van Zendatix medewerker is false");
            ((FrmBSContainer)Application.OpenForms[Program.pubNaamContainerFormulierApplicatie]).ZetTitelEnMenu();
        }

        /// <summary>
        /// Wijzig wachtwoord ingelogde gebruiker
        /// </summary>
        private static async void TsmApplicatieGebruikerWachtwoord_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixGebruikerWachtwoord(), "Wachtwoord");
        }

        /// <summary>
        /// Frm...ZendatixTablesMaint
        /// Onderhoud de gemarkeerde tabellen, aanmaken en wijzigingen ombenoemen
        /// Gemarkeerd zijn alle standaard Zendatix Tabellen die specifiek onderhouden kunnen worden
        /// </summary>
        private static async void TsmTabelOnderhoudZendatixDetail_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixTablesMaint(), "Zendatix Tabellen");
        }

        /// <summary>
        /// Formuliervelden analyseren
        /// </summary>
        public static void TsmOnderhoudFormulieren_Click(object sender, EventArgs e)
        {
            // The table names are built from the prefix: "AB" gives ABccFormulierVelden and
            // ABccTabelVelden. The form is shown as a non-modal window rather than on a tab.
            ZendatixFormulierVeldenAnalyse FV = new()
            {
                pubNaamContainerFormulierMetTabbladen = "Frm" + Program.ApplicatiePrefix + "Container",
                pubNaamTabcontrolOpContainerForm = "tabControl1",
                pubNaamFormulierVeldenTabel = Program.ApplicatiePrefix + "ccFormulierVelden",
                pubNaamTabelVeldenTabel = Program.ApplicatiePrefix + "ccTabelVelden"
            };
            FV.Show();
        }

        private static async void TsmBevoegdhedenMaint_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixBevoegdhedenSelect(), "Bevoegdheden");
        }

        private static async void TsmBevoegdheidCategorie_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new FrmZendatixBevoegdheidCategorieSelect(), "Categorie");
        }

        private static async void TsmTabelOnderhoudZendatix_Click(object sender, EventArgs e)
        {
            await clZendatixTablesMaint.pubMaintenanceAllTables();
        }

        /// <summary>
        /// Formulier voor het onderhoud van de tabellen Tabellen en Tabelvelden in de database
        /// Elk detail van de beide tabellen kan worden ingegeven, como ook met een tabelwijziging en/of SQLrun Tabelvelden daadwerkelijk wijzigen
        /// </summary>
        private static async void TsmOnderhoudTabelVelden_Click(object sender, EventArgs e)
        {
            await Formulieren.FormulierOpTabblad(new ZendatixTabelVelden(), "TabelVelden");
        }

        private static void tsmDatum0000_Click(object sender, EventArgs e)
        {
            // ZoekDatum0000 is called with true. The confirmation appears only on a true result;
            // on false the handler ends without a message.
            if (ZendatixMySql.ZoekDatum0000(true))
                ZendatixMessageBoxNew.Show("Repareren 0-datums klaar");
        }

        private static void TsmOnderhoudFormulierVelden_Click(object sender, EventArgs e)
        {
            // No public properties are set before Show, unlike the analysis form above.
            ZendatixFormulierVelden FV = new();
            FV.Show();
        }

        private static void TsmOnderhoudSysteemTabelAlgemeen_Click(object sender, EventArgs e)
        {
            // For the defaults table, prefix "AB" gives ABccSysteemTabelStandaard. Only this
            // handler also sets pubNaamVestigingTabel.
            FrmSysteemTabelStandaard ST = new()
            {
                PubNaamSysteemTabelStandaard = Program.ApplicatiePrefix + "ccSysteemTabelStandaard"
                , pubNaamVestigingTabel = ""
            };
            ST.Show();
        }

        private static void TsmOnderhoudSysteemTabelVestiging_Click(object sender, EventArgs e)
        {
            FrmSysteemTabelStandaard ST = new()
            {
                PubNaamSysteemTabelStandaard = Program.ApplicatiePrefix + Program.VestigingString + "SysteemTabel"
            };
            ST.Show();
        }

        private static void TsmOnderhoudSysteemTabel_Click(object sender, EventArgs e)
        {
            // For the general table, prefix "AB" gives ABccSysteemTabel. No Vestiging property is
            // set here.
            FrmSysteemTabelStandaard ST = new()
            {
                PubNaamSysteemTabelStandaard = Program.ApplicatiePrefix + "ccSysteemTabel"
            };
            ST.Show();
        }
    }
}
