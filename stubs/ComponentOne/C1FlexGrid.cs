// Stand-in for the ComponentOne C1FlexGrid WinForms types the project uses (flex grid over DataGridView).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Imitates the ComponentOne flex grid on top of the WinForms DataGridView, shifting every
    /// index by one so that row 0 stands for the column headers and column 0 for the row headers.
    /// The row, column and style collections are thin wrappers made fresh on each access and kept
    /// on the grid. Most of their reads and writes pass through to DataGridView rows, columns and
    /// cell styles.
    /// </summary>
    public enum VisualStyle
    {
        Custom, System, Default, OfficeXP, Office2003, Office2003Olive, Office2003Silver,
        Office2007Blue, Office2007Silver, Office2007Black, Office2007SilverTaupe,
        Office2010Blue, Office2010Silver, Office2010Black, Office2013
    }

    public enum CellStyleEnum { Normal, Standard, Alternate, Fixed, Highlight, Focus, Editor, Search, Frozen, NewRow, EmptyArea, SelectedColumnHeader, SelectedRowHeader, FilterEditor, FirstCustomStyle }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum AllowResizingEnum { None, Columns, Rows, Both, ColumnsUniform, RowsUniform, BothUniform }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes, Custom }
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum ShowThemedHeadersEnum { None, Rows, Columns, Both }

    [Flags]
    public enum EditFlags { None = 0, AutoSearch = 1, CycleOnDoubleClick = 2, MultiCheck = 4, UseNumericEditor = 8, ExitOnLeftRightKeys = 16, Default = 19 }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public bool Cancel { get; set; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    public class KeyPressEditEventArgs : EventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char keyChar) { Row = row; Col = col; KeyChar = keyChar; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public char KeyChar { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);

    /// <summary>A cell style; wraps a DataGridViewCellStyle.</summary>
    public class CellStyle
    {
        internal readonly DataGridViewCellStyle m_Style;

        internal CellStyle(string name, DataGridViewCellStyle style) { Name = name; m_Style = style; }

        public string Name { get; private set; }
        public Color BackColor { get { return m_Style.BackColor; } set { m_Style.BackColor = value; } }
        public Color ForeColor { get { return m_Style.ForeColor; } set { m_Style.ForeColor = value; } }
        public Font Font { get { return m_Style.Font; } set { m_Style.Font = value; } }

        public bool WordWrap
        {
            get { return m_Style.WrapMode == DataGridViewTriState.True; }
            set { m_Style.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.False; }
        }

        public TextAlignEnum TextAlign
        {
            get { return FlexAlign(m_Style.Alignment); }
            set { m_Style.Alignment = GridAlign(value); }
        }

        internal static DataGridViewContentAlignment GridAlign(TextAlignEnum a)
        {
            string s = a.ToString();
            string h = s.StartsWith("Center") ? "Center" : s.StartsWith("Right") ? "Right" : "Left";
            string v = s.EndsWith("Top") ? "Top" : s.EndsWith("Bottom") ? "Bottom" : "Middle";
            return (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), v + h);
        }

        internal static TextAlignEnum FlexAlign(DataGridViewContentAlignment a)
        {
            string s = a.ToString();
            string h = s.EndsWith("Center") ? "Center" : s.EndsWith("Right") ? "Right" : "Left";
            string v = s.StartsWith("Top") ? "Top" : s.StartsWith("Bottom") ? "Bottom" : "Center";
            return (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), h + v);
        }
    }

    public class CellStyleCollection
    {
        private readonly C1FlexGrid m_Grid;
        private readonly Dictionary<string, CellStyle> m_Styles = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGrid grid) { m_Grid = grid; }

        public CellStyle this[string name]
        {
            get
            {
                CellStyle cs;
                if (!m_Styles.TryGetValue(name, out cs)) m_Styles[name] = cs = new CellStyle(name, new DataGridViewCellStyle());
                return cs;
            }
        }

        /// <summary>Built-in styles; Normal and Fixed are the grid's own cell and header styles.</summary>
        public CellStyle this[CellStyleEnum style]
        {
            get
            {
                if (style == CellStyleEnum.Normal || style == CellStyleEnum.Standard) return new CellStyle("Normal", m_Grid.DefaultCellStyle);
                if (style == CellStyleEnum.Fixed) return new CellStyle("Fixed", m_Grid.ColumnHeadersDefaultCellStyle);
                // Built-in styles other than Normal, Standard and Fixed are plain named entries
                // that no cell uses. In the real grid, styles such as Alternate or Highlight
                // change how cells are drawn. Here, changing them has no visible effect.
                return this[style.ToString()];
            }
        }

        public CellStyle Add(string name)
        {
            CellStyle cs = new CellStyle(name, new DataGridViewCellStyle());
            m_Styles[name] = cs;
            return cs;
        }
    }

    /// <summary>A grid row; row 0 is the header row, data rows start at 1.</summary>
    public class Row
    {
        private readonly C1FlexGrid m_Grid;
        private readonly int m_iIndex;

        internal Row(C1FlexGrid grid, int index) { m_Grid = grid; m_iIndex = index; }

        private DataGridViewRow GridRow { get { return m_iIndex > 0 ? m_Grid.GridRows[m_iIndex - 1] : null; } }

        public int Index { get { return m_iIndex; } }

        public bool Visible
        {
            get { return m_iIndex == 0 ? m_Grid.ColumnHeadersVisible : GridRow.Visible; }
            set { if (m_iIndex == 0) m_Grid.ColumnHeadersVisible = value; else GridRow.Visible = value; }
        }

        public int Height
        {
            get { return m_iIndex == 0 ? m_Grid.ColumnHeadersHeight : GridRow.Height; }
            set { if (m_iIndex == 0) m_Grid.ColumnHeadersHeight = Math.Max(value, 4); else GridRow.Height = Math.Max(value, GridRow.MinimumHeight); }
        }

        public CellStyle Style
        {
            get { return new CellStyle(null, m_iIndex == 0 ? m_Grid.ColumnHeadersDefaultCellStyle : GridRow.DefaultCellStyle); }
            set { if (value != null) (m_iIndex == 0 ? m_Grid.ColumnHeadersDefaultCellStyle : GridRow.DefaultCellStyle).ApplyStyle(value.m_Style); }
        }

        public TextAlignEnum TextAlign
        {
            get { return Style.TextAlign; }
            set { Style.TextAlign = value; }
        }

        /// <summary>
        /// The value is only stored; this stub never merges any cells.
        /// </summary>
        public bool AllowMerging { get; set; }

        public object this[int col]
        {
            get { return m_Grid[m_iIndex, col]; }
            set { m_Grid[m_iIndex, col] = value; }
        }

        public object this[string col]
        {
            get { return m_Grid[m_iIndex, col]; }
            set { m_Grid[m_iIndex, col] = value; }
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid m_Grid;
        internal RowCollection(C1FlexGrid grid) { m_Grid = grid; }

        /// <summary>Rows including the header row.</summary>
        public int Count
        {
            get { return m_Grid.DataRowCount + 1; }
            set { if (m_Grid.DataSource == null && m_Grid.Columns.Count > 0) m_Grid.RowCount = Math.Max(value - 1, 0); }
        }

        public int DefaultSize
        {
            get { return m_Grid.RowTemplate.Height; }
            set { if (value > 0) m_Grid.RowTemplate.Height = value; }
        }

        /// <summary>
        /// Always 1 and read-only in this stub, whereas the real grid lets the number of fixed rows
        /// be set.
        /// </summary>
        public int Fixed { get { return 1; } }
        public Row this[int index] { get { return new Row(m_Grid, index); } }
    }

    /// <summary>A grid column; column 0 is the row header, data columns start at 1.</summary>
    public class Column
    {
        private readonly C1FlexGrid m_Grid;
        private readonly DataGridViewColumn m_Col;

        internal Column(C1FlexGrid grid, DataGridViewColumn col) { m_Grid = grid; m_Col = col; }

        public string Name { get { return m_Col == null ? "" : m_Col.Name; } }

        public bool Visible
        {
            get { return m_Col == null ? m_Grid.RowHeadersVisible : m_Col.Visible; }
            set { if (m_Col == null) m_Grid.RowHeadersVisible = value; else m_Col.Visible = value; }
        }

        public int Width
        {
            get { return m_Col == null ? m_Grid.RowHeadersWidth : m_Col.Width; }
            set { if (m_Col == null) m_Grid.RowHeadersWidth = Math.Max(value, 4); else m_Col.Width = Math.Max(value, m_Col.MinimumWidth); }
        }

        public string Caption
        {
            get { return m_Col == null ? "" : m_Col.HeaderText; }
            set { if (m_Col != null) m_Col.HeaderText = value; }
        }

        public bool AllowEditing
        {
            get { return m_Col != null && !m_Col.ReadOnly; }
            set { if (m_Col != null) m_Col.ReadOnly = !value; }
        }

        public CellStyle Style
        {
            get { return new CellStyle(null, m_Col == null ? m_Grid.RowHeadersDefaultCellStyle : m_Col.DefaultCellStyle); }
            set { if (value != null) (m_Col == null ? m_Grid.RowHeadersDefaultCellStyle : m_Col.DefaultCellStyle).ApplyStyle(value.m_Style); }
        }

        public TextAlignEnum TextAlign
        {
            get { return Style.TextAlign; }
            set { Style.TextAlign = value; }
        }
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid m_Grid;
        internal ColumnCollection(C1FlexGrid grid) { m_Grid = grid; }

        /// <summary>Columns including the row header column.</summary>
        public int Count { get { return m_Grid.Columns.Count + 1; } }

        public Column this[int index] { get { return new Column(m_Grid, index == 0 ? null : m_Grid.Columns[index - 1]); } }

        public Column this[string name]
        {
            get
            {
                int i = m_Grid.ColumnIndex(name);
                if (i < 0) throw new ArgumentException("No column named " + name);
                return this[i];
            }
        }

        /// <summary>Number of leftmost columns (counting the header column) that do not scroll.</summary>
        public int Frozen
        {
            get { int n = 0; foreach (DataGridViewColumn c in m_Grid.Columns) if (c.Frozen) n++; return n + 1; }
            set
            {
                foreach (DataGridViewColumn c in m_Grid.Columns) c.Frozen = false;
                if (value >= 2 && value - 2 < m_Grid.Columns.Count) m_Grid.Columns[value - 2].Frozen = true;
            }
        }
    }

    /// <summary>
    /// Flex grid over DataGridView. Indexes count the header row and the row header column, so
    /// grid[1, 1] is the first data cell.
    /// </summary>
    public class C1FlexGrid : DataGridView
    {
        private readonly RowCollection m_Rows;
        private readonly ColumnCollection m_Cols;
        private readonly CellStyleCollection m_Styles;
        private AllowResizingEnum m_eResizing = AllowResizingEnum.Columns;
        private AllowSortingEnum m_eSorting = AllowSortingEnum.SingleColumn;
        private Control m_EditorHooked;

        public C1FlexGrid()
        {
            m_Rows = new RowCollection(this);
            m_Cols = new ColumnCollection(this);
            m_Styles = new CellStyleCollection(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            EnableHeadersVisualStyles = false;
            RowHeadersWidth = 22;
        }

        internal int DataRowCount
        {
            get { int n = base.Rows.Count; return n > 0 && base.Rows[n - 1].IsNewRow ? n - 1 : n; }
        }

        internal int ColumnIndex(string name)
        {
            foreach (DataGridViewColumn c in Columns)
                if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase))
                    return c.Index + 1;
            return -1;
        }

        internal DataGridViewRowCollection GridRows { get { return base.Rows; } }
        public new RowCollection Rows { get { return m_Rows; } }
        public ColumnCollection Cols { get { return m_Cols; } }
        public CellStyleCollection Styles { get { return m_Styles; } }

        /// <summary>Value of a cell; row 0 holds the captions.</summary>
        public new object this[int row, int col]
        {
            get
            {
                if (col < 1 || col > Columns.Count) return null;
                if (row == 0) return Columns[col - 1].HeaderText;
                return row >= 1 && row <= DataRowCount ? base.Rows[row - 1].Cells[col - 1].Value : null;
            }
            set
            {
                if (col < 1 || col > Columns.Count) return;
                if (row == 0) Columns[col - 1].HeaderText = Convert.ToString(value);
                else if (row >= 1 && row <= DataRowCount) base.Rows[row - 1].Cells[col - 1].Value = value;
            }
        }

        public new object this[int row, string col]
        {
            get { return this[row, ColumnIndex(col)]; }
            set { this[row, ColumnIndex(col)] = value; }
        }

        #region Binding (columns are made as soon as a data source is set)

        private bool m_bRebinding;

        /// <summary>A grid without a parent gets its own binding context so that its columns exist at once.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            if (!m_bRebinding && DataSource != null && BindingContext == null)
                BindingContext = new BindingContext();
            base.OnDataSourceChanged(e);
            EnsureBound();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            EnsureBound();
        }

        private void EnsureBound()
        {
            if (m_bRebinding || DataSource == null || BindingContext == null || base.Columns.Count > 0) return;
            m_bRebinding = true;
            try
            {
                object ds = DataSource;
                DataSource = null;
                DataSource = ds;
            }
            finally
            {
                m_bRebinding = false;
            }
        }

        #endregion

        /// <summary>Current row (data rows from 1).</summary>
        public int Row
        {
            get { return CurrentCellAddress.Y + 1; }
            set { MoveTo(value, Col); }
        }

        /// <summary>Current column (data columns from 1).</summary>
        public int Col
        {
            get { return CurrentCellAddress.X + 1; }
            set { MoveTo(Row, value); }
        }

        private void MoveTo(int row, int col)
        {
            if (row < 1 || row > DataRowCount || col < 1 || col > Columns.Count || !Columns[col - 1].Visible) return;
            try
            {
                CurrentCell = base.Rows[row - 1].Cells[col - 1];
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>The control editing the current cell, null when not editing.</summary>
        public Control Editor { get { return EditingControl; } }

        public event RowColEventHandler LeaveEdit;
        public event KeyPressEditEventHandler KeyPressEdit;

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (m_EditorHooked != null) m_EditorHooked.KeyPress -= Editor_KeyPress;
            m_EditorHooked = e.Control;
            m_EditorHooked.KeyPress += Editor_KeyPress;
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPressEdit == null) return;
            KeyPressEditEventArgs args = new KeyPressEditEventArgs(Row, Col, e.KeyChar);
            KeyPressEdit(this, args);
            if (args.Handled) e.Handled = true;
            else if (args.KeyChar != e.KeyChar)
            {
                e.Handled = true;
                TextBox tb = sender as TextBox;
                if (tb != null && args.KeyChar != '\0') tb.SelectedText = args.KeyChar.ToString();
            }
        }

        /// <summary>LeaveEdit is raised while the editor still holds the typed text.</summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (IsCurrentCellInEditMode && LeaveEdit != null)
            {
                RowColEventArgs args = new RowColEventArgs(e.RowIndex + 1, e.ColumnIndex + 1);
                LeaveEdit(this, args);
                if (args.Cancel) e.Cancel = true;
            }
            base.OnCellValidating(e);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            e.Column.SortMode = m_eSorting == AllowSortingEnum.None ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
        }

        public bool AllowEditing { get { return !ReadOnly; } set { ReadOnly = !value; } }

        public AllowResizingEnum AllowResizing
        {
            get { return m_eResizing; }
            set
            {
                m_eResizing = value;
                // ColumnsUniform, RowsUniform and BothUniform act here exactly like Columns, Rows
                // and Both, because only the start of the name is tested. The real grid resizes
                // all columns or rows together in the uniform modes.
                string s = value.ToString();
                AllowUserToResizeColumns = s.StartsWith("Columns") || s.StartsWith("Both");
                AllowUserToResizeRows = s.StartsWith("Rows") || s.StartsWith("Both");
            }
        }

        public AllowSortingEnum AllowSorting
        {
            get { return m_eSorting; }
            set
            {
                m_eSorting = value;
                foreach (DataGridViewColumn c in Columns)
                    c.SortMode = value == AllowSortingEnum.None ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            }
        }

        public AllowDraggingEnum AllowDragging
        {
            // Setting Rows gives None and setting Both gives Columns, since DataGridView here only
            // lets columns be reordered. The real grid also lets users drag rows.
            get { return AllowUserToOrderColumns ? AllowDraggingEnum.Columns : AllowDraggingEnum.None; }
            set { AllowUserToOrderColumns = value == AllowDraggingEnum.Columns || value == AllowDraggingEnum.Both; }
        }

        /// <summary>The last column fills the remaining width.</summary>
        public bool ExtendLastCol
        {
            get { return Columns.Count > 0 && Columns[Columns.Count - 1].AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill; }
            set { m_bExtendLastCol = value; ApplyExtendLastCol(); }
        }

        private bool m_bExtendLastCol;

        private void ApplyExtendLastCol()
        {
            foreach (DataGridViewColumn c in Columns)
                c.AutoSizeMode = m_bExtendLastCol && c.Index == Columns.Count - 1 ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (m_bExtendLastCol) ApplyExtendLastCol();
        }

        public void AutoSizeRows() { AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells); }

        /// <summary>Writes the shown cells as tab-separated text, which spreadsheet programs open.</summary>
        public void SaveExcel(string fileName)
        {
            // Unlike the real SaveExcel, which writes an Excel workbook, this writes UTF-16
            // tab-separated text of the visible cells in display order. Tabs and line breaks
            // inside values become spaces.
            StringBuilder sb = new StringBuilder();
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            sb.AppendLine(string.Join("\t", cols.ConvertAll(c => Clean(c.HeaderText)).ToArray()));
            for (int r = 0; r < DataRowCount; r++)
            {
                if (!base.Rows[r].Visible) continue;
                sb.AppendLine(string.Join("\t", cols.ConvertAll(c => Clean(Convert.ToString(base.Rows[r].Cells[c.Index].FormattedValue))).ToArray()));
            }
            File.WriteAllText(fileName, sb.ToString(), Encoding.Unicode);
        }

        private static string Clean(string s)
        {
            return (s ?? "").Replace('\t', ' ').Replace("\r", " ").Replace("\n", " ");
        }

        /// <summary>
        /// These properties are stored and returned unchanged but have no effect on the grid. In
        /// the real grid, ColumnInfo and StyleInfo set up columns and styles, and VisualStyle and
        /// ShowThemedHeaders change the drawing.
        /// </summary>
        public AllowMergingEnum AllowMerging { get; set; }
        public EditFlags EditOptions { get; set; }
        public ShowThemedHeadersEnum ShowThemedHeaders { get; set; }
        public bool ShowCellLabels { get; set; }
        public bool ShowSort { get; set; }
        public string ColumnInfo { get; set; }
        public string StyleInfo { get; set; }
        public VisualStyle VisualStyle { get; set; }
    }
}
