// Stand-in for the ComponentOne C1List WinForms types the project uses (multi-column combo box and list).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    /// <summary>
    /// Imitates the ComponentOne multi-column combo and list with a plain ComboBox and ListBox.
    /// Each row of the bound source, or each row added with AddItem, becomes one item, and the item
    /// shows the text of a single display column. The library's controls instead open a grid that
    /// shows every visible column. Most look settings are only stored and change nothing on screen:
    /// VisualStyle, captions, headers, widths, dividers, images and scroll bars. Columns are
    /// rebuilt from the source's fields, and settings made by column name are kept even when that
    /// name is not bound yet.
    /// </summary>
    public enum VisualStyle
    {
        Custom, System, Default, OfficeXP, Office2003, Office2003Olive, Office2003Silver,
        Office2007Blue, Office2007Silver, Office2007Black, Office2007SilverTaupe,
        Office2010Blue, Office2010Silver, Office2010Black, Office2013
    }

    public enum ComboStyleEnum { DropdownCombo, SimpleCombo, DropdownList }
    public enum CellTipEnum { NoCellTips, Anchored, Floating, Far, WithEllipsis }
    public enum FlatModeEnum { Standard, Flat, Popup, System }
    public enum LineStyleEnum { None, Single, Double, Raised, Inset }
    public enum DataModeEnum { Normal, AddItem, DataSource }
    public enum BorderTypeEnum { None, Flat, Groove, Fillet, Inset, InsetBevel, Raised, RaisedBevel, ShadowInset }
    public enum GradientModeEnum { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Radial, HorizontalCenter, VerticalCenter }
    public enum ScrollBarStyleEnum { None, Automatic, Always }
    public enum SortDirEnum { None, Asc, Desc }

    public delegate void CloseEventHandler(object sender, EventArgs e);
    public delegate void OpenEventHandler(object sender, EventArgs e);
    public delegate void FetchRowStyleEventHandler(object sender, FetchRowStyleEventArgs e);
    public delegate void FetchCellTipsEventHandler(object sender, FetchCellTipsEventArgs e);

    public class GridBorder
    {
        public BorderTypeEnum BorderType { get; set; }
        public Color Color { get; set; }
    }

    public class Style
    {
        private GridBorder m_Borders = new GridBorder();
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public GradientModeEnum GradientMode { get; set; }
        public GridBorder Borders { get { return m_Borders; } }
    }

    public class GridLines
    {
        public LineStyleEnum Style { get; set; }
        public Color Color { get; set; }
    }

    public class ScrollBarInfo
    {
        public ScrollBarStyleEnum Style { get; set; }
    }

    public class FetchRowStyleEventArgs : EventArgs
    {
        public FetchRowStyleEventArgs(int row, Style style) { Row = row; CellStyle = style; }
        public int Row { get; private set; }
        public Style CellStyle { get; private set; }
    }

    public class FetchCellTipsEventArgs : EventArgs
    {
        private Style m_TipStyle = new Style();
        public FetchCellTipsEventArgs(int row, int col, string tip) { Row = row; Col = col; CellTip = tip; }
        public int Row { get; private set; }
        public int Col { get; private set; }
        public string CellTip { get; set; }
        public Style TipStyle { get { return m_TipStyle; } }
    }

    /// <summary>What a column needs from the list that owns it.</summary>
    internal interface IColumnOwner
    {
        object GetCell(int row, string field);
        int CurrentRow { get; }
        void DisplayChanged();
    }

    /// <summary>A column of the list: the field it shows and its values per row.</summary>
    public class C1DataColumn
    {
        private readonly IColumnOwner m_Owner;
        internal readonly C1DisplayColumn m_Display;

        internal C1DataColumn(IColumnOwner owner, string field)
        {
            m_Owner = owner;
            DataField = field;
            Caption = field;
            m_Display = new C1DisplayColumn(this);
        }

        internal IColumnOwner Owner { get { return m_Owner; } }
        public string DataField { get; set; }
        public string Caption { get; set; }
        public int DataWidth { get; set; }

        public object CellValue(int row) { return m_Owner.GetCell(row, DataField); }

        public string CellText(int row)
        {
            object o = CellValue(row);
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        /// <summary>Value in the current row.</summary>
        public object Value { get { return CellValue(m_Owner.CurrentRow); } }

        /// <summary>Text in the current row.</summary>
        public string Text { get { return CellText(m_Owner.CurrentRow); } }

        public override string ToString() { return DataField; }
    }

    /// <summary>How a column shows in the drop-down.</summary>
    public class C1DisplayColumn
    {
        private readonly C1DataColumn m_Column;
        private bool m_bVisible = true;
        private Style m_Style = new Style();

        internal C1DisplayColumn(C1DataColumn column) { m_Column = column; }

        public C1DataColumn DataColumn { get { return m_Column; } }
        public int Width { get; set; }
        public bool AllowSizing { get; set; }
        public bool FetchStyle { get; set; }
        public Style Style { get { return m_Style; } }

        public bool Visible
        {
            get { return m_bVisible; }
            set
            {
                if (m_bVisible == value) return;
                m_bVisible = value;
                m_Column.Owner.DisplayChanged();
            }
        }
    }

    /// <summary>
    /// Columns of a list, rebuilt from the bound fields. Settings made by name (even before the
    /// field is bound) stay with that name until ClearFields.
    /// </summary>
    public class C1DataColumnCollection : IEnumerable
    {
        private readonly IColumnOwner m_Owner;
        private readonly List<C1DataColumn> m_List = new List<C1DataColumn>();
        private readonly Dictionary<string, C1DataColumn> m_ByName = new Dictionary<string, C1DataColumn>(StringComparer.OrdinalIgnoreCase);

        internal C1DataColumnCollection(IColumnOwner owner) { m_Owner = owner; }

        public int Count { get { return m_List.Count; } }
        public C1DataColumn this[int index] { get { return m_List[index]; } }

        public C1DataColumn this[string name]
        {
            get
            {
                C1DataColumn col;
                if (!m_ByName.TryGetValue(name, out col))
                {
                    col = new C1DataColumn(m_Owner, name);
                    m_ByName[name] = col;
                }
                return col;
            }
        }

        public IEnumerator GetEnumerator() { return m_List.GetEnumerator(); }

        internal void Rebuild(IEnumerable<string> fields)
        {
            m_List.Clear();
            foreach (string f in fields)
                m_List.Add(this[f]);
        }

        internal void Clear()
        {
            m_List.Clear();
            m_ByName.Clear();
        }

        internal int IndexOf(string name)
        {
            for (int i = 0; i < m_List.Count; i++)
                if (string.Equals(m_List[i].DataField, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }
    }

    public class C1DisplayColumnCollection : IEnumerable
    {
        private readonly C1DataColumnCollection m_Columns;
        internal C1DisplayColumnCollection(C1DataColumnCollection columns) { m_Columns = columns; }

        public int Count { get { return m_Columns.Count; } }
        public C1DisplayColumn this[int index] { get { return m_Columns[index].m_Display; } }
        public C1DisplayColumn this[string name] { get { return m_Columns[name].m_Display; } }

        public IEnumerator GetEnumerator()
        {
            foreach (C1DataColumn c in m_Columns)
                yield return c.m_Display;
        }
    }

    public class Split
    {
        private readonly C1DisplayColumnCollection m_DisplayColumns;
        internal Split(C1DataColumnCollection columns) { m_DisplayColumns = new C1DisplayColumnCollection(columns); }
        public C1DisplayColumnCollection DisplayColumns { get { return m_DisplayColumns; } }
    }

    /// <summary>The list has a single split holding all columns.</summary>
    public class SplitCollection
    {
        private readonly Split m_Split;
        internal SplitCollection(C1DataColumnCollection columns) { m_Split = new Split(columns); }
        /// <summary>
        /// There is always exactly one split, and any index returns it, whereas the library lets a
        /// list hold several splits, each reached by its own index.
        /// </summary>
        public int Count { get { return 1; } }
        public Split this[int index] { get { return m_Split; } }
    }

    public class ImageCollection : List<Image>
    {
    }

    /// <summary>
    /// The rows a list shows: either a bound data source (DataTable, DataView, DataSet or any
    /// list) or items added one by one (AddItem), each split into fields on the separator.
    /// </summary>
    internal class RowSource
    {
        private IList m_List;
        private PropertyDescriptorCollection m_Props;
        private DataView m_OwnView;
        private readonly List<string[]> m_Items = new List<string[]>();
        private int m_iItemFields;

        public bool IsBound { get { return m_List != null; } }

        /// <summary>Raised when the bound list adds, removes or reorders rows.</summary>
        public event EventHandler Changed;

        private void List_Changed(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged && Changed != null) Changed(this, EventArgs.Empty);
        }

        public void Bind(object source, string member)
        {
            IBindingList old = m_List as IBindingList;
            if (old != null) old.ListChanged -= List_Changed;
            m_List = null;
            m_Props = null;
            m_OwnView = null;
            if (source == null) return;
            DataSet ds = source as DataSet;
            if (ds != null)
                source = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
            DataTable dt = source as DataTable;
            if (dt != null)
                source = m_OwnView = new DataView(dt);
            IListSource ls = source as IListSource;
            m_List = ls != null ? ls.GetList() : source as IList;
            if (m_List == null && source is IEnumerable)
            {
                ArrayList al = new ArrayList();
                foreach (object o in (IEnumerable)source) al.Add(o);
                m_List = al;
            }
            if (m_List != null)
                m_Props = ListBindingHelper.GetListItemProperties(m_List);
            IBindingList bl = m_List as IBindingList;
            if (bl != null) bl.ListChanged += List_Changed;
        }

        public int Count { get { return m_List != null ? m_List.Count : m_Items.Count; } }

        public IEnumerable<string> Fields
        {
            get
            {
                if (m_List != null)
                {
                    foreach (PropertyDescriptor pd in m_Props)
                        yield return pd.Name;
                }
                else
                {
                    for (int i = 0; i < m_iItemFields; i++)
                        yield return "Column" + i;
                }
            }
        }

        public object GetCell(int row, string field)
        {
            if (row < 0 || row >= Count || field == null) return null;
            if (m_List != null)
            {
                PropertyDescriptor pd = m_Props.Find(field, true);
                return pd == null ? null : pd.GetValue(m_List[row]);
            }
            string[] parts = m_Items[row];
            int i;
            if (field.StartsWith("Column") && int.TryParse(field.Substring(6), out i) && i >= 0 && i < parts.Length)
                return parts[i];
            return null;
        }

        public bool HasField(string field)
        {
            foreach (string f in Fields)
                if (string.Equals(f, field, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        public void AddItem(string text, char separator, int index)
        {
            string[] parts = (text ?? "").Split(separator);
            m_iItemFields = Math.Max(m_iItemFields, parts.Length);
            if (index < 0 || index > m_Items.Count) m_Items.Add(parts);
            else m_Items.Insert(index, parts);
        }

        public void RemoveItem(int index)
        {
            if (index >= 0 && index < m_Items.Count) m_Items.RemoveAt(index);
        }

        public void ClearItems()
        {
            m_Items.Clear();
            m_iItemFields = 0;
        }

        public void Sort(string field, bool descending)
        {
            DataView dv = m_List as DataView;
            if (dv != null)
            {
                dv.Sort = "[" + field + "]" + (descending ? " DESC" : " ASC");
            }
            else if (m_List == null)
            {
                int i = field.StartsWith("Column") ? int.Parse(field.Substring(6)) : 0;
                m_Items.Sort((a, b) =>
                {
                    int r = string.Compare(i < a.Length ? a[i] : "", i < b.Length ? b[i] : "", StringComparison.CurrentCulture);
                    return descending ? -r : r;
                });
            }
        }
    }

    /// <summary>The common part of the combo: border and style settings.</summary>
    public class ComboBoxContainer : ComboBox
    {
        /// <summary>
        /// These are only stored here; the combo keeps ComboBox's own border and look, unlike the
        /// library, where they set the style, border and height the control is drawn with.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public ComboStyleEnum ComboStyle { get; set; }
        public int ContentHeight { get; set; }
    }

    /// <summary>
    /// Multi-column combo over a ComboBox. The combo holds one item per source row and shows the
    /// display column (DisplayMember, else the first visible column); SelectedValue is the
    /// ValueMember field (else the first column) of the selected row.
    /// </summary>
    public class C1Combo : ComboBoxContainer, ISupportInitialize, IColumnOwner
    {
        private readonly RowSource m_Rows = new RowSource();
        private readonly C1DataColumnCollection m_Columns;
        private readonly SplitCollection m_Splits;
        private readonly ImageCollection m_Images = new ImageCollection();
        private readonly GridLines m_RowDivider = new GridLines();
        private readonly ScrollBarInfo m_HScrollBar = new ScrollBarInfo();
        private object m_oDataSource;
        private string m_sDisplayMember = "";
        private string m_sValueMember = "";
        private bool m_bFetchRowStyles;
        private int m_iValueIndex = -2;
        private string m_sRaisedText = "";
        private bool m_bUnbinding;
        private ToolTip m_Tip;
        private FetchRowStyleEventHandler m_FetchRowStyle;
        private FetchCellTipsEventHandler m_FetchCellTips;

        public C1Combo()
        {
            m_Columns = new C1DataColumnCollection(this);
            m_Splits = new SplitCollection(m_Columns);
            m_Rows.Changed += (s, e) => RefillKeepingIndex();
            AddItemSeparator = ';';
            CellTips = CellTipEnum.NoCellTips;
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        private class RowItem
        {
            private readonly C1Combo m_Owner;
            public readonly int Index;
            public RowItem(C1Combo owner, int index) { m_Owner = owner; Index = index; }
            public override string ToString() { return m_Owner.DisplayText(Index); }
        }

        #region Binding

        public new object DataSource
        {
            get { return m_oDataSource; }
            set
            {
                m_oDataSource = value;
                // Unbinding drops the shown row quietly: the code unbinds before filling a list anew.
                // A list bound anew without the old value field forgets it.
                DataTable dtNew = value as DataTable ?? (value as DataView)?.Table;
                if (dtNew != null && m_sValueMember != "" && !dtNew.Columns.Contains(m_sValueMember)) m_sValueMember = "";
                m_bUnbinding = value == null;
                try { Rebind(false); } finally { m_bUnbinding = false; }
                // A list bound selects no row, whatever was named or unbound before: the caller picks the row (its
                // TextChanged handlers read the value).
            }
        }

        public string DataMember { get; set; } = "";

        public new string DisplayMember
        {
            get { return m_sDisplayMember; }
            set { m_sDisplayMember = value ?? ""; DisplayChanged(); }
        }

        public new string ValueMember
        {
            get { return m_sValueMember; }
            set { m_sValueMember = value ?? ""; }
        }

        /// <summary>
        /// Only stored: the stub takes rows added with AddItem whenever no source is bound and
        /// ignores them while one is bound, whereas the library uses added items only when DataMode
        /// is AddItem.
        /// </summary>
        public DataModeEnum DataMode { get; set; }
        public char AddItemSeparator { get; set; }
        public C1DataColumnCollection Columns { get { return m_Columns; } }
        public SplitCollection Splits { get { return m_Splits; } }
        public int ListCount { get { return Items.Count; } }

        /// <summary>Current row; the same as the selected index.</summary>
        public int Row
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>Rows passed to FetchCellTips count from the top of the list, so this is 0.</summary>
        public int FirstVisibleRow { get { return 0; } }

        int IColumnOwner.CurrentRow { get { return SelectedIndex; } }

        object IColumnOwner.GetCell(int row, string field) { return m_Rows.GetCell(row, field); }

        /// <summary>Reloads the rows from the source, keeping the selected index where it can.</summary>
        public void Rebind()
        {
            Rebind(true);
        }

        private void Rebind(bool keepIndex)
        {
            int idx = SelectedIndex;
            m_Rows.Bind(m_oDataSource, DataMember);
            FillItems();
            if (keepIndex && idx < ListCount) SelectedIndex = idx;
        }

        private void FillItems()
        {
            m_Columns.Rebuild(m_Rows.Fields);
            // Clearing Mono's list drops the selection without clearing the text it raised
            // TextChanged for, so choosing the same row again would raise none.
            if (SelectedIndex >= 0) SelectedIndex = -1;
            BeginUpdate();
            base.Items.Clear();
            for (int i = 0; i < m_Rows.Count; i++)
                base.Items.Add(new RowItem(this, i));
            EndUpdate();
        }

        private void RefillKeepingIndex()
        {
            int idx = SelectedIndex;
            FillItems();
            if (idx < ListCount) SelectedIndex = idx;
        }

        private string DisplayField
        {
            get
            {
                if (m_sDisplayMember != "" && m_Rows.HasField(m_sDisplayMember)) return m_sDisplayMember;
                foreach (C1DataColumn c in m_Columns)
                    if (c.m_Display.Visible) return c.DataField;
                return m_Columns.Count > 0 ? m_Columns[0].DataField : null;
            }
        }

        internal string DisplayText(int row)
        {
            object o = m_Rows.GetCell(row, DisplayField);
            return o == null || o == DBNull.Value ? "" : o.ToString();
        }

        void IColumnOwner.DisplayChanged() { DisplayChanged(); }

        /// <summary>The shown column changed: repaint the list and the text of the selected row.</summary>
        private void DisplayChanged()
        {
            int idx = SelectedIndex;
            if (idx >= 0 && base.Text != DisplayText(idx))
                base.Text = DisplayText(idx);
            Invalidate();
        }

        private static bool SameValue(object a, object b)
        {
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            return a.Equals(b) || string.Equals(Convert.ToString(a), Convert.ToString(b));
        }

        /// <summary>The ValueMember field, else the first column (callers convert it to an id while DisplayMember is already set).</summary>
        private string ValueField
        {
            get { return m_sValueMember != "" && m_Rows.HasField(m_sValueMember) ? m_sValueMember : (m_Columns.Count > 0 ? m_Columns[0].DataField : DisplayField); }
        }

        public new object SelectedValue
        {
            get
            {
                int idx = SelectedIndex;
                if (idx < 0 || idx >= m_Rows.Count) return null;
                return m_Rows.GetCell(idx, ValueField);
            }
            set
            {
                string sField = ValueField;
                int found = -1;
                for (int i = 0; i < m_Rows.Count && found < 0; i++)
                    if (SameValue(m_Rows.GetCell(i, sField), value)) found = i;
                SelectedIndex = found;
            }
        }

        /// <summary>The shown text of the selected row (the edit text when nothing is selected).</summary>
        public new string SelectedText
        {
            get { return SelectedIndex >= 0 ? DisplayText(SelectedIndex) : Text; }
            set { Text = value; }
        }

        /// <summary>Text of a cell by row and column index.</summary>
        public string GetItemText(int row, int col)
        {
            return col >= 0 && col < m_Columns.Count ? m_Columns[col].CellText(row) : "";
        }

        public void Sort(int col, SortDirEnum dir)
        {
            if (col < 0 || col >= m_Columns.Count) return;
            m_Rows.Sort(m_Columns[col].DataField, dir == SortDirEnum.Desc);
            FillItems();
        }

        #endregion

        #region Items (AddItem mode)

        public void AddItem(string item) { InsertItem(item, -1); }

        public void InsertItem(string item, int index)
        {
            if (m_Rows.IsBound) return;
            m_Rows.AddItem(item, AddItemSeparator, index);
            int idx = SelectedIndex;
            FillItems();
            if (idx >= 0 && idx < ListCount) SelectedIndex = idx;
        }

        public void RemoveItem(int index)
        {
            if (m_Rows.IsBound || index < 0 || index >= ListCount) return;
            m_Rows.RemoveItem(index);
            int idx = SelectedIndex;
            FillItems();
            SelectedIndex = idx < ListCount ? idx : ListCount - 1;
        }

        public void ClearItems()
        {
            m_Rows.ClearItems();
            if (!m_Rows.IsBound)
            {
                FillItems();
                SelectedIndex = -1;
            }
        }

        /// <summary>Forgets the columns and their settings; they are rebuilt from the next source.</summary>
        public void ClearFields()
        {
            m_Columns.Clear();
            m_Columns.Rebuild(m_Rows.Fields);
        }

        #endregion

        #region Selection events

        /// <summary>SelectedValueChanged is raised once for each new selected row.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Mono raises no TextChanged for a row whose text it last raised it for, even when
            // the selection was dropped in between.
            if (SelectedIndex < 0)
                m_sRaisedText = Text;
            else if (m_sRaisedText != Text)
                OnTextChanged(EventArgs.Empty);
            if (m_iValueIndex != SelectedIndex) OnSelectedValueChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            m_sRaisedText = Text;
            if (!m_bUnbinding) base.OnTextChanged(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (m_iValueIndex == SelectedIndex) return;
            m_iValueIndex = SelectedIndex;
            base.OnSelectedValueChanged(e);
        }

        public event OpenEventHandler Open;
        public event CloseEventHandler Close;

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (Open != null) Open(this, EventArgs.Empty);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (m_Tip != null) m_Tip.Hide(this);
            if (Close != null) Close(this, EventArgs.Empty);
        }

        /// <summary>Typing in a drop-down list or a read-only combo only moves to the next row starting with the key.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || (ComboStyle != ComboStyleEnum.DropdownList && !ReadOnly) || char.IsControl(e.KeyChar)) return;
            e.Handled = true;
            if (ReadOnly) return;
            string key = e.KeyChar.ToString();
            // Each key press is matched on its own, so only the first letter of a row's text
            // counts and MatchEntryTimeout is never read. The library instead collects keys typed
            // within that timeout and searches for the whole string. For example, with rows Apple,
            // Avocado and Banana, Apple selected, pressing A moves to Avocado, and pressing A
            // again wraps round to Apple.
            for (int n = 1; n <= ListCount; n++)
            {
                int i = (Math.Max(SelectedIndex, -1) + n) % ListCount;
                if (DisplayText(i).StartsWith(key, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectedIndex = i;
                    break;
                }
            }
        }

        #endregion

        #region Row styles and cell tips (owner drawn list)

        public bool FetchRowStyles
        {
            get { return m_bFetchRowStyles; }
            set { m_bFetchRowStyles = value; UpdateDrawMode(); }
        }

        public event FetchRowStyleEventHandler FetchRowStyle
        {
            add { m_FetchRowStyle += value; UpdateDrawMode(); }
            remove { m_FetchRowStyle -= value; UpdateDrawMode(); }
        }

        public event FetchCellTipsEventHandler FetchCellTips
        {
            add { m_FetchCellTips += value; UpdateDrawMode(); }
            remove { m_FetchCellTips -= value; UpdateDrawMode(); }
        }

        private void UpdateDrawMode()
        {
            bool own = (m_bFetchRowStyles && m_FetchRowStyle != null) || m_FetchCellTips != null;
            DrawMode = own ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= ListCount)
            {
                e.DrawBackground();
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            // Only BackColor, ForeColor and Font of this style are used when the row is drawn.
            // BackColor2, GradientMode and Borders set by a FetchRowStyle handler have no effect,
            // where the library draws gradients and borders from them.
            Style st = new Style();
            st.BackColor = selected ? SystemColors.Highlight : BackColor;
            st.ForeColor = selected ? SystemColors.HighlightText : ForeColor;
            st.Font = Font;
            if (m_bFetchRowStyles && m_FetchRowStyle != null)
                m_FetchRowStyle(this, new FetchRowStyleEventArgs(e.Index, st));
            using (SolidBrush b = new SolidBrush(st.BackColor))
                e.Graphics.FillRectangle(b, e.Bounds);
            TextRenderer.DrawText(e.Graphics, DisplayText(e.Index), st.Font ?? Font, e.Bounds, st.ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            // Tips come only for the selected row while the list is dropped down and always name
            // column 0, and CellTipsDelay is never read. In the library, tips follow the cell
            // under the mouse, in whichever column it is.
            if (selected && DroppedDown && m_FetchCellTips != null && CellTips != CellTipEnum.NoCellTips)
            {
                FetchCellTipsEventArgs args = new FetchCellTipsEventArgs(e.Index, 0, DisplayText(e.Index));
                m_FetchCellTips(this, args);
                if (m_Tip == null) m_Tip = new ToolTip();
                if (string.IsNullOrEmpty(args.CellTip)) m_Tip.Hide(this);
                else m_Tip.Show(args.CellTip, this, Width, Height + e.Bounds.Bottom, 5000);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && m_Tip != null) m_Tip.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Look (editor colours map onto the combo's own)

        /// <summary>
        /// From here on, apart from the editor colours, font and cursor and the ReadOnly check in
        /// OnKeyPress, the settings are only stored and change neither drawing nor behaviour,
        /// unlike the library. For example, CharacterCasing does not change typed text and
        /// ColumnHeaders shows no header row.
        /// </summary>
        public Color EditorBackColor { get { return BackColor; } set { BackColor = value; } }
        public Color EditorForeColor { get { return ForeColor; } set { ForeColor = value; } }
        public Font EditorFont { get { return Font; } set { Font = value; } }
        public int EditorHeight { get; set; }
        public new FlatModeEnum FlatStyle { get; set; }
        public bool ReadOnly { get; set; }
        public Cursor MouseCursor { get { return Cursor; } set { Cursor = value; } }
        public CharacterCasing CharacterCasing { get; set; }
        public ImageCollection Images { get { return m_Images; } }
        public GridLines RowDivider { get { return m_RowDivider; } }
        public ScrollBarInfo HScrollBar { get { return m_HScrollBar; } }
        public string PropBag { get; set; }
        public string Caption { get; set; }
        public bool CaptionVisible { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public bool ColumnHeaders { get; set; }
        public int ColumnWidth { get; set; }
        public bool ExtendRightColumn { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public Color RowSubDividerColor { get; set; }
        public long MatchEntryTimeout { get; set; }
        public CellTipEnum CellTips { get; set; }
        public int CellTipsDelay { get; set; }
        public bool ScrollTips { get; set; }
        public bool AllowSort { get; set; }
        public bool AllowHorizontalSplit { get; set; }
        public HorizontalAlignment TextAlign { get; set; }

        #endregion

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Multi-column list over a ListBox, one item per source row.</summary>
    public class C1List : ListBox, ISupportInitialize, IColumnOwner
    {
        private readonly RowSource m_Rows = new RowSource();
        private readonly C1DataColumnCollection m_Columns;
        private readonly SplitCollection m_Splits;
        private readonly ImageCollection m_Images = new ImageCollection();
        private object m_oDataSource;
        private string m_sDisplayMember = "";

        public C1List()
        {
            m_Columns = new C1DataColumnCollection(this);
            m_Splits = new SplitCollection(m_Columns);
            AddItemSeparator = ';';
        }

        private class RowItem
        {
            private readonly C1List m_Owner;
            private readonly int m_iIndex;
            public RowItem(C1List owner, int index) { m_Owner = owner; m_iIndex = index; }
            public override string ToString()
            {
                object o = m_Owner.m_Rows.GetCell(m_iIndex, m_Owner.DisplayField);
                return o == null || o == DBNull.Value ? "" : o.ToString();
            }
        }

        public new object DataSource
        {
            get { return m_oDataSource; }
            set
            {
                m_oDataSource = value;
                m_Rows.Bind(value, DataMember);
                FillItems();
            }
        }

        public string DataMember { get; set; }

        public new string DisplayMember
        {
            get { return m_sDisplayMember; }
            set { m_sDisplayMember = value ?? ""; Invalidate(); }
        }

        private string DisplayField
        {
            get
            {
                if (m_sDisplayMember != "" && m_Rows.HasField(m_sDisplayMember)) return m_sDisplayMember;
                foreach (C1DataColumn c in m_Columns)
                    if (c.m_Display.Visible) return c.DataField;
                return m_Columns.Count > 0 ? m_Columns[0].DataField : null;
            }
        }

        private void FillItems()
        {
            m_Columns.Rebuild(m_Rows.Fields);
            BeginUpdate();
            base.Items.Clear();
            for (int i = 0; i < m_Rows.Count; i++)
                base.Items.Add(new RowItem(this, i));
            EndUpdate();
        }

        public void AddItem(string item)
        {
            if (m_Rows.IsBound) return;
            m_Rows.AddItem(item, AddItemSeparator, -1);
            FillItems();
        }

        public void ClearItems()
        {
            m_Rows.ClearItems();
            if (!m_Rows.IsBound) FillItems();
        }

        public C1DataColumnCollection Columns { get { return m_Columns; } }
        public SplitCollection Splits { get { return m_Splits; } }
        public int ListCount { get { return Items.Count; } }

        /// <summary>Current row; the same as the selected index.</summary>
        public int Row
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        /// <summary>The selected row, -1 for none.</summary>
        public int Bookmark
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        int IColumnOwner.CurrentRow { get { return SelectedIndex; } }
        object IColumnOwner.GetCell(int row, string field) { return m_Rows.GetCell(row, field); }
        void IColumnOwner.DisplayChanged() { Invalidate(); }

        /// <summary>Raised when the selection changes.</summary>
        public event CancelEventHandler SelChange;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Cancel set by a handler is ignored, so the selection stays changed, whereas in the
            // library setting Cancel to true keeps the previous selection.
            if (SelChange != null) SelChange(this, new CancelEventArgs());
        }

        /// <summary>
        /// Only stored, like the look settings of C1Combo; the ListBox is drawn as usual.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public char AddItemSeparator { get; set; }
        public ImageCollection Images { get { return m_Images; } }
        public string PropBag { get; set; }
        public string Caption { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public bool ExtendRightColumn { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public Color RowSubDividerColor { get; set; }
        public long MatchEntryTimeout { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
