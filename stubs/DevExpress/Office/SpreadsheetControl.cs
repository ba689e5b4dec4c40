// Stand-in for the DevExpress WinForms/Office library: the spreadsheet control (DevExpress.XtraSpreadsheet).
// It shows the first worksheet of its workbook in a plain DataGridView.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraSpreadsheet
{
    public enum SpreadsheetScrollbarVisibility { Auto, Visible, Hidden }
    public enum SpreadsheetElementVisibility { Default, Visible, Hidden }

    public class ScrollbarOptions { public SpreadsheetScrollbarVisibility Visibility { get; set; } }
    public class TabSelectorOptions { public SpreadsheetElementVisibility Visibility { get; set; } }
    public class TextFileOptions
    {
        public CultureInfo Culture { get; set; }
        public Encoding Encoding { get; set; }
        public char ValueSeparator { get; set; } = ',';
    }
    public class FileFormatOptions
    {
        public TextFileOptions Csv { get; } = new TextFileOptions();
        public TextFileOptions Txt { get; } = new TextFileOptions();
    }

    public class SpreadsheetControlOptions
    {
        public CultureInfo Culture { get; set; }
        public FileFormatOptions Export { get; } = new FileFormatOptions();
        public FileFormatOptions Import { get; } = new FileFormatOptions();
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions();
        public TabSelectorOptions TabSelector { get; } = new TabSelectorOptions();
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class SpreadsheetControl : UserControl
    {
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.CellSelect, BackgroundColor = Color.White,
        };
        readonly Workbook book = new Workbook();
        readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        int updates;
        bool pending, syncing;

        public SpreadsheetControl()
        {
            Controls.Add(grid);
            book.Changed += (s, e) =>
            {
                if (pending || syncing || !IsHandleCreated) return;
                pending = true;
                BeginInvoke((Action)Sync);
            };
            grid.CellValueNeeded += (s, e) => e.Value = Xl.Cell(e.RowIndex + 1, e.ColumnIndex + 1).GetFormattedString();
            grid.CellValuePushed += (s, e) => Xl.Cell(e.RowIndex + 1, e.ColumnIndex + 1).Value = Convert.ToString(e.Value);
            grid.CellFormatting += Grid_CellFormatting;
            grid.SelectionChanged += (s, e) =>
            {
                if (syncing || grid.SelectedCells.Count == 0) return;
                var cells = grid.SelectedCells.Cast<DataGridViewCell>().ToList();
                ActiveWorksheet.Select(ActiveWorksheet.Range.FromLTRB(cells.Min(c => c.ColumnIndex), cells.Min(c => c.RowIndex),
                    cells.Max(c => c.ColumnIndex), cells.Max(c => c.RowIndex)));
            };
            grid.Scroll += (s, e) => ActiveWorksheet.TopRow = Math.Max(0, grid.FirstDisplayedScrollingRowIndex);
            grid.CellClick += (s, e) => OnClick(e);
            grid.CellDoubleClick += (s, e) => OnDoubleClick(e);
            grid.CellMouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Right) return;
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !grid[e.ColumnIndex, e.RowIndex].Selected) grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex];
                // The menu starts empty in this stub and shows only if a PopupMenuShowing handler
                // adds items, unlike DevExpress, whose handlers receive the built-in context menu
                // already filled.
                var menu = new DXPopupMenu();
                PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
                if (menu.Items.Count > 0) menu.ShowPopup(grid, grid.PointToClient(Cursor.Position));
            };
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        IXLWorksheet Xl => ActiveWorksheet.Xl;
        public SpreadsheetControlOptions Options { get; } = new SpreadsheetControlOptions();
        public IWorkbook Document => book;
        /// <summary>
        /// This stub always gives the first worksheet, whichever sheet the workbook marks active,
        /// unlike the DevExpress control, which returns the active worksheet.
        /// </summary>
        public Worksheet ActiveWorksheet => book.Worksheets[0];
        public bool ReadOnly { get => grid.ReadOnly; set => grid.ReadOnly = value; }

        public CellRange VisibleRange
        {
            get
            {
                int top = grid.FirstDisplayedScrollingRowIndex;
                if (top < 0 || grid.ColumnCount == 0) return null;
                return ActiveWorksheet.Range.FromLTRB(0, top, grid.ColumnCount - 1, top + Math.Max(0, grid.DisplayedRowCount(false) - 1));
            }
        }

        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (updates > 0) updates--; Sync(); }
        public override void Refresh() { Sync(); base.Refresh(); }
        public void SaveDocument(string fileName, Spreadsheet.DocumentFormat format) { book.SaveDocument(fileName, format); }

        /// <summary>
        /// Only the formatted text of the first worksheet's used range is written, as a plain table
        /// with widths from the column widths, without the cell styles the DevExpress export keeps.
        /// </summary>
        public void ExportToPdf(string fileName)
        {
            var used = ActiveWorksheet.GetUsedRange();
            var rows = new List<string[]>();
            for (int r = 0; r <= used.BottomRowIndex; r++)
                rows.Add(Enumerable.Range(0, used.RightColumnIndex + 1).Select(c => Xl.Cell(r + 1, c + 1).GetFormattedString()).ToArray());
            var widths = Enumerable.Range(0, used.RightColumnIndex + 1).Select(c => (float)Xl.Column(c + 1).Width * 7).ToArray();
            XtraPrinting.Native.TablePdf.Write(fileName, rows, widths);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Sync(); }

        void Sync()
        {
            pending = false;
            if (updates > 0 || !IsHandleCreated) return;
            syncing = true;
            try
            {
                var ws = ActiveWorksheet;
                var last = Xl.LastCellUsed();
                // The grid ends at the last used row and column here, so an empty sheet shows no
                // cells at all, whereas the DevExpress control always shows the sheet's full grid
                // of rows and columns beyond the used range.
                int rows = last == null ? 0 : last.Address.RowNumber, cols = last == null ? 0 : last.Address.ColumnNumber;
                grid.RowCount = 0;
                grid.ColumnCount = cols;
                grid.RowCount = rows;
                grid.RowHeadersVisible = grid.ColumnHeadersVisible = Xl.ShowRowColHeaders;
                grid.CellBorderStyle = Xl.ShowGridLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None;
                grid.ScrollBars = (Options.HorizontalScrollbar.Visibility == SpreadsheetScrollbarVisibility.Hidden ? 0 : ScrollBars.Horizontal)
                    | (Options.VerticalScrollbar.Visibility == SpreadsheetScrollbarVisibility.Hidden ? 0 : ScrollBars.Vertical);
                for (int c = 0; c < cols; c++)
                {
                    grid.Columns[c].HeaderText = XLHelper.GetColumnLetterFromNumber(c + 1);
                    grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                    grid.Columns[c].Width = Math.Max(2, (int)(Xl.Column(c + 1).Width * 7));
                }
                for (int r = 0; r < rows; r++)
                {
                    grid.Rows[r].Height = Math.Max(2, (int)(Xl.Row(r + 1).Height * 96 / 72));
                    grid.Rows[r].Frozen = r < Xl.SheetView.SplitRow;
                }
                if (ws.TopRow < rows) grid.FirstDisplayedScrollingRowIndex = ws.TopRow;
                var sel = ws.Selection;
                grid.ClearSelection();
                if (sel.TopRowIndex < rows && sel.LeftColumnIndex < cols)
                {
                    grid.CurrentCell = grid[sel.LeftColumnIndex, sel.TopRowIndex];
                    for (int r = sel.TopRowIndex; r <= Math.Min(sel.BottomRowIndex, rows - 1); r++)
                        for (int c = sel.LeftColumnIndex; c <= Math.Min(sel.RightColumnIndex, cols - 1); c++) grid[c, r].Selected = true;
                }
                grid.Invalidate();
            }
            finally { syncing = false; }
        }

        void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var st = Xl.Cell(e.RowIndex + 1, e.ColumnIndex + 1).Style;
            if (st.Fill.BackgroundColor.ColorType == XLColorType.Color && st.Fill.BackgroundColor.Color.A > 0)
                e.CellStyle.BackColor = st.Fill.BackgroundColor.Color;
            if (st.Font.FontColor.ColorType == XLColorType.Color) e.CellStyle.ForeColor = st.Font.FontColor.Color;
            string key = st.Font.FontName + "|" + st.Font.FontSize + "|" + st.Font.Bold + "|" + st.Font.Underline;
            if (!fonts.TryGetValue(key, out var font))
                fonts[key] = font = new Font(st.Font.FontName, (float)st.Font.FontSize,
                    (st.Font.Bold ? FontStyle.Bold : 0) | (st.Font.Underline != XLFontUnderlineValues.None ? FontStyle.Underline : 0));
            e.CellStyle.Font = font;
            var h = st.Alignment.Horizontal;
            var v = st.Alignment.Vertical;
            int col = h == XLAlignmentHorizontalValues.Center ? 1 : h == XLAlignmentHorizontalValues.Right ? 2 : 0;
            int row = v == XLAlignmentVerticalValues.Top ? 0 : v == XLAlignmentVerticalValues.Center ? 1 : 2;
            e.CellStyle.Alignment = (DataGridViewContentAlignment)(1 << (row * 4 + col));
            e.CellStyle.WrapMode = st.Alignment.WrapText ? DataGridViewTriState.True : DataGridViewTriState.False;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { book.Dispose(); foreach (var f in fonts.Values) f.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
