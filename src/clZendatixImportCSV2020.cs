using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    class clZendatixImportCSV2020
    {

        /// <summary>
        /// This is decremented before each insert, so the first FormVeldNummer written is 999, then
        /// 998; the count starts again at 1000 in each process.
        /// </summary>
        static int prvLowestFormVeldNummer = 1000;

        static DataTable dtFormulierVelden;

        /// <summary>
        /// The table name ends in ImportActionID padded to four digits, e.g. 7 gives
        /// ccZendatixCSVImport0007. Each value in drImported becomes a VARCHAR(250) column name. IF
        /// NOT EXISTS leaves an existing table and its columns unchanged.
        /// </summary>
        public static bool pubCreateTemporaryImportTable(int ImportActionID, DataRow drImported)
        { 
            // Creates table to hold data if neccessary, otherwise it is replaced
            string strSQL = "Create table IF NOT EXISTS " + Program.ApplicatiePrefix + "ccZendatixCSVImport" + ImportActionID.ToString().PadLeft(4, '0') + "(ImportID INT AUTO_INCREMENT PRIMARY KEY, ImportActionID INT NOT NULL,  ";
            for (int i = 0; i <= drImported.ItemArray.GetUpperBound(0); i++)
            {
                // Backticks inside a name are doubled so it stays one quoted MySQL identifier.
                strSQL = strSQL + "`" + drImported[i]?.ToString().Replace("`", "``") + "` VARCHAR(250) NULL, ";
            }
            // Removes the trailing ", " after the last column before closing the parenthesis.
            strSQL = strSQL.TrimEnd(' ', ',') + ")";
            ZendatixMySql.RunSQL(strSQL);
            return true;
        }

        /// <summary>
        /// Escapes backslashes, double quotes and single quotes with a backslash, for use inside
        /// double-quoted MySQL string literals.
        /// </summary>
        static string prvSqlEscape(string value)
        {
            return value?.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'");
        }

        static async Task<bool> prvCreateFormulierVeld(string FormName, string FormFieldName, string TableName, string TableFieldName, bool KeyField, bool DateField, bool CheckBoxField, bool DoubleField)
        {
            // The field list is loaded once, cached in dtFormulierVelden and not reloaded after
            // inserts.
            if (dtFormulierVelden == null)
            {
                dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden");
            }

            var s = "FormVeldFormulier = '" + FormName?.Replace("'", "''") + "' and FormVeldFormVeld = '" + FormFieldName?.Replace("'", "''") + "' and FormVeldTabel = '" + TableName?.Replace("'", "''") + "' and formVeldTabelVeld = '" + TableFieldName?.Replace("'", "''") + "'";
            // Inserts only when no cached row matches all four names; KeyField sets both
            // FormKeyVeld and FormKeyVeldInt.
            if (dtFormulierVelden.Select(s).GetUpperBound(0) == -1)
            {
                prvLowestFormVeldNummer--;
                await ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccFormulierVelden (FormVeldNummer, FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormCheckBox, FormDatumVeld, FormDouble, FormKeyVeld, FormKeyVeldInt ) " +
                                              "values (" + prvLowestFormVeldNummer.ToString() + ", \"" + prvSqlEscape(FormName) + "\", \"" + prvSqlEscape(FormFieldName) + "\", \"" + prvSqlEscape(TableName) + "\", \"" + prvSqlEscape(TableFieldName) + "\", " + (CheckBoxField ? "true" : "false") + ", " + (DateField ? "true" : "false") + ", " + (DoubleField ? "true" : "false") + ", " + (KeyField ? "true" : "false") + ", " + (KeyField ? "true" : "false") + ") ");
                DataRow drNieuw = dtFormulierVelden.NewRow();
                drNieuw["FormVeldFormulier"] = FormName ?? "";
                drNieuw["FormVeldFormVeld"] = FormFieldName ?? "";
                drNieuw["FormVeldTabel"] = TableName ?? "";
                drNieuw["FormVeldTabelVeld"] = TableFieldName ?? "";
                dtFormulierVelden.Rows.Add(drNieuw);
            }
            return true;
        }
            
    }
}
