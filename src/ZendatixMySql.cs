/*
 * Alle SQL van RenteNix naar MySQL/MariaDB, over MySqlConnector. Een lege connectstring betekent
 * Program.ConnectString. Gaat een opdracht mis, dan wordt de fout getoond (tenzij ToonError /
 * ToonFoutmeldingen false is) met de SQL erbij, zoals de broer ZendatixMSAccess dat doet, en geeft de
 * functie een lege DataTable, false of -1 terug.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public static class ZendatixMySql
    {
        /// <summary>
        /// Aantal regels dat de laatste RunSQL/RunSQLAsync heeft gewijzigd.
        /// </summary>
        public static int pubAantalRecords = 0;

        private static string Verbinding(string Connectstring)
        {
            if (Connectstring == null || Connectstring == "") { Connectstring = Program.ConnectString; }
            return Connectstring;
        }

        private static void ToonFout(Exception ex, string sql, string AanroependeFunctie)
        {
            ZendatixMessageBoxNew.Show("Probleem met de SQL: " + ex.Message + "\r\n" + sql, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", AanroependeFunctie);
        }

        /// <summary>
        /// Vult een DataTable zoals een data adapter dat doet, zonder de NOT NULL- en sleutelregels van de
        /// database (DataTable.Load neemt die over), zodat de code er zelf regels aan kan toevoegen.
        /// </summary>
        private class Lader : System.Data.Common.DataAdapter
        {
            public static void Vul(DataTable dt, IDataReader rdr) { new Lader().Fill(dt, rdr); }
        }

        #region Selecteren
        /// <summary>
        /// Voert een select (of describe/show) uit en geeft het resultaat als DataTable.
        /// TerugAnswer ("Terug") geeft aan dat het antwoord teruggegeven wordt; bij een fout is dat een lege tabel.
        /// </summary>
        public static DataTable dtAlgemeen(string sql, string Connectstring = "", string TerugAnswer = "", bool ToonError = true)
        {
            DataTable dt = new DataTable();
            try
            {
                using (var con = new MySqlConnection(Verbinding(Connectstring)))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    con.Open();
                    using (var rdr = cmd.ExecuteReader()) { Lader.Vul(dt, rdr); }
                }
            }
            catch (Exception ex)
            {
                if (ToonError) { ToonFout(ex, sql, "dtAlgemeen"); }
                return new DataTable();
            }
            return dt;
        }

        public static async Task<DataTable> dtAlgemeenAsync(string sql, string Connectstring = "", string TerugAnswer = "", bool ToonError = true)
        {
            DataTable dt = new DataTable();
            try
            {
                using (var con = new MySqlConnection(Verbinding(Connectstring)))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    await con.OpenAsync();
                    using (var rdr = await cmd.ExecuteReaderAsync()) { Lader.Vul(dt, rdr); }
                }
            }
            catch (Exception ex)
            {
                if (ToonError) { ToonFout(ex, sql, "dtAlgemeenAsync"); }
                return new DataTable();
            }
            return dt;
        }

        /// <summary>
        /// Geeft het getal uit de eerste kolom van de eerste regel (bijv. select count(*)), -1 bij een fout.
        /// </summary>
        public static int QueryScalar(string sql, bool ToonError)
        {
            try
            {
                using (var con = new MySqlConnection(Program.ConnectString))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    con.Open();
                    object o = cmd.ExecuteScalar();
                    return (o == null || o == DBNull.Value) ? 0 : Convert.ToInt32(o);
                }
            }
            catch (Exception ex)
            {
                if (ToonError) { ToonFout(ex, sql, "QueryScalar"); }
                return -1;
            }
        }
        #endregion

        #region Uitvoeren
        /// <summary>
        /// Voert een insert/update/delete/DDL uit; true als het gelukt is. Het aantal gewijzigde regels
        /// komt in pubAantalRecords. Waarden in de SQL als @naam komen uit parameters.
        /// </summary>
        public static bool RunSQL(string sql, string Connectstring = "", bool ToonError = true, params MySqlParameter[] parameters)
        {
            try
            {
                using (var con = new MySqlConnection(Verbinding(Connectstring)))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    cmd.Parameters.AddRange(parameters);
                    con.Open();
                    pubAantalRecords = cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                pubAantalRecords = 0;
                if (ToonError) { ToonFout(ex, sql, "RunSQL"); }
                return false;
            }
        }

        /// <summary>
        /// Als RunSQL. Met LogSQL wordt de uitgevoerde opdracht daarna in het SQL log (LogSQL, bij een
        /// applicatie van het template P+ccLogSQL) gezet, met de aanroepende functie als Omgeving, zoals
        /// Formulieren.MaakMcbAsync dat ook doet.
        /// </summary>
        public static async Task<bool> RunSQLAsync(string sql, string Connectstring = "", bool ToonError = true, bool LogSQL = false, string Omgeving = "")
        {
            try
            {
                using (var con = new MySqlConnection(Verbinding(Connectstring)))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    await con.OpenAsync();
                    pubAantalRecords = await cmd.ExecuteNonQueryAsync();
                    if (LogSQL) { await SchrijfLogSQL(con, sql, Omgeving); }
                }
                return true;
            }
            catch (Exception ex)
            {
                pubAantalRecords = 0;
                if (ToonError) { ToonFout(ex, sql, Omgeving == "" ? "RunSQLAsync" : Omgeving); }
                return false;
            }
        }

        /// <summary>
        /// Zet een uitgevoerde opdracht in het SQL log. Een log dat niet geschreven kan worden (bijv. omdat
        /// de logtabel ontbreekt) houdt de opdracht zelf niet tegen.
        /// </summary>
        private static async Task SchrijfLogSQL(MySqlConnection con, string sql, string Omgeving)
        {
            string LogTabel = Program.pubApplicatieVanTemplate ? Program.ApplicatiePrefix + "ccLogSQL" : "LogSQL";
            try
            {
                using (var cmd = new MySqlCommand("Insert into " + LogTabel + " (sqlExecuted, Gebruiker, Omgeving, Vestiging, Uitvoerdatum, Computer, VersieNummer) " +
                    "values (@sqlExecuted, @Gebruiker, @Omgeving, @Vestiging, @Uitvoerdatum, @Computer, @VersieNummer)", con))
                {
                    cmd.Parameters.AddWithValue("@sqlExecuted", sql);
                    cmd.Parameters.AddWithValue("@Gebruiker", Program.Gebruiker ?? "");
                    cmd.Parameters.AddWithValue("@Omgeving", Omgeving ?? "");
                    cmd.Parameters.AddWithValue("@Vestiging", Program.Vestiging);
                    cmd.Parameters.AddWithValue("@Uitvoerdatum", DateTime.Now);
                    cmd.Parameters.AddWithValue("@Computer", Environment.MachineName);
                    cmd.Parameters.AddWithValue("@VersieNummer", Computer.VersieNummer());
                    await cmd.ExecuteNonQueryAsync();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Voert een insert uit in een tabel met een autonummer en geeft het nieuwe nummer, -1 bij een fout.
        /// </summary>
        public static async Task<int> RunSQLAutonummer(string sql)
        {
            try
            {
                using (var con = new MySqlConnection(Program.ConnectString))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    await con.OpenAsync();
                    pubAantalRecords = await cmd.ExecuteNonQueryAsync();
                    return Convert.ToInt32(cmd.LastInsertedId);
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, "RunSQLAutonummer");
                return -1;
            }
        }

        public static int RunSQLAutonummerSync(string sql)
        {
            try
            {
                using (var con = new MySqlConnection(Program.ConnectString))
                using (var cmd = new MySqlCommand(sql, con))
                {
                    con.Open();
                    pubAantalRecords = cmd.ExecuteNonQuery();
                    return Convert.ToInt32(cmd.LastInsertedId);
                }
            }
            catch (Exception ex)
            {
                ToonFout(ex, sql, "RunSQLAutonummerSync");
                return -1;
            }
        }
        #endregion

        #region SQL met parameters
        // Nieuwe SQL met waarden als parameters (tabelnamen mogen in de tekst staan).

        public static DataTable dtMetParameters(string sql, params MySqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection connectie = new MySqlConnection(Program.ConnectString))
            using (MySqlCommand commando = new MySqlCommand(sql, connectie))
            {
                commando.Parameters.AddRange(parameters);
                new MySqlDataAdapter(commando).Fill(dt);
            }
            return dt;
        }

        public static async Task<DataTable> dtMetParametersAsync(string sql, params MySqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (MySqlConnection connectie = new MySqlConnection(Program.ConnectString))
            using (MySqlCommand commando = new MySqlCommand(sql, connectie))
            {
                commando.Parameters.AddRange(parameters);
                await connectie.OpenAsync();
                using (MySqlDataReader reader = await commando.ExecuteReaderAsync())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        dt.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    }
                    object[] waarden = new object[reader.FieldCount];
                    while (await reader.ReadAsync())
                    {
                        reader.GetValues(waarden);
                        dt.Rows.Add(waarden);
                    }
                }
            }
            return dt;
        }

        public static async Task<int> RunSQLMetParametersAsync(string sql, params MySqlParameter[] parameters)
        {
            using (MySqlConnection connectie = new MySqlConnection(Program.ConnectString))
            using (MySqlCommand commando = new MySqlCommand(sql, connectie))
            {
                commando.Parameters.AddRange(parameters);
                await connectie.OpenAsync();
                return await commando.ExecuteNonQueryAsync();
            }
        }

        #endregion

        #region Datums
        /// <summary>
        /// Datum als MySQL tekst yyyy-MM-dd; MetQuotes zet er enkele quotes omheen (voor in de SQL).
        /// </summary>
        public static string MaakMySqlDatum(DateTime Datum, bool MetQuotes = true)
        {
            string s = Datum.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            return MetQuotes ? "'" + s + "'" : s;
        }

        /// <summary>
        /// Een datum zoals ingevoerd (bijv. 31-12-2024, eventueel tussen quotes) als MySQL datum.
        /// </summary>
        public static string MaakMySqlDatum(string Datum, bool MetQuotes = true)
        {
            // Een lege datum (null of leeg) wordt NULL in de database
            if (string.IsNullOrWhiteSpace(Datum?.Trim('\''))) return "Null";
            return MaakMySqlDatum(Convert.ToDateTime(Datum.Trim().Trim('\'')), MetQuotes);
        }

        /// <summary>
        /// Datum en tijd als MySQL tekst yyyy-MM-dd HH:mm:ss; MetQuotes zet er enkele quotes omheen.
        /// </summary>
        public static string MaakMySqlDatumTijd(DateTime DatumTijd, bool MetQuotes = true)
        {
            string s = DatumTijd.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return MetQuotes ? "'" + s + "'" : s;
        }

        /// <summary>
        /// Maakt een DateTime van een Europese datum (dd-MM-jjjj).
        /// </summary>
        public static DateTime MaakDatumVanString(string EUDatum)
        {
            return Convert.ToDateTime(EUDatum, new CultureInfo("nl-NL"));
        }
        #endregion

        /// <summary>
        /// Geeft een kopie van de tabel waarin decimal kolommen double zijn.
        /// </summary>
        public static DataTable dtDecimalToDouble(DataTable dt)
        {
            DataTable dtNieuw = dt.Clone();
            foreach (DataColumn kolom in dtNieuw.Columns)
            {
                if (kolom.DataType == typeof(decimal)) { kolom.DataType = typeof(double); }
            }
            foreach (DataRow rij in dt.Rows)
            {
                dtNieuw.ImportRow(rij);
            }
            return dtNieuw;
        }

        /// <summary>
        /// Zoekt in alle tabellen van de database de date/datetime kolommen met 0000-00-00 waardes en zet
        /// die op NULL. True als alles gelukt is.
        /// </summary>
        public static bool ZoekDatum0000(bool ToonError)
        {
            string sql = "";
            try
            {
                using (var con = new MySqlConnection(Program.ConnectString))
                {
                    con.Open();
                    DataTable dtKolommen = new DataTable();
                    using (var cmd = new MySqlCommand("Select TABLE_NAME, COLUMN_NAME from information_schema.COLUMNS " +
                        "where TABLE_SCHEMA = DATABASE() and DATA_TYPE in ('date', 'datetime', 'timestamp') and IS_NULLABLE = 'YES' " +
                        "and TABLE_NAME in (Select TABLE_NAME from information_schema.TABLES where TABLE_SCHEMA = DATABASE() and TABLE_TYPE = 'BASE TABLE')", con))
                    using (var rdr = cmd.ExecuteReader()) { Lader.Vul(dtKolommen, rdr); }

                    foreach (DataRow kolom in dtKolommen.Rows)
                    {
                        string tabel = "`" + kolom["TABLE_NAME"].ToString().Replace("`", "``") + "`";
                        string veld = "`" + kolom["COLUMN_NAME"].ToString().Replace("`", "``") + "`";
                        sql = "Update " + tabel + " set " + veld + " = NULL where cast(" + veld + " as char) like @Nul";
                        using (var cmd = new MySqlCommand(sql, con))
                        {
                            cmd.Parameters.AddWithValue("@Nul", "0000-00-00%");
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                if (ToonError) { ToonFout(ex, sql, "ZoekDatum0000"); }
                return false;
            }
        }
    }
}
