// Stand-in for FarPoint Spread's FpSpread control: sheets shown in a DataGridView with a sheet-tab strip, opened from .xlsx, printed as a plain grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ExcelInterop;
using FarPoint.Excel;
using FarPoint.Win.Spread.CellType;

namespace FarPoint.Win.Spread
{
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly DataGridView m_Grid;
        private readonly ToolStrip m_Tabs;
        private readonly Dictionary<InputMapMode, InputMap> m_InputMaps = new Dictionary<InputMapMode, InputMap>();
        private int m_iActiveSheetIndex;
        private int m_iInit;
        private bool m_bApplying;
        private Point m_CurrentCell = new Point(-1, -1);

        public FpSpread()
        {
            Sheets = new SheetViewCollection(this);
            m_Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = SystemColors.Window
            };
            m_Tabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(m_Grid);
            Controls.Add(m_Tabs);
            m_Grid.CellValueNeeded += Grid_CellValueNeeded;
            m_Grid.CellValuePushed += Grid_CellValuePushed;
            m_Grid.CellFormatting += Grid_CellFormatting;
            m_Grid.CellClick += Grid_CellClick;
            m_Grid.CurrentCellChanged += Grid_CurrentCellChanged;
            m_Grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            m_Grid.EditingControlShowing += Grid_EditingControlShowing;
            m_Grid.CellPainting += Grid_CellPainting;
            m_Grid.DataError += (s, e) => e.ThrowException = false;
        }

        public event CellClickEventHandler CellClick;

        public event LeaveCellEventHandler LeaveCell;

        public event ChangeEventHandler Change;

        public event EditorNotifyEventHandler ComboCloseUp;

        public event SheetTabClickEventHandler SheetTabClick;

        public SheetViewCollection Sheets { get; private set; }

        /// <summary>Typing into a cell replaces its text instead of adding to it.</summary>
        public bool EditModeReplace { get; set; }

        public int ActiveSheetIndex
        {
            get { return m_iActiveSheetIndex; }
            set
            {
                if (value < 0 || value >= Sheets.Count)
                {
                    throw new ArgumentOutOfRangeException("value", "No sheet " + value + " (the spread has " + Sheets.Count + ").");
                }
                m_iActiveSheetIndex = value;
                ShowActiveSheet();
            }
        }

        public SheetView ActiveSheet
        {
            get { return Sheets.Count > 0 ? Sheets[m_iActiveSheetIndex] : null; }
        }

        public void BeginInit()
        {
            m_iInit++;
        }

        public void EndInit()
        {
            if (--m_iInit <= 0)
            {
                m_iInit = 0;
                ShowActiveSheet();
            }
        }

        public InputMap GetInputMap(InputMapMode mode)
        {
            InputMap map;
            if (!m_InputMaps.TryGetValue(mode, out map))
            {
                // Each mode gets an empty map the first time it is asked for, and the grid never
                // consults these maps, so entries put into them change no key handling, unlike
                // Spread, whose input maps hold default key bindings that drive the control.
                map = new InputMap();
                m_InputMaps[mode] = map;
            }
            return map;
        }

        /// <summary>
        /// Loads every sheet of an .xlsx workbook (values, formulas with their last results,
        /// sheet names) in place of the current sheets. Returns false when the file cannot be read.
        /// </summary>
        public bool OpenExcel(string fileName, ExcelOpenFlags openFlags = ExcelOpenFlags.NoFlagsSet)
        {
            List<XlsxSheet> data;
            try
            {
                // Only zip-based .xlsx workbooks are read here, and openFlags is ignored, unlike
                // Spread, which also opens binary .xls files and applies the open flags.
                data = XlsxFile.Read(XlsxFile.MapPath(fileName));
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is System.IO.InvalidDataException || ex is UnauthorizedAccessException || ex is System.Xml.XmlException)
            {
                return false;
            }
            Sheets.Clear();
            foreach (XlsxSheet sheetData in data)
            {
                SheetView sheet = new SheetView();
                sheet.SheetName = sheetData.Name;
                sheet.Load(sheetData);
                Sheets.Add(sheet);
            }
            m_iActiveSheetIndex = 0;
            ShowActiveSheet();
            return true;
        }

        /// <summary>Prints one sheet, or every sheet for -1, as a plain grid by each sheet's PrintInfo.</summary>
        public void PrintSheet(int sheet)
        {
            IEnumerable<SheetView> sheets = sheet < 0 ? Sheets : new[] { Sheets[sheet] };
            foreach (SheetView sheetView in sheets.ToList())
            {
                PrintInfo info = sheetView.PrintInfo ?? new PrintInfo();
                if (info.PrintToPdf)
                {
                    // PrintToPdf throws in this stub, unlike Spread, which writes the sheet to a
                    // PDF file instead of sending it to a printer.
                    throw new NotSupportedException("PDF output is not available in this spreadsheet stand-in.");
                }
                using (SheetPrintDocument document = new SheetPrintDocument(sheetView, info))
                {
                    if (info.ShowPrintDialog)
                    {
                        using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
                        {
                            if (dialog.ShowDialog(FindForm()) != DialogResult.OK)
                            {
                                continue;
                            }
                        }
                    }
                    if (info.Preview)
                    {
                        using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
                        {
                            preview.ShowDialog(FindForm());
                        }
                    }
                    else
                    {
                        document.Print();
                    }
                }
            }
        }

        internal void OnSheetsChanged()
        {
            if (m_iActiveSheetIndex >= Sheets.Count)
            {
                m_iActiveSheetIndex = Math.Max(0, Sheets.Count - 1);
            }
            ShowActiveSheet();
        }

        internal void OnSheetChanged(object sender, SheetChangedEventArgs e)
        {
            if (m_iInit > 0)
            {
                return;
            }
            if (e.Change == SheetChange.Tabs)
            {
                BuildTabs();
            }
            if (sender != ActiveSheet)
            {
                return;
            }
            switch (e.Change)
            {
                case SheetChange.Cell:
                    if (e.Row < m_Grid.RowCount && e.Column < m_Grid.ColumnCount)
                    {
                        m_Grid.InvalidateCell(e.Column, e.Row);
                    }
                    break;
                case SheetChange.CellType:
                    ApplyCellType(e.Row, e.Column);
                    break;
                case SheetChange.Row:
                    ApplyRow(e.Row);
                    break;
                case SheetChange.Column:
                    ApplyColumn(e.Column);
                    break;
                case SheetChange.Layout:
                    ShowActiveSheet();
                    break;
                case SheetChange.ActiveCell:
                    if (e.Row < m_Grid.RowCount && e.Column < m_Grid.ColumnCount && m_Grid.Rows[e.Row].Visible && m_Grid.Columns[e.Column].Visible)
                    {
                        m_bApplying = true;
                        m_Grid.CurrentCell = m_Grid[e.Column, e.Row];
                        m_CurrentCell = new Point(e.Column, e.Row);
                        m_bApplying = false;
                    }
                    break;
            }
        }

        private void ShowActiveSheet()
        {
            if (m_iInit > 0)
            {
                return;
            }
            SheetView sheet = ActiveSheet;
            m_bApplying = true;
            try
            {
                m_Grid.CancelEdit();
                m_Grid.CurrentCell = null;
                m_Grid.RowCount = 0;
                m_Grid.ColumnCount = sheet == null ? 0 : sheet.ColumnCount;
                if (sheet != null)
                {
                    for (int c = 0; c < sheet.ColumnCount; c++)
                    {
                        m_Grid.Columns[c].HeaderText = XlsxFile.ColumnName(c + 1);
                        m_Grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                        ApplyColumn(c);
                    }
                    m_Grid.RowCount = sheet.RowCount;
                    m_Grid.ColumnHeadersVisible = sheet.ColumnHeader.Visible;
                    m_Grid.RowHeadersVisible = sheet.RowHeader.Visible;
                    foreach (int r in sheet.RowMap.Keys.ToList())
                    {
                        ApplyRow(r);
                    }
                    foreach (var key in sheet.CellMap.Where(item => item.Value.CellType != null).Select(item => item.Key).ToList())
                    {
                        ApplyCellType(key.Row, key.Col);
                    }
                }
                m_CurrentCell = new Point(-1, -1);
            }
            finally
            {
                m_bApplying = false;
            }
            BuildTabs();
            m_Grid.Invalidate();
        }

        private void ApplyRow(int r)
        {
            SheetView sheet = ActiveSheet;
            if (r < 0 || r >= m_Grid.RowCount)
            {
                return;
            }
            bool bVisible = sheet.Rows[r].Visible;
            if (!bVisible && m_Grid.CurrentCell != null && m_Grid.CurrentCell.RowIndex == r)
            {
                m_Grid.CurrentCell = null;
            }
            m_Grid.Rows[r].Visible = bVisible;
        }

        private void ApplyColumn(int c)
        {
            SheetView sheet = ActiveSheet;
            if (c < 0 || c >= m_Grid.ColumnCount)
            {
                return;
            }
            bool bVisible = sheet.Columns[c].Visible;
            if (!bVisible && m_Grid.CurrentCell != null && m_Grid.CurrentCell.ColumnIndex == c)
            {
                m_Grid.CurrentCell = null;
            }
            m_Grid.Columns[c].Visible = bVisible;
            m_Grid.Columns[c].Width = Math.Max(2, (int)sheet.Columns[c].Width);
        }

        /// <summary>Puts a check box, list or picture cell in the grid where the sheet's cell has that cell type.</summary>
        private void ApplyCellType(int r, int c)
        {
            if (r < 0 || c < 0 || r >= m_Grid.RowCount || c >= m_Grid.ColumnCount)
            {
                return;
            }
            BaseCellType cellType = ActiveSheet.Cells[r, c].CellType;
            DataGridViewCell gridCell;
            if (cellType is CheckBoxCellType)
            {
                gridCell = new DataGridViewCheckBoxCell { ThreeState = ((CheckBoxCellType)cellType).ThreeState };
                gridCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            }
            else if (cellType is ComboBoxCellType)
            {
                gridCell = new DataGridViewComboBoxCell { FlatStyle = FlatStyle.Flat };
            }
            else if (cellType is ImageCellType)
            {
                gridCell = new DataGridViewImageCell { ImageLayout = ((ImageCellType)cellType).Style == RenderStyle.Stretch ? DataGridViewImageCellLayout.Stretch : DataGridViewImageCellLayout.Normal };
            }
            else
            {
                gridCell = new DataGridViewTextBoxCell();
            }
            if (m_Grid.CurrentCell != null && m_Grid.CurrentCell.RowIndex == r && m_Grid.CurrentCell.ColumnIndex == c)
            {
                m_Grid.CancelEdit();
                m_Grid.CurrentCell = null;
            }
            m_Grid.Rows[r].Cells[c] = gridCell;
        }

        private void BuildTabs()
        {
            m_Tabs.Items.Clear();
            for (int i = 0; i < Sheets.Count; i++)
            {
                if (!Sheets[i].Visible)
                {
                    continue;
                }
                int iIndex = i;
                ToolStripButton tab = new ToolStripButton(Sheets[i].SheetName) { Checked = i == m_iActiveSheetIndex };
                tab.Click += (s, e) =>
                {
                    ActiveSheetIndex = iIndex;
                    SheetTabClick?.Invoke(this, new SheetTabClickEventArgs(iIndex));
                };
                m_Tabs.Items.Add(tab);
            }
            m_Tabs.Visible = Sheets.Count > 1;
        }

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            SheetView sheet = ActiveSheet;
            if (sheet == null)
            {
                return;
            }
            Model.Cell cell = sheet.Cells[e.RowIndex, e.ColumnIndex];
            if (cell.CellType is CheckBoxCellType)
            {
                object oValue = cell.Value;
                bool bChecked;
                e.Value = oValue is bool ? oValue : bool.TryParse(Convert.ToString(oValue), out bChecked) && bChecked;
            }
            else if (cell.CellType is ImageCellType)
            {
                e.Value = cell.Value as Image;
            }
            else
            {
                e.Value = cell.Text;
                DataGridViewComboBoxCell combo = m_Grid.Rows[e.RowIndex].Cells[e.ColumnIndex] as DataGridViewComboBoxCell;
                if (combo != null)
                {
                    // The list is taken from the cell type each time (its Items may be set after
                    // it was given to the cell), plus the cell's own text so that it can show.
                    List<string> items = (((ComboBoxCellType)cell.CellType).Items ?? new string[0]).ToList();
                    if (cell.Text.Length > 0 && !items.Contains(cell.Text))
                    {
                        items.Add(cell.Text);
                    }
                    if (!combo.Items.Cast<object>().Select(Convert.ToString).SequenceEqual(items))
                    {
                        combo.Items.Clear();
                        combo.Items.AddRange(items.ToArray());
                    }
                }
            }
        }

        /// <summary>Check box cells show their TextTrue/TextFalse caption to the right of the box.</summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            SheetView sheet = ActiveSheet;
            Model.Cell cell;
            if (sheet == null || e.RowIndex < 0 || e.ColumnIndex < 0 || !sheet.CellMap.TryGetValue((e.RowIndex, e.ColumnIndex), out cell))
            {
                return;
            }
            CheckBoxCellType checkBox = cell.CellType as CheckBoxCellType;
            if (checkBox == null)
            {
                return;
            }
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            string sCaption = Equals(e.Value, true) ? checkBox.TextTrue : checkBox.TextFalse;
            Rectangle box = m_Grid[e.ColumnIndex, e.RowIndex].GetContentBounds(e.RowIndex);
            int iLeft = box.Right + 4;
            Rectangle rc = new Rectangle(e.CellBounds.X + iLeft, e.CellBounds.Y, Math.Max(0, e.CellBounds.Width - iLeft), e.CellBounds.Height);
            TextRenderer.DrawText(e.Graphics, sCaption, e.CellStyle.Font, rc, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            SheetView sheet = ActiveSheet;
            Model.Cell cell = sheet.Cells[e.RowIndex, e.ColumnIndex];
            if (cell.CellType is CheckBoxCellType)
            {
                cell.Value = e.Value is bool ? e.Value : (object)false;
            }
            else
            {
                cell.Text = Convert.ToString(e.Value);
            }
            Change?.Invoke(this, new ChangeEventArgs(e.RowIndex, e.ColumnIndex));
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            SheetView sheet = ActiveSheet;
            if (sheet == null || e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            Model.Cell cell;
            if (sheet.CellMap.TryGetValue((e.RowIndex, e.ColumnIndex), out cell))
            {
                if (!cell.BackColor.IsEmpty)
                {
                    e.CellStyle.BackColor = cell.BackColor;
                }
                if (!cell.ForeColor.IsEmpty)
                {
                    e.CellStyle.ForeColor = cell.ForeColor;
                }
            }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                CellClick?.Invoke(this, new CellClickEventArgs(e.RowIndex, e.ColumnIndex));
            }
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (m_bApplying || m_Grid.CurrentCell == null)
            {
                return;
            }
            Point previous = m_CurrentCell;
            m_CurrentCell = m_Grid.CurrentCellAddress;
            if (previous.X >= 0 && previous != m_CurrentCell)
            {
                LeaveCell?.Invoke(this, new LeaveCellEventArgs(previous.Y, previous.X, m_CurrentCell.Y, m_CurrentCell.X));
            }
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A check box takes its new value at once, as a click on it is the whole edit.
            if (m_Grid.IsCurrentCellDirty && m_Grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                m_Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox textBox = e.Control as TextBox;
            if (textBox != null && EditModeReplace)
            {
                textBox.SelectAll();
            }
            ComboBox comboBox = e.Control as ComboBox;
            if (comboBox != null)
            {
                comboBox.DropDownClosed -= ComboBox_DropDownClosed;
                comboBox.DropDownClosed += ComboBox_DropDownClosed;
            }
        }

        private void ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            DataGridViewCell cell = m_Grid.CurrentCell;
            if (cell == null)
            {
                return;
            }
            m_Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            ComboCloseUp?.Invoke(this, new EditorNotifyEventArgs(cell.RowIndex, cell.ColumnIndex));
        }

        /// <summary>Draws a sheet's cells (text and, with ShowColor, back colours) page by page.</summary>
        private class SheetPrintDocument : PrintDocument
        {
            /// <summary>
            /// Every printed row takes this fixed height (times the zoom) whatever height the sheet
            /// gives the row, unlike Spread, which prints each row at its own height.
            /// </summary>
            private const float RowHeight = 18f;
            private readonly SheetView m_Sheet;
            private readonly PrintInfo m_Info;
            private readonly List<int> m_Rows;
            private readonly List<int> m_Columns;
            private int m_iNextRow;

            public SheetPrintDocument(SheetView sheet, PrintInfo info)
            {
                m_Sheet = sheet;
                m_Info = info;
                bool bRange = info.PrintType == PrintType.CellRange;
                int iLastRow = bRange ? info.RowEnd : sheet.RowCount - 1;
                int iLastCol = bRange ? info.ColEnd : sheet.ColumnCount - 1;
                m_Rows = Enumerable.Range(bRange ? info.RowStart : 0, Math.Max(0, iLastRow - (bRange ? info.RowStart : 0) + 1)).Where(r => sheet.Rows[r].Visible).ToList();
                m_Columns = Enumerable.Range(bRange ? info.ColStart : 0, Math.Max(0, iLastCol - (bRange ? info.ColStart : 0) + 1)).Where(c => sheet.Columns[c].Visible).ToList();
                DefaultPageSettings.Landscape = info.Orientation == PrintOrientation.Landscape;
                PrintMargin margin = info.Margin ?? new PrintMargin();
                DefaultPageSettings.Margins = new Margins(margin.Left, margin.Right, margin.Top, margin.Bottom);
                DocumentName = sheet.SheetName;
            }

            protected override void OnBeginPrint(PrintEventArgs e)
            {
                base.OnBeginPrint(e);
                m_iNextRow = 0;
            }

            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                base.OnPrintPage(e);
                RectangleF bounds = e.MarginBounds;
                float fTotalWidth = m_Columns.Sum(c => m_Sheet.Columns[c].Width);
                float fZoom = m_Info.ZoomFactor > 0 ? m_Info.ZoomFactor : 1f;
                if (m_Info.SmartPrintPagesWide > 0 && fTotalWidth * fZoom > bounds.Width * m_Info.SmartPrintPagesWide)
                {
                    fZoom = bounds.Width * m_Info.SmartPrintPagesWide / fTotalWidth;
                }
                float fLeft = bounds.Left;
                if (m_Info.Centering == Centering.Both || m_Info.Centering == Centering.Horizontal)
                {
                    fLeft += Math.Max(0, (bounds.Width - fTotalWidth * fZoom) / 2);
                }
                using (Font font = new Font(FontFamily.GenericSansSerif, 8f * fZoom))
                {
                    float y = bounds.Top;
                    while (m_iNextRow < m_Rows.Count && y + RowHeight * fZoom <= bounds.Bottom)
                    {
                        int r = m_Rows[m_iNextRow++];
                        float x = fLeft;
                        foreach (int c in m_Columns)
                        {
                            RectangleF rc = new RectangleF(x, y, m_Sheet.Columns[c].Width * fZoom, RowHeight * fZoom);
                            Model.Cell cell;
                            if (m_Sheet.CellMap.TryGetValue((r, c), out cell))
                            {
                                if (m_Info.ShowColor && !cell.BackColor.IsEmpty)
                                {
                                    using (Brush back = new SolidBrush(cell.BackColor))
                                    {
                                        e.Graphics.FillRectangle(back, rc);
                                    }
                                }
                                Image image = cell.Value as Image;
                                if (image != null)
                                {
                                    e.Graphics.DrawImage(image, rc);
                                }
                                else
                                {
                                    using (Brush fore = new SolidBrush(m_Info.ShowColor && !cell.ForeColor.IsEmpty ? cell.ForeColor : Color.Black))
                                    {
                                        e.Graphics.DrawString(cell.Text, font, fore, rc);
                                    }
                                }
                            }
                            e.Graphics.DrawRectangle(Pens.LightGray, rc.X, rc.Y, rc.Width, rc.Height);
                            x += rc.Width;
                        }
                        y += RowHeight * fZoom;
                    }
                }
                e.HasMorePages = m_iNextRow < m_Rows.Count;
            }
        }
    }

    public class SheetViewCollection : IEnumerable<SheetView>
    {
        private readonly FpSpread m_Owner;
        private readonly List<SheetView> m_Items = new List<SheetView>();

        internal SheetViewCollection(FpSpread owner)
        {
            m_Owner = owner;
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        public SheetView this[int index]
        {
            get { return m_Items[index]; }
        }

        public int Add(SheetView sheet)
        {
            m_Items.Add(sheet);
            sheet.Changed += m_Owner.OnSheetChanged;
            m_Owner.OnSheetsChanged();
            return m_Items.Count - 1;
        }

        public void AddRange(SheetView[] sheets)
        {
            foreach (SheetView sheet in sheets)
            {
                Add(sheet);
            }
        }

        internal void Clear()
        {
            foreach (SheetView sheet in m_Items)
            {
                sheet.Changed -= m_Owner.OnSheetChanged;
            }
            m_Items.Clear();
        }

        public IEnumerator<SheetView> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
