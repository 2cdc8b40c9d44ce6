/*
 * Een e-mail die via SMTP (System.Net.Mail) verstuurd wordt. De SMTP server komt uit de instelling
 * SmtpServer in App.config. Elke toekenning aan pubGeadresseerde, CC of BCC voegt een adres toe.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Mail;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class EMailObject
    {
        /// <summary>
        /// Each list gathers the addresses assigned through its property, in assignment order, and
        /// is never cleared.
        /// </summary>
        private readonly List<string> Geadresseerden = new List<string>();
        private readonly List<string> CCAdressen = new List<string>();
        private readonly List<string> BCCAdressen = new List<string>();

        public string Applicatie { get; set; } = "";
        public string Gebruiker { get; set; } = "";
        public string pubAfzender { get; set; } = "";
        public string pubOnderwerp { get; set; } = "";
        public string pubInhoud { get; set; } = "";

        /// <summary>
        /// The setter appends rather than replaces, and the getter joins with commas. Assigning
        /// "a@x" and then "b@y" reads back "a@x,b@y", while assigning that result again adds a
        /// third entry.
        /// </summary>
        public string pubGeadresseerde
        {
            get { return string.Join(",", Geadresseerden); }
            set { Geadresseerden.Add(value); }
        }

        public string CC
        {
            get { return string.Join(",", CCAdressen); }
            set { CCAdressen.Add(value); }
        }

        public string BCC
        {
            get { return string.Join(",", BCCAdressen); }
            set { BCCAdressen.Add(value); }
        }

        /// <summary>
        /// Verstuurt de mail; false (met melding) als het niet lukt.
        /// </summary>
        public async Task<bool> Verstuur()
        {
            try
            {
                using (var bericht = new MailMessage())
                using (var smtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpServer"]))
                {
                    // An empty or malformed pubAfzender makes the MailAddress constructor throw.
                    // The catch below then shows the message and returns false before anything is
                    // sent.
                    bericht.From = new MailAddress(pubAfzender);
                    // MailAddressCollection.Add also accepts a comma-separated list, so a joined
                    // string added as one entry still yields separate recipients.
                    foreach (string adres in Geadresseerden) { bericht.To.Add(adres); }
                    foreach (string adres in CCAdressen) { bericht.CC.Add(adres); }
                    foreach (string adres in BCCAdressen) { bericht.Bcc.Add(adres); }
                    bericht.Subject = pubOnderwerp;
                    bericht.Body = pubInhoud;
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
    }
}
