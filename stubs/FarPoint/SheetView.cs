// Stand-in for FarPoint Spread's SheetView: a sheet of cells (values, formulas, colours, cell types) kept in memory.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ExcelInterop;
using FarPoint.CalcEngine;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class SheetView : ISupportInitialize
    {
        internal const int DefaultRowCount = 500;
        internal const int DefaultColumnCount = 26;
        internal const float DefaultColumnWidth = 60f;

        internal readonly Dictionary<(int Row, int Col), Cell> CellMap = new Dictionary<(int Row, int Col), Cell>();
        internal readonly Dictionary<int, Row> RowMap = new Dictionary<int, Row>();
        internal readonly Dictionary<int, Column> ColumnMap = new Dictionary<int, Column>();
        internal readonly Dictionary<string, FunctionInfo> Functions = new Dictionary<string, FunctionInfo>(StringComparer.OrdinalIgnoreCase);
        private int m_iRowCount = DefaultRowCount;
        private int m_iColumnCount = DefaultColumnCount;
        private bool m_bVisible = true;
        private string m_sSheetName = "Sheet1";

        public SheetView()
        {
            Cells = new Cells(this);
            Rows = new Rows(this);
            Columns = new Columns(this);
            ColumnHeader = new Header(this);
            RowHeader = new Header(this);
        }

        /// <summary>Raised on every change, so the spreads showing the sheet can redraw.</summary>
        internal event EventHandler<SheetChangedEventArgs> Changed;

        public Cells Cells { get; private set; }

        public Rows Rows { get; private set; }

        public Columns Columns { get; private set; }

        public Header ColumnHeader { get; private set; }

        public Header RowHeader { get; private set; }

        public PrintInfo PrintInfo { get; set; } = new PrintInfo();

        internal int ActiveRowIndex { get; private set; }

        internal int ActiveColumnIndex { get; private set; }

        public string SheetName
        {
            get { return m_sSheetName; }
            set { m_sSheetName = value; OnChanged(SheetChange.Tabs); }
        }

        public bool Visible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; OnChanged(SheetChange.Tabs); }
        }

        public int RowCount
        {
            get { return m_iRowCount; }
            set { m_iRowCount = Math.Max(0, value); OnChanged(SheetChange.Layout); }
        }

        public int ColumnCount
        {
            get { return m_iColumnCount; }
            set { m_iColumnCount = Math.Max(0, value); OnChanged(SheetChange.Layout); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Back to an empty sheet of the default size.</summary>
        public void Reset()
        {
            CellMap.Clear();
            RowMap.Clear();
            ColumnMap.Clear();
            Functions.Clear();
            m_iRowCount = DefaultRowCount;
            m_iColumnCount = DefaultColumnCount;
            m_bVisible = true;
            ColumnHeader.Visible = true;
            RowHeader.Visible = true;
            PrintInfo = new PrintInfo();
            OnChanged(SheetChange.Layout);
        }

        public string GetText(int row, int column)
        {
            return Cells[row, column].Text;
        }

        public object GetValue(int row, int column)
        {
            return Cells[row, column].Value;
        }

        public void SetFormula(int row, int column, string value)
        {
            Cells[row, column].Formula = value;
        }

        public void AddCustomFunction(FunctionInfo function)
        {
            Functions[function.Name] = function;
        }

        public void SetActiveCell(int row, int column)
        {
            ActiveRowIndex = row;
            ActiveColumnIndex = column;
            OnChanged(SheetChange.ActiveCell, row, column);
        }

        /// <summary>
        /// Copies rowCount x columnCount cells from (fromRow, fromColumn) to (toRow, toColumn):
        /// values, and formulas with their relative references moved by the same offset; with
        /// dataOnly false also colours and cell types.
        /// </summary>
        public void CopyRange(int fromRow, int fromColumn, int toRow, int toColumn, int rowCount, int columnCount, bool dataOnly)
        {
            int dRow = toRow - fromRow, dCol = toColumn - fromColumn;
            List<(int Row, int Col, Cell Source)> sources = new List<(int Row, int Col, Cell Source)>();
            for (int r = 0; r < rowCount; r++)
            {
                for (int c = 0; c < columnCount; c++)
                {
                    Cell source;
                    CellMap.TryGetValue((fromRow + r, fromColumn + c), out source);
                    sources.Add((fromRow + r, fromColumn + c, source));
                }
            }
            foreach (var item in sources)
            {
                Cell target = Cells[item.Row + dRow, item.Col + dCol];
                Cell source = item.Source;
                target.SetContent(source == null ? null : source.RawValue, source == null || source.Formula == null ? null : FormulaEngine.Shift(source.Formula, dRow, dCol));
                if (!dataOnly)
                {
                    target.BackColor = source == null ? Color.Empty : source.BackColor;
                    target.ForeColor = source == null ? Color.Empty : source.ForeColor;
                    target.CellType = source == null ? null : source.CellType;
                }
            }
        }

        /// <summary>Saves the sheet's values and formulas with their results (as a one-sheet .xlsx file).</summary>
        public void Save(string fileName, bool dataOnly)
        {
            // The dataOnly argument is ignored here. The file is always a one-sheet .xlsx workbook
            // holding values, formulas and their results. Spread's own Save writes its XML format
            // and, with dataOnly false, also keeps formatting. Here colours, cell types, column
            // widths and hidden rows are not saved.
            XlsxFile.Write(XlsxFile.MapPath(fileName), new List<XlsxSheet> { ToData() });
        }

        /// <summary>Loads values and formulas saved by Save (the first sheet of the file) in place of this sheet's.</summary>
        public void Open(string fileName)
        {
            // Only the files this stub's Save writes can be read: an .xlsx whose first sheet
            // supplies values and formulas. Colours, cell types, widths and hidden rows of this
            // sheet stay as they were, whereas Spread's Open reads its own XML format.
            List<XlsxSheet> sheets = XlsxFile.Read(XlsxFile.MapPath(fileName));
            if (sheets.Count > 0)
            {
                Load(sheets[0]);
            }
        }

        internal void Load(XlsxSheet data)
        {
            foreach (Cell cell in CellMap.Values)
            {
                cell.SetContent(null, null);
            }
            foreach (var key in data.Values.Keys.Union(data.Formulas.Keys))
            {
                object oValue;
                string sFormula;
                data.Values.TryGetValue(key, out oValue);
                data.Formulas.TryGetValue(key, out sFormula);
                Cells[key.Row - 1, key.Col - 1].SetContent(oValue, sFormula);
            }
            if (data.Values.Count > 0 || data.Formulas.Count > 0)
            {
                int iLastRow = data.Values.Keys.Union(data.Formulas.Keys).Max(k => k.Row);
                int iLastCol = data.Values.Keys.Union(data.Formulas.Keys).Max(k => k.Col);
                m_iRowCount = Math.Max(m_iRowCount, iLastRow);
                m_iColumnCount = Math.Max(m_iColumnCount, iLastCol);
            }
            OnChanged(SheetChange.Layout);
        }

        internal XlsxSheet ToData()
        {
            XlsxSheet data = new XlsxSheet(SheetName);
            foreach (var item in CellMap)
            {
                (int Row, int Col) key = (item.Key.Row + 1, item.Key.Col + 1);
                object oValue = item.Value.Value;
                if (oValue != null && !(oValue is Image))
                {
                    data.Values[key] = oValue;
                }
                if (item.Value.Formula != null)
                {
                    data.Formulas[key] = item.Value.Formula;
                }
            }
            return data;
        }

        internal void OnChanged(SheetChange change, int row = -1, int column = -1)
        {
            EventHandler<SheetChangedEventArgs> handler = Changed;
            if (handler != null)
            {
                handler(this, new SheetChangedEventArgs(change, row, column));
            }
        }
    }

    internal enum SheetChange
    {
        Cell,
        CellType,
        Row,
        Column,
        Layout,
        Tabs,
        ActiveCell
    }

    internal class SheetChangedEventArgs : EventArgs
    {
        public SheetChangedEventArgs(SheetChange change, int row, int column)
        {
            Change = change;
            Row = row;
            Column = column;
        }

        public SheetChange Change { get; private set; }

        public int Row { get; private set; }

        public int Column { get; private set; }
    }
}

