/*
 * Drives help texts, user messages, Nieuwste 30 definitions, mail, autotext, screen prints and
 * notes through the program's own forms and handlers, and checks both the database rows they write
 * and what the forms show. Modal dialogs are reached through TijdensDialoog, a thread-wide message
 * filter that acts on the dialog while ShowDialog pumps its messages; it must be stopped in
 * finally once the call that opened the dialog returns. Mail goes to a local one-connection SMTP
 * listener (SmtpOntvanger) or to the SMTP2GOServer class; the SOAP configuration helper must run
 * before the SMTP2GO settings are read. Test data is made unique with Guid fragments or the marker
 * HelpMailTest, and Dispose closes every remaining top-level form and restores Program.Gebruiker.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SMTP2GO;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// Help texts (F1), user messages, Nieuwste 30, mail (SMTP and the SMTP2GO stand-in),
    /// autotext and notes. The forms run as the program opens them; their modal dialogs are driven from a
    /// message filter while they are open (or closed by TestBasis), the handlers are run as their buttons run
    /// them. Test rows carry "HelpMailTest".
    /// </summary>
    public class HelpMailTests : IDisposable
    {
        /// <summary>
        /// Program.Gebruiker as it was when the test started; several tests overwrite it, and
        /// Dispose puts it back.
        /// </summary>
        private readonly string gebruiker;

        public HelpMailTests()
        {
            TestBasis.Init();
            // The forms' async continuations are posted to the UI thread, which is also the thread
            // the message filters run on.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            gebruiker = Program.Gebruiker;
        }

        public void Dispose()
        {
            // ToList copies the list first, because closing a form removes it from
            // Application.OpenForms while the loop is running.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.TopLevel).ToList()) f.Close();
            Program.Gebruiker = gebruiker;
        }

        /// <summary>
        /// While a modal form of type T is open (its ShowDialog pumps messages through the filters), runs
        /// actie on it once, at the first message after it opened, and keeps it in Gevangen, so the test can
        /// look at it after it closed.
        /// </summary>
        private class TijdensDialoog<T> : IMessageFilter where T : Form
        {
            private readonly Action<T> actie;
            /// <summary>
            /// Stays null until a matching form is seen. Once it is set, PreFilterMessage stops
            /// searching, so actie runs at most once per instance.
            /// </summary>
            public T Gevangen;

            public TijdensDialoog(Action<T> actie = null)
            {
                this.actie = actie;
                // Registered in the constructor, so the filter is already active when the code
                // under test opens its dialog.
                Application.AddMessageFilter(this);
            }

            public bool PreFilterMessage(ref Message m)
            {
                if (Gevangen == null)
                {
                    // Only a form whose handle already exists counts, which means it is actually
                    // open. With T = Form, the first open form of any type is taken.
                    Gevangen = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.IsHandleCreated);
                    // Run here, before the message is handled, so nothing (TestBasis' closer) can close it first.
                    if (Gevangen != null && actie != null) actie(Gevangen);
                }
                // Never consumes a message: each one still goes on to its normal processing.
                return false;
            }

            public void Stop()
            {
                // The filter stays active on this thread until removed, so every caller stops it
                // in finally, even when the opening call throws.
                Application.RemoveMessageFilter(this);
            }
        }

        /// <summary>The editor on the WYSIWYG tab of the help form, the one the user sees (on top).</summary>
        private static frmZendatixHTMLEditor Editor(FrmZendatixHelp2018 help)
        {
            // Veld reads the non-public field tcAlgemeen of the help form.
            Control tab = Veld<TabControl>(help, "tcAlgemeen").TabPages["tpAlgemeenWYSIWYG"];
            frmZendatixHTMLEditor editor = tab.Controls.OfType<frmZendatixHTMLEditor>().Single();
            // In a ControlCollection, index 0 is the front of the z-order; the assertion makes
            // sure the editor the test writes to is the one shown on top.
            Assert.Equal(0, tab.Controls.GetChildIndex(editor));
            return editor;
        }

        [Fact]
        public void HelpTekst_BewaardEnBijHelpOpFormulierWeerGetoond()
        {
            // Eight hex characters from a new Guid give a form name no earlier run has used, so
            // the row counts below start at zero.
            string formulier = "FrmHelpMailTest" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string html = "<p>Uitleg bij <b>" + formulier + "</b></p>";

            // Help opened on a form without texts: written in the editor and saved (general text, branch -1).
            FrmZendatixHelp2018 nieuw = new FrmZendatixHelp2018 { pubFormulierNaam = formulier };
            nieuw.Show();
            Editor(nieuw).pubHTMLCode = html;
            // The save button's handler is called directly, with the help form as sender.
            Roep(nieuw, "knBewaarAlgemeen_Click", nieuw, EventArgs.Empty);
            // The save completes asynchronously; the test waits until the row for this form
            // exists.
            WachtOp(() => TestBasis.Query("Select * from BSccZendatixHelp where ZendatixHelpFormulier = @f", ("@f", formulier)).Rows.Count == 1);
            // Saved again from the same form: the text is updated in that row.
            html += "<p>Aangevuld</p>";
            Editor(nieuw).pubHTMLCode = html;
            Roep(nieuw, "knBewaarAlgemeen_Click", nieuw, EventArgs.Empty);
            // Passes only when a row holds the extended HTML. Together with the count of 1 at the
            // next check, this shows the existing row was updated and no second row was added.
            WachtOp(() => TestBasis.Query("Select * from BSccZendatixHelp where ZendatixHelpFormulier = @f and ZendatixHelpHTML = @h", ("@f", formulier), ("@h", html)).Rows.Count == 1);
            nieuw.Close();

            DataTable bewaard = TestBasis.Query("Select * from BSccZendatixHelp where ZendatixHelpFormulier = @f", ("@f", formulier));
            Assert.Equal(1, bewaard.Rows.Count);
            Assert.Equal(html, bewaard.Rows[0]["ZendatixHelpHTML"].ToString());
            // The general text is stored for branch -1, under the current user and today's date.
            Assert.Equal(-1, Convert.ToInt32(bewaard.Rows[0]["ZendatixHelpVestiging"]));
            Assert.Equal(Program.Gebruiker, bewaard.Rows[0]["ZendatixHelpLogGebruiker"].ToString());
            Assert.Equal(DateTime.Today, Convert.ToDateTime(bewaard.Rows[0]["ZendatixHelpLogDatum"]).Date);

            // Right-click Help on that form shows the saved text again, in the editor and as HTML.
            ZendatixForm frm = new ZendatixForm { Name = formulier };
            frm.Show();
            var help = new TijdensDialoog<FrmZendatixHelp2018>();
            try
            {
                // FormulierHelp opens the help form modally and returns only after it has closed.
                // The filter records the form while it is open, and its controls can still be read
                // afterwards.
                Roep(frm, "FormulierHelp", frm, EventArgs.Empty);
            }
            finally
            {
                help.Stop();
            }
            Assert.NotNull(help.Gevangen);
            Assert.Equal(html, Veld<TextBox>(help.Gevangen, "tbAlgemeenHTML").Text);
            Assert.Equal(html, Editor(help.Gevangen).pubHTMLCode);
            // The form also loads the row's ID, so a later save can target the same row.
            Assert.Equal(bewaard.Rows[0]["ZendatixHelpID"].ToString(), Veld<TextBox>(help.Gevangen, "tbHTMLAlgemeenID").Text);
        }

        [Fact]
        public void Schermprint_KlembordHoudtHetFormulierZoalsHetScherm()
        {
            // The form reaches past the screen's right edge: only the part on the screen is copied.
            ZendatixForm frm = new ZendatixForm { Name = "FrmHelpMailTestPrint", BackColor = System.Drawing.Color.White, StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(Screen.PrimaryScreen.Bounds.Width - 150, 0) };
            frm.Controls.Add(new Panel { BackColor = System.Drawing.Color.Red, Bounds = new System.Drawing.Rectangle(10, 10, 50, 50) });
            frm.Show();
            // A fixed 500 ms pause gives the form time to paint before its pixels are copied.
            var getekend = System.Diagnostics.Stopwatch.StartNew();
            WachtOp(() => getekend.ElapsedMilliseconds > 500);

            Roep(frm, "CreateScreenPrint", frm, EventArgs.Empty);

            // A paste: Mono's X11 clipboard then hands out (serializes) the picture it holds.
            Clipboard.GetData(DataFormats.Bitmap);
            // It gives no image back, not even to this program: the one it holds is read, .NET's is pasted.
            object klembord = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms")?.GetField("Clipboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var print = (System.Drawing.Bitmap)(klembord?.GetType().GetField("image_source", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(klembord) ?? Clipboard.GetImage());
            // Pixel (30, 30) lies inside the red panel, which covers 10 to 60 on both axes, and
            // (100, 100) on the white background. Both fall within the visible 150 px.
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), print.GetPixel(30, 30).ToArgb());
            Assert.Equal(System.Drawing.Color.White.ToArgb(), print.GetPixel(100, 100).ToArgb());
        }

        [Fact]
        public void F1_HelpTekstOpDeploymentServerBewaardEnBijVolgendeF1Getoond()
        {
            // The original ID is kept and restored in finally; ID 1 is used while the test runs.
            int applicatieID = Program.DeploymentApplicatieID;
            Program.DeploymentApplicatieID = 1;
            try
            {
                // A unique context ID, so the first F1 finds no existing text and the row check
                // below finds only this test's row.
                string context = "HelpMailTest.tbRente" + Guid.NewGuid().ToString("N").Substring(0, 6);
                ZendatixTextBox tbRente = new ZendatixTextBox { Name = "tbRente", ContextHelpID = context };
                ZendatixForm frm = new ZendatixForm { Name = "FrmHelpMailTestF1" };
                frm.Controls.Add(tbRente);
                frm.Show();
                // clZendatixHelp is used only as an IMessageFilter here. Its PreFilterMessage is
                // called directly, without going through the message loop.
                IMessageFilter f1 = new clZendatixHelp();
                Func<bool> drukF1 = () =>
                {
                    // Builds message 0x0100 with Keys.F1 as wParam, addressed to the text box's
                    // handle, as the message loop would hand it to the filter.
                    Message m = Message.Create(tbRente.Handle, 0x0100, (IntPtr)(int)Keys.F1, IntPtr.Zero);
                    return f1.PreFilterMessage(ref m);
                };

                // F1 on the text box: the general text is typed and saved (to DP0001HelpTeksten on the deployment connection).
                var eerste = new TijdensDialoog<FrmZendatixHelp>(h =>
                {
                    Veld<TextBox>(h, "tbHelpAlgemeen").Text = "Rente per maand, in procenten.";
                    Roep(h, "knBewaarAlgemeen_Click", h, EventArgs.Empty);
                });
                // A true result means the filter handled F1 and did not pass it on.
                try { Assert.True(drukF1()); } finally { eerste.Stop(); }
                Assert.Equal(context, eerste.Gevangen.pubContextID);
                // The save to DP0001HelpTeksten completes asynchronously, so the row is waited for
                // before it is read.
                WachtOp(() => TestBasis.Query("Select * from DP0001HelpTeksten where ContextID = @c", ("@c", context)).Rows.Count == 1);
                DataRow tekst = TestBasis.Query("Select * from DP0001HelpTeksten where ContextID = @c", ("@c", context)).Rows[0];
                Assert.Equal(-1, Convert.ToInt32(tekst["Vestiging"]));
                Assert.True(Convert.ToBoolean(tekst["HelpTekstActief"]));

                // The next F1 shows it.
                var tweede = new TijdensDialoog<FrmZendatixHelp>();
                try { drukF1(); } finally { tweede.Stop(); }
                // The text box is filled asynchronously, so the test waits until it is no longer
                // empty.
                WachtOp(() => Veld<TextBox>(tweede.Gevangen, "tbHelpAlgemeen").Text != "");
                Assert.Equal("Rente per maand, in procenten.", Veld<TextBox>(tweede.Gevangen, "tbHelpAlgemeen").Text);
                // The dialog also shows the row's HelpTekstNummer, which links the text shown to
                // the stored row.
                Assert.Equal(tekst["HelpTekstNummer"].ToString(), Veld<TextBox>(tweede.Gevangen, "tbHelpTekstNummerAlgemeen").Text);
            }
            finally
            {
                Program.DeploymentApplicatieID = applicatieID;
            }
        }

        [Fact]
        public void UserMessages_GefilterdOpGebruikerEnDagVanDeKalender()
        {
            // A unique user name, so only the three rows inserted below can match the filter.
            string wie = "HMT" + Guid.NewGuid().ToString("N").Substring(0, 6);
            DateTime dag = new DateTime(2024, 12, 1); // dd-MM-yyyy in the boxes, read as 12 January in any culture but nl-NL
            // Three rows: the target, the same user one day later, and another user on the same
            // day. Only the first may pass the user and date filter.
            TestBasis.Exec("Insert into BSccUserMessages (UserName, MessageDate, MessageText, UserMessageVestiging) values " +
                           "(@a, @d1, 'HelpMailTest gezocht', 1), (@a, @d2, 'HelpMailTest andere dag', 1), (@b, @d1, 'HelpMailTest andere gebruiker', 1)",
                ("@a", wie), ("@b", wie + "x"), ("@d1", dag.AddHours(15.5)), ("@d2", dag.AddDays(1).AddHours(9)));

            // Gebruiker > User messages
            Roep(typeof(clZendatixMenuApplicatie), "TsmUserMessages_Click", null, EventArgs.Empty);
            // Single fails if the menu opened no form or opened more than one.
            FrmZendatixUserMessages form = Application.OpenForms.OfType<FrmZendatixUserMessages>().Single();
            ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(form, "dgvSelect");
            // Waits for the first, unfiltered fill, so the later wait sees the refill after the
            // filter is applied.
            WachtOp(() => dgv.DataSource is DataTable);
            Assert.IsType<DataTable>(dgv.DataSource);

            // The user is typed, the day is chosen in the calendar of the "vanaf" button; the end date follows it.
            Veld<TextBox>(form, "tbGebruiker").Text = wie;
            // The calendar dialog opened by the vanaf button gets its DateSelected handler run
            // with the chosen day as both start and end.
            var kalender = new TijdensDialoog<FrmZendatixKalender>(k => Roep(k, "mcKalender_DateSelected", k, new DateRangeEventArgs(dag, dag)));
            try
            {
                Roep(form, "knDatumVanaf_Click", form, EventArgs.Empty);
                // The refill is done once the grid's SQL contains the end-date condition.
                WachtOp(() => dgv.pubSQLDGV.Contains("MessageDate) <="));
            }
            finally
            {
                kalender.Stop();
            }

            Assert.Equal("01-12-2024", Veld<TextBox>(form, "tbDatumVanaf").Text);
            Assert.Equal("01-12-2024", Veld<TextBox>(form, "tbDatumTM").Text);
            Assert.Equal(dag, kalender.Gevangen.pubSelectedDate);
            DataTable dt = (DataTable)dgv.DataSource;
            // Of the three rows, only the user's message on the chosen day remains.
            Assert.Equal(new[] { "HelpMailTest gezocht" }, dt.Rows.Cast<DataRow>().Select(r => r["MessageText"].ToString()));
        }

        [Fact]
        public void Nieuwste30_DefinitieMetTweeKolommenAlsMenuoptie_RegelsPerDertig()
        {
            // A unique definition name; finally deletes its columns and the definition by that
            // name.
            string naam = "HelpMailTest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                // The definition and its two columns are made in the maintenance form and its column dialog.
                FrmZendatixNieuwste30Maint maint = new FrmZendatixNieuwste30Maint();
                maint.Show();
                Veld<TextBox>(maint, "tbNieuwste30MenuoptieNaam").Text = naam;
                Veld<TextBox>(maint, "tbNieuwste30VerzamelMenuOptie").Text = "Nieuwste 30";
                Veld<TextBox>(maint, "tbNieuwste30MenuoptieTooltip").Text = "Zeventig regels";
                // The query takes the values 1 to 70 from seq_1_to_70 in descending order, limited
                // to 30, so the first page holds 70 down to 41.
                Veld<TextBox>(maint, "tbNieuwste30SQL").Text = "Select seq as Regel, concat('Regel ', seq) as Omschrijving, seq * 2 as Dubbel from seq_1_to_70 order by seq desc limit 0,30";
                Roep(maint, "knBewaar_Click", maint, EventArgs.Empty);
                // The save button turning green is the form's sign that the save has completed.
                WachtOp(() => Veld<Button>(maint, "knBewaar").BackColor == System.Drawing.Color.Green);
                ZendatixDataGridView dgvKolommen = Veld<ZendatixDataGridView>(maint, "dgvNieuwste30Kolommen");
                foreach (var (veld, kop) in new[] { ("Regel", "Nr"), ("Omschrijving", "Wat") })
                {
                    // The row count before the dialog, so each round waits for exactly one new
                    // column.
                    int aantal = dgvKolommen.Rows.Count;
                    // The column dialog is filled in and saved while it is open.
                    var kolom = new TijdensDialoog<FrmZendatixNieuwste30KolomMaint>(k =>
                    {
                        Veld<TextBox>(k, "tbNieuwste30KolomVeldnaam").Text = veld;
                        Veld<TextBox>(k, "tbNieuwste30KolomVeldheader").Text = kop;
                        Roep(k, "knBewaar_Click", k, EventArgs.Empty);
                    });
                    try { Roep(maint, "knNieuwKolom_Click", maint, EventArgs.Empty); } finally { kolom.Stop(); }
                    // First waits for the new row in the database, then asks the form to reload
                    // its column grid and waits for that as well.
                    WachtOp(() => Convert.ToInt32(TestBasis.Scalar("Select count(*) from BSccNieuwste30Kolommen where Nieuwste30MenuoptieNaam = @m", ("@m", naam))) == aantal + 1);
                    Roep(maint, "VulDGVKolommen");
                    WachtOp(() => dgvKolommen.Rows.Count == aantal + 1);
                }
                // Join and order by Volgorde: the columns are numbered 1 and 2 in the order they
                // were added.
                DataTable kolommen = TestBasis.Query("Select k.Nieuwste30KolomVolgorde, k.Nieuwste30KolomVeldNaam from BSccNieuwste30Kolommen k join BSccNieuwste30 n on n.Nieuwste30Nummer = k.Nieuwste30MenuoptieNummer where n.Nieuwste30MenuoptieNaam = @m order by 1", ("@m", naam));
                Assert.Equal(new[] { "1 Regel", "2 Omschrijving" }, kolommen.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));
                maint.Close();

                // Bewerk in the list, clicked with the mouse, opens the definition; closing it refills the list.
                var lijst = new FrmZendatixNieuwste30Select();
                lijst.Show();
                ZendatixDataGridView dgvLijst = Veld<ZendatixDataGridView>(lijst, "dgvSelect");
                // The row is looked for only once the button column knBewerk exists, so a lookup
                // during the fill returns null instead of throwing.
                Func<DataGridViewRow> definitie = () => dgvLijst.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => dgvLijst.Columns.Contains("knBewerk") && r.Cells["Nieuwste30MenuoptieNaam"].Value?.ToString() == naam);
                WachtOp(() => definitie() != null);
                var bewerk = new TijdensDialoog<FrmZendatixNieuwste30Maint>();
                try
                {
                    KlikOpCel(dgvLijst, dgvLijst.Columns["knBewerk"].Index, definitie().Index);
                    // Done when the edit form has been captured, is no longer visible, and the
                    // list again holds the definition after its refill.
                    WachtOp(() => bewerk.Gevangen != null && !bewerk.Gevangen.Visible && definitie() != null);
                }
                finally { bewerk.Stop(); }
                Assert.Equal(naam, Veld<TextBox>(bewerk.Gevangen, "tbNieuwste30MenuoptieNaam").Text);
                lijst.Close();

                // Under the main window's "Nieuwste 30" it is a menu item that opens the overview over its stored SQL.
                ToolStripMenuItem verzamel = new ToolStripMenuItem("Nieuwste 30") { Name = "Nieuwste 30" };
                clNieuwste30.MaakMenuNieuwste30(verzamel);
                // The new menu item is keyed by the definition's name and carries the tooltip from
                // the definition.
                var item = (ZendatixToolStripMenuItem)verzamel.DropDownItems[naam];
                Assert.Equal("Zeventig regels", item.ToolTipText);
                FrmZendatixNieuwste30 form = new FrmZendatixNieuwste30 { pubNieuwste30Nummer = item.ZendatixMenuItemNummer, pubFormHeader = item.Name };
                form.Show();
                ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(form, "dgvSelect");
                // Reads the Regel values of all rows except the new-entry row.
                Func<int[]> regels = () => dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToInt32(r.Cells["Regel"].Value)).ToArray();
                WachtOp(() => regels().Length == 30);
                // A click on a column header opens no zoom.
                Roep(form, "dgvSelect_CellClick", dgv, new DataGridViewCellEventArgs(0, -1));
                // In display order only the two defined headers appear; the query's Dubbel field
                // has no column definition.
                Assert.Equal(new[] { "Nr", "Wat" }, dgv.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                // The first page: 70 down to 41.
                Assert.Equal(Enumerable.Range(41, 30).Reverse(), regels());

                // +30 and -30 page through the rows, 30 at a time.
                Roep(form, "knPlus30_Click", form, EventArgs.Empty);
                WachtOp(() => regels().FirstOrDefault() == 40);
                Assert.Equal(Enumerable.Range(11, 30).Reverse(), regels());
                Roep(form, "knPlus30_Click", form, EventArgs.Empty);
                WachtOp(() => regels().FirstOrDefault() == 10);
                Assert.Equal(Enumerable.Range(1, 10).Reverse(), regels());
                Roep(form, "knMinus30_Click", form, EventArgs.Empty);
                WachtOp(() => regels().FirstOrDefault() == 40);
                Assert.Equal(30, regels().Length);
            }
            finally
            {
                // Column rows are deleted before their definition, by name, whether or not the
                // test passed.
                TestBasis.Exec("Delete from BSccNieuwste30Kolommen where Nieuwste30MenuoptieNaam = @m", ("@m", naam));
                TestBasis.Exec("Delete from BSccNieuwste30 where Nieuwste30MenuoptieNaam = @m", ("@m", naam));
            }
        }

        /// <summary>
        /// A small local SMTP server on the port the program's mail uses (EMailObject: SmtpClient on the
        /// setting SmtpServer, port 25). It accepts every mail and keeps the envelope and the message text.
        /// </summary>
        private sealed class SmtpOntvanger : IDisposable
        {
            /// <summary>
            /// Listens on the loopback address only, at port 25.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
            public string Van;
            public readonly System.Collections.Generic.List<string> Aan = new System.Collections.Generic.List<string>();
            public string Bericht;

            public SmtpOntvanger()
            {
                listener.Start();
                // A background thread does not keep the process alive if the listener is never
                // disposed.
                new Thread(Sessie) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Serves exactly one connection: AcceptTcpClient is called once, and the method ends
            /// after QUIT or when the client closes.
            /// </summary>
            private void Sessie()
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (NetworkStream stream = client.GetStream())
                    using (var lezer = new StreamReader(stream, Encoding.ASCII))
                    using (var schrijver = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
                    {
                        // The 220 greeting is sent first, because an SMTP client waits for it
                        // before sending anything.
                        schrijver.WriteLine("220 localhost SMTP");
                        string regel;
                        while ((regel = lezer.ReadLine()) != null)
                        {
                            // Commands are compared in upper case; the addresses are cut from the
                            // line as it was received.
                            string opdracht = regel.ToUpperInvariant();
                            // Substring(10) skips "MAIL FROM:" and Substring(8) skips "RCPT TO:";
                            // spaces and angle brackets are then trimmed. Recipients are kept in
                            // the order they arrive.
                            if (opdracht.StartsWith("MAIL FROM:")) { Van = regel.Substring(10).Trim(' ', '<', '>'); schrijver.WriteLine("250 OK"); }
                            else if (opdracht.StartsWith("RCPT TO:")) { Aan.Add(regel.Substring(8).Trim(' ', '<', '>')); schrijver.WriteLine("250 OK"); }
                            else if (opdracht == "DATA")
                            {
                                schrijver.WriteLine("354 Start mail input");
                                var bericht = new StringBuilder();
                                while ((regel = lezer.ReadLine()) != null && regel != ".") bericht.AppendLine(regel);
                                Bericht = bericht.ToString();
                                schrijver.WriteLine("250 OK");
                            }
                            else if (opdracht == "QUIT") { schrijver.WriteLine("221 Bye"); break; }
                            else schrijver.WriteLine("250 OK");
                        }
                    }
                }
                catch (Exception) { }
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        [Fact]
        public void TweetyMail_ViaSmtpVerstuurdEnDaarnaGelogd()
        {
            // The fixed text before the Guid makes the split point predictable; the Guid part
            // makes the log row unique.
            string tweet = "HelpMailTest rente omhoog naar vier procent " + Guid.NewGuid().ToString("N").Substring(0, 6) + " per maand";
            using (var smtp = new SmtpOntvanger())
            {
                FrmZendatixTweetyMail form = new FrmZendatixTweetyMail { NaamTweetyTabel = "BSccTweets" };
                form.Show();
                Veld<TextBox>(form, "tbEmailAfzender").Text = "tweets@bedrijf.example";
                Veld<TextBox>(form, "tbTweet").Text = tweet;
                Roep(form, "knVerstuur_Click", form, EventArgs.Empty);
                // The form closes itself after sending, or is disposed; either one ends the wait.
                WachtOp(() => form.IsDisposed || !form.Visible);

                Assert.Equal("tweets@bedrijf.example", smtp.Van);
                Assert.Equal(new[] { "tweet@tweetymail.com", "beheer@bedrijf.example" }, smtp.Aan);
                // The tweet is split at the first space from character 30 on: subject and body.
                int spatie = tweet.IndexOf(' ', 30);
                Assert.Contains("Subject: " + tweet.Substring(0, spatie) + Environment.NewLine, smtp.Bericht);
                Assert.Contains(tweet.Substring(spatie + 1), smtp.Bericht);
            }
            DataTable log = TestBasis.Query("Select TweetGebruiker from BSccTweets where TweetInhoud = @t", ("@t", tweet));
            // Single fails if the tweet was logged twice or not at all.
            Assert.Equal("ZendatixConsultancy", log.Rows.Cast<DataRow>().Single()[0]);
        }

        /// <summary>
        /// The first SOAP proxy built in a process makes Mono's System.Web take over ConfigurationManager; in
        /// the program that still reads RenteNix.exe.config, here it reads the runner's config (xunit.console.exe)
        /// and the settings are gone. The take-over is done once, then the tests' own configuration is put back.
        /// </summary>
        private static void SoapNeemtConfiguratieNietOver()
        {
            // Building one proxy triggers the take-over; an ArgumentNullException from the
            // constructor is ignored, because only that effect is needed.
            try { new RenteNix.smtp2go.smtp2go(); } catch (ArgumentNullException) { }
            // Replaces the non-public static configSystem with a new ClientConfigurationSystem,
            // created through its non-public constructor, so later AppSettings reads return the
            // tests' own settings again.
            typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, Activator.CreateInstance(typeof(System.Configuration.ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }

        [Fact]
        public void SMTP2GO_MailVerstuurdEnGelogd_StatusUitDeActiviteit()
        {
            // Must run before the AppSettings read on the next line, or SMTP2GOApi would come from
            // the runner's config.
            SoapNeemtConfiguratieNietOver();
            // The server listens on the port of the configured SMTP2GOApi URL, so the program's
            // calls reach it.
            SMTP2GOServer.Start(new Uri(System.Configuration.ConfigurationManager.AppSettings["SMTP2GOApi"]).Port);
            try
            {
                string aan = "HelpMailTest" + Guid.NewGuid().ToString("N").Substring(0, 6) + "@klant.example";
                var mail = new clSMTP2GO
                {
                    pubEmailFrom = "administratie@bedrijf.example",
                    pubEmailTo = { aan },
                    pubEmailCC = { "kopie@bedrijf.example" },
                    pubEmailSubject = "HelpMailTest rente",
                    pubEmailBody = "De rente is \"3%\"."
                };
                // VerstuurEmail is synchronous; its true result is asserted before the sent list
                // is searched.
                Assert.True(mail.VerstuurEmail());

                SMTP2GOServer.Mail verzonden = SMTP2GOServer.Verzonden.Single(m => m.Aan.Contains(aan));
                // To and CC recipients arrive together, the To address first.
                Assert.Equal(new[] { aan, "kopie@bedrijf.example" }, verzonden.Aan);
                Assert.Equal("De rente is \"3%\".", verzonden.Inhoud);

                DataTable log = TestBasis.Query("Select * from BS001ZendatixEmailVerzonden where EmailNummer = @n", ("@n", mail.pubEmailNummerVerzonden));
                // The mail ID returned by the server is stored with the log row, which links the
                // log to the server's activity.
                Assert.Equal(verzonden.EmailId, log.Rows[0]["EmailSMTPID"].ToString());
                Assert.Equal("HelpMailTest rente", log.Rows[0]["EmailOnderwerp"].ToString());
                Assert.Equal("administratie@bedrijf.example", log.Rows[0]["EmailVan"].ToString());
                DataTable adressen = TestBasis.Query("Select EmailAanAdres, EmailAanType from BS001ZendatixEmailVerzondenAan where EmailNummerFKAan = @n order by EmailAanType", ("@n", mail.pubEmailNummerVerzonden));
                // Ordered by EmailAanType, so Aan comes before CC.
                Assert.Equal(new[] { aan + " Aan", "kopie@bedrijf.example CC" }, adressen.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]));

                // The status screen joins the logged mail with SMTP2GO's activity: delivered (250) a second after sending.
                Assert.True(mail.ControleerEmailDelivered(aan));
                // The bounce report, confirmed, mails SMTP2GO's answer for the address.
                var ja = new TijdensDialoog<Form>(f => f.DialogResult = DialogResult.Yes);
                try { Assert.True(clSMTP2GO.RapportBounces(aan)); } finally { ja.Stop(); }
                // The bounce report is itself sent as a mail; the last one with that subject must
                // contain the server's answer for this address.
                Assert.Contains("\"total_events\":0", SMTP2GOServer.Verzonden.Last(m => m.Onderwerp == "Geweigerde email adressen versturen email").Inhoud);
                FrmZendatixEmailStatus status = new FrmZendatixEmailStatus { pubEmailAdres = aan };
                status.Show();
                ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(status, "dgvSelect");
                WachtOp(() => dgv.DataSource is DataTable);
                DataRow regel = ((DataTable)dgv.DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("250 OK", regel["SMTPStatus"]);
                // The status row joins the log with the server's activity: status 250 OK,
                // delivered one second after sending.
                Assert.Equal(1, regel["Seconden"]);
            }
            finally
            {
                // Stopped in finally, so the port is free for other tests even when an assertion
                // fails.
                SMTP2GOServer.Stop();
            }
        }

        [Fact]
        public void Autotekst_CodeUitgebreidVoorDeGebruiker_OnbekendeCodeBlijftStaan()
        {
            Program.Gebruiker = "HelpMailTest";
            // Deletes this user's earlier snippets, so only the rows inserted here apply.
            TestBasis.Exec("Delete from BS001SCRSnippets where SnippetUser = 'HelpMailTest'");
            TestBasis.Exec("Insert into BS001SCRSnippets (SnippetUser, SnippetCode, SnippetExpansion) values ('HelpMailTest', '.mvg', 'Met vriendelijke groet'), ('Ander', '.adr', 'Elders')");
            // The static snippet table is shared by all callers; an empty table is set before the
            // lookups.
            clZendatixAutotext.dtAutotextSnippets = new DataTable();

            // The lookup ignores case: ".MVG" matches the stored ".mvg".
            Assert.Equal("Met vriendelijke groet", Wacht(clZendatixAutotext.ReplaceAutotextCode(".MVG")));
            // Another user's code is not known here: the snippet list opens and, closed without a choice,
            // the typed code is given back.
            Assert.Equal(".adr", Wacht(clZendatixAutotext.ReplaceAutotextCode(".adr")));
        }

        [Fact]
        public void AutotekstScherm_BewaarOpDeLegeRegelVraagtCodeEnTekst()
        {
            Program.Gebruiker = "HelpMailTest";
            // Earlier messages are removed, so the Scalar below can only read the message from
            // this save.
            TestBasis.Exec("Delete from BSccUserMessages where UserName = 'HelpMailTest'");
            FrmZendatixAutoTekst form = new FrmZendatixAutoTekst();
            form.Show();
            ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(form, "dgvSelect");
            WachtOp(() => dgv.Columns.Contains("knBewaar"));
            // A click on the save button in the new-entry row, whose code and text are still
            // empty.
            Roep(form, "dgvSelect_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["knBewaar"].Index, dgv.NewRowIndex));
            Assert.Equal("Vul een Code en een Tekst in, bewaren afgebroken", TestBasis.Scalar("Select MessageText from BSccUserMessages where UserName = 'HelpMailTest'"));
        }

        [Fact]
        public void RechterMuisknop_MenuBijDeMuis()
        {
            ZendatixForm frm = new ZendatixForm { Name = "FrmHelpMailTestMenu", StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(300, 200) };
            frm.Show();
            // A right click at client point (10, 10).
            Roep(frm, "ZendatixForm_MouseClick", frm, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
            ContextMenuStrip menu = Veld<ContextMenuStrip>(frm, "vorigPnuMenu");
            // The menu's top-left corner is 25 px right of and below the click point, (35, 35) in
            // client coordinates, converted to screen coordinates.
            Assert.Equal(frm.PointToScreen(new System.Drawing.Point(35, 35)), menu.Bounds.Location);
            menu.Close();
        }

        [Fact]
        public void Aantekening_VoorDeBestaandeAantekeningenGezet()
        {
            // RunSQLAutonummer returns the generated key, which the form uses to find the row.
            int id = Wacht(ZendatixMySql.RunSQLAutonummer("Insert into BS001TraceRouteResults (TraceRouteNote) values ('oude notitie (AB 1-1-2024) |')"));
            FrmZendatixAantekening form = new FrmZendatixAantekening
            {
                pubTabelNaam = "TraceRouteResults",
                pubTabelVeldAantekening = "TraceRouteNote",
                pubKeyValuenaam = "TraceRouteID",
                pubKeyValueInt = id,
                pubInitials = "HMT"
            };
            form.Show();
            // Waits until the existing note has loaded, so the save works on the loaded text.
            WachtOp(() => Veld<TextBox>(form, "tbBestaandeAantekening").Text != "");
            Veld<TextBox>(form, "tbAantekening").Text = "Route gecontroleerd";
            Roep(form, "knBewaar_Click", form, EventArgs.Empty);
            WachtOp(() => form.IsDisposed || !form.Visible);

            string notitie = TestBasis.Scalar("Select TraceRouteNote from BS001TraceRouteResults where TraceRouteID = @id", ("@id", id)).ToString();
            // The new note comes first, followed by the initials and today's short date.
            Assert.StartsWith("Route gecontroleerd (HMT " + DateTime.Today.ToShortDateString() + " ", notitie);
            // The old note, with its closing separator, follows unchanged at the end.
            Assert.EndsWith(") |oude notitie (AB 1-1-2024) |", notitie.TrimEnd());
            // The form also exposes the combined text it saved, which must equal the stored value.
            Assert.Equal(notitie.TrimEnd(), form.pubAantekeningNieuw.TrimEnd());
            TestBasis.Exec("Delete from BS001TraceRouteResults where TraceRouteID = @id", ("@id", id));
        }
    }
}
