/*
 * Writes one audit row per executed SQL statement into the prefixed ccZendatixSQLLog table. The
 * row records table, action, statement, row count, branch, timestamp, user and machine. When no
 * description is passed, the user is asked for one before the insert is built.
 */
using MySqlConnector;
using System;

namespace RenteNix
{
    class clZendatixSQLLog
    {
        /// <summary>
        /// Text values go through Escape. The statement and description sit in double quotes, so
        /// their double quotes are first turned into single quotes. Returns true once RunSQL
        /// returns.
        /// </summary>
        public static bool pubCreateZendatixLogSQL(string sqlExecuted, string sqlTable, string sqlAction, int NumberOFRecords, string SQLSource = "", string sqlDescription="")
        {
            // Only the exact empty string triggers the blocking input prompt.
            if (sqlDescription == "")
            {
                sqlDescription = InputBox.Show("Wat is de omschrijving van deze SQL (max 250)","Omschrijving","",false,false).Text;
            }
            ZendatixMySql.RunSQL("Insert into " + Program.ApplicatiePrefix
                    + "ccZendatixSQLLog (SQLtable, SQLaction, SQLstring, SQLresult, SQLclient, SQLdate, SQLuser, SQLcomputer, SQLdescription ) VALUES ( '"
                    + Escape(sqlTable) + "','" + Escape(sqlAction) + "', \""
                    + Escape(sqlExecuted.Replace("\"", "\'")) + "\", " + NumberOFRecords.ToString() + ", "
                    + Program.Vestiging.ToString() + ", "
                    + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '"
                    + Escape(Program.Gebruiker) + "', '"
                    + Escape(Environment.MachineName) + "', \""
                    + Escape(sqlDescription.Replace("\"", "\'")) + "\")"
                    , "", true);
            return true;
        }

        private static string Escape(string value)
        {
            // A null value passes through unescaped and concatenates as an empty string.
            return value == null ? value : MySqlHelper.EscapeString(value);
        }
    }
}
