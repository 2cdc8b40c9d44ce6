// Stand-in for FastReport .NET's report objects: ComponentBase/ReportComponentBase (position,
// size, frame, fill), TextObject, the bands (ReportTitleBand, PageHeaderBand, PageFooterBand,
// DataBand), ReportPage with its margins (millimetres) and Watermark, and the data source that
// RegisterData/GetDataSource hand out. Only the members the callers in src use.
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using FastReport.Format;

namespace FastReport
{
    public abstract class ComponentBase : Base
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        public RectangleF Bounds
        {
            get { return new RectangleF(Left, Top, Width, Height); }
            set
            {
                Left = value.Left;
                Top = value.Top;
                Width = value.Width;
                Height = value.Height;
            }
        }
    }

    public abstract class ReportComponentBase : ComponentBase
    {
        public bool CanGrow { get; set; }
        public Border Border { get; set; } = new Border();
        public Color FillColor { get; set; } = Color.Transparent;
    }

    /// <summary>
    /// A text box. Text may hold expressions in square brackets: [Source.Column] for the current
    /// row of a data band, [Parameter] for a report parameter, [Date] and [Page].
    /// </summary>
    public class TextObject : ReportComponentBase
    {
        public string Text { get; set; } = "";
        public HorzAlign HorzAlign { get; set; } = HorzAlign.Left;
        public VertAlign VertAlign { get; set; } = VertAlign.Top;
        public Font Font { get; set; } = new Font("Arial", 10);
        public Color TextColor { get; set; } = Color.Black;
        /// <summary>Applied to the values of the expressions in Text; null shows them as they are.</summary>
        public FormatBase Format { get; set; }

        protected override string BaseName => "Text";
    }

    /// <summary>A horizontal strip of a page holding report objects.</summary>
    public abstract class BandBase : ReportComponentBase
    {
        private readonly ObjectCollection objecten;

        protected BandBase()
        {
            objecten = new ObjectCollection(this);
        }

        public ObjectCollection Objects => objecten;

        public void AddChild(Base child)
        {
            objecten.Add(child);
        }

        internal override IEnumerable<Base> Children => objecten;
    }

    public class ReportTitleBand : BandBase
    {
        protected override string BaseName => "ReportTitle";
    }

    public class PageHeaderBand : BandBase
    {
        protected override string BaseName => "PageHeader";
    }

    public class PageFooterBand : BandBase
    {
        protected override string BaseName => "PageFooter";
    }

    /// <summary>Printed once for every row of its DataSource (once when it has none).</summary>
    public class DataBand : BandBase
    {
        public DataSourceBase DataSource { get; set; }

        protected override string BaseName => "Data";
    }

    /// <summary>A table registered with Report.RegisterData under a name.</summary>
    public class DataSourceBase : Base
    {
        internal DataSourceBase(string naam, DataTable tabel)
        {
            Name = naam;
            Table = tabel;
        }

        internal DataTable Table { get; set; }

        /// <summary>A report built in code enables the sources it uses; the stand-in prints a bound source either way.</summary>
        public bool Enabled { get; set; }

        protected override string BaseName => "Data";
    }

    /// <summary>A background image printed under everything else on the page.</summary>
    public class Watermark
    {
        public bool Enabled { get; set; }
        public Image Image { get; set; }
    }

    /// <summary>An A4 page (210 x 297 mm) with margins in millimetres and its bands.</summary>
    public class ReportPage : Base
    {
        internal const float PaperWidth = 210;
        internal const float PaperHeight = 297;

        private readonly ObjectCollection bands;
        private ReportTitleBand reportTitle;
        private PageHeaderBand pageHeader;
        private PageFooterBand pageFooter;

        public ReportPage()
        {
            bands = new ObjectCollection(this);
        }

        public float TopMargin { get; set; } = 10;
        public float LeftMargin { get; set; } = 10;
        public float RightMargin { get; set; } = 10;
        public float BottomMargin { get; set; } = 10;

        public Watermark Watermark { get; set; } = new Watermark();

        /// <summary>The data bands, printed in this order below the report title.</summary>
        public ObjectCollection Bands => bands;

        public ReportTitleBand ReportTitle
        {
            get { return reportTitle; }
            set { reportTitle = value; ZetKind(value); }
        }

        public PageHeaderBand PageHeader
        {
            get { return pageHeader; }
            set { pageHeader = value; ZetKind(value); }
        }

        public PageFooterBand PageFooter
        {
            get { return pageFooter; }
            set { pageFooter = value; ZetKind(value); }
        }

        protected override string BaseName => "Page";

        internal override IEnumerable<Base> Children
        {
            get
            {
                if (reportTitle != null) yield return reportTitle;
                if (pageHeader != null) yield return pageHeader;
                foreach (Base b in bands) yield return b;
                if (pageFooter != null) yield return pageFooter;
            }
        }
    }
}
