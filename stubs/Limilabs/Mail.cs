// Stand-in for Limilabs Mail.dll's message side (Limilabs.Mail.MailBuilder, IMail), as
// ZendatixMail.cs uses it: MailBuilder.CreateFromEml parses a message with MimeKit.
using System;
using System.IO;
using MimeKit;

namespace Limilabs.Mail
{
    public interface IMail
    {
        bool IsHtml { get; }
        string Html { get; }
        string Text { get; }
        /// <summary>The sender address(es), e.g. "Jan &lt;jan@example.nl&gt;".</summary>
        string From { get; }
        string To { get; }
        string Subject { get; }
        DateTime? Date { get; }
    }

    public class MailBuilder
    {
        public IMail CreateFromEml(byte[] eml)
        {
            using (var stream = new MemoryStream(eml))
            {
                return new MimeMail(MimeMessage.Load(stream));
            }
        }

        private class MimeMail : IMail
        {
            private readonly MimeMessage bericht;

            public MimeMail(MimeMessage bericht)
            {
                this.bericht = bericht;
            }

            public bool IsHtml => bericht.HtmlBody != null;
            public string Html => bericht.HtmlBody ?? "";
            public string Text => bericht.TextBody ?? "";
            /// <summary>
            /// From and To give MimeKit's address lists joined into one string, unlike Mail.dll,
            /// whose IMail gives them as lists of address objects.
            /// </summary>
            public string From => bericht.From.ToString();
            public string To => bericht.To.ToString();
            public string Subject => bericht.Subject ?? "";
            public DateTime? Date => bericht.Date == DateTimeOffset.MinValue ? (DateTime?)null : bericht.Date.LocalDateTime;
        }
    }
}
