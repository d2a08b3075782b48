// Stand-in for the commercial Janus.Windows.GridEX grid, which no registry serves.
// It holds only the members that TaskScheduling calls, built on WinForms' DataGridView.
using System.ComponentModel;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    #region Enums

    public enum BoundMode { Bound }

    public enum ColumnBoundMode { Unbound }

    public enum EnterKeyBehavior { NextCell }

    public enum VisualStyle { Office2007 }

    public enum InheritableBoolean { Default, False }

    public enum TextAlignment { Default, Center }

    public enum SelectableCells { Default, None }

    #endregion

    /// <summary>
    /// Grid control: a DataGridView with one row per AddItem and no new-row line.
    /// </summary>
    public class GridEX : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView();

        public GridEX()
        {
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.CellStateChanged += grid_CellStateChanged;
            Controls.Add(grid);
            RootTable = new GridEXTable(grid);
            HeaderFormatStyle = new GridEXFormatStyle(grid.ColumnHeadersDefaultCellStyle);
        }

        #region Designer Settings

        /// <summary>
        /// These designer settings are only stored in this stub and change nothing on the
        /// DataGridView; in Janus GridEX, VisualStyle sets the grid's look and GroupByBoxVisible
        /// shows or hides the group-by box above the columns.
        /// </summary>
        public BoundMode BoundMode { get; set; }
        public GridEXLayout DesignTimeLayout { get; set; }
        public EnterKeyBehavior EnterKeyBehavior { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public bool SaveSettings { get; set; }
        public VisualStyle VisualStyle { get; set; }

        #endregion

        public GridEXTable RootTable { get; private set; }

        public GridEXFormatStyle HeaderFormatStyle { get; private set; }

        /// <summary>
        /// Index of the row that CurrentRow and GetRow() return
        /// </summary>
        public int Row { get; set; }

        public int RowCount
        {
            get { return grid.Rows.Count; }
        }

        public GridEXRow CurrentRow
        {
            get { return GetRow(); }
        }

        public GridEXRow GetRow()
        {
            return new GridEXRow(grid.Rows[Row]);
        }

        /// <summary>
        /// Add one row with empty cells
        /// </summary>
        public void AddItem(object item)
        {
            grid.Rows.Add();
        }

        public void ClearItems()
        {
            grid.Rows.Clear();
        }

        /// <summary>
        /// Cells of columns with SelectableCells.None never stay selected
        /// </summary>
        private void grid_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            GridEXColumn column = (GridEXColumn)e.Cell.OwningColumn.Tag;
            if (e.Cell.Selected && column.SelectableCells == SelectableCells.None)
                e.Cell.Selected = false;
        }

        void ISupportInitialize.BeginInit()
        {
            ((ISupportInitialize)grid).BeginInit();
        }

        void ISupportInitialize.EndInit()
        {
            ((ISupportInitialize)grid).EndInit();
        }
    }

    public class GridEXLayout
    {
        public string LayoutString { get; set; }
    }

    public class GridEXTable
    {
        private readonly DataGridView grid;

        internal GridEXTable(DataGridView grid)
        {
            this.grid = grid;
            Columns = new GridEXColumnCollection(grid);
        }

        public GridEXColumnCollection Columns { get; private set; }

        public InheritableBoolean ColumnHeaders
        {
            get { return grid.ColumnHeadersVisible ? InheritableBoolean.Default : InheritableBoolean.False; }
            set { grid.ColumnHeadersVisible = value != InheritableBoolean.False; }
        }
    }

    public class GridEXColumnCollection
    {
        private readonly DataGridView grid;

        internal GridEXColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public GridEXColumn this[int index]
        {
            get { return (GridEXColumn)grid.Columns[index].Tag; }
        }

        public GridEXColumn Add(string key)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = key;
            column.HeaderText = key;
            column.Tag = new GridEXColumn(column);
            grid.Columns.Add(column);
            return (GridEXColumn)column.Tag;
        }

        public void Clear()
        {
            grid.Columns.Clear();
        }
    }

    public class GridEXColumn
    {
        private readonly DataGridViewColumn column;
        private readonly GridEXFormatStyle style;

        internal GridEXColumn(DataGridViewColumn column)
        {
            this.column = column;
            style = new GridEXFormatStyle(column.DefaultCellStyle);
        }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }

        public bool AllowSort
        {
            get { return column.SortMode != DataGridViewColumnSortMode.NotSortable; }
            set { column.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable; }
        }

        public TextAlignment TextAlignment
        {
            get { return style.TextAlignment; }
            set { style.TextAlignment = value; }
        }

        public ColumnBoundMode BoundMode { get; set; }

        public SelectableCells SelectableCells { get; set; }

        public string InputMask { get; set; }
    }

    public class GridEXFormatStyle
    {
        private readonly DataGridViewCellStyle style;

        internal GridEXFormatStyle(DataGridViewCellStyle style)
        {
            this.style = style;
        }

        public TextAlignment TextAlignment
        {
            get { return style.Alignment == DataGridViewContentAlignment.MiddleCenter ? TextAlignment.Center : TextAlignment.Default; }
            set { style.Alignment = value == TextAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.NotSet; }
        }
    }

    public class GridEXRow
    {
        private readonly DataGridViewRow row;

        internal GridEXRow(DataGridViewRow row)
        {
            this.row = row;
            Cells = new GridEXCellCollection(row);
        }

        public GridEXCellCollection Cells { get; private set; }

        /// <summary>
        /// Cells are written directly: nothing to open before an edit
        /// </summary>
        public void BeginEdit()
        {
        }

        public void EndEdit()
        {
            row.DataGridView.EndEdit();
        }

        public void Delete()
        {
            row.DataGridView.Rows.Remove(row);
        }
    }

    public class GridEXCellCollection
    {
        private readonly DataGridViewRow row;

        internal GridEXCellCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public GridEXCell this[int index]
        {
            get { return new GridEXCell(row.Cells[index]); }
        }

        public GridEXCell this[string key]
        {
            get { return new GridEXCell(row.Cells[key]); }
        }
    }

    /// <summary>
    /// A cell: Value and Text are one content, whichever was written last
    /// </summary>
    public class GridEXCell
    {
        private readonly DataGridViewCell cell;

        internal GridEXCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public object Value
        {
            get { return cell.Value; }
            set { cell.Value = value; }
        }

        public string Text
        {
            get { return System.Convert.ToString(cell.Value); }
            set { cell.Value = value; }
        }
    }
}
