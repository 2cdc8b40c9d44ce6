using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix.Tests
{
    /// <summary>
    /// Shared test set-up: the program's own settings (App.config through Program.InstellingenLaden),
    /// plain SQL against the test database, and a closer for modal dialogs (they would block a run).
    /// </summary>
    public static class TestBasis
    {
        private static bool geladen;
        private static System.Threading.Timer dialoogSluiter;

        public static void Init()
        {
            if (geladen) return;
            Program.InstellingenLaden();
            dialoogSluiter = new System.Threading.Timer(_ => SluitModaleDialogen(), null, 300, 300);
            geladen = true;
        }

        private static readonly System.Collections.Generic.Dictionary<Form, DateTime> gezien = new System.Collections.Generic.Dictionary<Form, DateTime>();

        /// <summary>
        /// Closes every modal dialog that has been open for a second, as a user clicking it away; a test
        /// that works in a dialog itself gets to it first.
        /// </summary>
        private static void SluitModaleDialogen()
        {
            try
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.IsHandleCreated) continue;
                    if (!gezien.ContainsKey(f)) gezien[f] = DateTime.Now;
                    else if (DateTime.Now - gezien[f] > TimeSpan.FromSeconds(1)) f.BeginInvoke((MethodInvoker)(() => f.Close()));
                }
                foreach (Form f in gezien.Keys.Where(f => f.IsDisposed || !f.Visible).ToList()) gezien.Remove(f);
            }
            catch (Exception) { }
        }

        public static DataTable Query(string sql, params (string, object)[] parameters)
        {
            Init();
            using (var con = new MySqlConnection(Program.ConnectString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var (naam, waarde) in parameters) cmd.Parameters.AddWithValue(naam, waarde);
                con.Open();
                var dt = new DataTable();
                using (var rdr = cmd.ExecuteReader()) dt.Load(rdr);
                return dt;
            }
        }

        public static int Exec(string sql, params (string, object)[] parameters)
        {
            Init();
            using (var con = new MySqlConnection(Program.ConnectString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                foreach (var (naam, waarde) in parameters) cmd.Parameters.AddWithValue(naam, waarde);
                con.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params (string, object)[] parameters)
        {
            DataTable dt = Query(sql, parameters);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }
    }
}
