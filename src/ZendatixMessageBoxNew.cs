/*
 * De meldingen van RenteNix. Show toont de melding als MessageBox en geeft het antwoord
 * (DialogResult) terug. BewaarBericht bewaart de melding bovendien als gebruikersmededeling in
 * P+ccUserMessages (te zien via Applicatie > Gebruiker > User messages, FrmZendatixUserMessages), met
 * het formulier (of anders de functie, ErrorFunc) waar hij vandaan kwam. AutoClose toont de melding
 * in een klein venster dat na een paar seconden vanzelf sluit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public static class ZendatixMessageBoxNew
    {
        /// <summary>
        /// Aantal milliseconden waarna een melding met AutoClose vanzelf sluit.
        /// </summary>
        private const int AutoCloseTijd = 3000;

        public static DialogResult Show(string Tekst, bool BewaarBericht)
        {
            return Show(Tekst, "", MessageBoxButtons.OK, MessageBoxIcon.None, BewaarBericht);
        }

        public static DialogResult Show(string Tekst, string Titel = "", MessageBoxButtons Knoppen = MessageBoxButtons.OK,
            MessageBoxIcon Icoon = MessageBoxIcon.None, bool BewaarBericht = true, string Formulier = "", string ErrorFunc = "",
            bool AutoClose = false)
        {
            if (BewaarBericht)
            {
                BewaarUserMessage(Tekst, Formulier != "" ? Formulier : ErrorFunc);
            }
            if (AutoClose)
            {
                return ToonAutoClose(Tekst, Titel, Knoppen);
            }
            return MessageBox.Show(Tekst, Titel, Knoppen, Icoon);
        }

        /// <summary>
        /// Bewaart de melding in P+ccUserMessages. Lukt dat niet (geen database, geen tabel), dan blijft
        /// het bij het tonen: een melding daarover zou zelf weer een melding zijn.
        /// </summary>
        private static void BewaarUserMessage(string Tekst, string Formulier)
        {
            if (string.IsNullOrEmpty(Program.ConnectString)) return;
            try
            {
                using (var con = new MySqlConnection(Program.ConnectString))
                using (var cmd = new MySqlCommand("Insert into " + Program.ApplicatiePrefix + "ccUserMessages " +
                    "(UserName, MessageDate, MessageText, Formulier, ApplicationVersion, MessageComputer, UserMessageVestiging) " +
                    "values (@UserName, @MessageDate, @MessageText, @Formulier, @ApplicationVersion, @MessageComputer, @UserMessageVestiging)", con))
                {
                    cmd.Parameters.AddWithValue("@UserName", Program.Gebruiker ?? "");
                    cmd.Parameters.AddWithValue("@MessageDate", DateTime.Now);
                    cmd.Parameters.AddWithValue("@MessageText", Tekst ?? "");
                    cmd.Parameters.AddWithValue("@Formulier", Formulier ?? "");
                    cmd.Parameters.AddWithValue("@ApplicationVersion", Computer.VersieNummer());
                    cmd.Parameters.AddWithValue("@MessageComputer", Environment.MachineName);
                    cmd.Parameters.AddWithValue("@UserMessageVestiging", Program.Vestiging);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toont de melding in een klein venster met de knoppen van Knoppen dat na AutoCloseTijd vanzelf
        /// sluit; dan is het antwoord de eerste knop.
        /// </summary>
        private static DialogResult ToonAutoClose(string Tekst, string Titel, MessageBoxButtons Knoppen)
        {
            DialogResult[] antwoorden;
            switch (Knoppen)
            {
                case MessageBoxButtons.OKCancel: antwoorden = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: antwoorden = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: antwoorden = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: antwoorden = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: antwoorden = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: antwoorden = new[] { DialogResult.OK }; break;
            }

            using (Form frmMelding = new Form())
            using (Timer tmSluiten = new Timer())
            {
                frmMelding.Text = Titel;
                frmMelding.FormBorderStyle = FormBorderStyle.FixedDialog;
                frmMelding.StartPosition = FormStartPosition.CenterScreen;
                frmMelding.MinimizeBox = false;
                frmMelding.MaximizeBox = false;
                frmMelding.ShowInTaskbar = false;
                frmMelding.ClientSize = new Size(360, 130);

                Label lblTekst = new Label { Text = Tekst, Location = new Point(12, 12), Size = new Size(336, 70) };
                frmMelding.Controls.Add(lblTekst);

                for (int i = 0; i < antwoorden.Length; i++)
                {
                    Button knAntwoord = new Button
                    {
                        Text = antwoorden[i].ToString(),
                        DialogResult = antwoorden[i],
                        Size = new Size(80, 26),
                        Location = new Point(360 - 12 - (antwoorden.Length - i) * 86, 92)
                    };
                    frmMelding.Controls.Add(knAntwoord);
                    if (i == 0) frmMelding.AcceptButton = knAntwoord;
                }

                tmSluiten.Interval = AutoCloseTijd;
                tmSluiten.Tick += (sender, e) =>
                {
                    tmSluiten.Stop();
                    frmMelding.DialogResult = antwoorden[0];
                };
                tmSluiten.Start();
                return frmMelding.ShowDialog();
            }
        }
    }
}
