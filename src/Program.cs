/*
 * Start van RenteNix en de programmavariabelen die overal gelezen worden, opgezet naar het sjabloon
 * in ZendatixTabelVelden.GenereerMCBEnSelectForm.cs (GenerateSetProgramVariables) en de containerstart in
 * ZendatixTabelVelden.AlgemeneTabellen.cs (GenerateContainerLoad). De instellingen per installatie staan in
 * App.config (appSettings) en worden door InstellingenLaden in de velden gezet.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace RenteNix
{
    public static class Program
    {
        //==============================================================
        //Start automatische programmavariabelen, wijzig niets handmatig!
        //==============================================================
        public static int Vestiging;
        public static string VestigingString;
        public static bool ZendatixMedewerker = false;
        public static System.Drawing.Color ZendatixColor = System.Drawing.Color.MistyRose;
        public static string Gebruiker;
        public static int AantalCijfersClientTabel = 3;
        public static string ApplicatiePrefix = "BS";
        //==============================================================
        //Einde automatische programmavariabelen, zet de handmatige hieronder
        //==============================================================
        public static string ConnectString = ""; //Een lege ConnectString is voor ZendatixTabelvelden signaal dat er nog geen tabelvelden tabel is, vul deze dus altijd, ook als SecureString wordt gebruikt

        public static string Applicatie = "RenteNix";
        public static bool pubUseSecureConnectstring = false;
        public static string pubNaamFormulierVeldenTabel = "";
        public static string pubNaamTabelVeldenTabel = "";
        public static string pubNaamContainerFormulierApplicatie = "FrmBSContainer";
        public static string pubNaamBasisSelectFormulier = "";
        public static bool pubApplicatieVanTemplate = false;

        public static string pubTaalCode = "NL";
        public static string Initials = "";
        public static bool ShowDebugMessages = false;
        public static bool TestSaveStamgegevens2014 = false;
        public static bool pubInstellenKolombreedtesMogelijk = true; // de tabel P+V+KolomBreedtes bestaat (db/02_grid.sql)
        public static int ZendatixBreedte = -1; // -1: kolom alleen zichtbaar voor Zendatix medewerkers (Formulieren.AddTekstKolom)
        public static System.Drawing.Icon IconZendatix = null;
        public static string ApplicatieWebsite = "";
        public static string pubUploadLocatieEmailBijlagen = "nog definiëren";
        public static string pubLastActivatedForm = "";

        public static bool ZendatixHelpGebruiken = false;
        public static int DeploymentApplicatieID = -1;
        public static string DeploymentApplicatieIDstring = "";
        public static bool HelpTekstEditorAlgemeen = false;
        public static bool HelpTekstEditorVestiging = false;
        public static bool HelpTekstVestigingZichtbaar = false;

        /// <summary>
        /// Leest de appSettings uit App.config in de programmavariabelen; een instelling die ontbreekt
        /// laat de standaardwaarde hierboven staan. VestigingString wordt uit Vestiging berekend.
        /// </summary>
        public static void InstellingenLaden()
        {
            var s = ConfigurationManager.AppSettings;
            ConnectString = s["ConnectString"] ?? ConnectString;
            Applicatie = s["Applicatie"] ?? Applicatie;
            ApplicatiePrefix = s["ApplicatiePrefix"] ?? ApplicatiePrefix;
            if (s["Vestiging"] != null) Vestiging = Convert.ToInt32(s["Vestiging"]);
            if (s["AantalCijfersClientTabel"] != null) AantalCijfersClientTabel = Convert.ToInt32(s["AantalCijfersClientTabel"]);
            Gebruiker = s["Gebruiker"] ?? Gebruiker;
            if (s["ZendatixMedewerker"] != null) ZendatixMedewerker = Convert.ToBoolean(s["ZendatixMedewerker"]);
            pubTaalCode = s["TaalCode"] ?? pubTaalCode;
            if (s["ZendatixHelpGebruiken"] != null) ZendatixHelpGebruiken = Convert.ToBoolean(s["ZendatixHelpGebruiken"]);
            if (s["DeploymentApplicatieID"] != null) DeploymentApplicatieID = Convert.ToInt32(s["DeploymentApplicatieID"]);
            if (s["ShowDebugMessages"] != null) ShowDebugMessages = Convert.ToBoolean(s["ShowDebugMessages"]);

            VestigingString = Vestiging.ToString().PadLeft(AantalCijfersClientTabel, '0');
            pubNaamFormulierVeldenTabel = ApplicatiePrefix + "ccFormulierVelden";
            pubNaamTabelVeldenTabel = ApplicatiePrefix + "ccTabelVelden";
        }

        [STAThread]
        static void Main()
        {
            InstellingenLaden();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // F1 op een formulier opent de help (clZendatixHelp)
            Application.AddMessageFilter(new clZendatixHelp());

            if (clWachtwoordGebruiker.ToonWachtwoordformulier(false) == false)
            {
                return;
            }
            Application.Run(new FrmBSContainer());
        }
    }
}
