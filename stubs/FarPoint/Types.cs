// Stand-in for FarPoint Spread (FarPoint.Win.Spread, FarPoint.Excel): enums, event args, print settings, cell types, custom functions.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FarPoint.Win
{
    public enum RenderStyle
    {
        Normal,
        Stretch
    }
}

namespace FarPoint.Excel
{
    [Flags]
    public enum ExcelOpenFlags
    {
        NoFlagsSet = 0,
        DocumentCaching = 1
    }
}

namespace FarPoint.CalcEngine
{
    /// <summary>
    /// A function that formulas can call by Name (SheetView.AddCustomFunction). Evaluate gets
    /// the argument values (double or string) and returns the result.
    /// </summary>
    public abstract class FunctionInfo
    {
        public abstract string Name { get; }

        public abstract int MinArgs { get; }

        public abstract int MaxArgs { get; }

        public abstract object Evaluate(object[] args);
    }
}

namespace FarPoint.Win.Spread.CellType
{
    /// <summary>What a cell shows and edits its value with (plain text when none is set).</summary>
    public abstract class BaseCellType
    {
    }

    public class CheckBoxCellType : BaseCellType
    {
        public bool ThreeState { get; set; }

        public string TextTrue { get; set; }

        public string TextFalse { get; set; }

        private object m_EditorValue;

        /// <summary>The value the check box editor starts with.</summary>
        public void SetEditorValue(object value)
        {
            m_EditorValue = value;
        }
    }

    public class ComboBoxCellType : BaseCellType
    {
        public string[] Items { get; set; } = new string[0];
    }

    public class ImageCellType : BaseCellType
    {
        public FarPoint.Win.RenderStyle Style { get; set; }
    }
}

namespace FarPoint.Win.Spread
{
    public enum PrintType
    {
        All,
        CellRange,
        CurrentPage
    }

    public enum PrintOrientation
    {
        Auto,
        Portrait,
        Landscape
    }

    public enum Centering
    {
        None,
        Horizontal,
        Vertical,
        Both
    }

    public enum InputMapMode
    {
        WhenFocused,
        WhenAncestorOfFocused
    }

    public enum SpreadActions
    {
        MoveToNextRow
    }

    public class PrintMargin
    {
        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }

    public class PrintInfo
    {
        public PrintType PrintType { get; set; }

        public int RowStart { get; set; }

        public int RowEnd { get; set; }

        public int ColStart { get; set; }

        public int ColEnd { get; set; }

        public float ZoomFactor { get; set; } = 1f;

        public bool ShowPrintDialog { get; set; }

        public Centering Centering { get; set; }

        public PrintMargin Margin { get; set; } = new PrintMargin();

        public PrintOrientation Orientation { get; set; }

        public bool Preview { get; set; }

        public bool PrintToPdf { get; set; }

        public string PdfFileName { get; set; }

        public bool ShowColor { get; set; } = true;

        public int SmartPrintPagesWide { get; set; }

        public int FirstPageNumber { get; set; } = 1;
    }

    public class Keystroke
    {
        public Keystroke(Keys keyCode, Keys modifiers)
        {
            KeyCode = keyCode;
            Modifiers = modifiers;
        }

        private Keys KeyCode { get; }

        private Keys Modifiers { get; }

        public override bool Equals(object obj)
        {
            Keystroke other = obj as Keystroke;
            return other != null && other.KeyCode == KeyCode && other.Modifiers == Modifiers;
        }

        public override int GetHashCode()
        {
            return (int)KeyCode ^ (int)Modifiers;
        }
    }

    /// <summary>Which action a keystroke runs in the spread.</summary>
    public class InputMap
    {
        private readonly Dictionary<Keystroke, object> m_Map = new Dictionary<Keystroke, object>();

        /// <summary>
        /// Only this stub keeps the action, and nothing reads it back, so putting a keystroke here
        /// has no effect on key handling. In FarPoint Spread, the input map decides which action a
        /// keystroke runs.
        /// </summary>
        public void Put(Keystroke keystroke, object action)
        {
            m_Map[keystroke] = action;
        }
    }

    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }
    }

    public class LeaveCellEventArgs : EventArgs
    {
        public LeaveCellEventArgs(int row, int column, int newRow, int newColumn)
        {
            Row = row;
            Column = column;
            NewRow = newRow;
            NewColumn = newColumn;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }

        public int NewRow { get; private set; }

        public int NewColumn { get; private set; }
    }

    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }
    }

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }

        public int Column { get; private set; }
    }

    public class SheetTabClickEventArgs : EventArgs
    {
        public SheetTabClickEventArgs(int sheetTabIndex)
        {
            SheetTabIndex = sheetTabIndex;
        }

        public int SheetTabIndex { get; private set; }
    }

    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);

    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);

    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

    public delegate void SheetTabClickEventHandler(object sender, SheetTabClickEventArgs e);
}
