// Stand-in for MessageBoxManager (the freeware helper that hooks the Win32 MessageBox to give its
// buttons other captions), used by ZendatixTabelVelden.GenereerDataLayer.cs in namespace RenteNix.
// Plain stand-in: there is no Win32 hook here; it keeps the captions the caller sets, and
// Unregister puts the standard captions back.
namespace RenteNix
{
    public static class MessageBoxManager
    {
        private const string StandaardYes = "&Yes";
        private const string StandaardNo = "&No";

        public static string Yes { get; set; } = StandaardYes;
        public static string No { get; set; } = StandaardNo;

        /// <summary>Without a hook there is nothing to install; the captions set after this are kept.</summary>
        public static void Register()
        {
        }

        public static void Unregister()
        {
            Yes = StandaardYes;
            No = StandaardNo;
        }
    }
}
