using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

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

        /// <summary>Lets the forms' own async work run (message loop) until klaar holds, 15 seconds at most.</summary>
        public static void WachtOp(Func<bool> klaar)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!klaar() && stopwatch.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Waits as WachtOp for the task, which must be done by then, and passes on its exception.</summary>
        public static void Wacht(Task taak)
        {
            WachtOp(() => taak.IsCompleted);
            Assert.True(taak.IsCompleted, "taak niet klaar");
            taak.GetAwaiter().GetResult();
        }

        public static T Wacht<T>(Task<T> taak)
        {
            Wacht((Task)taak);
            return taak.Result;
        }

        /// <summary>Runs a private or protected method (a button's handler, a fill) as the form runs it.</summary>
        public static object Roep(object doel, string methode, params object[] argumenten)
        {
            Type type = doel as Type ?? doel.GetType();
            MethodInfo m = null;
            for (Type t = type; m == null && t != null; t = t.BaseType)
            {
                m = t.GetMethod(methode, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            }
            return m.Invoke(doel is Type ? null : doel, argumenten);
        }

        /// <summary>A left click on a grid cell as the window gets it from the mouse: button down, then up.</summary>
        public static void KlikOpCel(DataGridView dgv, int kolom, int regel)
        {
            System.Drawing.Rectangle cel = dgv.GetCellDisplayRectangle(kolom, regel, false);
            var plek = (IntPtr)(((cel.Y + cel.Height / 2) << 16) | (cel.X + cel.Width / 2));
            Roep(dgv, "WndProc", Message.Create(dgv.Handle, 0x201, (IntPtr)1, plek)); // WM_LBUTTONDOWN
            Roep(dgv, "WndProc", Message.Create(dgv.Handle, 0x202, IntPtr.Zero, plek)); // WM_LBUTTONUP
        }

        /// <summary>A form's field (a control), also one declared on a base form.</summary>
        public static T Veld<T>(object form, string naam)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(naam, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(naam);
        }
    }
}
