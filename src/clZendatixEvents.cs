/*
 * Writes an audit record to the events table of the current location through
 * ZendatixMySql.RunSQLAsync. Before that it cuts the fields to fixed lengths and backslash-escapes
 * quotes in every string value that is inserted.
 */
using System;
using System.Data.OleDb;
using System.Threading.Tasks;

namespace RenteNix
{
    static public class clZendatixEvents
    {
        static public async Task SaveEvent(string Formulier, string Code, string Description)
        {
            // The length limits are 250 characters for the description, 100 for the form and 10
            // for the code.
            if (Description.Length > 250)
            {
                Description = Description.Substring(0, 250);
            }

            if (Formulier.Length > 100)
            {
                Formulier = Formulier.Substring(0, 100);
            }

            if (Code.Length > 10)
            {
                Code = Code.Substring(0, 10);
            }

            // The description is the only value wrapped in double quotes; the others use single
            // quotes. EscapeSql escapes both kinds of quote.
            await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString +
                "ZendatixEvents (EventsVestiging, EventsDate, EventsUser, EventsDescription, EventsFormulier, EventsVersion, EventsComputer, EventsCode) values (" +
                Program.Vestiging + 
                ", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + 
                ", '" + EscapeSql(Program.Gebruiker) + 
                "', \"" + EscapeSql(Description) + 
                "\", '" + EscapeSql(Formulier) + 
                "', '" + EscapeSql(Computer.VersieNummer()) + 
                "', '" + EscapeSql(Environment.MachineName) +
                "', '"+ EscapeSql(Code) +
                "')", "", true, true, "Aanroepende functie niet ingesteld");
        }

        /// <summary>
        /// Backslashes are doubled first, so the backslashes added before quotes are not doubled
        /// again: O'Brien becomes O\'Brien. Null is returned unchanged, and string concatenation
        /// turns it into an empty value between the quotes.
        /// </summary>
        static private string EscapeSql(string waarde)
        {
            if (waarde == null)
            {
                return waarde;
            }
            return waarde.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }
    }
}
