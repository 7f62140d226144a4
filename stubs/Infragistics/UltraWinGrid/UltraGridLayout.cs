// Stand-in for the Infragistics WinForms control suite, which can't be had here: grid layout, override settings, bands and columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>Settings a grid, band or column level can override.</summary>
    public class UltraGridOverride
    {
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public RowSizing RowSizing { get; set; }
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance ActiveCellAppearance { get; set; } = new Appearance();
        public Appearance RowSelectorAppearance { get; set; } = new Appearance();
        public Appearance TemplateAddRowAppearance { get; set; } = new Appearance();
        public Appearance GroupByRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
    }

    /// <summary>The group-by box above the rows.</summary>
    public class GroupByBox
    {
        public bool Hidden { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance PromptAppearance { get; set; } = new Appearance();
        public Appearance BandLabelAppearance { get; set; } = new Appearance();
    }

    /// <summary>The display layout of a grid: bands, overrides and general settings.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid) { Grid = grid; Bands = new BandsCollection(); }

        public UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; } = new Appearance();
        public ViewStyleBand ViewStyleBand { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public int MaxColScrollRegions { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class BandsCollection : List<UltraGridBand>
    {
        /// <summary>
        /// A key that no band has gives null here through List.Find, unlike Infragistics, whose
        /// keyed band collection throws for an unknown key.
        /// </summary>
        public UltraGridBand this[string key] { get { return Find(b => b.Key == key); } }
    }

    /// <summary>One level of the grid's data: a table (band 0) or a child relation of it.</summary>
    public class UltraGridBand
    {
        internal UltraGridBand(UltraGridLayout layout, int index, string key, UltraGridBand parent)
        {
            Layout = layout; Index = index; Key = key; ParentBand = parent;
            Columns = new ColumnsCollection(this);
        }

        public UltraGridLayout Layout { get; }
        public int Index { get; }
        public string Key { get; }
        public UltraGridBand ParentBand { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public bool Hidden { get; set; }
        public int ColHeaderLines { get; set; } = 1;

        /// <summary>The relation that gives this band's rows from a parent row (null for band 0).</summary>
        internal string RelationName { get; set; }
    }

    /// <summary>The columns of a band, found by index or key.</summary>
    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly List<UltraGridColumn> list = new List<UltraGridColumn>();
        readonly UltraGridBand band;

        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return list.Count; } }
        /// <summary>Every column, hidden ones included, in band order.</summary>
        public object[] All { get { return list.ToArray(); } }
        public UltraGridColumn this[int index] { get { return list[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                var c = list.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new ArgumentException("Column '" + key + "' not found in band " + band.Index + ".");
                return c;
            }
        }

        public bool Exists(string key) { return list.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(string key) { return list.FindIndex(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraGridColumn column) { return list.IndexOf(column); }

        /// <summary>Adds an unbound column.</summary>
        public UltraGridColumn Add(string key) { return Add(key, key); }

        public UltraGridColumn Add(string key, string caption)
        {
            var c = new UltraGridColumn(key) { };
            c.Header.Caption = caption;
            Attach(c, null);
            (band.Layout?.Grid)?.AddUnboundColumn(c);
            return c;
        }

        public void AddRange(UltraGridColumn[] columns) { foreach (var c in columns) Attach(c, null); }

        internal void Attach(UltraGridColumn c, DataGridViewColumn gridColumn)
        {
            c.Band = band; c.Index = list.Count; list.Add(c);
            if (gridColumn != null) c.Bind(gridColumn);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A column header: its caption and position.</summary>
    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption;
        int visiblePosition = -1;

        internal ColumnHeader(UltraGridColumn column) { this.column = column; }

        public UltraGridColumn Column { get { return column; } }
        public UltraGridBand Band { get { return column.Band; } }
        public Appearance Appearance { get; set; } = new Appearance();
        public string ToolTipText { get; set; }

        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; if (column.GridColumn != null) column.GridColumn.HeaderText = value; }
        }

        public int VisiblePosition
        {
            get { return column.GridColumn != null ? column.GridColumn.DisplayIndex : visiblePosition; }
            set
            {
                visiblePosition = value;
                var dgv = column.GridColumn?.DataGridView;
                if (dgv != null) column.GridColumn.DisplayIndex = Math.Max(0, Math.Min(value, dgv.Columns.Count - 1));
            }
        }
    }

    /// <summary>A grid column; its settings show on the underlying grid column of band 0.</summary>
    public class UltraGridColumn
    {
        bool hidden;
        int width = -1;
        string format;
        object valueList;
        ColumnStyle style;
        Activation cellActivation;
        Appearance cellAppearance;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); }

        public string Key { get; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public Type DataType { get; internal set; } = typeof(object);
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Apply(); } }
        public CellClickAction CellClickAction { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public string MaskInput { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public bool LockedWidth { get; set; }
        public object Tag { get; set; }
        public Control EditorControl { get; set; }
        public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; Apply(); } }

        public bool Hidden { get { return hidden; } set { hidden = value; Apply(); } }
        public string Format { get { return format; } set { format = value; Apply(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Apply(); } }

        /// <summary>The value list whose display texts the column shows for its values.</summary>
        public object ValueList { get { return valueList; } set { valueList = value; Apply(); } }

        public int Width
        {
            get { return GridColumn != null ? GridColumn.Width : width; }
            set { width = value; if (GridColumn != null && value > 0) GridColumn.Width = value; }
        }

        internal DataGridViewColumn GridColumn { get; private set; }
        internal ValueList ResolvedValueList { get { return valueList as ValueList; } }

        /// <summary>Width that shows every cell's text.</summary>
        public int CalculateAutoResizeWidth(int rows, bool includeHeader)
        {
            // The rows argument is ignored here and every cell of the column is measured, unlike
            // Infragistics, where it limits how many rows the width is worked out from.
            return GridColumn != null ? GridColumn.GetPreferredWidth(includeHeader ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.AllCellsExceptHeader, true) : Width;
        }

        /// <summary>Width that shows the text of the rows the type names (the shown rows, or all), and of the header if asked.</summary>
        public int CalculateAutoResizeWidth(PerformAutoSizeType rows, bool includeHeader)
        {
            if (GridColumn == null || rows == PerformAutoSizeType.None) return Width;
            var mode = rows == PerformAutoSizeType.VisibleRows
                ? (includeHeader ? DataGridViewAutoSizeColumnMode.DisplayedCells : DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader)
                : (includeHeader ? DataGridViewAutoSizeColumnMode.AllCells : DataGridViewAutoSizeColumnMode.AllCellsExceptHeader);
            return GridColumn.GetPreferredWidth(mode, true);
        }

        internal void Bind(DataGridViewColumn gc)
        {
            GridColumn = gc;
            if (gc.ValueType != null) DataType = gc.ValueType;
            Apply();
        }

        /// <summary>Pushes the column settings to the grid column (combo columns for value lists).</summary>
        internal void Apply()
        {
            var gc = GridColumn;
            var dgv = gc?.DataGridView as UltraGridBase;
            if (gc == null) return;
            var vl = ResolvedValueList;
            bool wantCombo = vl != null && style != ColumnStyle.EditButton && style != ColumnStyle.Button;
            if (dgv != null && wantCombo && !(gc is DataGridViewComboBoxColumn))
            {
                var cc = new DataGridViewComboBoxColumn
                {
                    DataSource = vl.ValueListItems, ValueMember = "DataValue", DisplayMember = "DisplayText",
                    DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat
                };
                gc = dgv.ReplaceGridColumn(this, cc);
            }
            else if (dgv != null && style == ColumnStyle.Button && !(gc is DataGridViewButtonColumn))
                gc = dgv.ReplaceGridColumn(this, new DataGridViewButtonColumn());
            else if (dgv != null && style == ColumnStyle.CheckBox && !(gc is DataGridViewCheckBoxColumn))
                gc = dgv.ReplaceGridColumn(this, new DataGridViewCheckBoxColumn());
            GridColumn = gc;
            gc.Visible = !hidden;
            if (format != null) gc.DefaultCellStyle.Format = format;
            if (width > 0) gc.Width = width;
            gc.HeaderText = Header.Caption;
            if (cellActivation != Activation.AllowEdit || style == ColumnStyle.Button) gc.ReadOnly = true;
            if (cellAppearance != null)
            {
                if (!cellAppearance.BackColor.IsEmpty) gc.DefaultCellStyle.BackColor = cellAppearance.BackColor;
                if (!cellAppearance.ForeColor.IsEmpty) gc.DefaultCellStyle.ForeColor = cellAppearance.ForeColor;
                if (cellAppearance.TextHAlign != HAlign.Default)
                    gc.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)Appearance.ToContentAlignment(cellAppearance.TextHAlign, VAlign.Middle);
            }
        }

    }
}
