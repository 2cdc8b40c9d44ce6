/*
 * Inloggen van een gebruiker. ToonWachtwoordformulier toont FrmWachtWoordInvoer; dat controleert
 * gebruikersnaam en wachtwoord (als MD5, zoals FrmZendatixGebruikerWachtwoord en
 * FrmZendatixGebruikerMaint het bewaren) tegen P+ccGebruikers, vraagt met FrmChangePassword om een
 * nieuw wachtwoord als WijzigWachtwoord gezet is, en zet daarna Program.Gebruiker, de vestiging en
 * ZendatixMedewerker. Met AuthorisationAllwaysSuccess = true vervalt alleen de two factor code
 * (Wijzig gebruiker: "let op: geen Two Factor authentication!"); het wachtwoord wordt altijd
 * gecontroleerd.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public static class clWachtwoordGebruiker
    {
        /// <summary>
        /// Toont het inlogformulier; true als een gebruiker is ingelogd, false bij annuleren.
        /// </summary>
        public static bool ToonWachtwoordformulier(bool AuthorisationAllwaysSuccess)
        {
            using (FrmWachtWoordInvoer frmWachtWoordInvoer = new FrmWachtWoordInvoer())
            {
                frmWachtWoordInvoer.pubAuthorisationAllwaysSuccess = AuthorisationAllwaysSuccess;
                return frmWachtWoordInvoer.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Zoekt de actieve gebruiker met dit wachtwoord; null als gebruikersnaam, wachtwoord of (indien
        /// ingesteld en niet AuthorisationAllwaysSuccess) de two factor code niet klopt.
        /// </summary>
        public static async Task<DataRow> ControleerInlog(string Gebruikersnaam, string Wachtwoord, string VerificatieCode, bool AuthorisationAllwaysSuccess)
        {
            if (Gebruikersnaam == "" || Wachtwoord == "")
            {
                return null;
            }

            DataTable dtGebruiker = await ZendatixMySql.dtMetParametersAsync("Select * from " + Program.ApplicatiePrefix + "ccGebruikers where Gebruikersnaam = @Gebruikersnaam and Wachtwoord = @Wachtwoord and Actief = true",
                new MySqlParameter("@Gebruikersnaam", Gebruikersnaam),
                new MySqlParameter("@Wachtwoord", RenteNixs.PhpCompatible.Md5Hash(Wachtwoord)));
            if (dtGebruiker.Rows.Count == 0)
            {
                return null;
            }

            DataRow Gebruiker = dtGebruiker.Rows[0];
            string Secret = dtGebruiker.Columns.Contains("2FactorSecret") ? Gebruiker["2FactorSecret"].ToString() : "";
            if (!AuthorisationAllwaysSuccess && Secret != "" && !clTwoFactor.IsValid(Secret, VerificatieCode))
            {
                return null;
            }
            return Gebruiker;
        }

        /// <summary>
        /// Zet de ingelogde gebruiker en zijn vestiging in Program.
        /// </summary>
        public static void ZetGebruiker(DataRow Gebruiker)
        {
            Program.Gebruiker = Gebruiker["Gebruikersnaam"].ToString();
            Program.Initials = Gebruiker["Initialen"].ToString();
            Program.Vestiging = Convert.ToInt32(Gebruiker["Vestiging"]);
            Program.VestigingString = Program.Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');
            if (Gebruiker.Table.Columns.Contains("ZendatixMedewerker"))
            {
                Program.ZendatixMedewerker = Convert.ToBoolean(Gebruiker["ZendatixMedewerker"]);
            }
        }
    }
}
