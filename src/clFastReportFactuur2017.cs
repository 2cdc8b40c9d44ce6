using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FastReport;
using FastReport.Utils;
using FastReport.Export.Pdf;

namespace RenteNix
{
    /// <summary>
    /// Holds invoice input: element and column tables, invoice lines, email settings, and the error
    /// messages collected while building.
    /// </summary>
    public class clFastReportFactuur2017
    {
        public string pubAchtergrondJPG;
        public bool pubEmailVersturen;
        public string pubEmailAfzender;
        public string pubEmailGeadresseerde;
        public string pubEmailOnderwerp;
        public string pubEmailInhoud;
        private DataTable privDtFactuurElementen = new DataTable();
        public DataTable pubDtFactuurElementen
        {
            get
            {
                return privDtFactuurElementen;
            }
            set
            {
                privDtFactuurElementen = value;
            }
        }

        private DataTable privDtKolommen = new DataTable();
        /// <summary>
        /// The first read of an empty table adds the four column definitions. A table assigned
        /// through the setter keeps its own columns unless it has none.
        /// </summary>
        public DataTable pubDtKolommen
        {
            get
            {
                if (privDtKolommen.Columns.Count == 0)
                {
                    privDtKolommen.Columns.Add(new DataColumn("KolomKop", typeof(string)));
                    privDtKolommen.Columns.Add(new DataColumn("KolomXWaarde", typeof(int)));
                    privDtKolommen.Columns.Add(new DataColumn("KolomInhoud", typeof(string)));
                    privDtKolommen.Columns.Add(new DataColumn("KolomTweedeRegel", typeof(bool)));
                }
                return privDtKolommen;
            }
            set
            {
                privDtKolommen = value;
            }
        }

        public List<string> pubMeldingenErrors = new List<string>();


        private DataTable privDtFactuurRegels = new DataTable();
        /// <summary>
        /// Invoice lines get the same lazy schema on first read: number, article code, description,
        /// quantity, price, amount and remark.
        /// </summary>
        public DataTable pubDtFacuurRegels
        {
            get
            {
                if (privDtFactuurRegels.Columns.Count == 0)
                {
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelNummer", typeof(int)));
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelArtikelCode", typeof(string)));
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelOmschrijving", typeof(string)));
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelAantal", typeof(double)));
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelPrijs", typeof(double)));
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelBedrag", typeof(double)));
                    privDtFactuurRegels.Columns.Add(new DataColumn("FactuurRegelToelichting", typeof(string)));

                }
                return privDtFactuurRegels;
            }
            set
            {
                privDtFactuurRegels = value;
            }
        }

        /// <summary>
        /// Checks privDtKolommen directly, so it passes only after pubDtKolommen has been read or
        /// given a table with columns. On failure it records a message and returns false.
        /// </summary>
        public bool MaakFactuur()
        {
            bool Goed = true;
            if (privDtKolommen.Columns.Count == 0)
            {
                pubMeldingenErrors.Add("Datatable kolommen is niet gevuld, waarschuw Zendatix Consultancy");
                Goed = false;
            }

            if (!Goed)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Builds the error text from pubMeldingenErrors in list order, one message per line,
        /// ending with the abort notice.
        /// </summary>
        public void ToonErrors()
        {
            StringBuilder Meldingen = new StringBuilder();
            Meldingen.Append("De volgende fout(en) is/zijn opgetreden:\r\n ");
            for (int MeldingenNr = 0; MeldingenNr < pubMeldingenErrors.Count; MeldingenNr++)
            {
                Meldingen.Append("\r\n" + pubMeldingenErrors[MeldingenNr]);
            }
            Meldingen.Append("\r\n\r\nMaken factuur afgebroken");
        }
    }
}
