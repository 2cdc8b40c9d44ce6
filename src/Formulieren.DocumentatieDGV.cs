/*
 * Opens a separate window for every DataGridView anywhere in a form's control tree, listing that
 * grid's columns. DocumentatieDGV rejects a null form and hands the form to
 * DocumentatieDGVControls, which walks the child controls recursively and builds one column table
 * for each grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class Formulieren
    {
        #region "Documentatie DataGridView"
        /// <summary>
        /// Toont per DataGridView op het formulier de kolommen (volgnummer, naam, breedte, datakolom
        /// en type) in een FrmZendatixDocumentatieDGV, met de naam van de grid als titel.
        /// </summary>
        public static void DocumentatieDGV(Form Formulier)
        {
            if (Formulier == null)
            {
                ZendatixMessageBoxNew.Show("Geen actief formulier gevonden om te analyseren");
                return;
            }
            DocumentatieDGVControls(Formulier);
        }

        /// <summary>
        /// The walk is depth-first. A grid is documented and its own child controls are not
        /// searched. Every other control is searched recursively, so grids inside panels, tab pages
        /// or group boxes are also found.
        /// </summary>
        private static void DocumentatieDGVControls(Control TeOnderzoekenContainer)
        {
            foreach (Control ctrl in TeOnderzoekenContainer.Controls)
            {
                if (ctrl is DataGridView dgv)
                {
                    DataTable dtKolommen = new DataTable();
                    dtKolommen.Columns.Add("Kolom", typeof(int));
                    dtKolommen.Columns.Add("Naam", typeof(string));
                    dtKolommen.Columns.Add("Breedte", typeof(int));
                    dtKolommen.Columns.Add("Data", typeof(string));
                    dtKolommen.Columns.Add("Type", typeof(string));
                    foreach (DataGridViewColumn kolom in dgv.Columns)
                    {
                        dtKolommen.Rows.Add(kolom.Index, kolom.Name, kolom.Width, kolom.DataPropertyName, kolom.GetType().ToString());
                    }
                    FrmZendatixDocumentatieDGV frmDocumentatie = new FrmZendatixDocumentatieDGV { pubdtKolommenDGV = dtKolommen };
                    // The title is the form name, a dot and the grid name, for example
                    // FrmKlant.dgvRente. Without a parent form the title starts with the dot.
                    frmDocumentatie.Text = TeOnderzoekenContainer.FindForm()?.Name + "." + dgv.Name;
                    // Show is not modal, so one documentation window opens for each grid.
                    frmDocumentatie.Show();
                }
                else
                {
                    DocumentatieDGVControls(ctrl);
                }
            }
        }
        #endregion
    }
}
