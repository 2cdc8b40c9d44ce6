// Stand-in for FastReport.Utils.Units: the size of one centimetre (and millimetre) in report units.
// Report units are screen pixels at 96 dpi, so 1 cm = 96 / 2.54 = 37.8 units.
namespace FastReport.Utils
{
    public static class Units
    {
        internal const float Millimeters = 3.78f;
        public const float Centimeters = 37.8f;
    }
}
