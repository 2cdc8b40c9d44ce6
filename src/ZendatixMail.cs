using Limilabs.Client.POP3;
using Limilabs.Mail;
using System;
using System.Data;
using System.Net.Security;

namespace RenteNix {
    public static class ZendatixMail {
       
        public static DataTable dtNewMail(string MailServer, string MailAdres, int MailPoort, string MailWachtwoord)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("From", typeof(string));
            dt.Columns.Add("To", typeof(string));
            dt.Columns.Add("Subject", typeof(string));
            dt.Columns.Add("MailDate", typeof(DateTime));
            dt.Columns.Add("Content", typeof(string));
            dt.Columns.Add("isHTML", typeof(bool));
            
            using (Pop3 pop3 = new Pop3())
            {
                // Registered before StartTLS so the handshake accepts only certificates with no
                // policy errors.
                pop3.ServerCertificateValidate += (POP3sender, POP3e) => { POP3e.IsValid = POP3e.SslPolicyErrors == SslPolicyErrors.None; };
                
                pop3.Connect(MailServer, MailPoort);
                // Upgrade to TLS before Login so the credentials are sent encrypted.
                pop3.StartTLS();
                pop3.Login(MailAdres, MailWachtwoord);

                MailBuilder builder = new MailBuilder();
                foreach (string uid in pop3.GetAll())
                {
                    IMail odb = builder.CreateFromEml(pop3.GetMessageByUID(uid));

                    string odbContent = "";
                    bool odbHTML = false;
                    // isHTML records which body was kept: Html when set, otherwise Text.
                    if (odb.IsHtml)
                    {
                        odbContent = odb.Html;
                        odbHTML = true;
                    } else {
                        odbContent = odb.Text;
                    }

                    dt.Rows.Add(odb.From, odb.To, odb.Subject, odb.Date, odbContent, odbHTML);
                    // POP3 only marks the message deleted here; the server removes it when Close
                    // ends the session.
                    pop3.DeleteMessageByUID(uid);

                }

                pop3.Close();
            }

            return dt;
        }
    }
}
