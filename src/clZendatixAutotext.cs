using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace RenteNix
{
    public static class clZendatixAutotext
    {
        /// <summary>
        /// Returns the current user's expansion for code. An empty or unknown code opens the
        /// snippet dialog instead and returns whatever it leaves in pubSnippetExpansion.
        /// </summary>
        public static async Task<string> ReplaceAutotextCode(string code)
        {
            // Snippets are loaded only while the cached table has no columns, so database changes
            // are not seen unless dtAutotextSnippets is replaced.
            if (dtAutotextSnippets.Columns.Count == 0)
            {
                dtAutotextSnippets = (await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "SCRSnippets where SnippetUser = '" + Program.Gebruiker?.Replace("\\", "\\\\").Replace("'", "\\'") + "'", "", "Terug", false));
            }
            if (code.Length > 0)
            {
                // The code is lower-cased before the lookup, and single quotes are doubled for
                // DataTable filter syntax.
                DataRow[] drFound = dtAutotextSnippets.Select("SnippetCode = '" + code.ToLower().Replace("'", "''") + "'");
                if (drFound.GetUpperBound(0) > -1)
                {
                    // When several rows match, the first one is used.
                    return drFound[0]["SnippetExpansion"].ToString();
                }
            }

            // Te kort of niet gevonden, open dialog
            FrmZendatixAutotextSnippets frmZendatixAutotextSnippets = new FrmZendatixAutotextSnippets();
            frmZendatixAutotextSnippets.pubSnippetCode = code;
            frmZendatixAutotextSnippets.ShowDialog();
            return frmZendatixAutotextSnippets.pubSnippetExpansion;
        }

        public static DataTable dtAutotextSnippets = new DataTable();
    }
}
