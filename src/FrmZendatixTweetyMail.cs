/*
 * Sends a short text as an e-mail to a mail-to-post gateway. Only when the send succeeds is the
 * full text logged in the table named by NaamTweetyTabel, and the form closed. The text is split
 * at a space into a subject and a body. A counter changes colour with the length while the user
 * types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTweetyMail : System.Windows.Forms.Form
    {

        public string ConnectString = "";
        public string NaamTweetyTabel = "";
        public FrmZendatixTweetyMail()
        {
            InitializeComponent();
        }

        private async void knVerstuur_Click(object sender, EventArgs e)
        {
            // Empty text stops the send, while text over 140 characters only asks for
            // confirmation.
            if (tbTweet.Text == "")
            {
                ZendatixMessageBoxNew.Show("Vul de tweet nog in, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                return;
            }
            if (tbTweet.Text.Length > 140)
            {
                if (ZendatixMessageBoxNew.Show("Lengte tweet groter dan 140 tekens, weet je zeker dat je wilt versturen?", "Lengte" + tbTweet.Text.Length, MessageBoxButtons.YesNo, MessageBoxIcon.None, true) == DialogResult.No) return;
            }
            EMailObject eMailObject = new EMailObject()
            {
                Applicatie = "RenteNix.FrmZendatixTweetyMail",
                Gebruiker = "TweetyMail",
                pubAfzender = tbEmailAfzender.Text,
                pubGeadresseerde = "tweet@tweetymail.com",
                CC = "beheer@bedrijf.example"
            };
            // The space search starts 10 characters before the end, clamped to 0..30. For example,
            // a 25-character text gives 15, 100 characters give 30 and 8 characters give 0.
            int existeerBefore = Math.Max(0, Math.Min(30, tbTweet.Text.Length - 10));
            // The first space at or after that start ends the subject, and the body is everything
            // after it, without the space. If there is no space, the whole text becomes the
            // subject.
            int indexSlash = tbTweet.Text.IndexOf(' ', existeerBefore);
            if (indexSlash < 0)
            {
                eMailObject.pubOnderwerp = tbTweet.Text;
                eMailObject.pubInhoud = "";
            }
            else
            {
                eMailObject.pubOnderwerp = tbTweet.Text.Substring(0, indexSlash);

                eMailObject.pubInhoud = tbTweet.Text.Substring(indexSlash + 1);
            }
            // The insert runs only after a successful send. On failure nothing is saved and the
            // form stays open.
            if (await eMailObject.Verstuur() == true)
            {
                // Quotes in the text are escaped before it is placed in the SQL string.
                await ZendatixMySql.RunSQLAsync("Insert into " + NaamTweetyTabel + " (TweetInhoud, TweetDatum, TweetGebruiker) values ('" + Formulieren.EscapeQuotes(tbTweet.Text) + "', " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ",'ZendatixConsultancy')", "", true, true, "Aanroepende functie niet ingesteld");
                this.Close();
            }
            else
            {
                ZendatixMessageBoxNew.Show("Tweet wordt ook niet bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
            }

        }

        private void tbTweet_TextChanged(object sender, EventArgs e)
        {
            // The colour is white up to 140, yellow for 141-150, orange for 151-160 and red above
            // 160. Each later check overrides the earlier colour.
            int iLengte = tbTweet.Text.Length;
            tbLengte.Text = iLengte.ToString();
            tbLengte.BackColor = Color.White;
            if (iLengte > 140)
            {
                tbLengte.BackColor = Color.Yellow;
            }
            if (iLengte > 150)
            {
                tbLengte.BackColor = Color.Orange;
            }
            if (iLengte > 160)
            {
                tbLengte.BackColor = Color.Red;
            }
        }
    }
}
