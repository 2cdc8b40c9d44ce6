// Stand-in for the SMTP2GO web API (https://api.smtp2go.com/v3/) that clSMTP2GO calls; its address is the
// setting SMTP2GOApi in src/App.config. A small HTTP server on 127.0.0.1 answering the two requests the
// program makes, from what was sent to it:
//   POST v3/email/send        JSON {api_key, sender, to[], cc[], bcc[], subject, text_body|html_body, ...}:
//                             the mail is kept (nothing is delivered); answer {request_id, data:{succeeded,
//                             failed, failures[], email_id}}.
//   POST v3/activity/search   JSON {api_key, search_recipient | search_email_id, start_date, event[]}: the
//                             events of the kept mails to that recipient (or with that id) from start_date on,
//                             newest first: per recipient "delivered" (smtp_response "250 OK") one second
//                             after "processed"; event[] narrows them to those names. Answer {request_id,
//                             data:{events[{date, email_id, event, from, sender, subject, to, username,
//                             smtp_response}], total_events, continue_token}}.
// Anything else gets 404. Started by the tests (Start/Stop) and, for the program, by start.sh beside this file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace SMTP2GO
{
    public static class SMTP2GOServer
    {
        /// <summary>A mail that was sent to the stand-in.</summary>
        public class Mail
        {
            public string EmailId;
            public DateTime Datum;
            public string Afzender;
            public string Onderwerp;
            public string Inhoud;
            public List<string> Aan = new List<string>();
        }

        private static HttpListener listener;
        private static readonly List<Mail> mails = new List<Mail>();

        /// <summary>The mails sent to the stand-in since its start, oldest first.</summary>
        public static List<Mail> Verzonden
        {
            get { lock (mails) { return mails.ToList(); } }
        }

        public static void Start(int port)
        {
            lock (mails) { mails.Clear(); }
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Luister) { IsBackground = true }.Start(listener);
        }

        public static void Stop()
        {
            listener.Close();
        }

        private static void Luister(object l)
        {
            HttpListener httpListener = (HttpListener)l;
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = httpListener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Beantwoord(context);
                }
                catch (Exception e)
                {
                    Schrijf(context, 400, "{\"request_id\":\"" + Guid.NewGuid() + "\",\"data\":{\"error\":" + Tekst(e.Message) + "}}");
                }
            }
        }

        private static void Beantwoord(HttpListenerContext context)
        {
            string pad = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (context.Request.HttpMethod != "POST" || !(pad.EndsWith("/v3/email/send") || pad.EndsWith("/v3/activity/search")))
            {
                Schrijf(context, 404, "{\"error\":\"Resource not found\"}");
                return;
            }
            byte[] body;
            using (var ms = new MemoryStream())
            {
                context.Request.InputStream.CopyTo(ms);
                body = ms.ToArray();
            }
            XElement json;
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(body, XmlDictionaryReaderQuotas.Max))
            {
                json = XElement.Load(reader);
            }

            if (pad.EndsWith("/v3/email/send"))
            {
                Schrijf(context, 200, Verstuur(json));
            }
            else
            {
                Schrijf(context, 200, Zoek(json));
            }
        }

        private static string Verstuur(XElement json)
        {
            var mail = new Mail
            {
                EmailId = Guid.NewGuid().ToString("N").Substring(0, 12) + "-" + Environment.TickCount,
                Datum = DateTime.UtcNow,
                Afzender = Waarde(json, "sender"),
                Onderwerp = Waarde(json, "subject"),
                Inhoud = Waarde(json, "text_body") ?? Waarde(json, "html_body")
            };
            foreach (string soort in new[] { "to", "cc", "bcc" })
            {
                mail.Aan.AddRange(Lijst(json, soort));
            }
            lock (mails) { mails.Add(mail); }
            return "{\"request_id\":\"" + Guid.NewGuid() + "\",\"data\":{\"succeeded\":" + mail.Aan.Count +
                   ",\"failed\":0,\"failures\":[],\"email_id\":\"" + mail.EmailId + "\"}}";
        }

        private static string Zoek(XElement json)
        {
            string ontvanger = Waarde(json, "search_recipient");
            string emailId = Waarde(json, "search_email_id");
            string start = Waarde(json, "start_date");
            DateTime vanaf = string.IsNullOrEmpty(start) ? DateTime.MinValue : DateTime.Parse(start, CultureInfo.InvariantCulture);
            List<string> soorten = Lijst(json, "event");

            var events = new List<string>();
            foreach (Mail mail in Verzonden.Where(m => m.Datum.Date >= vanaf.Date && (emailId == null || m.EmailId == emailId)).OrderByDescending(m => m.Datum))
            {
                foreach (string aan in mail.Aan.Where(a => ontvanger == null || string.Equals(a, ontvanger, StringComparison.OrdinalIgnoreCase)))
                {
                    foreach (var (soort, datum, antwoord) in new[] { ("delivered", mail.Datum.AddSeconds(1), "250 OK"), ("processed", mail.Datum, (string)null) })
                    {
                        if (soorten.Count > 0 && !soorten.Contains(soort)) continue;
                        events.Add("{\"date\":\"" + datum.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture) +
                                   "\",\"email_id\":\"" + mail.EmailId + "\",\"event\":\"" + soort + "\",\"from\":" + Tekst(mail.Afzender) +
                                   ",\"sender\":" + Tekst(mail.Afzender) + ",\"subject\":" + Tekst(mail.Onderwerp) + ",\"to\":" + Tekst(aan) +
                                   ",\"username\":\"api\",\"smtp_response\":" + Tekst(antwoord) + "}");
                    }
                }
            }
            return "{\"request_id\":\"" + Guid.NewGuid() + "\",\"data\":{\"events\":[" + string.Join(",", events) +
                   "],\"total_events\":" + events.Count + ",\"continue_token\":null}}";
        }

        /// <summary>The text of a top-level member, null when it is missing or null.</summary>
        private static string Waarde(XElement json, string naam)
        {
            XElement e = json.Element(naam);
            return e == null || (string)e.Attribute("type") == "null" ? null : e.Value;
        }

        /// <summary>The items of a top-level array member (empty when it is missing).</summary>
        private static List<string> Lijst(XElement json, string naam)
        {
            XElement e = json.Element(naam);
            return e == null ? new List<string>() : e.Elements().Select(i => i.Value).ToList();
        }

        /// <summary>A JSON string literal (or null).</summary>
        private static string Tekst(string waarde)
        {
            if (waarde == null) return "null";
            var sb = new StringBuilder("\"");
            foreach (char c in waarde)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }

        private static void Schrijf(HttpListenerContext context, int status, string antwoord)
        {
            byte[] inhoud = Encoding.UTF8.GetBytes(antwoord);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = inhoud.Length;
            context.Response.OutputStream.Write(inhoud, 0, inhoud.Length);
            context.Response.Close();
        }
    }
}
