using System;
using System.Drawing;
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
            CellTemplate = new ZendatixDataGridViewCheckBoxCell();
        }

        public ZendatixDataGridViewCheckBoxColumn(bool Adjustable) : this()
        {
            AjustPossible = Adjustable;
        }
    }

    /// <summary>
    /// Cel van ZendatixDataGridViewCheckBoxColumn. Mono's DataGridViewCheckBoxCell tekent en wisselt het vinkje
    /// naar Value en kent daarin alleen een bool, zodat een getal (TINYINT komt als SByte, if(...) als getal)
    /// altijd leeg lijkt. Bij tekenen en wisselen geeft de cel een getal daarom als bool (1 aan, 0 uit); de code
    /// leest Value als getal, en het aangevinkte zet de DataTable om naar het type van zijn kolom.
    /// </summary>
    public class ZendatixDataGridViewCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool alsVinkje = false;

        protected override object GetValue(int rowIndex)
        {
            object waarde = base.GetValue(rowIndex);
            TypeCode type = Convert.GetTypeCode(waarde);
            return alsVinkje && type >= TypeCode.SByte && type <= TypeCode.Decimal ? Convert.ToBoolean(waarde) : waarde;
        }

        private void AlsVinkje(Action actie)
        {
            alsVinkje = true;
            try { actie(); } finally { alsVinkje = false; }
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            AlsVinkje(() => base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts));
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            AlsVinkje(() => base.OnContentClick(e));
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            AlsVinkje(() => base.OnKeyUp(e, rowIndex));
        }
    }
}
