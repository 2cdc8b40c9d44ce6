/*
 * Sends mail and reads delivery status through the SMTP2GO web API. Calls are made with RestSharp
 * against the address from the SMTP2GO API address setting, using an API key chosen by application
 * prefix. A caller fills the pub* fields of an instance and calls VerstuurEmail. That method
 * validates the fields, posts a JSON message and, when a branch string is configured, logs the
 * message, its recipients and attachments to MySQL tables. Validation and send errors collect in
 * pubEmailFoutmeldingen for later mailing or display. Static RetourStatus overloads query
 * activity/search by recipient, by message id, or by recipient plus event types, and the bounce
 * reports mail their findings to a fixed address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RestSharp;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Web.Services.Description;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Net.Mime.MediaTypeNames;
using RenteNix.smtp2go;
using System.Text.Json;
using System.Linq.Expressions;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace RenteNix
{
    /// <summary>
    /// An instance holds one outgoing message in its public fields; the static members query the
    /// API without needing an instance.
    /// </summary>
    public class clSMTP2GO
    {

        /// <summary>
        /// Top-level shape of the activity/search response, deserialized with System.Text.Json's
        /// default options, so property names must match the JSON keys exactly, including case.
        /// </summary>
        public class Rootobject
        {
            public string request_id { get; set; }
            public Data data { get; set; }
        }

        public class Data
        {
            public Event[] events { get; set; }
            public int total_events { get; set; }
            /// <summary>
            /// Typed as object, so whatever the API puts here binds as an untyped JSON element.
            /// </summary>
            public object continue_token { get; set; }
        }

        public class Event
        {
            public string from { get; set; }
            public string email_id { get; set; }
            public DateTime date { get; set; }
            public string _event { get; set; }
            public string subject { get; set; }
            public string username { get; set; }
            public string sender { get; set; }
            public string to { get; set; }
            public string smtp_response { get; set; }
        }


        // Adres van de SMTP2GO web-API (https://api.smtp2go.com/v3/), uit de instelling SMTP2GOApi.
        private static readonly string ApiAdres = System.Configuration.ConfigurationManager.AppSettings["SMTP2GOApi"];

        /// <summary>
        /// Picks the key by Program.ApplicatiePrefix: "BET", "BS" and "DP" get the second key,
        /// while "VCE" and every other prefix get the first.
        /// </summary>
        public static string GetApiKey()
        {
            if (Program.ApplicatiePrefix == "VCE") { return "SMTP2GO_API_KEY_PLACEHOLDER_1"; }
            else if (Program.ApplicatiePrefix == "BET" || Program.ApplicatiePrefix == "BS") { return "SMTP2GO_API_KEY_PLACEHOLDER_2"; }
            else if (Program.ApplicatiePrefix == "DP") { return "SMTP2GO_API_KEY_PLACEHOLDER_2"; }
            else { return "SMTP2GO_API_KEY_PLACEHOLDER_1"; }
        }

        /// <summary>
        /// Asks the user first and mails the result of the bounce search for today only on Yes;
        /// returns true on both answers.
        /// </summary>
        public static bool RapportBounces(string EmailAddress)
        {
            string retourtxt = RetourStatus(EmailAddress, DateTime.Today, new string[] { "rejected", "hard-bounced", "soft-bounced" });
            if (DialogResult.Yes == ZendatixMessageBoxNew.Show("Versturen verslag? ", "Verzenden", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", "n/a"))
            {
                clSMTP2GO SMTPFoutmelding = new clSMTP2GO
                {
                    pubEmailFrom = "mail@bedrijf.example",
                    pubEmailTo = { "mail@bedrijf.example" },
                    pubEmailSubject = "Geweigerde email adressen versturen email",
                    pubEmailBody = "Inhoud Bounce rapport:\r\n"
                };
                SMTPFoutmelding.pubEmailBody += retourtxt + "\r\n";
                SMTPFoutmelding.VerstuurEmail();
            }
            return true;
        }


        /// <summary>
        /// Checks today's events for the address, including delivered ones; on a non-250 result the
        /// text is kept in EmailErrorResponse for the caller.
        /// </summary>
        public bool ControleerEmailDelivered(string EmailAddress)
        {
            string emailrunok = RetourStatus(EmailAddress, DateTime.Today, new string[] { "rejected", "hard-bounced", "soft-bounced","delivered"});
            // Example: a returned "250 2.0.0 OK" passes, while "550 mailbox unavailable" fails and
            // is stored.
            if (emailrunok == null || emailrunok.Substring(0, 3) == "250")
            {
                return true;
            }
            else
            {
                EmailErrorResponse = emailrunok;
                return false;
            }
        }

        public class SMTP2GO_CustomHeader
        {
            public string header { get; set; }
            public string value { get; set; }
        }

        /// <summary>
        /// Request body for email/send; DataContractJsonSerializer writes each public property
        /// under its own name, which is why the names are lowercase API keys.
        /// </summary>
        public class SMTP2GO_EmailObject
        {
            public string[] to { get; set; }
            public string[] cc { get; set; }
            public string[] bcc { get; set; }
            public SMTP2GO_Attachment[] attachments { get; set; }
            public SMTP2GO_CustomHeader[] custom_headers { get; set; }
            public string sender { get; set; }
            public string subject { get; set; }
            public string text_body { get; set; }
            public string html_body { get; set; }
            /// <summary>
            /// The key travels inside the JSON body rather than in a header.
            /// </summary>
            public string api_key { get; set; }
        }

        /// <summary>
        /// Only email_id is read later, to store the provider's id with the logged message.
        /// </summary>
        public class SMTP2GO_EmailResponseData
        {
            public string email_id { get; set; }
            public int succeeded { get; set; }
            public int failed { get; set; }
            public string[] failures { get; set; }
        }

        public class SMTP2GO_EmailResponse
        {
            public string request_id { get; set; }
            public SMTP2GO_EmailResponseData data { get; set; }
        }


        public class SMTP2GO_APIKey
        {
            public string api_key { get; set; }
        }

        public class SMTP2GO_Attachment
        {
            public string filename { get; set; }
            public string fileblob { get; set; }
            public string mimetype { get; set; }
        }

        /// <summary>
        /// Escapes a value for a MySQL string literal: backslashes first, so the backslashes added
        /// before quotes are not doubled again. Example: O'Brien becomes O\'Brien; a null value
        /// gives an empty string.
        /// </summary>
        private static string MySqlTekst(object waarde)
        {
            string tekst = Convert.ToString(waarde);
            return tekst.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Searches activity from StartDatum onward for one recipient; returns the parsed data
        /// block, or null on an HTTP failure (after showing the response) or on an exception.
        /// </summary>
        public static Data RetourStatus(string EmailAddress, DateTime StartDatum)
        {
            var client = new RestClient(ApiAdres + "activity/search");
            var request = new RestRequest(ApiAdres + "activity/search", Method.POST, DataFormat.Xml);

            SMTP2GO_APIKey Sms = new SMTP2GO_APIKey();
            Sms.api_key = GetApiKey();

            DataContractJsonSerializer payload = new DataContractJsonSerializer(typeof(SMTP2GO_APIKey));
            request.AddHeader("accept", "application/json");
            request.Parameters.Clear();
            MemoryStream mypayload = new MemoryStream();
            payload.WriteObject(mypayload, Sms);
            mypayload.Position = 0;
            StreamReader readStream = new StreamReader(mypayload);
            // The body is built by hand with api_key, search_recipient and start_date, the date
            // formatted by MaakMySqlDatum.
            request.AddParameter("application/json", "{\"api_key\" : \"" + GetApiKey() + "\", \"search_recipient\": \"" + EmailAddress + "\",\"start_date\": \"" + ZendatixMySql.MaakMySqlDatum(StartDatum, false) + "\" }", ParameterType.RequestBody);
            try
            {
                IRestResponse response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    ZendatixMessageBoxNew.Show(response.Content.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return null;
                }
                else
                {
                    string inhoud = response.Content.ToString();

                    // Only the data part of the response is returned; request_id is dropped.
                    var main = System.Text.Json.JsonSerializer.Deserialize<Rootobject>(response.Content);
                    return main.data;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Same search keyed on the provider's message id, with no date filter, so it is not
        /// limited to a start date.
        /// </summary>
        public static Data RetourStatus(string EmailSMTPID)
        {
            var client = new RestSharp.RestClient(ApiAdres + "activity/search");
            var request = new RestSharp.RestRequest(ApiAdres + "activity/search", Method.POST, DataFormat.Xml);

            SMTP2GO_APIKey Sms = new SMTP2GO_APIKey();
            Sms.api_key = GetApiKey();

            DataContractJsonSerializer payload = new DataContractJsonSerializer(typeof(SMTP2GO_APIKey));
            request.AddHeader("accept", "application/json");
            request.Parameters.Clear();
            MemoryStream mypayload = new MemoryStream();
            payload.WriteObject(mypayload, Sms);
            mypayload.Position = 0;
            StreamReader readStream = new StreamReader(mypayload);
            request.AddParameter("application/json", "{\"api_key\" : \"" + GetApiKey() + "\", \"search_email_id\": \"" + EmailSMTPID + "\" }", ParameterType.RequestBody);
            try
            {
                IRestResponse response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    ZendatixMessageBoxNew.Show(response.Content.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return null;
                }
                else
                {
                    string inhoud = response.Content.ToString();

                    var main = System.Text.Json.JsonSerializer.Deserialize<Rootobject>(response.Content);
                    return main.data;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns one status text: the first non-empty smtp_response among matching events, else
        /// the raw response JSON, else one of two fixed Dutch messages for HTTP failure or
        /// exception.
        /// </summary>
        public static string RetourStatus(string EmailAddress, DateTime StartDatum, string[] MailEvents)
        {
            //event can be one or more of add, business reject , causes call loops, clicked, delivered, false positive, compaint, hard bounced , open, reject , scheduled expiry , sender purgatory, soft bounced, spam, unsubscribe , 
            string RetourStatus = "Retourstatus niet geinitialiseerd";
            var client = new RestSharp.RestClient(ApiAdres + "activity/search");
            var request = new RestSharp.RestRequest(ApiAdres + "activity/search", Method.POST, DataFormat.Xml);

            SMTP2GO_APIKey Sms = new SMTP2GO_APIKey();
            Sms.api_key = GetApiKey();

            DataContractJsonSerializer payload = new DataContractJsonSerializer(typeof(SMTP2GO_APIKey));
            request.AddHeader("accept", "application/json");
            request.Parameters.Clear();
            MemoryStream mypayload = new MemoryStream();
            payload.WriteObject(mypayload, Sms);
            mypayload.Position = 0;
            StreamReader readStream = new StreamReader(mypayload);
            string Evts = "[";
            // Builds the opening of a JSON array. Example: {"rejected", "hard-bounced"} gives
            // ["rejected", "hard-bounced" and the closing " ]" is added in the body below.
            for (int i = 0; i <= MailEvents.GetUpperBound(0); i++)
            {
                if (i > 0) { Evts += ", "; }
                Evts += "\"" + MailEvents[i] + "\"";
            }
            string StartDatumTxt = StartDatum.Year.ToString() + StartDatum.Month.ToString().PadLeft(2, '0') + StartDatum.Day.ToString().PadLeft(2, '0');
             request.AddParameter("application/json", "{\"api_key\" : \"" + GetApiKey() + "\",\"start_date\": \"" + ZendatixMySql.MaakMySqlDatum(StartDatum, false) + "\",  \"event\":" + Evts + " ], \"search_recipient\": \"" + EmailAddress + "\" }", ParameterType.RequestBody);
            try
            {
                IRestResponse response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    ZendatixMessageBoxNew.Show(response.Content.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    // After an HTTP failure the initial "not initialised" text is returned, so
                    // callers see no SMTP code.
                    return RetourStatus;
                }
                else
                {
                    RetourStatus = response.Content.ToString();

                    Data Ret = new Data();

                    var main = System.Text.Json.JsonSerializer.Deserialize<Rootobject>(response.Content);
                    Ret = main.data;
                    // Events are walked in response order, so the earliest listed event carrying
                    // an SMTP reply decides the result.
                    for (int i = 0; i < Ret.total_events; i++)
                    {
                        Event Evt = Ret.events[i];
                        if (Evt.smtp_response != "" && Evt.smtp_response != null) { return Evt.smtp_response; }
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return "Retourstatus niet gelukt";
            }
            // Reached when no event has an SMTP reply; the caller then gets the whole JSON text.
            return RetourStatus;
        }
        /// <summary>
        /// Fetches the suppression list and mails it to a fixed address; returns false without
        /// mailing on HTTP failure or exception, else true.
        /// </summary>
        public static bool RapportNietVerzondenMailtjes(string EmailAddress)
        {
            var client = new RestSharp.RestClient(ApiAdres + "suppression/view");
            var request = new RestSharp.RestRequest(ApiAdres + "suppression/view", Method.POST, DataFormat.Xml);

            SMTP2GO_APIKey Sms = new SMTP2GO_APIKey();
            Sms.api_key = GetApiKey();

            DataContractJsonSerializer payload = new DataContractJsonSerializer(typeof(SMTP2GO_APIKey));
            request.AddHeader("accept", "application/json");
            request.Parameters.Clear();
            MemoryStream mypayload = new MemoryStream();
            payload.WriteObject(mypayload, Sms);
            mypayload.Position = 0;
            StreamReader readStream = new StreamReader(mypayload);
            // Here the serialized key object itself is the body, giving just {"api_key":"..."}.
            request.AddParameter("application/json", readStream.ReadToEnd(), ParameterType.RequestBody);
            // This bounce text is what gets replaced by the suppression response when the call
            // succeeds.
            string retourtxt = RetourStatus(EmailAddress, DateTime.Today, new string[] { "rejected", "hard-bounced", "soft-bounced" });
            try
            {
                IRestResponse response = client.Execute(request);
                if (!response.IsSuccessful)
                {
                    ZendatixMessageBoxNew.Show(response.Content.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                    return false;
                }
                else
                {
                    retourtxt = response.Content.ToString();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }

            // The report goes through VerstuurEmail of a fresh instance, so its own send errors
            // land in that instance's list, not in this one's.
            clSMTP2GO SMTPFoutmelding = new clSMTP2GO
            {
                pubEmailFrom = "mail@bedrijf.example",
                pubEmailTo = { "mail@bedrijf.example" },
                pubEmailSubject = "Geweigerde email adressen versturen email",
                pubEmailBody = "Inhoud Bounce rapport:\r\n"
            };
            SMTPFoutmelding.pubEmailBody += retourtxt + "\r\n";
            SMTPFoutmelding.VerstuurEmail();

            return true;
        }

        /// <summary>
        /// Mails this instance's collected errors to the developer address under this message's
        /// subject, one error per line.
        /// </summary>
        public void VerstuurFoutmeldingen()
        {
            clSMTP2GO SMTPFoutmelding = new clSMTP2GO();

            SMTPFoutmelding.pubEmailFrom = "mail@bedrijf.example";
            SMTPFoutmelding.pubEmailTo.Add("ontwikkelaar@bedrijf.example");
            SMTPFoutmelding.pubEmailSubject = "Foutmelding(en) versturen email";
            SMTPFoutmelding.pubEmailBody = "De volgende foutmelding(en) is/zijn opgetreden bij het versturen van een email met onderwerp:\r\n " + pubEmailSubject + "\r\n";
            for (int i = 0; i < pubEmailFoutmeldingen.Count; i++)
            {
                SMTPFoutmelding.pubEmailBody += "\r\n" + pubEmailFoutmeldingen[i].ToString();
            }

            SMTPFoutmelding.VerstuurEmail();
        }
        /// <summary>
        /// With no errors a plain message box is shown; otherwise the same list object is handed to
        /// a non-modal report screen.
        /// </summary>
        public void RapportFoutmelding(bool TonenOpScherm)
        {
            if (pubEmailFoutmeldingen.Count == 0)
            {
                MessageBox.Show("Er zijn geen foutmeldingen");
                return;
            }
            {
                clFastReportMeldingen Scherm = new clFastReportMeldingen();

                Scherm.pubListMeldingen = pubEmailFoutmeldingen;
                Scherm.pubRapportTitel = "Foutmeldingen versturen email via SMTP2GO";
                Scherm.pubShowModal = false;
                Scherm.ToonMeldingen();
            }
        }

        /// <summary>
        /// When true the body is sent as html_body, otherwise as text_body.
        /// </summary>
        public bool pubEmailHTML = false;

        public List<string> pubEmailTo = new List<string>();
        public List<string> pubEmailCC = new List<string>();
        public List<string> pubEmailBCC = new List<string>();
        /// <summary>
        /// VerstuurEmail only appends to this list, so errors from earlier sends on the same
        /// instance stay in it.
        /// </summary>
        public List<string> pubEmailFoutmeldingen = new List<string>();
        public List<string> pubEmailDebugmessages = new List<string>();
        public List<string> pubEmailAttachments = new List<string>();
        public string pubEmailFrom = "";
        public string pubEmailSubject = "";
        public string pubEmailBody = "";
        public string EmailErrorResponse = "";
        /// <summary>
        /// Stays -1 until a logged message gets its autonumber from the database.
        /// </summary>
        public int pubEmailNummerVerzonden = -1;

        /// <summary>
        /// Returns false for the first failed field check or a non-success HTTP status, and true in
        /// every other case, including when reading the response or logging fails.
        /// </summary>
        public bool VerstuurEmail()
        {

            // Checks run in order To, From, brackets in From, Subject and Body; each records one
            // message and stops at the first failure.
            if(pubEmailTo.Count == 0) 
            {
                pubEmailFoutmeldingen.Add("Voeg minimaal één EmailTo adres (pubEmailTo) aan het emailbericht toe");
                return false;
            }

            if (pubEmailFrom == "")
            {
                pubEmailFoutmeldingen.Add("Verzender adres (pubEmailFrom) niet gevuld");
                return false;
            }
            if (pubEmailFrom.IndexOf("(") > -1 || pubEmailFrom.IndexOf(")") > -1)
            {
                pubEmailFoutmeldingen.Add("Email adres mag geen haakjes bevatten, ook niet in het alias");
                return false;
            }

            if (pubEmailSubject == "")
            {
                pubEmailFoutmeldingen.Add("Onderwerp (pubEmailSubject) niet gevuld");
                return false;
            }

            if (pubEmailBody == "")
            {
                pubEmailFoutmeldingen.Add("Inhoud mailtje niet gevuld (pubEmailBody)");
                return false;
            }

            var client = new RestClient(ApiAdres + "email/send");
            var request = new RestRequest(ApiAdres + "email/send", Method.POST, DataFormat.Xml);

            string[] to = pubEmailTo.ToArray();
            SMTP2GO_EmailObject eo = new SMTP2GO_EmailObject()
            {
                sender = pubEmailFrom,
                to = pubEmailTo.ToArray()
            };
            // CC, BCC and attachments stay null when their lists are empty.
            if (pubEmailCC.Count>0)
            {
                eo.cc = pubEmailCC.ToArray();
            }
            if (pubEmailBCC.Count > 0)
            {
                eo.bcc = pubEmailBCC.ToArray();
            }
            if (pubEmailAttachments.Count > 0)
            {
                SMTP2GO_Attachment[] Bijlage = new SMTP2GO_Attachment[pubEmailAttachments.Count];
                for (int i = 0; i < pubEmailAttachments.Count; i++)
                {
                    string bestandsnaam = pubEmailAttachments[i].ToString();
                    // Each file is read whole and base64-encoded; a missing file throws here,
                    // before any request is sent, and reaches the caller.
                    string bestand = Convert.ToBase64String(System.IO.File.ReadAllBytes(bestandsnaam));
                    SMTP2GO_Attachment bij = new SMTP2GO_Attachment();
                    // Keeps the part after the last backslash. Example: C:\docs\brief.pdf becomes
                    // brief.pdf.
                    bij.filename = bestandsnaam.Substring(bestandsnaam.LastIndexOf(@"\") + 1);
                    bij.fileblob = bestand;
                    // Every attachment is labelled PDF, whatever its extension.
                    bij.mimetype = "application/pdf";
                    Bijlage[i] = bij;
                }
                eo.attachments = Bijlage;
            }
            eo.api_key = GetApiKey();
            eo.subject = pubEmailSubject;
            if (this.pubEmailHTML)
            {
                eo.html_body = pubEmailBody;
            }
            else
            {
                eo.text_body = pubEmailBody;
            }


            request.AddHeader("accept", "application/json");
            request.Parameters.Clear();
            DataContractJsonSerializer payload = new DataContractJsonSerializer(typeof(SMTP2GO_EmailObject));
            MemoryStream mypayload = new MemoryStream();
            payload.WriteObject(mypayload, eo);
            mypayload.Position = 0;
            StreamReader readStream = new StreamReader(mypayload);
            request.AddParameter("application/json", readStream.ReadToEnd(), ParameterType.RequestBody);

            SMTP2GO_EmailResponse SmsResp = new SMTP2GO_EmailResponse();
            try
            {
                IRestResponse response = client.Execute(request);
                // A rejected request leaves two entries: a fixed locator text and the raw response
                // body.
                if (!response.IsSuccessful)
                {
                    pubEmailFoutmeldingen.Add("Foutmelding in RenteNix.clSMTP2GO.VerstuurEmail functie client.Execute");
                    pubEmailFoutmeldingen.Add(response.Content.ToString());
                    return false;
                }
                else
                {
                    string inhoud = response.Content;
                    DataContractJsonSerializer paylod = new DataContractJsonSerializer(typeof(SMTP2GO_EmailResponse));
                    // The text is turned into UTF-16 bytes; DataContractJsonSerializer detects
                    // that encoding when reading.
                    MemoryStream mypayld = new MemoryStream(System.Text.Encoding.Unicode.GetBytes(response.Content));
                    SmsResp = (SMTP2GO_EmailResponse)paylod.ReadObject(mypayld);
                }
            }
            catch (Exception e)
            {
                // After an exception SmsResp has no data, so the email_id lookup below throws and
                // the outer catch skips logging.
                Console.WriteLine(e.Message);
            }

            try
            {
                smtp2go.smtp2go SMTPOPslaan = new smtp2go.smtp2go();
                string NaarAdres = "";
                if (pubEmailCC.Count > 0)
                {
                    NaarAdres = pubEmailCC[0];
                }

                // Logging happens only when a branch string is set; table names are prefix, branch
                // string and base name joined.
                if (Program.VestigingString != "")
                {
                    // Double quotes in body and subject are first turned into single quotes and
                    // then escaped; the date stored is today's at midnight.
                    string SQL = "Insert into "+Program.ApplicatiePrefix+Program.VestigingString+"ZendatixEmailVerzonden (EmailBericht, EmailComputer, EmailGebruiker, EmailDatum, EmailOnderwerp, EmailVan, EmailSMTPID) values (\"" + MySqlTekst(pubEmailBody.Replace("\"", "'")) + "\", '"+MySqlTekst(Environment.MachineName.ToString())+"', '"+MySqlTekst(Program.Gebruiker)+"', "+ZendatixMySql.MaakMySqlDatumTijd(DateTime.Today)+", \""+MySqlTekst(pubEmailSubject.Replace("\"", "'"))+"\", '"+MySqlTekst(pubEmailFrom)+"', '"+MySqlTekst(SmsResp.data.email_id)+"')";
                    try
                    {
                        // On -1 no child rows are written.
                        pubEmailNummerVerzonden = ZendatixMySql.RunSQLAutonummerSync(SQL);
                        if (pubEmailNummerVerzonden != -1)
                        {
                            // One row per address, marked 'Aan', 'CC' or 'BCC'.
                            for (int i = 0; i < pubEmailTo.Count; i++)
                            {
                                ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenAan (EmailNummerFKAan, EmailAanAdres, EmailAanType) values (" + pubEmailNummerVerzonden.ToString() + ", '" + MySqlTekst(pubEmailTo[i]) + "', 'Aan')");
                            }
                            for (int i = 0; i < pubEmailCC.Count; i++)
                            {
                                ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenAan (EmailNummerFKAan, EmailAanAdres, EmailAanType) values (" + pubEmailNummerVerzonden.ToString() + ", '" + MySqlTekst(pubEmailCC[i]) + "', 'CC')");
                            }
                            for (int i = 0; i < pubEmailBCC.Count; i++)
                            {
                                ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenAan (EmailNummerFKAan, EmailAanAdres, EmailAanType) values (" + pubEmailNummerVerzonden.ToString() + ", '" + MySqlTekst(pubEmailBCC[i]) + "', 'BCC')");
                            }

                            for (int i = 0; i < pubEmailAttachments.Count; i++)
                            {
                                string Bestand = pubEmailAttachments[i].ToString();
                                // Splits at the last backslash into folder and file name; these
                                // form the local columns.
                                string Map = Bestand.Substring(0, Bestand.LastIndexOf('\\'));
                                Bestand = Bestand.Substring(Map.Length+1);
                                // The stored remote name is the message number, an underscore and
                                // the file name.
                                string remoteMap = pubEmailNummerVerzonden.ToString()+"_"+Bestand;
                                // Long names keep their first 95 characters, then "_", the
                                // two-digit index and the extension. Example: a 120-character name
                                // ending ".pdf" at index 3 becomes 95 characters + "_03.pdf". The
                                // index keeps names apart when their first 95 characters match.
                                if (remoteMap.Length > 100)
                                {
                                    string Ext = remoteMap.Substring(remoteMap.LastIndexOf("."));
                                    remoteMap = remoteMap.Substring(0, 95)+"_"+i.ToString().PadLeft(2, '0')+Ext;
                                }
                                string SQLBijlage = "Insert into " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixEmailVerzondenBijlage (EmailNummerFKBijlage, EmailBijlageNaamLocal, EmailBijlageNaamRemote, EmailBijlageMapLocal) values (" + pubEmailNummerVerzonden.ToString() + ", '" + MySqlTekst(Bestand) + "', '" + MySqlTekst(remoteMap) + "', '" + MySqlTekst(Map) + "')";
                                // A hint appears only while the upload location still holds its
                                // unset text and the current user has the staff flag set on
                                // Program.
                                if (Program.pubUploadLocatieEmailBijlagen == "nog definiëren" && Program.ZendatixMedewerker)
                                {
                                    ZendatixMessageBoxNew.Show("Maak een directory op de Linux server aan om bijlagen te bewaren, en stel die locatie in bij RenteNix.Program.pubUploadLocatieEmailBijlagen", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, false, "", "formulier");
                                }
                                ZendatixMySql.RunSQL(SQLBijlage);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
    }
}
