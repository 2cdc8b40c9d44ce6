using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Button column added by Formulieren.AddButtonKolom. ZendatixZendatixBreedte marks a column
    /// meant for Zendatix staff.
    /// </summary>
    public class ZendatixDataGridViewButtonColumn : DataGridViewButtonColumn
    {
        public bool ZendatixZendatixBreedte = false;
    }
}
