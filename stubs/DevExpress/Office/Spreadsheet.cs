// Stand-in for the DevExpress WinForms/Office library: the spreadsheet document model
// (DevExpress.Spreadsheet). Cells and formats live in a ClosedXML workbook, which also writes the file.
using System;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xls, Csv, Text }
    public enum BorderLineStyle { None, Thin, Medium, Dashed, Dotted, Thick, Double, Hair }
    public enum SpreadsheetHorizontalAlignment { General, Left, Center, Right, Fill, Justify }
    public enum SpreadsheetVerticalAlignment { Top, Center, Bottom, Justify, Distributed }
    public enum UnderlineType { None, Single, Double }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
    }

    public class Workbook : IWorkbook, IDisposable
    {
        internal readonly XLWorkbook Xl = new XLWorkbook();
        internal event EventHandler Changed;
        readonly System.Collections.Generic.Dictionary<IXLWorksheet, Worksheet> sheets = new System.Collections.Generic.Dictionary<IXLWorksheet, Worksheet>();

        internal Worksheet Wrap(IXLWorksheet ws)
        {
            if (!sheets.TryGetValue(ws, out var w)) sheets[ws] = w = new Worksheet(this, ws);
            return w;
        }
        public WorksheetCollection Worksheets { get; }

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
            Xl.AddWorksheet("Sheet1");
        }

        internal void Touch() { Changed?.Invoke(this, EventArgs.Empty); }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            // ClosedXML writes the Open XML workbook whatever the extension asked for.
            using (var fs = File.Create(fileName)) Xl.SaveAs(fs);
        }

        public void Dispose() { Xl.Dispose(); }
    }

    public class WorksheetCollection
    {
        readonly Workbook book;
        internal WorksheetCollection(Workbook book) { this.book = book; }

        public int Count => book.Xl.Worksheets.Count;
        public Worksheet this[int index] => book.Wrap(book.Xl.Worksheet(index + 1));

        public Worksheet Add() { return Insert(Count); }

        public Worksheet Insert(int index)
        {
            string name;
            int n = Count + 1;
            while (book.Xl.Worksheets.Contains(name = "Sheet" + n)) n++;
            var ws = book.Xl.Worksheets.Add(name, index + 1);
            book.Touch();
            return book.Wrap(ws);
        }

        public void RemoveAt(int index)
        {
            book.Xl.Worksheets.Delete(index + 1);
            book.Touch();
        }
    }

    public class WorksheetView
    {
        readonly Worksheet sheet;
        internal WorksheetView(Worksheet sheet) { this.sheet = sheet; }
        public bool ShowHeadings { get => sheet.Xl.ShowRowColHeaders; set { sheet.Xl.ShowRowColHeaders = value; sheet.Book.Touch(); } }
        public bool ShowGridlines { get => sheet.Xl.ShowGridLines; set { sheet.Xl.ShowGridLines = value; sheet.Book.Touch(); } }
    }

    public class RangeProvider
    {
        readonly Worksheet sheet;
        internal RangeProvider(Worksheet sheet) { this.sheet = sheet; }
        public CellRange FromLTRB(int leftColumn, int topRow, int rightColumn, int bottomRow)
            => new CellRange(sheet, topRow, leftColumn, bottomRow, rightColumn);
    }

    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly IXLWorksheet Xl;
        // Selection and scroll position are kept for the control that shows the sheet.
        internal int TopRow;
        CellRange selection;

        internal Worksheet(Workbook book, IXLWorksheet ws) { Book = book; Xl = ws; selection = new CellRange(this, 0, 0, 0, 0); }

        public string Name => Xl.Name;
        public CellRange Cells => new AllCells(this);
        public Cell this[int rowIndex, int columnIndex] => new Cell(this, rowIndex, columnIndex);
        public RowCollection Rows => new RowCollection(this);
        public ColumnCollection Columns => new ColumnCollection(this);
        public RangeProvider Range => new RangeProvider(this);
        public WorksheetView ActiveView => new WorksheetView(this);

        // Row heights are in document units (1/300 inch); the workbook keeps points.
        public double DefaultRowHeight
        {
            get => Xl.RowHeight * 300 / 72;
            set { Xl.RowHeight = value * 72 / 300; Book.Touch(); }
        }

        public CellRange Selection { get => selection; set { selection = value; Book.Touch(); } }
        /// <summary>
        /// SelectedCell reads and writes the whole selection in this stub, so a selection of many
        /// cells comes back whole; in DevExpress SelectedCell is the active cell.
        /// </summary>
        public CellRange SelectedCell { get => selection; set { selection = value; Book.Touch(); } }
        internal void Select(CellRange range) { selection = range; }

        public CellRange GetUsedRange()
        {
            var r = Xl.RangeUsed();
            if (r == null) return new CellRange(this, 0, 0, 0, 0);
            return new CellRange(this, r.RangeAddress.FirstAddress.RowNumber - 1, r.RangeAddress.FirstAddress.ColumnNumber - 1,
                r.RangeAddress.LastAddress.RowNumber - 1, r.RangeAddress.LastAddress.ColumnNumber - 1);
        }

        public void Import(Array values, int topRowIndex, int leftColumnIndex)
        {
            for (int i = 0; i <= values.GetUpperBound(0); i++)
                for (int j = 0; j <= values.GetUpperBound(1); j++)
                {
                    object v = values.GetValue(i, j);
                    if (v == null) continue;
                    var cell = Xl.Cell(topRowIndex + i + 1, leftColumnIndex + j + 1);
                    if (v is string s) cell.Value = s;
                    else cell.Value = XLCellValue.FromObject(v);
                }
            Book.Touch();
        }

        public void Clear(CellRange range) { range.Xl.Clear(XLClearOptions.All); Book.Touch(); }
        public void ClearFormats(CellRange range) { range.Xl.Clear(XLClearOptions.AllFormats); Book.Touch(); }
        public void MergeCells(CellRange range) { range.Xl.Merge(); Book.Touch(); }
        public void UnMergeCells(CellRange range) { range.Xl.Unmerge(); Book.Touch(); }
        public void FreezeRows(int rowIndex) { Xl.SheetView.FreezeRows(rowIndex + 1); Book.Touch(); }
        public void ScrollToRow(int rowIndex) { TopRow = rowIndex; Book.Touch(); }
    }

    public class CellRange
    {
        internal readonly Worksheet Sheet;
        public int TopRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int BottomRowIndex { get; }
        public int RightColumnIndex { get; }

        internal CellRange(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Sheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }

        internal IXLRange Xl => Sheet.Xl.Range(TopRowIndex + 1, LeftColumnIndex + 1, BottomRowIndex + 1, RightColumnIndex + 1);
        internal virtual IXLStyle Style => Xl.Style;
        internal void Touch() { Sheet.Book.Touch(); }

        public Cell this[int row, int column] => new Cell(Sheet, TopRowIndex + row, LeftColumnIndex + column);
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;
        public SpreadsheetFont Font => new SpreadsheetFont(this);
        public Alignment Alignment => new Alignment(this);
        public Borders Borders => new Borders(this);
        public Color FillColor
        {
            get => Style.Fill.BackgroundColor.Color;
            set { Style.Fill.BackgroundColor = XLColor.FromColor(value); Touch(); }
        }
        public string NumberFormat
        {
            get => Style.NumberFormat.Format;
            set { Style.NumberFormat.Format = value; Touch(); }
        }
    }

    class AllCells : CellRange
    {
        internal AllCells(Worksheet sheet) : base(sheet, 0, 0, XLHelper.MaxRowNumber - 1, XLHelper.MaxColumnNumber - 1) { }
        internal override IXLStyle Style => Sheet.Xl.Style;
    }

    public class Cell : CellRange
    {
        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { }
        internal override IXLStyle Style => Sheet.Xl.Cell(RowIndex + 1, ColumnIndex + 1).Style;
        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
        public CellValue Value => new CellValue(Sheet.Xl.Cell(RowIndex + 1, ColumnIndex + 1).Value);
    }

    public class CellValue
    {
        readonly XLCellValue value;
        internal CellValue(XLCellValue value) { this.value = value; }
        public bool IsText => value.IsText;
        public string TextValue => value.IsText ? value.GetText() : null;
        public override string ToString() => value.ToString();
    }

    public class Row : CellRange
    {
        internal Row(Worksheet sheet, int index) : base(sheet, index, 0, index, XLHelper.MaxColumnNumber - 1) { }
        internal override IXLStyle Style => Sheet.Xl.Row(TopRowIndex + 1).Style;
        public double Height
        {
            get => Sheet.Xl.Row(TopRowIndex + 1).Height * 300 / 72;
            set { Sheet.Xl.Row(TopRowIndex + 1).Height = value * 72 / 300; Touch(); }
        }
    }

    public class Column : CellRange
    {
        internal Column(Worksheet sheet, int index) : base(sheet, 0, index, XLHelper.MaxRowNumber - 1, index) { }
        internal override IXLStyle Style => Sheet.Xl.Column(LeftColumnIndex + 1).Style;
        // The workbook keeps widths in characters of about 7 pixels; Width is in 1/300 inch.
        public double WidthInPixels
        {
            get => Sheet.Xl.Column(LeftColumnIndex + 1).Width * 7;
            set { Sheet.Xl.Column(LeftColumnIndex + 1).Width = value / 7; Touch(); }
        }
        public double Width { get => WidthInPixels * 300 / 96; set => WidthInPixels = value * 96 / 300; }
    }

    public class RowCollection
    {
        readonly Worksheet sheet;
        internal RowCollection(Worksheet sheet) { this.sheet = sheet; }
        public Row this[int index] => new Row(sheet, index);
    }

    public class ColumnCollection
    {
        readonly Worksheet sheet;
        internal ColumnCollection(Worksheet sheet) { this.sheet = sheet; }
        public Column this[int index] => new Column(sheet, index);
        public void AutoFit(int first, int last) { sheet.Xl.Columns(first + 1, last + 1).AdjustToContents(); sheet.Book.Touch(); }
    }

    public class SpreadsheetFont
    {
        readonly CellRange r;
        internal SpreadsheetFont(CellRange r) { this.r = r; }
        IXLFont F => r.Style.Font;
        public string Name { get => F.FontName; set { F.FontName = value; r.Touch(); } }
        public double Size { get => F.FontSize; set { F.FontSize = value; r.Touch(); } }
        public bool Bold { get => F.Bold; set { F.Bold = value; r.Touch(); } }
        public Color Color { get => F.FontColor.Color; set { F.FontColor = XLColor.FromColor(value); r.Touch(); } }
        public UnderlineType UnderlineType
        {
            get => F.Underline == XLFontUnderlineValues.Single ? UnderlineType.Single : F.Underline == XLFontUnderlineValues.Double ? UnderlineType.Double : UnderlineType.None;
            set { F.Underline = value == UnderlineType.Single ? XLFontUnderlineValues.Single : value == UnderlineType.Double ? XLFontUnderlineValues.Double : XLFontUnderlineValues.None; r.Touch(); }
        }
    }

    public class Alignment
    {
        readonly CellRange r;
        internal Alignment(CellRange r) { this.r = r; }
        IXLAlignment A => r.Style.Alignment;
        public SpreadsheetHorizontalAlignment Horizontal
        {
            get => (SpreadsheetHorizontalAlignment)Array.IndexOf(H, A.Horizontal);
            set { A.Horizontal = H[(int)value]; r.Touch(); }
        }
        public SpreadsheetVerticalAlignment Vertical
        {
            get => (SpreadsheetVerticalAlignment)Array.IndexOf(V, A.Vertical);
            set { A.Vertical = V[(int)value]; r.Touch(); }
        }
        public bool WrapText { get => A.WrapText; set { A.WrapText = value; r.Touch(); } }

        static readonly XLAlignmentHorizontalValues[] H = { XLAlignmentHorizontalValues.General, XLAlignmentHorizontalValues.Left,
            XLAlignmentHorizontalValues.Center, XLAlignmentHorizontalValues.Right, XLAlignmentHorizontalValues.Fill, XLAlignmentHorizontalValues.Justify };
        static readonly XLAlignmentVerticalValues[] V = { XLAlignmentVerticalValues.Top, XLAlignmentVerticalValues.Center,
            XLAlignmentVerticalValues.Bottom, XLAlignmentVerticalValues.Justify, XLAlignmentVerticalValues.Distributed };
    }

    public class Borders
    {
        readonly CellRange r;
        internal Borders(CellRange r) { this.r = r; }
        public Border TopBorder => new Border(r, 0);
        public Border BottomBorder => new Border(r, 1);
        public Border LeftBorder => new Border(r, 2);
        public Border RightBorder => new Border(r, 3);

        public void SetAllBorders(Color color, BorderLineStyle style)
        {
            for (int side = 0; side < 4; side++) { var b = new Border(r, side); b.LineStyle = style; b.Color = color; }
        }
    }

    public class Border
    {
        readonly CellRange r;
        readonly int side;
        internal Border(CellRange r, int side) { this.r = r; this.side = side; }
        IXLBorder B => r.Style.Border;

        static readonly XLBorderStyleValues[] S = { XLBorderStyleValues.None, XLBorderStyleValues.Thin, XLBorderStyleValues.Medium,
            XLBorderStyleValues.Dashed, XLBorderStyleValues.Dotted, XLBorderStyleValues.Thick, XLBorderStyleValues.Double, XLBorderStyleValues.Hair };

        public BorderLineStyle LineStyle
        {
            get => (BorderLineStyle)Array.IndexOf(S, side == 0 ? B.TopBorder : side == 1 ? B.BottomBorder : side == 2 ? B.LeftBorder : B.RightBorder);
            set
            {
                var v = S[(int)value];
                if (side == 0) B.TopBorder = v; else if (side == 1) B.BottomBorder = v; else if (side == 2) B.LeftBorder = v; else B.RightBorder = v;
                r.Touch();
            }
        }

        public Color Color
        {
            get => (side == 0 ? B.TopBorderColor : side == 1 ? B.BottomBorderColor : side == 2 ? B.LeftBorderColor : B.RightBorderColor).Color;
            set
            {
                var c = XLColor.FromColor(value);
                if (side == 0) B.TopBorderColor = c; else if (side == 1) B.BottomBorderColor = c; else if (side == 2) B.LeftBorderColor = c; else B.RightBorderColor = c;
                r.Touch();
            }
        }
    }
}
