// Stand-in for Edneeis.Controls.MultiColumnComboBox (the Edneeis multi-column ComboBox control).
// Written from its callers in src (Formulieren*.cs, clMCB.cs, ZendatixTabelVeldenDefinitie.cs, ...):
// a ComboBox over a DataTable whose drop-down list shows several columns of each row, with an
// optional header line, and GetSelectedColumn(name) giving the selected row's value of a column.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        /// <summary>One column shown in the drop-down list: the data column's name, its header and width.</summary>
        public class Column
        {
            /// <summary>Width used when the caller gives none.</summary>
            public const int StandaardBreedte = 100;

            public string Name { get; set; }
            public string Header { get; set; }
            public int Width { get; set; }

            public Column(string name) : this(name, name, StandaardBreedte) { }
            public Column(string name, string header) : this(name, header, StandaardBreedte) { }
            public Column(string name, int width) : this(name, name, width) { }
            public Column(string name, string header, int width)
            {
                Name = name;
                Header = header;
                Width = width;
            }
        }

        /// <summary>The columns of the drop-down list, in the order they are shown.</summary>
        public class ColumnCollection : Collection<Column> { }

        private readonly ColumnCollection kolommen = new ColumnCollection();
        private bool showColumns;
        private bool showColumnHeader;

        public MultiColumnComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ColumnCollection Columns
        {
            get { return kolommen; }
        }

        /// <summary>Shows every column of a row in the list instead of only the DisplayMember.</summary>
        public bool ShowColumns
        {
            get { return showColumns; }
            set { showColumns = value; ZetTekenwijze(); }
        }

        /// <summary>Shows the column headers as a line above the first row of the list.</summary>
        public bool ShowColumnHeader
        {
            get { return showColumnHeader; }
            set { showColumnHeader = value; ZetTekenwijze(); }
        }

        /// <summary>The value of column <paramref name="columnName"/> in the selected row, or null when no row is selected.</summary>
        public object GetSelectedColumn(string columnName)
        {
            if (SelectedIndex < 0 || SelectedItem == null)
            {
                return null;
            }
            if (SelectedItem is DataRowView drv)
            {
                return drv[columnName];
            }
            if (SelectedItem is DataRow dr)
            {
                return dr[columnName];
            }
            return FilterItemOnProperty(SelectedItem, columnName);
        }

        private void ZetTekenwijze()
        {
            DrawMode = showColumns ? DrawMode.OwnerDrawVariable : DrawMode.Normal;
        }

        private object Celwaarde(object item, string kolom)
        {
            if (item is DataRowView drv)
            {
                return drv.Row.Table.Columns.Contains(kolom) ? drv[kolom] : null;
            }
            return FilterItemOnProperty(item, kolom);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            int regelHoogte = Font.Height + 2;
            e.ItemHeight = (showColumnHeader && e.Index == 0) ? regelHoogte * 2 : regelHoogte;
        }

        /// <summary>
        /// Mono makes a list that does not scroll as high as its items at one height each, so the header line that
        /// the first item holds would push the last row out of sight: the list is made that much higher.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            var lijst = typeof(ComboBox).GetField("listbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) as Control;
            if (showColumns && showColumnHeader && lijst != null && Items.Count > 0 && Items.Count <= MaxDropDownItems)
            {
                lijst.Height += GetItemHeight(0) - ItemHeight;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            object item = Items[e.Index];
            Rectangle bounds = e.Bounds;

            // The edit part of the box shows only the DisplayMember.
            if ((e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit || kolommen.Count == 0)
            {
                e.DrawBackground();
                TextRenderer.DrawText(e.Graphics, GetItemText(item), Font, bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                e.DrawFocusRectangle();
                return;
            }

            int regelHoogte = Font.Height + 2;
            if (showColumnHeader && e.Index == 0)
            {
                Rectangle kop = new Rectangle(bounds.X, bounds.Y, bounds.Width, regelHoogte);
                e.Graphics.FillRectangle(SystemBrushes.Control, kop);
                TekenKolommen(e.Graphics, kop, null, SystemColors.ControlText, true);
                bounds = new Rectangle(bounds.X, bounds.Y + regelHoogte, bounds.Width, bounds.Height - regelHoogte);
            }

            bool geselecteerd = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (Brush achtergrond = new SolidBrush(geselecteerd ? SystemColors.Highlight : BackColor))
            {
                e.Graphics.FillRectangle(achtergrond, bounds);
            }
            TekenKolommen(e.Graphics, bounds, item, geselecteerd ? SystemColors.HighlightText : ForeColor, false);
        }

        private void TekenKolommen(Graphics g, Rectangle bounds, object item, Color kleur, bool kop)
        {
            int x = bounds.X;
            foreach (Column kolom in kolommen)
            {
                if (kolom.Width <= 0)
                {
                    continue;
                }
                Rectangle cel = new Rectangle(x, bounds.Y, kolom.Width, bounds.Height);
                string tekst = kop ? kolom.Header : Convert.ToString(Celwaarde(item, kolom.Name));
                TextRenderer.DrawText(g, tekst, Font, cel, kleur,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                x += kolom.Width;
                g.DrawLine(SystemPens.ControlLight, x - 1, bounds.Y, x - 1, bounds.Bottom);
            }
        }
    }
}
