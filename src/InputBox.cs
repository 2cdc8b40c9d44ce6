/*
 * Vraagt de gebruiker om één waarde in een klein modaal venster met een tekstvak. Show geeft het
 * tekstvak terug; de aanroepers lezen .Text. Bij Annuleren (of sluiten) is de tekst leeg.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenteNix
{
    public static class InputBox
    {
        /// <param name="Vraag">de vraag boven het tekstvak</param>
        /// <param name="Titel">titel van het venster</param>
        /// <param name="StandaardWaarde">de waarde waarmee het tekstvak gevuld is</param>
        /// <param name="Wachtwoord">invoer verbergen (wachtwoordtekens)</param>
        /// <param name="Meerregelig">tekstvak met meerdere regels</param>
        public static TextBox Show(string Vraag, string Titel = "", string StandaardWaarde = "", bool Wachtwoord = false, bool Meerregelig = false)
        {
            TextBox tbAntwoord = new TextBox();
            using (Form frmInputBox = new Form())
            {
                frmInputBox.Text = Titel;
                frmInputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmInputBox.StartPosition = FormStartPosition.CenterScreen;
                frmInputBox.MinimizeBox = false;
                frmInputBox.MaximizeBox = false;
                frmInputBox.ShowInTaskbar = false;

                Label lblVraag = new Label { Text = Vraag, Location = new Point(12, 9), AutoSize = true, MaximumSize = new Size(456, 0) };
                frmInputBox.Controls.Add(lblVraag);
                int y = lblVraag.PreferredSize.Height + 18;

                TextBox tbInvoer = new TextBox
                {
                    Text = StandaardWaarde,
                    Location = new Point(12, y),
                    Width = 456,
                    Multiline = Meerregelig,
                    Height = Meerregelig ? 100 : 20,
                    ScrollBars = Meerregelig ? ScrollBars.Vertical : ScrollBars.None
                };
                if (Wachtwoord) tbInvoer.PasswordChar = '*';
                frmInputBox.Controls.Add(tbInvoer);
                y += tbInvoer.Height + 12;

                Button knOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(312, y), Size = new Size(75, 26) };
                Button knAnnuleren = new Button { Text = "Annuleren", DialogResult = DialogResult.Cancel, Location = new Point(393, y), Size = new Size(75, 26) };
                frmInputBox.Controls.Add(knOK);
                frmInputBox.Controls.Add(knAnnuleren);
                frmInputBox.AcceptButton = Meerregelig ? null : knOK;
                frmInputBox.CancelButton = knAnnuleren;
                frmInputBox.ClientSize = new Size(480, y + 38);

                tbAntwoord.Text = frmInputBox.ShowDialog() == DialogResult.OK ? tbInvoer.Text : "";
            }
            return tbAntwoord;
        }
    }
}
