using Edneeis.Controls;
using System;
using System.Data;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixEmail : Form
    {
        /// <summary>
        /// Set these fields before the form is shown, because Shown reads them.
        /// </summary>
        public string emailTaalcode = "NL";
        public string[] emailAfzender;
        public string[] emailGeadresseerde;
        public string[] emailCC;
        public string[] emailBCC;
        public string emailOnderwerp;
        public string emailInhoud;

        string messageNoAfzender = "Geef een geldig afzenderadres";
        string messageNoAddressee = "Voeg minimaal 1 ontvanger adres toe";
        string messageNoSubject = "Geef nog een onderwerp";
        string messageNoContent = "Vul de inhoud van het mailtje nog in";

        MultiColumnComboBox mcbAfzenders = new MultiColumnComboBox();

        public FrmZendatixEmail()
        {
            InitializeComponent();
        }

        private void tbOnderwerp_TextChanged(object sender, EventArgs e)
        {

        }

        private async void createMcbAfzenders()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("Afzender", typeof(string)));
            for (int i = 0; i <= emailAfzender.GetUpperBound(0); i++)
            {
                DataRow row = dt.NewRow();
                row["Afzender"] = emailAfzender[i];

                dt.Rows.Add(row);
            }


            string[,] mcbItems = { { "Afzender", "Afzender", "300" } };

            await Formulieren.MaakMcbAsync(this, tbAfzender, dt, "mcbAfzenders",
                                  mcbItems, "Afzender", "Afzender", toolTip1);
            // This lookup must use the same control name that was passed to MaakMcbAsync above.
            mcbAfzenders = (MultiColumnComboBox)(this.Controls["mcbAfzenders"]);
            // Index -1 means no sender is selected yet, so the user must choose one.
            mcbAfzenders.SelectedIndex = -1;
        }
        private void FrmZendatixEmail_Shown(object sender, EventArgs e)
        {
            // Exactly one of these branches runs: more than one sender (upper bound above 0) gets
            // a pick list, exactly one (upper bound 0) fills the text box, and an empty array
            // (upper bound -1) leaves the sender blank. The sender array must be set before the
            // form is shown.
            if (emailAfzender.GetUpperBound(0) > 0)
            {
                createMcbAfzenders();
            }
            else if (emailAfzender.GetUpperBound(0) == 0)
            {
                tbAfzender.Text = emailAfzender[0];
            }

            if (emailGeadresseerde.GetUpperBound(0) > 0)
            {
                ZendatixMessageBoxNew.Show("Maak er nog een mcb van");
                tbAan.Text = emailGeadresseerde[0];

            }
            else if (emailGeadresseerde.GetUpperBound(0) == 0)
            {
                tbAan.Text = emailGeadresseerde[0];
            }

            // An upper bound above -1 means the array holds at least one address.
            if (emailCC != null && emailCC.GetUpperBound(0) > -1)
            {
                ZendatixMessageBoxNew.Show("CC wordt nog niet overgenomen");
            }

            if (emailBCC != null && emailBCC.GetUpperBound(0) > -1)
            {
                ZendatixMessageBoxNew.Show("BCC wordt nog niet overgenomen");
            }

            tbOnderwerp.Text = emailOnderwerp;
            tbInhoud.Text = emailInhoud;

            // Only the exact, case-sensitive code "ENG" switches to English; any other value keeps
            // the Dutch texts.
            if (emailTaalcode == "ENG")
            {
                messageNoAfzender = "Please supply a valid EMail address as sender";
                messageNoAddressee = "Please supply one or more EMail addresses to send the mail to";
                messageNoContent = "Please type the text of your EMail";
                messageNoSubject = "Please type the subject of your EMail";
                lblAan.Text = "To";
                lblAfzender.Text = "Sender";
                lblOnderwerp.Text = "Subject";
                toolTip1.SetToolTip(knAddGeadresseerde, "Add an Addressee");
                toolTip1.SetToolTip(knAddCC, "Add a CC Address");
                toolTip1.SetToolTip(knAddBCC, "Add a BCC Address");
                knVerstuur.Text = "Send";
            }

        }

        private async void knVerstuur_Click(object sender, EventArgs e)
        {
            // The empty check comes first, so the async validation only runs on a non-empty
            // sender.
            if (tbAfzender.Text == ""
            || !(await EMail.validerenEmail(tbAfzender.Text)))
            {
                ZendatixMessageBoxNew.Show(messageNoAfzender);
            }
            else if (emailGeadresseerde == null || emailGeadresseerde.GetUpperBound(0) < 0 )
            {
                ZendatixMessageBoxNew.Show(messageNoAddressee);
            }
            else if (tbOnderwerp.Text == "")
            {
                ZendatixMessageBoxNew.Show(messageNoSubject);
            }
            else if (tbInhoud.Text == "")
            {
                ZendatixMessageBoxNew.Show(messageNoContent);
            }
            else
            {
                EMailObject newMail = new EMailObject();
                newMail.pubAfzender = tbAfzender.Text;
                newMail.pubInhoud = tbInhoud.Text;
                newMail.pubOnderwerp = tbOnderwerp.Text;
                for (int i = 0; i <= emailGeadresseerde.GetUpperBound(0); i++)
                {
                    newMail.pubGeadresseerde = emailGeadresseerde[i];
                }
                // The null test sits in the loop condition, so a null CC or BCC list adds nothing.
                for (int i = 0; emailCC != null && i <= emailCC.GetUpperBound(0); i++)
                {
                    newMail.CC = emailCC[i];
                }
                for (int i = 0; emailBCC != null && i <= emailBCC.GetUpperBound(0); i++)
                {
                    newMail.BCC = emailBCC[i];
                }
                await newMail.Verstuur();

            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }
    }
}