namespace FarPoint.Win.Spread.Model
{
    public class Cells
    {
        private readonly SheetView m_Sheet;

        internal Cells(SheetView sheet)
        {
            m_Sheet = sheet;
        }

        public Cell this[int row, int column]
        {
            get
            {
                if (row < 0 || column < 0)
                {
                    throw new ArgumentOutOfRangeException(row < 0 ? "row" : "column");
                }
                Cell cell;
                if (!m_Sheet.CellMap.TryGetValue((row, column), out cell))
                {
                    cell = new Cell(m_Sheet, row, column);
                    m_Sheet.CellMap[(row, column)] = cell;
                }
                return cell;
            }
        }
    }

    public class Cell
    {
        private readonly SheetView m_Sheet;
        private readonly int m_iRow;
        private readonly int m_iColumn;
        private object m_Value;
        private string m_sFormula;
        private Color m_BackColor = Color.Empty;
        private Color m_ForeColor = Color.Empty;
        private BaseCellType m_CellType;

        internal Cell(SheetView sheet, int row, int column)
        {
            m_Sheet = sheet;
            m_iRow = row;
            m_iColumn = column;
        }

        /// <summary>The value; for a formula cell, the formula's result.</summary>
        public object Value
        {
            get { return m_sFormula == null ? m_Value : FormulaEngine.EvaluateCell(m_Sheet, m_iRow, m_iColumn, new HashSet<(int, int)>()); }
            set { SetContent(value, null); }
        }

