// Stand-in for the DevComponents DotNetBar suite, which can't be had here: SuperGridControl, a DataGridView reached through its PrimaryGrid panel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    public enum ColumnHeaderClickBehavior { None, NoAction, Select, SortAndReorder }
    public enum SelectionGranularity { Cell, Row, RowWithCellHighlight }

    /// <summary>An element of the grid (a row).</summary>
    public class GridElement
    {
    }

    /// <summary>A row of the grid.</summary>
    public class GridRow : GridElement
    {
        internal GridRow(DataGridViewRow row)
        {
            Row = row;
        }

        internal DataGridViewRow Row { get; }

        /// <summary>
        /// Rows are wrapped in new GridRow objects on every read, so the same row matches only
        /// through Equals, not through ==, whereas DotNetBar's grid keeps one GridRow object per
        /// row.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is GridRow r && r.Row == Row;
        }

        public override int GetHashCode()
        {
            return Row.GetHashCode();
        }
    }

    /// <summary>A column of the grid.</summary>
    public class GridColumn
    {
        private readonly DataGridViewColumn column;

        internal GridColumn(DataGridViewColumn column)
        {
            this.column = column;
        }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }

        public bool Visible
        {
            get { return column.Visible; }
            set { column.Visible = value; }
        }
    }

    /// <summary>The columns of the grid, by index or name.</summary>
    public class GridColumnCollection
    {
        private readonly DataGridView grid;

        internal GridColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public GridColumn this[string name]
        {
            get
            {
                DataGridViewColumn c = grid.Columns[name];
                return c == null ? null : new GridColumn(c);
            }
        }
    }

    /// <summary>The rows of the grid (without the new-row placeholder).</summary>
    public class GridRowCollection
    {
        private readonly DataGridView grid;

        internal GridRowCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public int Count
        {
            get { return grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow); }
        }

        public int IndexOf(GridElement element)
        {
            return element is GridRow r && r.Row.DataGridView == grid ? r.Row.Index : -1;
        }
    }

    /// <summary>The header row's settings.</summary>
    public class GridColumnHeader
    {
        private readonly DataGridView grid;

        internal GridColumnHeader(DataGridView grid)
        {
            this.grid = grid;
        }

        public int RowHeight
        {
            get { return grid.ColumnHeadersHeight; }
            set { grid.ColumnHeadersHeight = Math.Max(4, value); }
        }
    }

    /// <summary>The grid's main panel: its data source, rows, columns, selection and settings.</summary>
    public class GridPanel
    {
        private readonly SuperGridControl grid;
        private ColumnHeaderClickBehavior headerClick = ColumnHeaderClickBehavior.SortAndReorder;

        internal GridPanel(SuperGridControl grid)
        {
            this.grid = grid;
            ColumnHeader = new GridColumnHeader(grid);
            Rows = new GridRowCollection(grid);
            Columns = new GridColumnCollection(grid);
        }

        public GridColumnHeader ColumnHeader { get; }
        public GridRowCollection Rows { get; }
        public GridColumnCollection Columns { get; }

        public object DataSource
        {
            get { return grid.DataSource; }
            set { grid.DataSource = value; }
        }

        public bool AllowEdit
        {
            get { return !grid.ReadOnly; }
            set { grid.ReadOnly = !value; }
        }

        public bool AllowRowDelete
        {
            get { return grid.AllowUserToDeleteRows; }
            set { grid.AllowUserToDeleteRows = value; }
        }

        /// <summary>What a header click does; anything but SortAndReorder leaves the row order alone.</summary>
        public ColumnHeaderClickBehavior ColumnHeaderClickBehavior
        {
            get { return headerClick; }
            set { headerClick = value; ApplySortMode(); }
        }

        public int RowHeaderWidth
        {
            get { return grid.RowHeadersWidth; }
            set { grid.RowHeadersWidth = Math.Max(4, value); }
        }

        public bool ShowRowHeaders
        {
            get { return grid.RowHeadersVisible; }
            set { grid.RowHeadersVisible = value; }
        }

        public SelectionGranularity SelectionGranularity
        {
            get { return grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect ? SelectionGranularity.Row : SelectionGranularity.Cell; }
            // RowWithCellHighlight is treated as plain full-row select with no cell highlight and
            // reads back as Row, while DotNetBar keeps the value set and highlights the current
            // cell.
            set { grid.SelectionMode = value == SelectionGranularity.Cell ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect; }
        }

        /// <summary>The selected rows, in grid order.</summary>
        public IEnumerable<GridElement> SelectedRows
        {
            get { return grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).OrderBy(r => r.Index).Select(r => (GridElement)new GridRow(r)).ToList(); }
        }

        public int SelectedRowCount
        {
            get { return grid.SelectedRows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow); }
        }

        internal void ApplySortMode()
        {
            foreach (DataGridViewColumn c in grid.Columns)
            {
                // Only sorting is turned on here. Columns can't be dragged to a new order, and
                // Select selects no column, unlike DotNetBar's SortAndReorder and Select.
                c.SortMode = headerClick == ColumnHeaderClickBehavior.SortAndReorder ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
            }
        }
    }

    /// <summary>The panel an event is about.</summary>
    public class GridEventArgs : EventArgs
    {
        public GridEventArgs(GridPanel gridPanel)
        {
            GridPanel = gridPanel;
        }

        public GridPanel GridPanel { get; }
    }

    /// <summary>The row double-clicked.</summary>
    public class GridRowDoubleClickEventArgs : GridEventArgs
    {
        public GridRowDoubleClickEventArgs(GridPanel gridPanel, GridRow gridRow) : base(gridPanel)
        {
            GridRow = gridRow;
        }

        public GridRow GridRow { get; }
    }

    /// <summary>The colours of filter expressions.</summary>
    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    /// <summary>A grid built on DataGridView: shows the rows of PrimaryGrid.DataSource and reports selection and double clicks.</summary>
    public class SuperGridControl : DataGridView
    {
        public SuperGridControl()
        {
            AllowUserToAddRows = false;
            PrimaryGrid = new GridPanel(this);
            DefaultVisualStyles = new DefaultVisualStyles(ColumnHeadersDefaultCellStyle);
        }

        public new event EventHandler<GridEventArgs> SelectionChanged;
        public event EventHandler<GridRowDoubleClickEventArgs> RowDoubleClick;

        public GridPanel PrimaryGrid { get; }
        public DefaultVisualStyles DefaultVisualStyles { get; }
        /// <summary>
        /// FilterExprColors is only stored here, since this grid has no filter expressions to
        /// colour.
        /// </summary>
        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            SelectionChanged?.Invoke(this, new GridEventArgs(PrimaryGrid));
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0) RowDoubleClick?.Invoke(this, new GridRowDoubleClickEventArgs(PrimaryGrid, new GridRow(Rows[e.RowIndex])));
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            PrimaryGrid.ApplySortMode();
        }
    }
}

namespace DevComponents.DotNetBar.SuperGrid.Style
{
    /// <summary>The grid's default looks.</summary>
    public class DefaultVisualStyles
    {
        internal DefaultVisualStyles(DataGridViewCellStyle headerStyle)
        {
            ColumnHeaderStyles = new ColumnHeaderVisualStyles(headerStyle);
        }

        public ColumnHeaderVisualStyles ColumnHeaderStyles { get; }
    }

    /// <summary>The looks of the column headers.</summary>
    public class ColumnHeaderVisualStyles
    {
        internal ColumnHeaderVisualStyles(DataGridViewCellStyle style)
        {
            Default = new ColumnHeaderVisualStyle(style);
        }

        public ColumnHeaderVisualStyle Default { get; }
    }

    /// <summary>The look of column headers, applied to the grid's header cells.</summary>
    public class ColumnHeaderVisualStyle
    {
        private readonly DataGridViewCellStyle style;

        internal ColumnHeaderVisualStyle(DataGridViewCellStyle style)
        {
            this.style = style;
        }

        public Font Font
        {
            get { return style.Font; }
            set { style.Font = value; }
        }
    }
}
