/*
 * Groups static helpers for a Windows Forms application. Some check whether Word, Excel and
 * Outlook are registered under HKEY_CLASSES_ROOT, and for Outlook a COM ProgID lookup is tried
 * first. Others pick a message text by language code and show it, or write exception details to an
 * error table through RenteNix.Formulieren. The rest are standalone string and date helpers: digit
 * extraction, a nine-digit BSN checksum, date normalisation to dd-MM-yyyy, week start and end
 * lookup, left padding and a PHP-style MD5 digest. The class keeps no fields, so the methods can
 * be called in any order.
 */
using Limilabs.Mail.Licensing;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    public class RenteNixs
    {
        [DllImport("User32")]
        private static extern int GetGuiResources(IntPtr hProcess, int uiFlags);
        /// <summary>
        /// Flag 1 asks GetGuiResources for the count of USER objects held by the current process,
        /// where 0 would ask for GDI objects. The Process object is disposed once its handle has
        /// been read.
        /// </summary>
        public static int UserObjects()
        {
            using (Process Utilization = Process.GetCurrentProcess())
            {
                return Convert.ToInt32(GetGuiResources(Utilization.Handle, 1));
            }
        }

        public static string LimiLabsLicencePath()
        {
            return LicenseHelper.GetLicensePath();

        }

        /// <summary>
        /// Replaces the clipboard contents with a fixed line of text; Clipboard.SetText needs an
        /// STA thread, such as the WinForms UI thread.
        /// </summary>
        public static void VulClipx()
        {
            Clipboard.SetText("            //Om van het gezeur over ontbrekende await af te zijn:            await System.Threading.Tasks.Task.Delay(1); ");
        }

        //Deze routines hebben tot doel vast te stellen of Word/Excel/Outlook wel geinstalleerd is


        static public bool WordInstalled(out string strResult)
        {
            bool foundVersion = false;

            // Only the presence of the Word.Application key counts; nothing is read from it. The
            // goto leaves the using block, so the key is still disposed.
            using (RegistryKey rkWord = Registry.ClassesRoot.OpenSubKey("Word.Application"))
            {

                if (rkWord == null)
                {
                    strResult = "Microsoft Word is not installed";
                    goto einde;
                }
                strResult = "Microsoft Word is installed";
                foundVersion = true;
            }
        einde:
            return foundVersion;
        }

        static public bool ExcelInstalled(out string strResult)
        {
            bool foundVersion = false;

            // Same presence test as WordInstalled, on the Excel.Application key.
            using (RegistryKey rkExcel = Registry.ClassesRoot.OpenSubKey("Excel.Application"))
            {

                if (rkExcel == null)
                {
                    strResult = "Microsoft Excel is niet geïnstalleerd (registry key ";
                    goto einde;
                }
                strResult = "Microsoft Excel is installed";
                foundVersion = true;
            }
        einde:
            return foundVersion;
        }

        static public bool OutlookInstalled(out string strResult)
        {
            bool foundVersion = false;
            try
            {
                // With throwOnError false an unknown ProgID gives null, which Convert.ToString
                // turns into an empty string. A registered COM class comes back as
                // System.__ComObject. Any other result, or an exception, falls through to the
                // registry check below.
                string resulttype = Convert.ToString(Type.GetTypeFromProgID("Outlook.Application", false));
                if (resulttype == "System.__ComObject")
                {
                    strResult = "Outlook COM Object";
                    return true;
                }
            }
            catch { }
            using (RegistryKey rkOutlook = Registry.ClassesRoot.OpenSubKey("Outlook.Application"))
            {

                if (rkOutlook == null)
                {
                    strResult = "Microsoft Outlook is not installed";
                    goto einde;
                }
                strResult = "Microsoft Outlook is installed";
                foundVersion = true;

            }
        einde:
            return foundVersion;
        }

        /// <summary>
        /// Message is a table with one row per language: column 0 holds a language code and column
        /// 1 the text. The loop keeps the last row whose code equals Program.pubTaalCode, and uses
        /// row 0 when none matches. Example: {{"NL","Doorgaan?"},{"EN","Continue?"}} with
        /// pubTaalCode "EN" gives b = 1.
        /// </summary>
        public static DialogResult ZendatixMessageBox(string[,] Message, bool OnlyOK, bool SaveUserMessage = true)
        {
            int b = 0;
            for (int a = 0; a < Message.GetUpperBound(0) + 1; a++)
            {
                if (Program.pubTaalCode == Convert.ToString(Message[a, 0])) { b = a; }
            }
            // With OnlyOK the dialog's own result is ignored and OK is returned; otherwise a
            // Yes/No dialog is shown and its result is passed back.
            if (OnlyOK == true)
            {
                ZendatixMessageBoxNew.Show(Message[b, 1], SaveUserMessage);
                return DialogResult.OK;
            }
            return ZendatixMessageBoxNew.Show(Message[b, 1], "", MessageBoxButtons.YesNo, MessageBoxIcon.None, SaveUserMessage);
        }

        /// <summary>
        /// Deze routine bewaart de foutmelding in eigen foutmelding-tabel.
        /// </summary>

        public async static System.Threading.Tasks.Task BewaarFoutmeldingAsync(string Connectstring, string FoutmeldingTabelNaam, string Gebruiker, string FormulierNaam, int FoutmeldingNummer, Exception e, string PlaatsVanDeFout, string ConnectstringRead)
        {

            // Column names and values are paired by position, so both arrays must keep the same
            // order and length.
            string[] veldnaam = new string[6] { "FormulierNaam", "Datum", "Gebruiker", "FoutOmschrijving", "Module", "Message" };
            // Text values go through SqlTekst to be quoted and escaped. The last value is the
            // stack trace, or the full exception text when the exception has none. e must not be
            // null, since e.Message is read.
            string[] Data = new string[6] { SqlTekst(FormulierNaam), ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true), SqlTekst(Gebruiker), SqlTekst(e.Message), SqlTekst(PlaatsVanDeFout), e.StackTrace ?? e.ToString() };
            await RenteNix.Formulieren.BewaarGegevensAsync(FoutmeldingTabelNaam, "FoutmeldingNummer", FoutmeldingNummer, "", veldnaam, Data, false);


        }

        /// <summary>
        /// async void makes this a fire-and-forget call that callers cannot await. Any failure of
        /// the save is swallowed, so logging an error never raises a second one.
        /// </summary>
        public async static void BewaarFoutmelding(string Connectstring, string FoutmeldingTabelNaam, string Gebruiker, string FormulierNaam, int FoutmeldingNummer, Exception e, string PlaatsVanDeFout, string ConnectstringRead)
        {

            string[] veldnaam = new string[6] { "FormulierNaam", "Datum", "Gebruiker", "FoutOmschrijving", "Module", "Message" };
            string[] Data = new string[6] { SqlTekst(FormulierNaam), ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true), SqlTekst(Gebruiker), SqlTekst(e.Message), SqlTekst(PlaatsVanDeFout), e.StackTrace ?? e.ToString() };
            try
            {
                await RenteNix.Formulieren.BewaarGegevens(FoutmeldingTabelNaam, "FoutmeldingNummer", FoutmeldingNummer, "", veldnaam, Data, false);
            }
            catch (Exception) { }


        }

        private static string SqlTekst(string waarde)
        {
            // A null value becomes an empty quoted string ''.
            return "'" + MySqlConnector.MySqlHelper.EscapeString(waarde ?? "") + "'";
        }

        /// <summary>
        /// Keeps each character that parses as a single-digit integer; any other character makes
        /// Convert.ToInt32 throw, and the catch skips it. Example: "12-a3" gives "123". A null
        /// input throws on inputString.Length.
        /// </summary>
        public static string ExtractCijfers(string inputString)
        {
            string Cijfers = "";
            for (int i = 0; i < inputString.Length; i++)
            {
                try
                {
                    int q = Convert.ToInt32(inputString.Substring(i, 1));
                    if (q >= 0 & q <= 9)
                    {
                        Cijfers = Cijfers + inputString.Substring(i, 1);
                    }
                }
                catch { }
            }

            return Cijfers;
        }

        /// <summary>
        /// Weights the first eight digits 2 to 9 from left to right, adds the ninth digit, and
        /// accepts the total when it is divisible by 11. Example: "123456782" gives
        /// 2+6+12+20+30+42+56+72 = 240, plus 2 is 242, which is 11 × 22, so the result is true.
        /// </summary>
        public static bool SofiNummerTest(string SofiNummer, bool ToonFoutmeldingen)
        //bron:http://www.nvvn.nl/overhetbsngeneriek.jsp
        {
            if (SofiNummer.Length != 9)
            {
                if (ToonFoutmeldingen == true)
                { ZendatixMessageBoxNew.Show("Een geldig BSN heeft 9 cijfers, vul eventueel met nullen aan het begin aan"); }

                goto onjuist;
            }
            try
            {
                // Rejects "000000000", and the catch rejects text that is not an integer, before
                // any digit is weighted.
                if (Convert.ToInt32(SofiNummer) == 0)
                {
                    goto onjuist;
                }
            }
            catch
            {
                goto onjuist;
            }

            int Totaal = 0;
            for (int i = 0; i <= 7; i++)
            {
                Totaal = Totaal + (Convert.ToInt32(SofiNummer.Substring(i, 1)) * (i + 2));
            }
            Totaal = Totaal + Convert.ToInt32(SofiNummer.Substring(8, 1));
            if ((Totaal % 11) == 0) { return true; }

        onjuist:
            return false;
        }


        /// <summary>
        /// Returns the date as dd-MM-yyyy when it parses, otherwise the input unchanged. Six
        /// characters such as "010224" become "01-02-24", and eight such as "01022024" become
        /// "01-02-2024". Any other length is parsed as given. Convert.ToDateTime uses the current
        /// culture for day and month order. A message is shown only on the non-eight-character
        /// path.
        /// </summary>
        public static string ZendatixIsDatum(string TeTestenString, bool Mededeling)
        {
            if (TeTestenString.Length != 8)
            {
                string datum = TeTestenString;
                if (TeTestenString.Length == 6)
                {
                    datum = datum.Substring(0, 2) + "-" + datum.Substring(2, 2) + "-" + datum.Substring(4, 2);
                }

                try
                {
                    return Convert.ToDateTime(datum).ToString("dd-MM-yyyy");
                }
                catch
                {
                    if (Mededeling == true)
                    { ZendatixMessageBoxNew.Show(TeTestenString + " is geen geldige datum"); }
                    return TeTestenString;
                }
            }
            else
            {
                try
                {
                    return Convert.ToDateTime(TeTestenString.Substring(0, 2) + "-" + TeTestenString.Substring(2, 2) + "-" + TeTestenString.Substring(4, 4)).ToString("dd-MM-yyyy");
                }
                catch
                {
                    return TeTestenString;
                }
            }
        }

        public static int maxinteger(int a, int b)
        {
            if (b > a) { return b; }
            return a;
        }

        /// <summary>
        /// Returns the Monday that starts week Week of Jaar and sets DatumEinde to the Sunday six
        /// days later. DayOfWeek counts Sunday as 0.
        /// </summary>
        public static DateTime ZoekWeekData(int Jaar, int Week, out DateTime DatumEinde)
        {
            DateTime StartOfYear = new DateTime(Jaar, 1, 1);
            //Find first monday of year (zondag = 0)
            int DaysToAdd = Convert.ToInt16(StartOfYear.DayOfWeek);
            // When 1 January is Monday to Thursday, week 1 starts on the Monday on or before it.
            // Example: 2020 starts on Wednesday (3), and 1 - 3 = -2 gives Monday 30 December 2019.
            if (DaysToAdd >= 1 && DaysToAdd <= 4)//Donderdag
            {
                //Gebruik 4 i.p.v. 3 omdat structuurweek op maandag begint en functie isweeknumber uitgaat dat eerste week van het jaar minimaal 4 dagen heeft.

                DateTime BeginDatum = StartOfYear.AddDays(1 - DaysToAdd + (Week - 1) * 7);
                DatumEinde = BeginDatum.AddDays(6);
                return BeginDatum;
            }
            else
            {
                // For Friday, Saturday or Sunday the next Monday is taken. Example: 2021 starts on
                // Friday (5), and (8 - 5) % 7 = 3 gives Monday 4 January; a Sunday (0) gives (8 -
                // 0) % 7 = 1.
                DateTime BeginDatum = StartOfYear.AddDays((8 - DaysToAdd) % 7 + (Week - 1) * 7);
                DatumEinde = BeginDatum.AddDays(6);
                return BeginDatum;
            }


        }


        /// <summary>
        /// Prepends the whole of opvul until the length reaches lengte, so a multi-character filler
        /// can overshoot: "7" with "ab" to 4 gives "abab7". opvul must be non-empty whenever
        /// padding is needed, or the loop never ends.
        /// </summary>
        public static string ZendatixLeftPad(string origineel, string opvul, int lengte)
        {
            while (origineel.Length < lengte)
            {
                origineel = opvul + origineel;
            }
            return origineel;

        }


        public sealed class PhpCompatible
        {
            /// <summary>
            /// Hashes the Encoding.Default bytes of pass and writes each byte as two lowercase hex
            /// digits. The result is the 32-character form that PHP's md5() returns.
            /// </summary>
            public static string Md5Hash(string pass)
            {
                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
                byte[] hashBytes = md5.ComputeHash(Encoding.Default.GetBytes(pass));

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                { sb.AppendFormat("{0:x2}", hashBytes[i]); }
                return sb.ToString();
            }
        }

    }
}
