//
using RenteNix;
using WinSCP;

namespace RenteNix
{
    /// <summary>
    /// Holds no fields or methods besides a parameterless constructor that does nothing.
    /// </summary>
    class clZendatixFTPAsynchroon
    {

        public clZendatixFTPAsynchroon()
        {


        }
    }
}
