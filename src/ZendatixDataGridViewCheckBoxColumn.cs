using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Checkbox column added by Formulieren.AddCheckBoxKolom. AjustPossible tells whether the user
    /// may change the value; ZendatixZendatixBreedte marks a column meant for Zendatix staff, which
    /// the grid's "show hidden columns" option keeps hidden.
    /// </summary>
    public class ZendatixDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public bool ZendatixZendatixBreedte = false;
        public bool AjustPossible { get; set; }

        public ZendatixDataGridViewCheckBoxColumn()
        {
        }

        public ZendatixDataGridViewCheckBoxColumn(bool Adjustable)
        {
            AjustPossible = Adjustable;
        }
    }
}
