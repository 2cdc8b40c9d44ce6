using System.Windows.Forms;


namespace RenteNix
{
    /// <summary>
    /// Holds no state and declares only a parameterless constructor.
    /// </summary>
    public class ZendatixMessageBoxNonBlocking
    {
        public ZendatixMessageBoxNonBlocking ()
        { }

    }
}