        /// <summary>The value as shown; setting it stores the text as the value.</summary>
        public string Text
        {
            // The shown text ignores the cell type: it is the value converted with the current
            // culture, whereas Spread formats it through the cell's type, for example a number
            // cell's decimal places.
            get
            {
                object oValue = Value;
                return oValue == null || oValue is System.Drawing.Image ? "" : Convert.ToString(oValue, CultureInfo.CurrentCulture);
            }
            set { SetContent(value, null); }
        }

        public Color BackColor
        {
            get { return m_BackColor; }
            set { m_BackColor = value; m_Sheet.OnChanged(SheetChange.Cell, m_iRow, m_iColumn); }
        }

        public Color ForeColor
        {
            get { return m_ForeColor; }
            set { m_ForeColor = value; m_Sheet.OnChanged(SheetChange.Cell, m_iRow, m_iColumn); }
        }

        public BaseCellType CellType
        {
            get { return m_CellType; }
            set { m_CellType = value; m_Sheet.OnChanged(SheetChange.CellType, m_iRow, m_iColumn); }
        }

        internal string Formula
        {
            get { return m_sFormula; }
            set { SetContent(m_Value, string.IsNullOrEmpty(value) ? null : value.TrimStart('=')); }
        }

        /// <summary>The stored value (for a formula cell, the last known result).</summary>
        internal object RawValue
        {
            get { return m_Value; }
        }

        internal void SetContent(object oValue, string sFormula)
        {
            m_Value = oValue is DBNull ? null : oValue;
            m_sFormula = sFormula;
            m_Sheet.OnChanged(SheetChange.Cell, m_iRow, m_iColumn);
        }
    }

    public class Rows
    {
        private readonly SheetView m_Sheet;

        internal Rows(SheetView sheet)
        {
            m_Sheet = sheet;
        }

        public Row this[int row]
        {
            get
            {
                Row item;
                if (!m_Sheet.RowMap.TryGetValue(row, out item))
                {
                    item = new Row(m_Sheet, row);
                    m_Sheet.RowMap[row] = item;
                }
                return item;
            }
        }
    }

    public class Row
    {
        private readonly SheetView m_Sheet;
        private readonly int m_iIndex;
        private bool m_bVisible = true;

        internal Row(SheetView sheet, int index)
        {
            m_Sheet = sheet;
            m_iIndex = index;
        }

