/*
 * Integration tests that run the program's report, upload, SFTP, mail and Markdown code against
 * real local resources: temp files, a PDF reader, a locally started sshd and a locally started
 * Dovecot POP3 server. PdfTekst pulls the shown text out of page content streams so tests can
 * assert on printed strings. VrijePoort picks ports, both for the servers the fixtures start and
 * as an FTP target where nothing answers. SshdFixture makes a host key and a user, starts sshd,
 * and writes the SFTP settings into a config copy that a fresh AppDomain reads, where SftpInDomein
 * runs the SFTP code. DovecotFixture builds a test CA, trusts it for Mono's TLS, fills a Maildir
 * and runs Dovecot until xUnit disposes the fixture after the class's tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using iTextSharp.text.pdf;
using Xunit;

namespace RenteNix.Tests
{
    /// <summary>The work that runs over the stand-ins in stubs/: reports to PDF and Markdown to HTML.</summary>
    public class StandInTests
    {
        /// <summary>A port on 127.0.0.1 that nothing listens on at the moment.</summary>
        internal static int VrijePoort()
        {
            // Binding to port 0 lets the operating system choose a free port; stopping the
            // listener releases it again, so the number can go to a server started later or serve
            // as a port where nothing answers.
            var luisteraar = new TcpListener(IPAddress.Loopback, 0);
            luisteraar.Start();
            // The chosen port is only known once Start has bound the socket, and it is read back
            // from LocalEndpoint.
            int poort = ((IPEndPoint)luisteraar.LocalEndpoint).Port;
            luisteraar.Stop();
            return poort;
        }

        /// <summary>All text shown on the pages of a PDF, one text operation per line.</summary>
        internal static string PdfTekst(string bestand)
        {
            var tekst = new StringBuilder();
            // The reader holds the file open until Close below; the invoice test prints to the
            // same path a second time and then deletes the folder, which needs that handle
            // released.
            var reader = new PdfReader(bestand);
            for (int pagina = 1; pagina <= reader.NumberOfPages; pagina++)
            {
                // Each Parse call fills operanden with the operands of the next content-stream
                // operation followed by its operator, and returns the list; an empty list means
                // the page's stream is used up.
                var parser = new PdfContentParser(new PrTokeniser(reader.GetPageContent(pagina)));
                var operanden = new List<PdfObject>();
                while (parser.Parse(operanden).Count > 0)
                {
                    string op = operanden[operanden.Count - 1].ToString();
                    // Tj, ' and " all take the text string as their last operand, so it sits just
                    // before the operator: "(Totaal) Tj" parses to [(Totaal), Tj] and Count - 2
                    // selects the string, while for " the two spacing numbers come first and are
                    // passed over.
                    if (op == "Tj" || op == "'" || op == "\"")
                    {
                        tekst.AppendLine(((PdfString)operanden[operanden.Count - 2]).ToUnicodeString());
                    }
                    else if (op == "TJ")
                    {
                        // TJ has a single array operand that mixes strings and kerning numbers;
                        // only the strings are joined, so a word split by kerning still comes out
                        // whole on one line. Other operators add no text.
                        foreach (PdfObject deel in ((PdfArray)operanden[0]).ArrayList)
                        {
                            if (deel is PdfString s) tekst.Append(s.ToUnicodeString());
                        }
                        tekst.AppendLine();
                    }
                }
            }
            reader.Close();
            return tekst.ToString();
        }

        /// <summary>
        /// Each call builds a fresh invoice, so a test can change one copy and print again. The
        /// rows agree with each other: 2 × 75.0 = 150.0 and 1 × 99.5 = 99.5, and the total set
        /// below is their sum, 249.5; the amounts are given here, not computed.
        /// </summary>
        private static ZendatixFactuur2017 Factuur(string template, string pdf)
        {
            var factuur = new ZendatixFactuur2017();
            // The columns must exist before Rows.Add, which fills values in column order:
            // description, count, price, amount.
            factuur.pubdtFactuurRegels.Columns.Add("Omschrijving", typeof(string));
            factuur.pubdtFactuurRegels.Columns.Add("Aantal", typeof(int));
            factuur.pubdtFactuurRegels.Columns.Add("Prijs", typeof(double));
            factuur.pubdtFactuurRegels.Columns.Add("Bedrag", typeof(double));
            factuur.pubdtFactuurRegels.Rows.Add("Adviesgesprek rente", 2, 75.0, 150.0);
            factuur.pubdtFactuurRegels.Rows.Add("Hypotheekscan", 1, 99.5, 99.5);
            // Four printed columns are registered in this order; the three-column check removes
            // index 3, the one for Bedrag.
            factuur.ZendatixFactuur2017KolomAdd("Omschrijving", "Omschrijving", 10, 80);
            factuur.ZendatixFactuur2017KolomAdd("Aantal", "Aantal", 90, 20, "R");
            factuur.ZendatixFactuur2017KolomAdd("Prijs", "Prijs", 110, 30, "R", "Euro");
            factuur.ZendatixFactuur2017KolomAdd("Bedrag", "Bedrag", 150, 30, "R", "Euro");
            factuur.pubFactuurAdres = new ZendatixFactuurAdres { pubNaam = "J. de Vries", pubStraat = "Dorpsstraat 1", pubPostcode = "1234 AB", pubPlaatsnaam = "Utrecht" };
            factuur.pubFactuurGegevens = new ZendatixFactuurGegevens
            {
                pubFactuurDatumText = "Datum: ",
                pubFactuurDatum = new DateTime(2024, 3, 1),
                pubFactuurNummerText = "Factuurnummer: ",
                pubFactuurNummer = "2024-017",
                pubKlantNummer = "K42"
            };
            factuur.pubNaamTemplate = template;
            factuur.pubTotaalBedragExBTW = 249.5;
            factuur.pubNaamPDFFactuur = pdf;
            factuur.pubBewaarAlsPDF = true;
            return factuur;
        }

        [Fact]
        public void Factuur2017_PdfBevatAdresRegelsEnTotaal()
        {
            // A GUID in "N" format gives 32 hex digits without dashes, so each run gets its own
            // folder; the finally block removes it with everything in it, even when an assertion
            // fails.
            string map = Path.Combine(Path.GetTempPath(), "rentenix-factuur-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(map);
            try
            {
                string template = Path.Combine(map, "briefpapier.png");
                // A blank bitmap saved as PNG serves as the template file; disposing it right
                // after Save frees the image before printing opens the file.
                using (var briefpapier = new Bitmap(210, 297))
                {
                    briefpapier.Save(template, System.Drawing.Imaging.ImageFormat.Png);
                }
                string pdf = Path.Combine(map, "factuur.pdf");

                Assert.True(Factuur(template, pdf).ZendatixFactuur2017Afdruk());

                // Each text operation becomes its own line in tekst, so every expected string must
                // be written by one operation, such as the postcode and town together.
                string tekst = PdfTekst(pdf);
                Assert.Contains("J. de Vries", tekst);
                Assert.Contains("1234 AB Utrecht", tekst);
                Assert.Contains("Factuurnummer: 2024-017", tekst);
                Assert.Contains("Adviesgesprek rente", tekst);
                Assert.Contains("Hypotheekscan", tekst);
                // The expected amounts use "N2" in the current culture, so the test follows the
                // machine's separators: 150.0 becomes "150.00" under en-US and "150,00" under
                // nl-NL.
                Assert.Contains(150.0.ToString("N2", CultureInfo.CurrentCulture), tekst);
                Assert.Contains("Totaal", tekst);
                Assert.Contains(249.5.ToString("N2", CultureInfo.CurrentCulture), tekst);

                // With three columns the total stands under the last one.
                ZendatixFactuur2017 drieKolommen = Factuur(template, pdf);
                // RemoveAt(3) drops the fourth registered column; the PDF is written again to the
                // same path, which works because PdfTekst closed its reader.
                drieKolommen.FactuurKolommen.RemoveAt(3);
                Assert.True(drieKolommen.ZendatixFactuur2017Afdruk());
                Assert.Contains(249.5.ToString("N2", CultureInfo.CurrentCulture), PdfTekst(pdf));
            }
            finally
            {
                Directory.Delete(map, true);
            }
        }

        [Fact]
        public void Factuur2017_ZonderTemplateGeenPdfMaarMelding()
        {
            // The path is only a name and nothing creates it, so the File.Exists check shows
            // whether printing wrote anything.
            string pdf = Path.Combine(Path.GetTempPath(), "rentenix-factuur-" + Guid.NewGuid().ToString("N") + ".pdf");
            ZendatixFactuur2017 factuur = Factuur("", pdf);

            Assert.False(factuur.ZendatixFactuur2017Afdruk());
            // Assert.Equal compares the sequences element by element, so the test fails on any
            // extra message as well as on different wording.
            Assert.Equal(new[] { "Template is niet gedefinieerd, waarschuw Zendatix Consultancy" }, factuur.pubFoutmeldingen);
            Assert.False(File.Exists(pdf));
        }

        [Fact]
        public void FoutmeldingenRapport_NaarPdfEnVoorbeeld()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "rentenix-meldingen-" + Guid.NewGuid().ToString("N") + ".pdf");
            // The test expects ToonMeldingen to return with a PDF at pubSaveLocatie and one more
            // open form, which the test closes itself.
            var meldingen = new clFastReportMeldingen
            {
                pubListMeldingen = new List<string> { "Mailserver weigert de verbinding", "Bijlage rente.pdf niet gevonden" },
                pubRapportTitel = "Foutmeldingen versturen email",
                pubShowModal = false,
                pubSaveLocatie = pdf
            };
            // Counting the open forms first lets the test see that exactly one preview window was
            // added.
            int vensters = Application.OpenForms.Count;
            try
            {
                Assert.True(meldingen.ToonMeldingen());

                string tekst = PdfTekst(pdf);
                Assert.Contains("Foutmeldingen versturen email", tekst);
                Assert.Contains("Mailserver weigert de verbinding", tekst);
                Assert.Contains("Bijlage rente.pdf niet gevonden", tekst);
                // The preview window shows the same rows.
                Form voorbeeld = Application.OpenForms.Cast<Form>().Last();
                Assert.Equal(vensters + 1, Application.OpenForms.Count);
                Assert.Contains("Bijlage rente.pdf niet gevonden", voorbeeld.Controls[0].Text);
                voorbeeld.Close();
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void TabelveldenOverzicht_MetKopVoetEnDeVelden()
        {
            // Rows left by an earlier failed run are removed, so only the row inserted next
            // belongs to this table name.
            TestBasis.Exec("Delete from BSccTabelVelden where TabelNaam = 'BSccSiOverzicht'");
            // The next TabelVeldNummer is the highest so far plus one, with coalesce giving 0 for
            // an empty table: a highest number of 41 gives 42, and no rows gives 1.
            TestBasis.Exec("Insert into BSccTabelVelden (TabelVeldNummer, TabelNaam, TabelVeldNaam, TabelVeldType) select coalesce(max(TabelVeldNummer), 0) + 1, 'BSccSiOverzicht', 'SiOmschrijving', 'varchar' from BSccTabelVelden");
            string layout = Path.Combine(Path.GetTempPath(), "rentenix-tabelvelden-" + Guid.NewGuid().ToString("N") + ".frx");
            // pubSaveLocatie is static, so it is set here and cleared in the finally block;
            // without that, later tests would still see this path.
            clFastReportTabel.pubSaveLocatie = layout;
            int vensters = Application.OpenForms.Count;
            try
            {
                clFastReportTabel.ToonTabel("BSccSiOverzicht");
                Assert.Equal(vensters + 1, Application.OpenForms.Count);
                Form voorbeeld = Application.OpenForms.Cast<Form>().Last();
                string tekst = voorbeeld.Controls[0].Text;
                // The window is closed before the assertions, so a failing assertion leaves no
                // window open.
                voorbeeld.Close();
                Assert.Contains("Overzicht tabelvelden", tekst);
                Assert.Contains("ZendatixTabelvelden", tekst);
                Assert.Contains("SiOmschrijving", tekst);
            }
            finally
            {
                clFastReportTabel.pubSaveLocatie = "";
                File.Delete(layout);
                TestBasis.Exec("Delete from BSccTabelVelden where TabelNaam = 'BSccSiOverzicht'");
            }
        }

        /// <summary>A scan in a folder with a dot in its name, offered to an FTP server that can't be reached.</summary>
        [Fact]
        public void ScanUpload_FtpOnbereikbaar_GeeftFalseEnLaatGeenKopie()
        {
            string map = Path.Combine(Path.GetTempPath(), "rentenix.scans" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(map);
            string scan = Path.Combine(map, "scan.pdf");
            File.WriteAllText(scan, "scan");
            // IPLeaseWeb is static; the old value is restored in finally so later tests reach the
            // server they expect.
            string server = FileExtern.IPLeaseWeb;
            // A loopback port that was just freed has no listener, so the connection is refused at
            // once instead of waiting for a timeout.
            FileExtern.IPLeaseWeb = "127.0.0.1:" + VrijePoort();
            try
            {
                Assert.False(new FileExtern { FileNameLocal = scan, FileNameRemote = "scan.pdf" }.FileUpload());
                // GetFiles returns full paths, so the folder must hold exactly the original scan,
                // with no copy or renamed file left next to it.
                Assert.Equal(new[] { scan }, Directory.GetFiles(map));
            }
            finally
            {
                FileExtern.IPLeaseWeb = server;
                Directory.Delete(map, true);
            }
        }

        [Fact]
        public void MarkdownTabel_WordtHtmlTabel()
        {
            var dt = new DataTable();
            dt.Columns.Add("Product", typeof(string));
            dt.Columns.Add("Rente", typeof(int));
            // The pipe in this value would split a Markdown table cell; the expected HTML shows it
            // as a hyphen.
            dt.Rows.Add("Spaar|rekening", 2);

            // The table becomes Markdown text and that text becomes HTML; header cells come from
            // the column names and body cells from the row, with the int 2 written as text.
            string html = clZendatixMarkDown.MarkDownToHTML(clZendatixMarkDown.AsMarkdownTable(dt).ToString());

            Assert.Contains("<table>", html);
            Assert.Contains("<th>Product</th>", html);
            Assert.Contains("<th>Rente</th>", html);
            Assert.Contains("<td>Spaar-rekening</td>", html);
            Assert.Contains("<td>2</td>", html);
        }
    }

    /// <summary>
    /// A local sshd on a free port of 127.0.0.1 with a fresh host key, and a test user with a fresh
    /// password, for ZendatixSFTP2019. Its settings (SFTPHostName, SFTPPortNumber, SFTPUserName,
    /// SFTPPassword, SFTPSshHostKeyFingerprint) are written into a copy of the test configuration,
    /// which the program's code reads in an application domain of its own.
    /// </summary>
    public class SshdFixture : IDisposable
    {
        /// <summary>
        /// The account is created only the first time and reused on later runs; its password is
        /// reset for each fixture.
        /// </summary>
        public const string Gebruiker = "rentenixsftp";
        /// <summary>
        /// Holds the host key, the sshd config and pid file, the domain config copies and local
        /// test files; Dispose deletes it.
        /// </summary>
        public readonly string Map = Path.Combine(Path.GetTempPath(), "rentenix-sshd-" + Guid.NewGuid().ToString("N"));
        public readonly string Wachtwoord = Guid.NewGuid().ToString("N");
        /// <summary>
        /// Tests read uploaded files straight from here: the home folder that useradd -m creates
        /// and where an SFTP session starts.
        /// </summary>
        public readonly string Thuismap = "/home/" + Gebruiker;
        public readonly int Poort;
        public readonly string Fingerprint;
        private readonly Process sshd;

        /// <summary>
        /// Runs a program, waits for it and returns its standard output followed by its standard
        /// error. A non-zero exit code becomes an InvalidOperationException carrying the command
        /// and its output, which the user check below uses as a plain yes or no.
        /// </summary>
        internal static string Voer(string programma, string argumenten, string invoer = null)
        {
            var info = new ProcessStartInfo(programma, argumenten)
            {
                UseShellExecute = false,
                RedirectStandardInput = invoer != null,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process p = Process.Start(info))
            {
                // Standard input is only redirected when text is given; closing it after writing
                // gives the program end of input, which chpasswd waits for before it acts.
                if (invoer != null)
                {
                    p.StandardInput.Write(invoer);
                    p.StandardInput.Close();
                }
                string uit = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException(programma + " " + argumenten + ": " + uit);
                return uit;
            }
        }

        /// <summary>
        /// The steps run in a fixed order: host key and fingerprint, user and password, port,
        /// config file, then sshd itself, and only then the wait for its port. Adding users,
        /// setting passwords and writing to /run generally need root.
        /// </summary>
        public SshdFixture()
        {
            Directory.CreateDirectory(Map);
            // sshd will not start without its privilege separation directory.
            Directory.CreateDirectory("/run/sshd");
            string sleutel = Path.Combine(Map, "host_ed25519");
            // Writes the private key to sleutel and the public key to sleutel + ".pub", which the
            // next call reads.
            Voer("ssh-keygen", "-q -t ed25519 -N \"\" -f " + sleutel);
            // "256 SHA256:<base64> comment (ED25519)" becomes WinSCP's "ssh-ed25519 255 <base64>".
            string afdruk = Voer("ssh-keygen", "-l -E sha256 -f " + sleutel + ".pub").Split(' ')[1];
            // Substring drops the seven characters of "SHA256:", leaving only the base64 digest.
            Fingerprint = "ssh-ed25519 255 " + afdruk.Substring("SHA256:".Length);

            // id exits non-zero for an unknown user, so Voer throws and useradd creates the
            // account with a home folder (-m) and /bin/sh.
            try { Voer("id", Gebruiker); }
            catch (InvalidOperationException) { Voer("useradd", "-m -s /bin/sh " + Gebruiker); }
            // chpasswd reads "user:password" lines from standard input.
            Voer("chpasswd", "", Gebruiker + ":" + Wachtwoord + "\n");

            Poort = StandInTests.VrijePoort();

            string config = Path.Combine(Map, "sshd_config");
            // sshd listens on loopback only, accepts passwords only and admits this user only.
            // StrictModes is off so ownership and mode checks on the user's files don't block the
            // login, and internal-sftp serves SFTP inside sshd itself.
            File.WriteAllText(config,
                "ListenAddress 127.0.0.1\n" +
                "HostKey " + sleutel + "\n" +
                "PidFile " + Path.Combine(Map, "sshd.pid") + "\n" +
                "UsePAM no\nPasswordAuthentication yes\nKbdInteractiveAuthentication no\nPubkeyAuthentication no\n" +
                "PermitRootLogin no\nAllowUsers " + Gebruiker + "\nStrictModes no\nSubsystem sftp internal-sftp\n");
            // -D keeps sshd in the foreground, so this Process is the server and Kill in Dispose
            // stops it; -e sends its log to standard error and -p sets the free port.
            sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", "-D -e -f " + config + " -p " + Poort)
            {
                UseShellExecute = false,
                RedirectStandardError = true
            });
            // Redirected standard error must be read, or its pipe fills and sshd stalls; the empty
            // handler discards each line while BeginErrorReadLine keeps reading.
            sshd.ErrorDataReceived += (s, e) => { };
            sshd.BeginErrorReadLine();
            WachtOpPoort(Poort);
        }

        /// <summary>Waits (at most 10 s) until a server accepts connections on the port of 127.0.0.1.</summary>
        internal static void WachtOpPoort(int poort)
        {
            // Tries to connect every 100 ms and returns on the first success, so about 100 tries
            // fit in 10 s; when time runs out it returns without an error and the following tests
            // fail instead.
            Stopwatch klok = Stopwatch.StartNew();
            while (klok.ElapsedMilliseconds < 10000)
            {
                try
                {
                    // Connecting is the whole check; the using closes the client at once.
                    using (var client = new TcpClient("127.0.0.1", poort)) return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>A domain whose configuration is the test configuration with the SFTP settings given.</summary>
        public AppDomain Domein(string fingerprint)
        {
            // The configuration file of the running test domain is the base that gets copied.
            string bron = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var doc = new XmlDocument();
            doc.Load(bron);
            XmlNode instellingen = doc.SelectSingleNode("/configuration/appSettings");
            var waarden = new Dictionary<string, string>
            {
                ["SFTPHostName"] = "127.0.0.1",
                ["SFTPPortNumber"] = Poort.ToString(),
                ["SFTPUserName"] = Gebruiker,
                ["SFTPPassword"] = Wachtwoord,
                ["SFTPSshHostKeyFingerprint"] = fingerprint
            };
            foreach (var paar in waarden)
            {
                // Any existing entry for the key is removed and a new one appended, so each key
                // occurs once, with the value given here.
                XmlElement oud = (XmlElement)instellingen.SelectSingleNode("add[@key='" + paar.Key + "']");
                if (oud != null) instellingen.RemoveChild(oud);
                XmlElement add = doc.CreateElement("add");
                add.SetAttribute("key", paar.Key);
                add.SetAttribute("value", paar.Value);
                instellingen.AppendChild(add);
            }
            // Each call writes its own file, so domains with different fingerprints never share
            // one.
            string config = Path.Combine(Map, Guid.NewGuid().ToString("N") + ".config");
            doc.Save(config);
            // The new domain loads the same assemblies from the same base directory but reads its
            // appSettings from the copy; settings already read in the test domain stay as they
            // were. The caller unloads the domain.
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config
            };
            return AppDomain.CreateDomain("sftp", null, setup);
        }

        public void Dispose()
        {
            // Kill is only called while sshd still runs; WaitForExit makes sure it is gone before
            // its folder with the key and pid file is deleted. The test user stays.
            if (!sshd.HasExited) sshd.Kill();
            sshd.WaitForExit();
            sshd.Dispose();
            Directory.Delete(Map, true);
        }
    }

    /// <summary>Runs ZendatixSFTP2019 in the domain that holds the SFTP settings.</summary>
    public class SftpInDomein : MarshalByRefObject
    {
        /// <summary>
        /// Because the class derives from MarshalByRefObject, calls through the proxy returned by
        /// In run inside the other domain, so the static SFTP code there reads that domain's
        /// settings.
        /// </summary>
        public bool Upload(string lokaal, string remote) => ZendatixSFTP2019.sFTPUpload(lokaal, remote);
        public bool Download(string lokaal, string remote) => ZendatixSFTP2019.sFTPDownload(lokaal, remote);
        public bool MapBestaat(string remote) => ZendatixSFTP2019.CheckDirectoryExists(remote);

        public static SftpInDomein In(AppDomain domein)
        {
            // Loads this test assembly in the target domain by full name, creates the object there
            // and returns a proxy to it.
            return (SftpInDomein)domein.CreateInstanceAndUnwrap(typeof(SftpInDomein).Assembly.FullName, typeof(SftpInDomein).FullName);
        }
    }

    /// <summary>ZendatixSFTP2019 over the WinSCP stand-in to a local sshd.</summary>
    public class SftpTests : IClassFixture<SshdFixture>
    {
        private readonly SshdFixture sshd;

        public SftpTests(SshdFixture sshd)
        {
            // xUnit creates the fixture once for all tests of this class and hands the same
            // instance to each test instance.
            this.sshd = sshd;
        }

        [Fact]
        public void Bestand_GaatOpEnKomtTerug()
        {
            // A unique name keeps the files of other runs and tests apart in the shared home
            // folder.
            string naam = "scan-" + Guid.NewGuid().ToString("N") + ".txt";
            string lokaal = Path.Combine(sshd.Map, naam);
            string terug = Path.Combine(sshd.Map, "terug-" + naam);
            // The text contains CRLF and a comma, and both asserts compare it exactly, so the file
            // must travel both ways byte for byte.
            File.WriteAllText(lokaal, "Rente 2,5%\r\nregel twee");
            AppDomain domein = sshd.Domein(sshd.Fingerprint);
            try
            {
                SftpInDomein sftp = SftpInDomein.In(domein);

                Assert.True(sftp.Upload(lokaal, naam));
                // The remote name is relative to the user's home folder, where the file is read
                // straight from disk.
                Assert.Equal("Rente 2,5%\r\nregel twee", File.ReadAllText(Path.Combine(sshd.Thuismap, naam)));

                // Downloading to another local name keeps the check from reading the original
                // file.
                Assert.True(sftp.Download(terug, naam));
                Assert.Equal("Rente 2,5%\r\nregel twee", File.ReadAllText(terug));
            }
            finally
            {
                // Unloading ends the domain along with its settings; the uploaded file is removed
                // from the home folder.
                AppDomain.Unload(domein);
                File.Delete(Path.Combine(sshd.Thuismap, naam));
            }
        }

        [Fact]
        public void CheckDirectoryExists_MaaktOntbrekendeMapAan()
        {
            string map = "scans-" + Guid.NewGuid().ToString("N");
            AppDomain domein = sshd.Domein(sshd.Fingerprint);
            try
            {
                Assert.True(SftpInDomein.In(domein).MapBestaat(map));
                // The remote folder name is relative to the home folder, so the check looks there
                // on disk.
                Assert.True(Directory.Exists(Path.Combine(sshd.Thuismap, map)));
            }
            finally
            {
                AppDomain.Unload(domein);
                // The delete is not recursive, so the folder is expected to still be empty.
                Directory.Delete(Path.Combine(sshd.Thuismap, map));
            }
        }

        [Fact]
        public void AndereHostKey_WordtGeweigerd()
        {
            string lokaal = Path.Combine(sshd.Map, "geweigerd.txt");
            File.WriteAllText(lokaal, "x");
            // The fingerprint has the right form but is not taken from the generated host key, so
            // it does not match what sshd presents.
            AppDomain domein = sshd.Domein("ssh-ed25519 255 " + Convert.ToBase64String(new byte[32]).TrimEnd('='));
            try
            {
                // An exception thrown in the other domain comes back through the proxy; ThrowsAny
                // accepts any exception type.
                Assert.ThrowsAny<Exception>(() => SftpInDomein.In(domein).Upload(lokaal, "geweigerd.txt"));
                Assert.False(File.Exists(Path.Combine(sshd.Thuismap, "geweigerd.txt")));
            }
            finally
            {
                AppDomain.Unload(domein);
            }
        }
    }

    /// <summary>
    /// A local Dovecot POP3 server on a free port of 127.0.0.1 (STLS with a certificate for
    /// "localhost" from a test CA, trusted for the time of the tests) with one mailbox holding a
    /// text and an HTML message.
    /// </summary>
    public class DovecotFixture : IDisposable
    {
        /// <summary>
        /// The login name written to the users file; its part before the @ names the mail folder
        /// below.
        /// </summary>
        public const string Adres = "jan@rentenix.test";
        public readonly string Wachtwoord = Guid.NewGuid().ToString("N");
        public readonly string Map = Path.Combine(Path.GetTempPath(), "rentenix-pop3-" + Guid.NewGuid().ToString("N"));
        public readonly int Poort;
        /// <summary>
        /// Path of the CA copy in the trust folder, kept so Dispose can delete it.
        /// </summary>
        private readonly string vertrouwd;
        private readonly Process dovecot;

        /// <summary>
        /// The path is mail/&lt;local part&gt;/Maildir, matching mail_location with %n, so the
        /// folder name must equal the part of Adres before the @.
        /// </summary>
        public string Maildir => Path.Combine(Map, "mail", "jan", "Maildir");

        public DovecotFixture()
        {
            // A Maildir needs new, cur and tmp; run holds Dovecot's base and state files.
            Directory.CreateDirectory(Path.Combine(Maildir, "new"));
            Directory.CreateDirectory(Path.Combine(Maildir, "cur"));
            Directory.CreateDirectory(Path.Combine(Maildir, "tmp"));
            Directory.CreateDirectory(Path.Combine(Map, "run"));
            string Pad(string naam) => Path.Combine(Map, naam);

            // Creates a self-signed test CA valid for two days, then a key and signing request for
            // CN localhost.
            SshdFixture.Voer("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=RenteNixTestCA -keyout " + Pad("ca.key") + " -out " + Pad("ca.pem"));
            SshdFixture.Voer("openssl", "req -newkey rsa:2048 -nodes -subj /CN=localhost -keyout " + Pad("key.pem") + " -out " + Pad("server.csr"));
            // The subjectAltName extension makes the certificate valid for the name localhost,
            // which is the name TLS clients check.
            File.WriteAllText(Pad("ext.cnf"), "subjectAltName=DNS:localhost\n");
            // The CA signs the request; -CAcreateserial writes the serial file that the signing
            // needs.
            SshdFixture.Voer("openssl", "x509 -req -days 2 -CAcreateserial -in " + Pad("server.csr") + " -CA " + Pad("ca.pem") + " -CAkey " + Pad("ca.key") + " -extfile " + Pad("ext.cnf") + " -out " + Pad("cert.pem"));
            // Mono's TLS (BoringSSL) trusts the PEM files named <subject hash>.0 in the user's
            // ~/.config/.mono/new-certs/Trust (where cert-sync puts them).
            string hash = SshdFixture.Voer("openssl", "x509 -noout -subject_hash -in " + Pad("ca.pem")).Trim();
            string trust = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "new-certs", "Trust");
            Directory.CreateDirectory(trust);
            // The copy is named by the subject hash plus ".0"; overwriting allows a rerun on the
            // same machine.
            vertrouwd = Path.Combine(trust, hash + ".0");
            File.Copy(Pad("ca.pem"), vertrouwd, true);

            // One passwd-file line in the form login:{PLAIN}password, read with scheme=PLAIN.
            File.WriteAllText(Pad("users"), Adres + ":{PLAIN}" + Wachtwoord + "\n");
            // Two messages go into new with CRLF line ends: one plain text without MIME headers
            // and one declared as text/html in utf-8.
            File.WriteAllText(Path.Combine(Maildir, "new", "1.eml"),
                "From: Piet Bakker <piet@bank.example>\r\nTo: jan@rentenix.test\r\nSubject: Renteaanbod\r\n" +
                "Date: Fri, 01 Mar 2024 10:00:00 +0100\r\nMessage-ID: <1@bank.example>\r\n\r\nRente 2,5 procent vast\r\n");
            File.WriteAllText(Path.Combine(Maildir, "new", "2.eml"),
                "From: Hypotheekdesk <desk@bank.example>\r\nTo: jan@rentenix.test\r\nSubject: Offerte\r\n" +
                "Date: Sat, 02 Mar 2024 11:00:00 +0100\r\nMessage-ID: <2@bank.example>\r\nMIME-Version: 1.0\r\n" +
                "Content-Type: text/html; charset=utf-8\r\n\r\n<p>Offerte <b>hypotheek</b></p>\r\n");
            // The static userdb runs mail access as nobody, which must be able to read and delete
            // these files.
            SshdFixture.Voer("chown", "-R nobody " + Path.Combine(Map, "mail"));

            Poort = StandInTests.VrijePoort();

            // Plaintext auth is disabled, so the client must upgrade with STLS before logging in.
            // The "<" makes ssl_cert and ssl_key read from the files, and port 0 switches off the
            // pop3s listener.
            File.WriteAllText(Pad("dovecot.conf"),
                "base_dir = " + Pad("run") + "\nstate_dir = " + Pad("run") + "\nlog_path = " + Pad("dovecot.log") + "\n" +
                "protocols = pop3\nlisten = 127.0.0.1\nssl = yes\nssl_cert = <" + Pad("cert.pem") + "\nssl_key = <" + Pad("key.pem") + "\n" +
                "disable_plaintext_auth = yes\nauth_mechanisms = plain\n" +
                "passdb {\n  driver = passwd-file\n  args = scheme=PLAIN username_format=%u " + Pad("users") + "\n}\n" +
                "userdb {\n  driver = static\n  args = uid=nobody gid=nogroup home=" + Path.Combine(Map, "mail") + "/%n\n}\n" +
                "mail_location = maildir:" + Path.Combine(Map, "mail") + "/%n/Maildir\npop3_uidl_format = %08Xu%08Xv\n" +
                "service pop3-login {\n  inet_listener pop3 {\n    port = " + Poort + "\n  }\n  inet_listener pop3s {\n    port = 0\n  }\n}\n");
            // -F keeps the Dovecot master in the foreground, so this Process tracks it.
            dovecot = Process.Start(new ProcessStartInfo("/usr/sbin/dovecot", "-F -c " + Pad("dovecot.conf")) { UseShellExecute = false });
            SshdFixture.WachtOpPoort(Poort);
        }

        public void Dispose()
        {
            // "stop" with the same config tells the running master to shut down; the wait is
            // capped at 10 s.
            SshdFixture.Voer("/usr/sbin/dovecot", "-c " + Path.Combine(Map, "dovecot.conf") + " stop");
            dovecot.WaitForExit(10000);
            dovecot.Dispose();
            // Removing the CA copy ends its trust after the tests.
            File.Delete(vertrouwd);
            Directory.Delete(Map, true);
        }
    }

    /// <summary>ZendatixMail over the Limilabs stand-in to a local Dovecot.</summary>
    public class Pop3Tests : IClassFixture<DovecotFixture>
    {
        private readonly DovecotFixture dovecot;

        public Pop3Tests(DovecotFixture dovecot)
        {
            this.dovecot = dovecot;
        }

        [Fact]
        public void NieuweMail_WordtGelezenEnVanDeServerGehaald()
        {
            // The host is localhost, the name the certificate carries, so TLS validation passes
            // with the trusted test CA.
            DataTable mail = ZendatixMail.dtNewMail("localhost", DovecotFixture.Adres, dovecot.Poort, dovecot.Wachtwoord);

            Assert.Equal(2, mail.Rows.Count);
            DataRow tekst = mail.Select("Subject = 'Renteaanbod'").Single();
            Assert.Contains("piet@bank.example", (string)tekst["From"]);
            Assert.Equal("jan@rentenix.test", (string)tekst["To"]);
            // The expected value is built from the header's offset and converted to local time, so
            // the assert holds in any machine time zone.
            Assert.Equal(new DateTimeOffset(2024, 3, 1, 10, 0, 0, TimeSpan.FromHours(1)).LocalDateTime, (DateTime)tekst["MailDate"]);
            // Trim drops the line end that the message body carries.
            Assert.Equal("Rente 2,5 procent vast", ((string)tekst["Content"]).Trim());
            Assert.False((bool)tekst["isHTML"]);
            DataRow html = mail.Select("Subject = 'Offerte'").Single();
            Assert.Equal("<p>Offerte <b>hypotheek</b></p>", ((string)html["Content"]).Trim());
            Assert.True((bool)html["isHTML"]);
            // Close ended the session, so the server removed both messages.
            Assert.Empty(Directory.GetFiles(Path.Combine(dovecot.Maildir, "new")).Concat(Directory.GetFiles(Path.Combine(dovecot.Maildir, "cur"))));
        }
    }
}
