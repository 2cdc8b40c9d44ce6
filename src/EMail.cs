/*
 * E-mail versturen over SMTP (System.Net.Mail) met een door de aanroeper gegeven server, en het
 * controleren van een e-mailadres.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public static class EMail
    {
        /// <summary>
        /// Verstuurt een tekstmail via SmtpServer; met een gebruikersnaam wordt ingelogd op de server.
        /// False (met melding) als het versturen niet lukt.
        /// </summary>
        public static async Task<bool> VerstuurEmail(string SmtpServer, string Afzender, string Geadresseerde, string Onderwerp, string Inhoud, string Gebruikersnaam, string Wachtwoord)
        {
            try
            {
                using (var bericht = new MailMessage(Afzender, Geadresseerde, Onderwerp, Inhoud))
                using (var smtp = new SmtpClient(SmtpServer))
                {
                    if (Gebruikersnaam != "")
                    {
                        smtp.Credentials = new NetworkCredential(Gebruikersnaam, Wachtwoord);
                    }
                    await smtp.SendMailAsync(bericht);
                }
                return true;
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("E-mail niet verstuurd: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
        }

        /// <summary>
        /// True als de tekst een geldig e-mailadres is (alleen het adres, zonder weergavenaam).
        /// </summary>
        public static async Task<bool> validerenEmail(string EmailAdres)
        {
            try
            {
                return new MailAddress(EmailAdres).Address == EmailAdres.Trim();
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
