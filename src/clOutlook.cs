/*
 * Builds and sends an email through a late-bound Outlook COM application object. Callers set the
 * public subject, HTML body and CC string, queue recipients with AddToAddress and files with
 * AddAttachment, then call SendOutlookMail, which copies all this state onto a new mail item and
 * sends it. Testmailtje sends a fixed message and ignores the instance state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RenteNix
{
    public class clOutlook
    {
        /// <summary>
        /// Null here makes SendOutlookMail throw when it reads Length, so keep it as a string and
        /// use "" for no CC.
        /// </summary>
        public string pubSubject = "";
        public string pubBodyHTML = "";
        public string pubCCAddressList = "";
        /// <summary>
        /// The queued recipients and attachments are never cleared, so a second send on the same
        /// instance goes to them again.
        /// </summary>
        private List<string> _ToAdresses = new List<string>();
        private List<string> _Attachments = new List<string>();

        /// <summary>
        /// Uses fixed recipients and a fixed attachment path.
        /// </summary>
        public static void Testmailtje()
        {
            // Create the Outlook application object.
            dynamic olApp = Activator.CreateInstance(System.Type.GetTypeFromProgID("Outlook.Application"));
            dynamic a = olApp.CreateItem(0);
            a.To = "tester@mail.example";
            a.cc = "copy1@mail.example; copy2@mail.example";
            a.Subject = "This is the subject, test 9, with attachment";
            a.BodyFormat = 2;
            a.HTMLBody = "<p>Hallo, dit moet <strong>vet</strong> gedrukt worden!</p><p>Groetjes," +
               "&nbsp;</ p >< p > &nbsp;</ p > ";
            dynamic b = a.Attachments;
            b.Add(@"C:\myfiles\avfactuur\004\100693.pdf", 1, Type.Missing, Type.Missing);
            a.Send();
        }

        public bool AddAttachment(string AttachmentLocation)
        {
            FileInfo fi = new FileInfo(AttachmentLocation);
            // The file is only checked when it is added. The path is stored as given, and
            // duplicates are kept.
            if(!fi.Exists)
            {
                return false;
            }
            _Attachments.Add(AttachmentLocation);
            return true;
        }

        public bool AddToAddress(string ToAddress)
        {
            // The only check is for an '@': "a@b" is accepted and "ab" is rejected. A null
            // argument throws.
            if(ToAddress.IndexOf('@') < 0)
            {
                return false;
            }
            _ToAdresses.Add(ToAddress);
            return true;
        }

        /// <summary>
        /// Returns false only when no recipient was queued. Any failure from Outlook is thrown
        /// rather than returned.
        /// </summary>
        public bool SendOutlookMail()
        {
            if(_ToAdresses.Count == 0)
            {
                ZendatixMessageBoxNew.Show("No valid To-Adress for this mail, operation cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false; // Nobody to send this to
            }

            // Create the Outlook application object.
            dynamic olApp = Activator.CreateInstance(System.Type.GetTypeFromProgID("Outlook.Application"));
            dynamic a = olApp.GetType().InvokeMember("CreateItem", System.Reflection.BindingFlags.InvokeMethod, null, olApp, new object[] { 0 });
            a.Subject = pubSubject;
            a.BodyFormat = 2;
            a.HTMLBody = pubBodyHTML;

            // For example, ["a@x", "b@y"] becomes "a@x; b@y".
            a.To = string.Join("; ", _ToAdresses);

            object b = a.GetType().InvokeMember("Attachments", System.Reflection.BindingFlags.GetProperty, null, a, null); 
            for (int i = 0; i < _Attachments.Count; i++)
            {
                // Each queued path is added in the order it was added.
                b.GetType().InvokeMember("Add", System.Reflection.BindingFlags.InvokeMethod, null, b, new object[] { _Attachments[i], 1, Type.Missing, Type.Missing });
            }
            // An empty CC string leaves the item's cc unset.
            if(pubCCAddressList.Length > 0)
            {
                a.cc = pubCCAddressList;
            }
            a.GetType().InvokeMember("Send", System.Reflection.BindingFlags.InvokeMethod, null, a, null);

            return true;
        }
    }
}
