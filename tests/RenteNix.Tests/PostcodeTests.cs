/*
 * Tests the postcode features against a local HTTP postcode service that is started once for the
 * test class, on the port of the configured address, and answers from a JSON file. Each test
 * deletes its postcodes from BSccPostcodes, so the first lookup goes to the service.
 * PostcodeServer.AantalVerzoeken counts the requests, which lets the tests tell service answers
 * apart from answers read from the table. Forms are shown, filled and clicked as a user would do
 * it, and their async results are awaited by polling with WachtOp.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using PostcodeAPI;
using PostcodeService;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>Starts the stand-in postcode service on the port of the setting ConnectPostcode.</summary>
    public class PostcodeServiceFixture : IDisposable
    {
        public PostcodeServiceFixture()
        {
            TestBasis.Init();
            string map = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the build output folder until stubs/PostcodeService/postcodes.json is
            // found; at the root GetDirectoryName returns null and Path.Combine then throws, so a
            // missing file ends in an exception.
            while (!File.Exists(Path.Combine(map, "stubs", "PostcodeService", "postcodes.json")))
            {
                // BaseDirectory ends in a separator, and GetDirectoryName would return the same
                // folder unless it is trimmed off first.
                map = Path.GetDirectoryName(map.TrimEnd(Path.DirectorySeparatorChar));
            }
            // The port comes from the ConnectPostcode address, so the code under test reaches this
            // server without any change to its settings.
            PostcodeServer.Start(new Uri(PostCodeFuncties.ConnectPostcode).Port, Path.Combine(map, "stubs", "PostcodeService", "postcodes.json"));
        }

        public void Dispose()
        {
            PostcodeServer.Stop();
        }
    }

    /// <summary>Onderhoud > Postcode test, the postcode screen and AdresUtils over PostCodeFuncties.</summary>
    public class PostcodeTests : IClassFixture<PostcodeServiceFixture>
    {
        /// <summary>
        /// xUnit creates the fixture once for the class, so the server is already running before
        /// any test starts.
        /// </summary>
        public PostcodeTests(PostcodeServiceFixture fixture)
        {
            // Removes the rows for the postcodes these tests use, so each test starts with nothing
            // cached.
            TestBasis.Exec("Delete from BSccPostcodes where Postcode in ('2513AA', '3511LX', '9712HN')");
            // The forms' async handlers continue on the UI thread, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        [Fact]
        public void TestPostcode_GeeftPostcodeGenormaliseerdOfLeeg()
        {
            // Surrounding spaces and the inner space are removed and the letters are made upper
            // case; a leading zero, five characters or seven characters each give an empty string.
            Assert.Equal("1012JS", PostCodeFuncties.TestPostcode(" 1012 js"));
            Assert.Equal("", PostCodeFuncties.TestPostcode("0123AB"));
            Assert.Equal("", PostCodeFuncties.TestPostcode("1012J"));
            Assert.Equal("", PostCodeFuncties.TestPostcode("1012JSX"));
        }

        [Fact]
        public void PostcodeTestScherm_VraagtServiceEnDaarnaDeTabel()
        {
            using (FrmZendatixPostcodeTest form = new FrmZendatixPostcodeTest())
            {
                form.Show();
                Assert.Equal(PostCodeFuncties.ConnectPostcode, Veld<TextBox>(form, "tbConnectstring").Text);
                TextBox tbStraatnaam = Veld<TextBox>(form, "tbStraatnaam");
                // The request count before the lookup, so each step can check how many calls went
                // to the service.
                int verzoeken = PostcodeServer.AantalVerzoeken;

                Veld<TextBox>(form, "tbPostcode").Text = "2513AA";
                Veld<Button>(form, "knZoekPostcode").PerformClick();
                WachtOp(() => tbStraatnaam.Text != "");

                Assert.Equal("Binnenhof", tbStraatnaam.Text);
                Assert.Equal("Den Haag", Veld<TextBox>(form, "tbPlaatsnaam").Text);
                // Exactly one request went to the service, and the answer was stored under house
                // number 1.
                Assert.Equal(verzoeken + 1, PostcodeServer.AantalVerzoeken);
                Assert.Equal("Binnenhof", TestBasis.Scalar("Select PostcodeStraatnaam from BSccPostcodes where Postcode = '2513AA' and PostcodeHuisnummer = 1"));

                // The second time the table answers: the service is not asked again.
                TestBasis.Exec("Update BSccPostcodes set PostcodeStraatnaam = 'Binnenhof (tabel)' where Postcode = '2513AA'");
                // Cleared so that the wait below sees the second answer arrive.
                tbStraatnaam.Text = "";
                Veld<Button>(form, "knZoekPostcode").PerformClick();
                WachtOp(() => tbStraatnaam.Text != "");

                Assert.Equal("Binnenhof (tabel)", tbStraatnaam.Text);
                Assert.Equal(verzoeken + 1, PostcodeServer.AantalVerzoeken);
            }
        }

        [Fact]
        public void PostcodeScherm_VerversenVraagtDeServiceOpnieuwEnBewaart()
        {
            // A stored row for this postcode, so the first ask is answered from the table without
            // a request.
            TestBasis.Exec("Insert into BSccPostcodes (Postcode, PostcodeHuisnummer, PostcodeStraatnaam, PostcodePlaatsnaam) values ('3511LX', 0, 'Oude straat', 'Oude plaats')");
            using (FrmZendatixPostcodeAPI form = new FrmZendatixPostcodeAPI())
            {
                form.Show();
                int verzoeken = PostcodeServer.AantalVerzoeken;
                Button knVerversPostcode = Veld<Button>(form, "knVerversPostcode");

                Veld<TextBox>(form, "tbPostcode").Text = "3511 lx";
                Veld<Button>(form, "knVraagPostcode").PerformClick();
                // The refresh button becoming enabled marks that the answer has arrived.
                WachtOp(() => knVerversPostcode.Enabled);

                Assert.Equal("3511LX", Veld<TextBox>(form, "tbPostcode").Text);
                Assert.Equal("Oude straat", Veld<TextBox>(form, "tbStraatBestaand").Text);
                Assert.Equal(verzoeken, PostcodeServer.AantalVerzoeken);

                // Refresh goes to the service even though the table has the postcode, and writes
                // the new street over the stored row with house number 0.
                knVerversPostcode.PerformClick();
                WachtOp(() => Veld<TextBox>(form, "tbStraatNieuw").Text != "");

                Assert.Equal("Domplein", Veld<TextBox>(form, "tbStraatNieuw").Text);
                Assert.Equal("Utrecht", Veld<TextBox>(form, "tbPlaatsNieuw").Text);
                Assert.Equal(verzoeken + 1, PostcodeServer.AantalVerzoeken);
                Assert.Equal("Domplein", TestBasis.Scalar("Select PostcodeStraatnaam from BSccPostcodes where Postcode = '3511LX' and PostcodeHuisnummer = 0"));
            }
        }

        [Fact]
        public void OntleedAdres_SplitstStraatHuisnummerEnToevoeging()
        {
            AdresUtils adres = new AdresUtils();
            // Splits the address into the street words, the house number and the suffix after the
            // hyphen.
            Task<bool> ontleed = adres.OntleedAdres("Grote Markt 12-bis", "9712HN");
            // The task is polled until it completes, so reading Result afterwards does not block.
            WachtOp(() => ontleed.IsCompleted);
            Assert.True(ontleed.Result);
            Assert.Equal("Grote Markt", adres.pubAdresStraat);
            Assert.Equal("12", adres.pubAdresHuisnummer);
            Assert.Equal("bis", adres.pubAdresToevoeging);

            // An unknown postcode fails and leaves no street from an earlier lookup.
            ontleed = new AdresUtils().OntleedAdres("Nergensstraat 1", "9999ZZ");
            WachtOp(() => ontleed.IsCompleted);
            Assert.False(ontleed.Result);
            // A failed lookup also leaves the static pubStraatnaam empty.
            Assert.Equal("", PostCodeFuncties.pubStraatnaam);
        }
    }
}
