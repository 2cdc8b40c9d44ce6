/*
 * Converts a day-month-year date string for SQL by parsing and re-formatting it through the MySQL
 * date helpers, returning the text "null" for "00-00-0000".
 */
using System.Globalization;

namespace RenteNix.CSV2020
{
    public static class clConversions
    {
        public static string ConvertToDateEU(string EUDate)
        {
            CultureInfo ci = new CultureInfo("nl-NL");
            if (EUDate == "00-00-0000")
            {
                return "null";
            }
            else
            {
                return ZendatixMySql.MaakMySqlDatum(ZendatixMySql.MaakDatumVanString(EUDate),true);
            }
        }
    }
}
