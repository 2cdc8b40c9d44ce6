/*
 * Hulp voor de DataLayer klassen (DataLayer/*): de pub<Veld> eigenschappen van een DataLayer
 * object uitwisselen met de controls van een formulier. Welk control bij welk veld hoort, staat in
 * de formulierveldenregels (FormVeldFormVeld = naam van het control, FormVeldTabelVeld = het veld,
 * de eigenschap heet "pub" + veld). Een checkbox geeft bool, een datumveld (FormDatumVeld) dd-MM-yyyy.
 */
using System;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public static class DataLayersUtil
    {
        private static readonly CultureInfo Nederlands = CultureInfo.GetCultureInfo("nl-NL");

        /// <summary>
        /// Zet de waarden van de eigenschappen van DataLayerObject in de controls van het formulier.
        /// </summary>
        public static bool WritePropertiesToForm(Form Formulier, DataTable dtFormulierVelden, object DataLayerObject)
        {
            foreach (DataRow rij in dtFormulierVelden.Rows)
            {
                Control control;
                PropertyInfo eigenschap;
                if (!ZoekControlEnEigenschap(Formulier, rij, DataLayerObject, out control, out eigenschap)) { continue; }
                object waarde = eigenschap.GetValue(DataLayerObject, null);
                if (control is CheckBox chk)
                {
                    chk.Checked = Convert.ToBoolean(waarde);
                }
                else if (waarde is DateTime datum)
                {
                    if (datum == default(DateTime)) { control.Text = ""; }
                    else if (rij["FormDatumVeld"].ToString() == "1") { control.Text = datum.ToString("dd-MM-yyyy", Nederlands); }
                    else { control.Text = datum.ToString("dd-MM-yyyy HH:mm:ss", Nederlands); }
                }
                else
                {
                    control.Text = Formulieren.ZendatixToString(waarde);
                }
            }
            return true;
        }

        /// <summary>
        /// Leest de controls van het formulier in de eigenschappen van DataLayerObject. False (met
        /// melding) als een waarde niet bij het type van de eigenschap past.
        /// </summary>
        public static bool LoadPropertiesFromForm(Form Formulier, DataTable dtFormulierVelden, object DataLayerObject)
        {
            foreach (DataRow rij in dtFormulierVelden.Rows)
            {
                Control control;
                PropertyInfo eigenschap;
                if (!ZoekControlEnEigenschap(Formulier, rij, DataLayerObject, out control, out eigenschap)) { continue; }
                if (!eigenschap.CanWrite) { continue; }
                Type type = eigenschap.PropertyType;
                string tekst = control.Text.Trim();
                try
                {
                    object waarde;
                    if (control is CheckBox chk) { waarde = chk.Checked; }
                    else if (type == typeof(string)) { waarde = control.Text; }
                    else if (type == typeof(int)) { waarde = tekst == "" ? 0 : Convert.ToInt32(tekst, Nederlands); }
                    else if (type == typeof(double)) { waarde = tekst == "" ? 0.0 : Convert.ToDouble(tekst, Nederlands); }
                    else if (type == typeof(bool)) { waarde = tekst == "" ? false : Convert.ToBoolean(tekst); }
                    else if (type == typeof(DateTime)) { waarde = tekst == "" ? default(DateTime) : Convert.ToDateTime(tekst, Nederlands); }
                    else { waarde = Convert.ChangeType(tekst, type, Nederlands); }
                    eigenschap.SetValue(DataLayerObject, waarde, null);
                }
                catch (Exception)
                {
                    ZendatixMessageBoxNew.Show("Ongeldige waarde \"" + control.Text + "\" in " + control.Name + ", gegevens niet bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, Formulier.Name, "LoadPropertiesFromForm");
                    control.Focus();
                    return false;
                }
            }
            return true;
        }

        private static bool ZoekControlEnEigenschap(Form Formulier, DataRow rij, object DataLayerObject, out Control control, out PropertyInfo eigenschap)
        {
            control = Formulieren.getFromTabControls(Formulier, rij["FormVeldFormVeld"].ToString());
            eigenschap = DataLayerObject.GetType().GetProperty("pub" + rij["FormVeldTabelVeld"].ToString());
            return control != null && eigenschap != null;
        }

        /// <summary>
        /// Controleert voor het bewaren of de regel sinds het inlezen (LastChangeDate) niet door een
        /// ander bewaard is: true als de in de tabel bewaarde VeldPrefix+LastChangeDate niet later is.
        /// Zonder zo'n regel of veld is er niets te controleren (true).
        /// </summary>
        public static async Task<bool> CheckLastChangeDate(int SleutelWaarde, string SleutelVeld, DateTime LastChangeDate, string TabelNaam, string VeldPrefix)
        {
            object bewaard;
            try
            {
                using (var con = new MySqlConnection(Program.ConnectString))
                using (var cmd = new MySqlCommand("Select " + VeldPrefix + "LastChangeDate from " + TabelNaam + " where " + SleutelVeld + " = @Sleutel", con))
                {
                    cmd.Parameters.AddWithValue("@Sleutel", SleutelWaarde);
                    await con.OpenAsync();
                    bewaard = await cmd.ExecuteScalarAsync();
                }
            }
            catch (MySqlException)
            {
                return true;
            }
            if (bewaard == null || bewaard == DBNull.Value) { return true; }
            return Convert.ToDateTime(bewaard) <= LastChangeDate;
        }
    }
}
