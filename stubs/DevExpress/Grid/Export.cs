// Stands in for the DevExpress WinForms library (XtraGrid export): writes the shown columns and
// rows of a view to an Excel workbook (through ClosedXML) or to a PDF table (through the
// printing stand-in's PDF writer).
using System;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    static class GridExport
    {
        internal static void Xlsx(ColumnView view, string filePath, string sheetName)
        {
            var cols = view.ExportColumns.ToList();
            using (var wb = new XLWorkbook())
            {
                var ws = wb.Worksheets.Add(string.IsNullOrEmpty(sheetName) ? "Hoja 1" : sheetName);
                for (int c = 0; c < cols.Count; c++)
                {
                    ws.Cell(1, c + 1).Value = cols[c].Caption;
                    ws.Cell(1, c + 1).Style.Font.Bold = true;
                    ws.Column(c + 1).Width = Math.Max(8, cols[c].Width / 7.0);
                }
                for (int h = 0; h < view.DataRowCount; h++)
                    for (int c = 0; c < cols.Count; c++)
                    {
                        object v = view.ExportValue(h, cols[c]);
                        var cell = ws.Cell(h + 2, c + 1);
                        if (v is DateTime d) { cell.Value = d; cell.Style.DateFormat.Format = d.TimeOfDay == TimeSpan.Zero ? "dd/mm/yyyy" : "dd/mm/yyyy hh:mm"; }
                        else if (v is bool b) cell.Value = b;
                        else if (v is string s) cell.Value = s;
                        else if (v != null) cell.Value = Convert.ToDouble(v);
                    }
                // a stream, so an .xls name also gets the workbook (ClosedXML refuses other extensions)
                using (var fs = System.IO.File.Create(filePath)) wb.SaveAs(fs);
            }
        }

        internal static void Pdf(ColumnView view, string filePath)
        {
            var cols = view.ExportColumns.ToList();
            var rows = new System.Collections.Generic.List<string[]> { cols.Select(c => c.Caption).ToArray() };
            for (int h = 0; h < view.DataRowCount; h++) rows.Add(cols.Select(c => view.GetRowCellDisplayText(h, c)).ToArray());
            // a column given no width takes the grid's default one, as the shown grid spreads them
            XtraPrinting.Native.TablePdf.Write(filePath, rows, cols.Select(c => (float)(c.Width > 0 ? c.Width : 75)).ToArray());
        }
    }
}
