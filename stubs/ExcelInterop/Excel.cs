// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program): in-memory workbooks, saved and opened as .xlsx.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ExcelInterop;
using XlRange = Microsoft.Office.Interop.Excel.Range;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignLeft = 1,
        xlHAlignCenter = 2,
        xlHAlignRight = 3
    }

    public enum XlBorderWeight
    {
        xlMedium = 1
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = 1
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 1
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum XlSaveConflictResolution
    {
        xlLocalSessionChanges = 1
    }

    public enum XlPaperSize
    {
        xlPaperA4 = 1
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
            ActiveWindow = new Window();
        }

        public Workbooks Workbooks { get; private set; }

        public Window ActiveWindow { get; private set; }

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; } = true;

        /// <summary>Ends the host: open workbooks are dropped without saving.</summary>
        public void Quit()
        {
            Workbooks.Items.Clear();
        }
    }

    public class Window
    {
        public bool DisplayGridlines { get; set; } = true;
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook Add(object Template = null)
        {
            // Template is ignored here, unlike Excel, which bases the new workbook on the given
            // file or sheet type.
            Workbook book = new Workbook(this, null);
            book.Sheets.AddSheet(new Worksheet(book, "Sheet1"), -1);
            Items.Add(book);
            return book;
        }

        /// <summary>
        /// Opens an .xlsx file. A missing file throws; an empty (0-byte) file opens as a blank
        /// workbook; other content that is not a workbook throws InvalidDataException.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string sPath = XlsxFile.MapPath(Filename);
            if (!File.Exists(sPath))
            {
                throw new FileNotFoundException("Workbook not found.", Filename);
            }
            Workbook book = new Workbook(this, sPath);
            if (new FileInfo(sPath).Length == 0)
            {
                book.Sheets.AddSheet(new Worksheet(book, Path.GetFileNameWithoutExtension(sPath)), -1);
            }
            else
            {
                foreach (XlsxSheet data in XlsxFile.Read(sPath))
                {
                    book.Sheets.AddSheet(new Worksheet(book, data), -1);
                }
            }
            Items.Add(book);
            return book;
        }
    }

    public class _Workbook
    {
        private readonly Workbooks m_Owner;

        internal _Workbook(Workbooks owner, string sPath)
        {
            m_Owner = owner;
            FullName = sPath;
            Sheets = new Sheets();
        }

        /// <summary>The file the workbook was opened from or last saved to (null if never saved).</summary>
        public string FullName { get; private set; }

        public Sheets Sheets { get; private set; }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        public object ActiveSheet
        {
            get { return Sheets.Count > 0 ? Sheets[1] : null; }
        }

        /// <summary>Writes the workbook to its file; a workbook never saved has no file to write.</summary>
        public void Save()
        {
            // Excel gives a new workbook a name such as Book1, not null, and its Save writes a
            // file under that name; this stub writes nothing for such a workbook.
            if (FullName != null)
            {
                XlsxFile.Write(FullName, Sheets.Items.Select(s => s.ToData()).ToList());
            }
        }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            // FileFormat is ignored and the file is always written as .xlsx, unlike Excel, which
            // saves in the format that is passed.
            FullName = XlsxFile.MapPath(Convert.ToString(Filename));
            Save();
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // When SaveChanges is omitted, this stub discards changes without asking, while Excel
            // asks the user whether to save a changed workbook.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string)
                {
                    FullName = XlsxFile.MapPath((string)Filename);
                }
                Save();
            }
            m_Owner.Items.Remove(this as Workbook);
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Workbooks owner, string sPath)
            : base(owner, sPath)
        {
        }
    }

    /// <summary>The sheets of a workbook, 1-based by index or by name.</summary>
    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        public int Count
        {
            get { return Items.Count; }
        }

        public object this[object Index]
        {
            get
            {
                if (Index is string)
                {
                    Worksheet sheet = Items.FirstOrDefault(s => string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
                    if (sheet == null)
                    {
                        // A missing sheet name gives an ArgumentException here, unlike Excel,
                        // which throws a COMException.
                        throw new ArgumentException("No sheet named " + Index);
                    }
                    return sheet;
                }
                return Items[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>Adds a new empty sheet before Before, after After, or first when neither is given.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            // With neither Before nor After, the new sheet goes first here, while Excel puts it
            // before the active sheet; Count is ignored, so only one sheet is added, unlike Excel,
            // which adds Count sheets.
            Worksheet anchor = (Before as Worksheet) ?? (After as Worksheet);
            Workbook book = anchor != null ? anchor.Parent : (Items.Count > 0 ? Items[0].Parent : null);
            Worksheet sheet = new Worksheet(book, NewName("Sheet"));
            AddSheet(sheet, Before is Worksheet ? Items.IndexOf((Worksheet)Before) : After is Worksheet ? Items.IndexOf((Worksheet)After) + 1 : 0);
            return sheet;
        }

        internal void AddSheet(Worksheet sheet, int iIndex)
        {
            Items.Insert(iIndex < 0 ? Items.Count : iIndex, sheet);
        }

        internal string NewName(string sBase)
        {
            for (int i = Items.Count + 1; ; i++)
            {
                string sName = sBase + i;
                if (!Items.Any(s => string.Equals(s.Name, sName, StringComparison.OrdinalIgnoreCase)))
                {
                    return sName;
                }
            }
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int Row, int Col), object> Values = new Dictionary<(int Row, int Col), object>();
        internal readonly List<XlRange> MergedAreas = new List<XlRange>();

        internal Worksheet(Workbook parent, string sName)
        {
            Parent = parent;
            Name = sName;
            PageSetup = new PageSetup();
            Range = new RangeAccessor(this);
        }

        internal Worksheet(Workbook parent, XlsxSheet data)
            : this(parent, data.Name)
        {
            foreach (var item in data.Values)
            {
                Values[item.Key] = item.Value;
            }
            foreach (string sArea in data.MergedAreas)
            {
                MergedAreas.Add(get_Range(sArea));
            }
        }

        internal Workbook Parent { get; private set; }

        public string Name { get; set; }

        public PageSetup PageSetup { get; private set; }

        /// <summary>All cells of the sheet; Cells[row, column] is one cell (1-based).</summary>
        public XlRange Cells
        {
            get { return new XlRange(this, 1, 1, XlRange.MaxRow, XlRange.MaxCol); }
        }

        public XlRange Columns
        {
            get { return Cells; }
        }

        /// <summary>Range["A1"], Range["A1", "C3"], Range[cell1, cell2].</summary>
        public RangeAccessor Range { get; private set; }

        public XlRange get_Range(object Cell1, object Cell2 = null)
        {
            XlRange first = ToRange(Cell1);
            if (Cell2 == null || Cell2 == Type.Missing)
            {
                return first;
            }
            XlRange second = ToRange(Cell2);
            return new XlRange(this, Math.Min(first.Row, second.Row), Math.Min(first.Column, second.Column),
                Math.Max(first.LastRow, second.LastRow), Math.Max(first.LastColumn, second.LastColumn));
        }

        /// <summary>Copies this sheet, with its cells, before Before or after After (in that sheet's workbook).</summary>
        public void Copy(object Before = null, object After = null)
        {
            // With neither Before nor After, the copy is appended to this sheet's own workbook
            // here, unlike Excel, which puts the copy in a new workbook.
            Worksheet anchor = (Before as Worksheet) ?? (After as Worksheet);
            Workbook book = anchor != null ? anchor.Parent : Parent;
            Worksheet copy = new Worksheet(book, ToData());
            if (book.Sheets.Items.Any(s => string.Equals(s.Name, copy.Name, StringComparison.OrdinalIgnoreCase)))
            {
                // The suffix here is always " (2)", so a second copy can repeat a name, while
                // Excel moves on to (3), (4) and so on.
                copy.Name = Name + " (2)";
            }
            int iIndex = Before is Worksheet ? book.Sheets.Items.IndexOf((Worksheet)Before) : After is Worksheet ? book.Sheets.Items.IndexOf((Worksheet)After) + 1 : -1;
            book.Sheets.AddSheet(copy, iIndex);
        }

        internal XlsxSheet ToData()
        {
            XlsxSheet data = new XlsxSheet(Name);
            foreach (var item in Values)
            {
                data.Values[item.Key] = item.Value;
            }
            data.MergedAreas.AddRange(MergedAreas.Select(r => r.AddressA1));
            return data;
        }

        private XlRange ToRange(object oCell)
        {
            XlRange range = oCell as XlRange;
            if (range != null)
            {
                return range;
            }
            string[] parts = Convert.ToString(oCell).Split(':');
            (int Row, int Col) first = XlsxFile.ParseAddress(parts[0]);
            (int Row, int Col) last = parts.Length > 1 ? XlsxFile.ParseAddress(parts[1]) : first;
            return new XlRange(this, first.Row, first.Col, last.Row, last.Col);
        }
    }

    public class RangeAccessor
    {
        private readonly Worksheet m_Sheet;

        internal RangeAccessor(Worksheet sheet)
        {
            m_Sheet = sheet;
        }

        public XlRange this[object Cell1, object Cell2 = null]
        {
            get { return m_Sheet.get_Range(Cell1, Cell2); }
        }
    }

    /// <summary>A rectangle of cells on one sheet (1-based, inclusive).</summary>
    public class Range
    {
        internal const int MaxRow = 1048576;
        internal const int MaxCol = 16384;
        private readonly Worksheet m_Sheet;

        internal Range(Worksheet sheet, int iRow, int iCol, int iLastRow, int iLastCol)
        {
            m_Sheet = sheet;
            Row = iRow;
            Column = iCol;
            LastRow = Math.Min(iLastRow, MaxRow);
            LastColumn = Math.Min(iLastCol, MaxCol);
            Borders = new Borders();
            Interior = new Interior();
            Font = new Font();
        }

        internal int Row { get; private set; }

        internal int Column { get; private set; }

        internal int LastRow { get; private set; }

        internal int LastColumn { get; private set; }

        internal string AddressA1
        {
            get { return XlsxFile.ColumnName(Column) + Row + ":" + XlsxFile.ColumnName(LastColumn) + LastRow; }
        }

        public Range Cells
        {
            get { return this; }
        }

        public Range EntireColumn
        {
            get { return new Range(m_Sheet, 1, Column, MaxRow, LastColumn); }
        }

        /// <summary>The cell at (RowIndex, ColumnIndex) counted from this range's top-left cell; setting it sets that cell's value.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int iRow = Row + Convert.ToInt32(RowIndex) - 1;
                int iCol = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(m_Sheet, iRow, iCol, iRow, iCol);
            }
            set
            {
                Range cell = (Range)this[RowIndex, ColumnIndex];
                Range source = value as Range;
                cell.Value2 = source != null ? source.Value2 : (object)value;
            }
        }

        public Borders Borders { get; private set; }

        public Interior Interior { get; private set; }

        public Font Font { get; private set; }

        public object HorizontalAlignment { get; set; }

        public object VerticalAlignment { get; set; }

        public object WrapText { get; set; }

        /// <summary>One cell: its value. Several: a 1-based [rows, columns] array of values.</summary>
        public object Value2
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                {
                    return GetCell(Row, Column);
                }
                Array values = Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                {
                    for (int c = Column; c <= LastColumn; c++)
                    {
                        values.SetValue(GetCell(r, c), r - Row + 1, c - Column + 1);
                    }
                }
                return values;
            }
            set
            {
                // As the host does: a 2-D array fills by position, a 1-D array is one row
                // repeated down the range, a single value goes into every cell (of a merged
                // area only the top-left cell holds a value).
                Array array = value as Array;
                for (int r = Row; r <= LastRow; r++)
                {
                    for (int c = Column; c <= LastColumn; c++)
                    {
                        object oCell = value;
                        if (array != null && array.Rank == 2)
                        {
                            int i = array.GetLowerBound(0) + r - Row, j = array.GetLowerBound(1) + c - Column;
                            oCell = i <= array.GetUpperBound(0) && j <= array.GetUpperBound(1) ? array.GetValue(i, j) : "#N/A";
                        }
                        else if (array != null)
                        {
                            int j = array.GetLowerBound(0) + c - Column;
                            oCell = j <= array.GetUpperBound(0) ? array.GetValue(j) : "#N/A";
                        }
                        if (!IsHiddenByMerge(r, c))
                        {
                            SetCell(r, c, oCell);
                        }
                    }
                }
            }
        }

        public object Value
        {
            get { return Value2; }
            set { Value2 = value; }
        }

        public object MergeCells
        {
            // This is true only for an area merged with exactly this address; Excel also reports
            // cells that lie inside a larger merge, and gives null for a range that is only partly
            // merged.
            get { return m_Sheet.MergedAreas.Any(m => m.AddressA1 == AddressA1); }
            set
            {
                if (value is bool && (bool)value)
                {
                    Merge();
                }
                else
                {
                    m_Sheet.MergedAreas.RemoveAll(m => m.AddressA1 == AddressA1);
                }
            }
        }

        /// <summary>Joins the cells into one; the merged cell keeps the top-left value.</summary>
        public void Merge(object Across = null)
        {
            // Across is ignored, and the values of the other cells stay in Values, unlike Excel,
            // which clears them, or merges each row on its own when Across is true.
            if (!(bool)MergeCells)
            {
                m_Sheet.MergedAreas.Add(this);
            }
        }

        public object BorderAround2(object LineStyle = null, XlBorderWeight Weight = XlBorderWeight.xlMedium, XlColorIndex ColorIndex = XlColorIndex.xlColorIndexAutomatic, object Color = null, object ThemeColor = null)
        {
            // Only Color is recorded; LineStyle and Weight have no effect here, unlike Excel,
            // which draws the border with them.
            Borders.Color = Color;
            return null;
        }

        public object Select()
        {
            // Select has no effect on the sheet here; Excel moves the selection to this range.
            return true;
        }

        public object AutoFit()
        {
            // AutoFit changes no column widths here, unlike Excel, which resizes the columns to
            // fit their contents.
            return true;
        }

        /// <summary>A cell of a merged area other than its top-left one (it holds no value).</summary>
        private bool IsHiddenByMerge(int iRow, int iCol)
        {
            return m_Sheet.MergedAreas.Any(m => iRow >= m.Row && iRow <= m.LastRow && iCol >= m.Column && iCol <= m.LastColumn && (iRow != m.Row || iCol != m.Column));
        }

        private object GetCell(int iRow, int iCol)
        {
            object oValue;
            return m_Sheet.Values.TryGetValue((iRow, iCol), out oValue) ? oValue : null;
        }

        private void SetCell(int iRow, int iCol, object oValue)
        {
            if (oValue == null || oValue is DBNull)
            {
                m_Sheet.Values.Remove((iRow, iCol));
            }
            else
            {
                m_Sheet.Values[(iRow, iCol)] = oValue;
            }
        }
    }

    public class Borders
    {
        public object Color { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Font
    {
        public object Bold { get; set; }

        public object Size { get; set; }
    }

    public class PageSetup
    {
        public XlPaperSize PaperSize { get; set; }

        public bool CenterHorizontally { get; set; }

        public bool CenterVertically { get; set; }

        public double LeftMargin { get; set; }

        public double RightMargin { get; set; }

        public double TopMargin { get; set; }

        public double BottomMargin { get; set; }
    }
}
