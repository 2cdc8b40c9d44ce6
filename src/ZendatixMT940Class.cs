/*
 * Reads bank statement files in MT940 layout into DataTables of signed bookings. dt940Amro,
 * dt940Rabo and dt940ING each check that the file exists and that its header lines match their
 * variant. If either check fails they show a message box and return null. Otherwise they pass the
 * open reader to mt940Lezen, which adds one row per :61: booking with the text of its :86: line to
 * a table from CreateEmptyDtMutaties. dt940INGOud is a separate parser with its own tables. It
 * carries the last tag across untagged continuation lines and returns a transaction table with
 * different columns. Debit amounts come out negative and credit amounts positive.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

/******************************************************************************************************************
  In een MT940 bestand is elk nieuw hoogsttaande label verantwoordelijk voor een record (regel) in de tabel
  20:                     Aanduiding met nummer File Reference
  25:                     Aanduiding van de eigen bankrekening bij de bank
  28:                       Aanduiding van het RabobankNL bankafschriftnummer bij de 5 positie zou E moeten staan bij ABN
  60F:                   Beginsaldo van dit bankafschrift
  61:                      Aanduiding mutatiegegevens (datum, credit/debet, bedrag)
  86:                      omschrijving mutatie en inhoud van de transactie
  62F:                   Eindsaldo van dit bankafschrift.
*/

/* VERSIE LOG
 *  
 MT940 ING, Rabo en ABN Amro
 1	MT940 ING, Rabo en ABN Amro
*/



namespace RenteNix
{
    /// <summary>
    /// Has only static methods and no fields, so no state is kept between calls.
    /// </summary>
    public class ZendatixMT940Class
    {
        /// <summary>
        /// Builds the column layout for the three reader entry points. mt940Lezen fills only
        /// DatumMutatie, Bedrag, DC, Rekening, Omschrijving1 and Omschrijving2, so the other
        /// columns stay DBNull in its rows.
        /// </summary>
        private static DataTable CreateEmptyDtMutaties()
        {
            DataTable dtMutaties = new DataTable
            {
                Columns = { new DataColumn("DatumMutatie", typeof(DateTime)),
                                new DataColumn("TegenPartij", typeof(System.String)),
                                new DataColumn("Rekening", typeof(System.String)),
                                new DataColumn("TegenRekening", typeof(System.String)),
                                new DataColumn("Code", typeof(System.String)),
                                new DataColumn("DC", typeof(System.String)),
                                new DataColumn("Bedrag", typeof(double)),
                                new DataColumn("MutatieSoort", typeof(System.String)),
                                new DataColumn("Omschrijving1", typeof(System.String)),
                                new DataColumn("Omschrijving2", typeof(System.String)),
                                new DataColumn("Omschrijving3", typeof(System.String)),
                                new DataColumn("Omschrijving4", typeof(System.String)),
                                new DataColumn("Onbekend4", typeof(System.String)),
                                new DataColumn("Onbekend5", typeof(System.String)),
                                new DataColumn("Valuta", typeof(System.String)),
                                new DataColumn("Datum2", typeof(System.String)),
                                new DataColumn("Onbekend1", typeof(System.String))}
            };

            return dtMutaties;
        }


