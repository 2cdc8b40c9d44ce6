// Stand-in for FastReport .NET's HorzAlign, VertAlign, BorderLines and Border (the frame of a
// report object), as set by ZendatixFactuur2017.cs and clFastReportMeldingen.cs.
using System;
using System.Drawing;

namespace FastReport
{
    public enum HorzAlign { Left, Center, Right, Justify }

    public enum VertAlign { Top, Center, Bottom }

    [Flags]
    public enum BorderLines
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = Left | Right | Top | Bottom
    }

    /// <summary>Which sides of an object get a line, in which colour and width (report units).</summary>
    public class Border
    {
        public BorderLines Lines { get; set; } = BorderLines.None;
        public Color Color { get; set; } = Color.Black;
        public float Width { get; set; } = 1;
    }
}