        public bool Visible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; m_Sheet.OnChanged(SheetChange.Row, m_iIndex); }
        }
    }

    public class Columns
    {
        private readonly SheetView m_Sheet;

        internal Columns(SheetView sheet)
        {
            m_Sheet = sheet;
        }

        public Column this[int column]
        {
            get
            {
                Column item;
                if (!m_Sheet.ColumnMap.TryGetValue(column, out item))
                {
                    item = new Column(m_Sheet, column);
                    m_Sheet.ColumnMap[column] = item;
                }
                return item;
            }
        }
    }

    public class Column
    {
        private readonly SheetView m_Sheet;
        private readonly int m_iIndex;
        private bool m_bVisible = true;
        private float m_fWidth = SheetView.DefaultColumnWidth;

        internal Column(SheetView sheet, int index)
        {
            m_Sheet = sheet;
            m_iIndex = index;
        }

        public bool Visible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; m_Sheet.OnChanged(SheetChange.Column, -1, m_iIndex); }
        }

        public float Width
        {
            get { return m_fWidth; }
            set { m_fWidth = value; m_Sheet.OnChanged(SheetChange.Column, -1, m_iIndex); }
        }
    }

    public class Header
    {
        private readonly SheetView m_Sheet;
        private bool m_bVisible = true;

        internal Header(SheetView sheet)
        {
            m_Sheet = sheet;
        }

        public bool Visible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; m_Sheet.OnChanged(SheetChange.Layout); }
        }
    }

    /// <summary>
    /// Formulas: numbers, "text", A1 references (0-based cells, so A1 is row 0, column 0),
    /// + - * / ^ &amp;, brackets and calls of the sheet's custom functions. A formula that cannot
    /// be worked out shows its last known result, or an error text (#NAME?, #VALUE!, #REF!).
    /// </summary>
    internal static class FormulaEngine
    {
        private static readonly Regex rxReference = new Regex(@"(?<![A-Za-z0-9_.""])(\$?)([A-Za-z]{1,3})(\$?)(\d+)(?![A-Za-z0-9_(""])");

        public static object EvaluateCell(SheetView sheet, int row, int column, HashSet<(int, int)> visiting)
        {
            Cell cell = sheet.Cells[row, column];
            if (cell.Formula == null)
            {
                return cell.RawValue;
            }
            if (!visiting.Add((row, column)))
            {
                throw new FormulaException("#REF!");
            }
            try
            {
                return new Parser(sheet, cell.Formula, visiting).ParseAll();
            }
            catch (FormulaException ex)
            {
                if (cell.RawValue != null || visiting.Count == 1)
                {
                    return cell.RawValue ?? ex.Message;
                }
                throw;
            }
            finally
            {
                visiting.Remove((row, column));
            }
        }

        /// <summary>Moves the relative (no $) parts of every reference by the offset.</summary>
        public static string Shift(string sFormula, int dRow, int dCol)
        {
            return rxReference.Replace(sFormula, m =>
            {
                int iCol = XlsxFile.ParseAddress(m.Groups[2].Value + "1").Col + (m.Groups[1].Value == "" ? dCol : 0);
                int iRow = int.Parse(m.Groups[4].Value, CultureInfo.InvariantCulture) + (m.Groups[3].Value == "" ? dRow : 0);
                return iCol < 1 || iRow < 1 ? "#REF!" : m.Groups[1].Value + XlsxFile.ColumnName(iCol) + m.Groups[3].Value + iRow;
            });
        }

        private class FormulaException : Exception
        {
            public FormulaException(string sCode)
                : base(sCode)
            {
            }
        }

        private class Parser
        {
            private readonly SheetView m_Sheet;
            private readonly string m_s;
            private readonly HashSet<(int, int)> m_Visiting;
            private int m_i;

            public Parser(SheetView sheet, string s, HashSet<(int, int)> visiting)
            {
                m_Sheet = sheet;
                m_s = s;
                m_Visiting = visiting;
            }

            public object ParseAll()
            {
                object oResult = ParseConcat();
                SkipSpaces();
                // Comparison operators such as = and <, the % operator and ranges like A1:B2 are
                // not parsed here. They leave unread text, which raises #VALUE!, so the cell shows
                // its last known result or the error. Spread's calculation engine accepts all of
                // these.
                if (m_i < m_s.Length)
                {
                    throw new FormulaException("#VALUE!");
                }
                return oResult;
            }

            private object ParseConcat()
            {
                object oLeft = ParseSum();
                while (Accept('&'))
                {
                    oLeft = ToText(oLeft) + ToText(ParseSum());
                }
                return oLeft;
            }

            private object ParseSum()
            {
                object oLeft = ParseProduct();
                for (;;)
                {
                    if (Accept('+'))
                    {
                        oLeft = ToNumber(oLeft) + ToNumber(ParseProduct());
                    }
                    else if (Accept('-'))
                    {
                        oLeft = ToNumber(oLeft) - ToNumber(ParseProduct());
                    }
                    else
                    {
                        return oLeft;
                    }
                }
            }

            private object ParseProduct()
            {
                object oLeft = ParsePower();
                for (;;)
                {
                    if (Accept('*'))
                    {
                        oLeft = ToNumber(oLeft) * ToNumber(ParsePower());
                    }
                    else if (Accept('/'))
                    {
                        double dDivisor = ToNumber(ParsePower());
                        if (dDivisor == 0)
                        {
                            throw new FormulaException("#DIV/0!");
                        }
                        oLeft = ToNumber(oLeft) / dDivisor;
                    }
                    else
                    {
                        return oLeft;
                    }
                }
            }

            private object ParsePower()
            {
                object oLeft = ParseUnary();
                while (Accept('^'))
                {
                    oLeft = Math.Pow(ToNumber(oLeft), ToNumber(ParseUnary()));
                }
                return oLeft;
            }

            private object ParseUnary()
            {
                if (Accept('-'))
                {
                    return -ToNumber(ParseUnary());
                }
                if (Accept('+'))
                {
                    return ToNumber(ParseUnary());
                }
                return ParsePrimary();
            }

            private object ParsePrimary()
            {
                SkipSpaces();
                if (Accept('('))
                {
                    object oInner = ParseConcat();
                    Expect(')');
                    return oInner;
                }
                if (m_i < m_s.Length && m_s[m_i] == '"')
                {
                    int iEnd = m_s.IndexOf('"', m_i + 1);
                    if (iEnd < 0)
                    {
                        throw new FormulaException("#VALUE!");
                    }
                    string sText = m_s.Substring(m_i + 1, iEnd - m_i - 1);
                    m_i = iEnd + 1;
                    return sText;
                }
                int iStart = m_i;
                if (m_i < m_s.Length && (char.IsDigit(m_s[m_i]) || m_s[m_i] == '.'))
                {
                    while (m_i < m_s.Length && (char.IsDigit(m_s[m_i]) || m_s[m_i] == '.'))
                    {
                        m_i++;
                    }
                    if (m_i < m_s.Length && (m_s[m_i] == 'E' || m_s[m_i] == 'e'))
                    {
                        m_i++;
                        if (m_i < m_s.Length && (m_s[m_i] == '+' || m_s[m_i] == '-'))
                        {
                            m_i++;
                        }
                        while (m_i < m_s.Length && char.IsDigit(m_s[m_i]))
                        {
                            m_i++;
                        }
                    }
                    return double.Parse(m_s.Substring(iStart, m_i - iStart), CultureInfo.InvariantCulture);
                }
                while (m_i < m_s.Length && (char.IsLetterOrDigit(m_s[m_i]) || m_s[m_i] == '_' || m_s[m_i] == '.' || m_s[m_i] == '$'))
                {
                    m_i++;
                }
                string sName = m_s.Substring(iStart, m_i - iStart);
                if (sName.Length == 0)
                {
                    throw new FormulaException("#VALUE!");
                }
                SkipSpaces();
                if (Accept('('))
                {
                    return CallFunction(sName);
                }
                Match match = rxReference.Match(sName);
                if (!match.Success || match.Length != sName.Length)
                {
                    throw new FormulaException("#NAME?");
                }
                (int Row, int Col) address = XlsxFile.ParseAddress(sName);
                return EvaluateCell(m_Sheet, address.Row - 1, address.Col - 1, m_Visiting);
            }

            private object CallFunction(string sName)
            {
                List<object> args = new List<object>();
                SkipSpaces();
                if (!Accept(')'))
                {
                    do
                    {
                        args.Add(ParseConcat());
                    }
                    while (Accept(','));
                    Expect(')');
                }
                FunctionInfo function;
                // Only functions added with AddCustomFunction are known. Built-in spreadsheet
                // functions such as SUM give #NAME? in this stub, unlike Spread, whose calculation
                // engine supplies them.
                if (!m_Sheet.Functions.TryGetValue(sName, out function))
                {
                    throw new FormulaException("#NAME?");
                }
                if (args.Count < function.MinArgs || args.Count > function.MaxArgs)
                {
                    throw new FormulaException("#VALUE!");
                }
                try
                {
                    return function.Evaluate(args.ToArray());
                }
                catch (Exception ex) when (!(ex is FormulaException))
                {
                    throw new FormulaException("#VALUE!");
                }
            }

            private static double ToNumber(object oValue)
            {
                if (oValue == null)
                {
                    return 0;
                }
                if (oValue is bool)
                {
                    return (bool)oValue ? 1 : 0;
                }
                string sText = oValue as string;
                if (sText == null)
                {
                    return Convert.ToDouble(oValue, CultureInfo.InvariantCulture);
                }
                double d;
                if (sText.Trim().Length == 0)
                {
                    return 0;
                }
                if (double.TryParse(sText, NumberStyles.Float, CultureInfo.CurrentCulture, out d) || double.TryParse(sText, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    return d;
                }
                throw new FormulaException("#VALUE!");
            }

            private static string ToText(object oValue)
            {
                return Convert.ToString(oValue, CultureInfo.CurrentCulture);
            }

            private bool Accept(char c)
            {
                SkipSpaces();
                if (m_i < m_s.Length && m_s[m_i] == c)
                {
                    m_i++;
                    return true;
                }
                return false;
            }

            private void Expect(char c)
            {
                if (!Accept(c))
                {
                    throw new FormulaException("#VALUE!");
                }
            }

            private void SkipSpaces()
            {
                while (m_i < m_s.Length && char.IsWhiteSpace(m_s[m_i]))
                {
                    m_i++;
                }
            }
        }
    }
}