        /// <summary>
        /// Accepts only files whose first line is exactly ABNANL2A. That header line is consumed
        /// here, so mt940Lezen starts reading at the second line.
        /// </summary>
        public static DataTable dt940Amro(string LocationStructuredMT940)
        {
            DataTable dtMutaties = CreateEmptyDtMutaties();
                       
            FileInfo MT940InFileInfo = new FileInfo(LocationStructuredMT940);
            if (!MT940InFileInfo.Exists)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srInlees = new StreamReader(LocationStructuredMT940);
            string inlees = srInlees.ReadLine();
            // The comparison is exact, so trailing spaces or a different case make the file
            // rejected.
            if (inlees != "ABNANL2A")
            {
                ZendatixMessageBoxNew.Show("Dit is geen ABN Amro bestand?", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            return mt940Lezen(dtMutaties, srInlees);
        }

        /// <summary>
        /// Works like dt940Amro, except that the first line must read :940:.
        /// </summary>
        public static DataTable dt940Rabo(string LocationStructuredMT940)
        {
            DataTable dtMutaties = CreateEmptyDtMutaties();

            FileInfo MT940InFileInfo = new FileInfo(LocationStructuredMT940);
            if (!MT940InFileInfo.Exists)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srInlees = new StreamReader(LocationStructuredMT940);
            string inlees = srInlees.ReadLine();
            if (inlees != ":940:")
            {
                ZendatixMessageBoxNew.Show("Dit is geen Rabo bestand?", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            return mt940Lezen(dtMutaties, srInlees);
        }

        /// <summary>
        /// Reads to the end of the stream and remembers the last :25: value as the account for the
        /// bookings that follow. Each :61: line becomes one row, and its description comes from the
        /// next :86: line plus at most one untagged line after it. Other tags, including :60F:, add
        /// nothing to the table.
        /// </summary>
        private static DataTable mt940Lezen(DataTable dtMutaties, StreamReader srInlees) 
        {
            /* Een bankafschrift met veel mutaties eruit gehaald
               een regel eruit invoegen naar wens
 
                :20:5415292238540755354
                :25:RABONL2U/123456789
                :28C:4753/1             <- nummer van het bankafschrift is zonodeig
                :60F:D100327EUR22706,37 <- als éérste regel van het bestand
                :61:100328D956,90N659STRD0.00REKENINGNUMMER     <- Boeking
                :86:Insurance SSN1033282305610 DEF123456789      <- rest van dit MT bericht
                123456789           (reference for the account owner)
                4579                (transaction type)
                26993200316129      (end-to-end reference/IBAN+Volgnummer)
                SSN10332823056      (name of the other party account OR other info)
                978                 (processing code)  
                579                 vermoedelijke tegenrekening bij Rabobank
                103401383 (bij andere bank dan Rabo 10 posities)
                SEPA INCASSO 94837248327496378246372419804981948197077983RABONL2U
                :61:1003280400357,51DEND634941//120328
                019496742580
                :86:Overboeking/Uw fact.nr.63494 okt.a.s.Dubbele huur
                :62F:C100330EUR27748,40 <- als laatste regel in het bestand 
                */
            string Rekening = "";

            string Regel = "";
            while (!srInlees.EndOfStream)
            {
                Regel = srInlees.ReadLine();

                // This check is needed because IndexOf with start index 1 throws on an empty
                // string.
                if (Regel.Length > 0)
                {
                    // The tag is the text up to and including the second colon, e.g. :61: from
                    // :61:100328D.... A line with no colon after its first character gives -1 + 1
                    // = 0, so its tag is empty and matches nothing; that is how untagged
                    // continuation lines get ignored.
                    string SplitPos = Regel.Substring(0, System.Math.Max(0, Regel.IndexOf(":", 1) + 1));

                    if (SplitPos == ":25:")
                    {
                        // Keeps everything after :25: as the account, which goes into every
                        // following :61: row until the next :25: line.
                        Rekening = Regel.Substring(4);
                    }

                    if (SplitPos == ":60F:")
                    {
                        string DatumBeginsaldo = Regel.Substring(6, 6);
                        string Beginsaldo = Regel.Substring(Regel.IndexOf("EUR") + 3);
                    }

                    if (SplitPos == ":61:") // Dit voorbeeld op deze regel geldt alleen voor Rabo
                    {
                        // The value date in YYMMDD form: the six characters right after the tag.
                        string datumRegel = Regel.Substring(4, 6);
                        // The D/C mark is the earliest D or C from position 4 on. The first D is
                        // taken unless a C comes before it, and the first C is used when there is
                        // no D. In :61:100328D956,90N659... this is the D at position 10, because
                        // the date digits contain neither letter.
                        int CDposition = Regel.IndexOf("D", 4);
                        if (Regel.IndexOf("C", 4) > -1 && Regel.IndexOf("C", 4) < CDposition) { CDposition = Regel.IndexOf("C", 4); }
                        if (CDposition == -1) { CDposition = Regel.IndexOf("C", 4); }


                        string DebitCredit = Regel.Substring(CDposition, 1);

                        // The amount runs from just after the mark up to the next N. In the
                        // example N is at 17, so the length is 17-10-1 = 6, which gives 956,90.
                        string BedragRegel = Regel.Substring(CDposition + 1, Regel.IndexOf("N", CDposition + 1) - CDposition - 1);

                        int commaLoc = BedragRegel.IndexOf(",");
                        int lenBedragRegel = BedragRegel.Length;
                        // Pads the decimals to two places. For 12,5 the comma is at 2 and the
                        // length is 4, so |4-2-3| = 1 zero is added, giving 12,50. For 956,90 the
                        // result is 0 and the text stays as it is.
                        int verschilDecimalen = System.Math.Abs(lenBedragRegel - commaLoc - 3);
                        BedragRegel = BedragRegel.PadRight(lenBedragRegel + verschilDecimalen, '0');
                        string Omschrijving3 = "";
                        string Omschrijving4 = "";

                        bool doorlopen = true;

                        // Reads forward until a :86: line. Any lines between the :61: and its
                        // :86:, such as a second reference line, are dropped.
                        while (doorlopen)
                        {
                            Regel = srInlees.ReadLine();
                            if (Regel.Substring(0, 4) == ":86:")
                            {
                                Omschrijving3 = Regel.Substring(4);
                                // Een volgende regel met een label (bijv. :61:) is van de volgende mutatie en blijft staan
                                if (srInlees.Peek() > -1 && srInlees.Peek() != ':')
                                {
                                    // Only one continuation line is taken. Further untagged lines
                                    // go back to the outer loop, where they are ignored unless
                                    // they begin with one of the handled tags.
                                    Omschrijving4 = srInlees.ReadLine();
                                }
                                doorlopen = false;
                            }
                        }

                        DataRow rInlees = dtMutaties.NewRow();
                        int multiplicator = 1;
                        if (DebitCredit == "D")
                        {
                            multiplicator = -1;
                        }

                        // The nl-NL culture reads the comma as the decimal separator whatever the
                        // machine's culture is. So 956,90 becomes 956.9, and with D it becomes
                        // -956.9.
                        rInlees["Bedrag"] = (Convert.ToDouble(BedragRegel, new System.Globalization.CultureInfo("nl-NL"))) * multiplicator;
                        // Years are read as 20YY, so 100328 gives 28 March 2010.
                        rInlees["DatumMutatie"] = new DateTime(Convert.ToInt32(datumRegel.Substring(0, 2)) + 2000, Convert.ToInt32(datumRegel.Substring(2, 2)), Convert.ToInt32(datumRegel.Substring(4, 2)));

                        // The :86: text goes to Omschrijving1 and its continuation line to
                        // Omschrijving2, even though the local variables are named 3 and 4.
                        rInlees["Omschrijving1"] = Omschrijving3;
                        rInlees["Omschrijving2"] = Omschrijving4;

                        rInlees["DC"] = DebitCredit;
                        rInlees["Rekening"] = Rekening;

                        dtMutaties.Rows.Add(rInlees);
                    }
                }
            }
            return dtMutaties;
        }

        /// <summary>
        /// Skips the first two lines without checking them. Only the third line must equal 940 00,
        /// and mt940Lezen continues from the fourth line.
        /// </summary>
        public static DataTable dt940ING(string LocationStructuredMT940)
        {
            DataTable dtMutaties = CreateEmptyDtMutaties();

            FileInfo MT940InFileInfo = new FileInfo(LocationStructuredMT940);
            if (!MT940InFileInfo.Exists)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srInlees = new StreamReader(LocationStructuredMT940);
            string inlees = srInlees.ReadLine();
            inlees = srInlees.ReadLine();
            inlees = srInlees.ReadLine();

            if (inlees != "940 00")
            {
                ZendatixMessageBoxNew.Show("Dit is geen ING bestand?", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            return mt940Lezen(dtMutaties, srInlees);
        }

        /// <summary>
        /// A separate parser that accepts either :940: as the first line or 940 00 as the third
        /// line. It keeps one pending statement row and one pending transaction row. The last tag
        /// is kept in Categorie so that untagged continuation lines are applied to it. Only the
        /// transaction table is returned.
        /// </summary>
        public static DataTable dt940INGOud(string LocationStructuredMT940)
        {
            // Both counters start at 1 and are post-incremented for each new row.
            int iAantalStatements = 1;
            int iAantalTransactions = 1;

            FileInfo MT940InFileInfo = new FileInfo(LocationStructuredMT940);
            if (!MT940InFileInfo.Exists)
            {
                ZendatixMessageBoxNew.Show("Locatie MT940 bestand niet gevonden op\r\n" + LocationStructuredMT940, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return null;
            }

            StreamReader srInlees = new StreamReader(LocationStructuredMT940);
         
            string inlees = srInlees.ReadLine();
            // When the first line is not :940:, two more lines are read and the third must be 940
            // 00. An exception while reading them also rejects the file.
            if (inlees != ":940:") 
            {
                bool doorlezen = false;
                try
                {
                    inlees = srInlees.ReadLine();
                    inlees = srInlees.ReadLine();
                    if (inlees == "940 00") { doorlezen = true; }

                }
                catch
                {

                }

                if (!doorlezen)
                {
                    ZendatixMessageBoxNew.Show(LocationStructuredMT940 + " is geen structured MT940 bestand", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return null;
                }
            }

            // Statement rows record the reference, the account and the opening and closing
            // balances. They are collected here, but the method returns dtTransactions.
            DataTable dtStatements = new DataTable();
            dtStatements.Columns.Add(new DataColumn("StatementID", typeof(int)));     // 20
            dtStatements.Columns.Add(new DataColumn("Account", typeof(string)));      // 25
            dtStatements.Columns.Add(new DataColumn("Statement", typeof(string)));    // 28 &28C
            dtStatements.Columns.Add(new DataColumn("Currency", typeof(string)));     //
            dtStatements.Columns.Add(new DataColumn("BalanceOpening", typeof(double))); // 60F
            dtStatements.Columns.Add(new DataColumn("BalanceClosing", typeof(double))); // 62F
                                                                                        // 86 goes with 60F & 62F = Statement

            DataTable dtTransactions = new DataTable();
            dtTransactions.Columns.Add(new DataColumn("TransactionID", typeof(int)));
            dtTransactions.Columns.Add(new DataColumn("Datum", typeof(DateTime))); // 61
            dtTransactions.Columns.Add(new DataColumn("StatementID", typeof(int)));
            dtTransactions.Columns.Add(new DataColumn("Amount", typeof(double)));
            dtTransactions.Columns.Add(new DataColumn("Description", typeof(string)));  // 86 &61
            dtTransactions.Columns.Add(new DataColumn("TegenRekening", typeof(string)));

            // The pending rows are created up front so the tag handlers can write into them before
            // any :20: or :61: has started a new one.
            DataRow rStat = dtStatements.NewRow();
            rStat["StatementID"] = iAantalStatements++;
            DataRow rTransact = dtTransactions.NewRow();
            rTransact["TransactionID"] = iAantalTransactions++;

            String Categorie = "";
            // iOud is false on the first line of a tag and true on each continuation line after
            // it. It is reset when a line starts with a colon and set at the end of each handled
            // line.
            bool iOud = false;
            string opmerking86 = "";
            while (!srInlees.EndOfStream)
            {
                inlees = srInlees.ReadLine();
                if (inlees.Length == 0) { continue; }
                // A line that starts with a colon sets the current tag and strips it off, so
                // :61:100328D956,90N... leaves 100328D956,90N... in inlees. Any other line keeps
                // the previous tag.
                if (inlees.Substring(0, 1) == ":")
                {
                    Categorie = inlees.Substring(0, inlees.IndexOf(":", 1) + 1);
                    iOud = false;
                    inlees = inlees.Substring(Categorie.Length);
                }

                if (Categorie == ":20:")
                {
                    // A new :20: closes the pending statement only when that statement already has
                    // a reference. This way the first :20: fills the initial row instead of adding
                    // an empty one.
                    if (rStat["Statement"].ToString() != "")
                    {
                        dtStatements.Rows.Add(rStat);

                        rStat = dtStatements.NewRow();
                        rStat["StatementID"] = iAantalStatements++;
                        opmerking86 = "";
                    }
                    rStat["Statement"] = inlees.Substring(4);
                }
                else if (Categorie == ":25:")
                {
                    // Keeps only the part after the last colon. With the tag already stripped,
                    // this is the whole value unless the value itself contains a colon.
                    rStat["Account"] = inlees.Substring(inlees.LastIndexOf(":") + 1);
                }
                else if (Categorie == ":28:" || Categorie == ":28C:")
                {
                }
                else if (Categorie == ":60F:" || Categorie == ":60M:")
                {
                    double Bedrag = Convert.ToDouble(inlees.Substring(10));
                    if (inlees.Substring(0, 1) == "D")
                    {
                        Bedrag = Bedrag * -1;
                    }
                    rStat["BalanceOpening"] = Bedrag;
                }
                else if (Categorie == ":61:")
                {
                    // Only the tagged :61: line starts a transaction. Its untagged continuation
                    // line is stored as TegenRekening.
                    if (!iOud)
                    {
                        // A pending transaction is kept only when it has a description. The
                        // initial row with ID 1 has none when the first :61: arrives, so it is
                        // discarded and the first stored transaction gets ID 2.
                        if (rTransact["Description"].ToString() != "")
                        {
                            dtTransactions.Rows.Add(rTransact);
                        }

                        rTransact = dtTransactions.NewRow();
                        rTransact["TransactionID"] = iAantalTransactions++;
                        // The string 20YY-MM-DD is converted to DateTime through the column type,
                        // so 100328 gives 2010-03-28.
                        rTransact["Datum"] = "20" + inlees.Substring(0, 2) + "-" + inlees.Substring(2, 2) + "-" + inlees.Substring(4, 2);
                        int comma = inlees.IndexOf(',', 7);
                        // Expects the D/C mark at position 6, right after the date. The amount is
                        // read from position 7 up to two characters past the comma. In
                        // 100328D956,90N the comma is at 10, so Substring(7, 6) gives 956,90.
                        double bedrag = Convert.ToDouble(inlees.Substring(7, comma - 4));
                        if (inlees.Substring(6, 1) == "D")
                        {
                            bedrag = bedrag * -1;
                        }

                        rTransact["Amount"] = bedrag;
                    }
                    else
                    {
                        rTransact["TegenRekening"] = inlees; // Nieuw op 20200414
                    }
                }
                else if (Categorie == ":62F:" || Categorie == ":62M:")
                {
                    // Uses the same layout and sign rule as the opening balance.
                    double Bedrag = Convert.ToDouble(inlees.Substring(10));
                    if (inlees.Substring(0, 1) == "D")
                    {
                        Bedrag = Bedrag * -1;
                    }
                    rStat["BalanceClosing"] = Bedrag;
                }
                else if (Categorie == ":86:")
                {
                    opmerking86 = inlees;

                    // Each :86: line and each of its continuation lines is appended with a space,
                    // so a description spread over several lines is joined into one string.
                    rTransact["Description"] = (rTransact["Description"]?.ToString() + " " + opmerking86).Trim();
                }
                else if (Categorie == ":64:" || Categorie == ":65:")
                {
                    // negeren
                    continue;
                }
                else
                {
                    // An unknown tag is reported in a message box and otherwise ignored, and
                    // parsing goes on with the next line.
                    ZendatixMessageBoxNew.Show("Onbekend regeltype " + Categorie + " waarschuw Zendatix Consultancy\r\ninhoud regel\r\n" + inlees, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }

                iOud = true;
            }

            // The last pending transaction is added whether or not it has a description.
            dtTransactions.Rows.Add(rTransact);

            srInlees.Close();

            return dtTransactions;
        }
    }
}
