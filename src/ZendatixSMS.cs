/*
 * Checks a mobile number by removing every non-digit character and then accepting ten digits that
 * start with 06 or eleven digits that start with 316.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace RenteNix
{
    static public class ZendatixSMS
    {
        static public bool CheckGSM(string GSMtoCheck, out string ValidGSM)
        {
            string newGSM = "";
            for (int i = 0; i < GSMtoCheck.Length; i++)
            {
                // Keeps only characters between '/' and ':', which are exactly the digits 0 to 9.
                if (GSMtoCheck[i] > '/' && GSMtoCheck[i] < ':')
                {
                    newGSM = newGSM + GSMtoCheck[i];
                }
            }
            // The digit string is passed back even when the check fails. For example, +31 6-1234
            // 5678 gives 31612345678: eleven digits starting with 316, so the result is true.
            ValidGSM = newGSM;

            if (newGSM.Length == 10)
            {
                if (newGSM.Substring(0, 2) == "06")
                {
                    return true;
                }
                return false;
            }
            else if (newGSM.Length == 11)
            {
                if (newGSM.Substring(0, 3) == "316")
                {
                    return true;
                }
                return false;
            }

            return false;
        }

    }
}
