// Stands in for DevExpress: export (NPOI) and printing (System.Drawing.Printing) of a grid view's visible rows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        bool HasFooter => this is GridView g && g.OptionsView.ShowFooter && Columns.Any(c => c.Visible && c.SummaryItem.SummaryType != SummaryItemType.None);

        public void ExportToXls(string filePath) { Export(new HSSFWorkbook(), filePath); }

        /// <summary>Writes the captions, the rows as shown (numbers and dates as such) and the footer summaries.</summary>
        void Export(IWorkbook book, string filePath)
        {
            var cols = VisibleColumns;
            var sheet = book.CreateSheet("Sheet1");
            var bold = book.CreateCellStyle();
            var font = book.CreateFont(); font.IsBold = true; bold.SetFont(font);
            var dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");
            var head = sheet.CreateRow(0);
            for (int j = 0; j < cols.Count; j++) { var cell = head.CreateCell(j); cell.SetCellValue(cols[j].CustomizationCaption); cell.CellStyle = bold; }
            for (int i = 0; i < RowCount; i++)
            {
                var row = sheet.CreateRow(i + 1);
                for (int j = 0; j < cols.Count; j++)
                {
                    var v = GetRowCellValue(i, cols[j]);
                    var cell = row.CreateCell(j);
                    bool formatted = cols[j].DisplayFormat.IsSet || cols[j].ColumnEdit != null;
                    if (IsNumber(v) && !(cols[j].DisplayFormat.IsSet && cols[j].DisplayFormat.FormatType != DevExpress.Utils.FormatType.Numeric)) cell.SetCellValue(Convert.ToDouble(v));
                    else if (v is DateTime d && !formatted) { cell.SetCellValue(d); cell.CellStyle = dateStyle; }
                    else cell.SetCellValue(DisplayText(cols[j], v));
                }
            }
            if (HasFooter)
            {
                var row = sheet.CreateRow(RowCount + 1);
                for (int j = 0; j < cols.Count; j++)
                    if (cols[j].SummaryItem.SummaryType != SummaryItemType.None)
                    { var cell = row.CreateCell(j); cell.SetCellValue(cols[j].SummaryItem.DisplayText); cell.CellStyle = bold; }
            }
            for (int j = 0; j < cols.Count; j++) sheet.SetColumnWidth(j, Math.Min(255, Math.Max(8, cols[j].Width / 7)) * 256);
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }

        /// <summary>
        /// The preview is a standard WinForms PrintPreviewDialog over a System.Drawing.Printing
        /// document. DevExpress instead shows its own print preview form, built on its printing
        /// library.
        /// </summary>
        public void ShowPrintPreview()
        {
            using (var doc = CreatePrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 650 })
                dlg.ShowDialog(GridControl?.FindForm());
        }
        public void Print() { using (var doc = CreatePrintDocument()) doc.Print(); }

        /// <summary>A document that prints the visible columns (scaled to the page width) and rows, page after page, with the footer at the end.</summary>
        internal PrintDocument CreatePrintDocument()
        {
            var doc = new PrintDocument { DocumentName = GridControl?.FindForm()?.Text ?? Name ?? "Grid" };
            int next = 0;
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var g = e.Graphics;
                var area = e.MarginBounds;
                var cols = VisibleColumns;
                float total = Math.Max(1, cols.Sum(c => Math.Max(c.Width, 20)));
                float scale = Math.Min(1f, area.Width / total);
                var font = GridControl?.Font ?? Control.DefaultFont;
                using (var small = new Font(font.FontFamily, Math.Max(6f, font.SizeInPoints * Math.Max(scale, 0.75f)), FontStyle.Regular, GraphicsUnit.Point))
                using (var boldFont = new Font(small, FontStyle.Bold))
                {
                    float rowH = small.GetHeight(g) + 6, y = area.Top;
                    var widths = cols.Select(c => Math.Max(c.Width, 20) * scale).ToList();
                    // row: the row handle of a data line (numbers go right), -1 for the captions and the footer.
                    Action<Func<int, string>, Font, bool, int> line = (text, f, shade, row) =>
                    {
                        float x = area.Left;
                        for (int j = 0; j < cols.Count; j++)
                        {
                            var r = new RectangleF(x, y, widths[j], rowH);
                            if (shade) g.FillRectangle(Brushes.Gainsboro, r);
                            g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                            var sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap };
                            string t = text(j) ?? "";
                            var a = cols[j].AppearanceCell;
                            if (a.HasAlign) sf.Alignment = a.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Far ? StringAlignment.Far : a.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
                            else if (row >= 0 && IsNumber(GetRowCellValue(row, cols[j]))) sf.Alignment = StringAlignment.Far;
                            g.DrawString(t, f, Brushes.Black, RectangleF.Inflate(r, -2, 0), sf);
                            x += widths[j];
                        }
                        y += rowH;
                    };
                    line(j => cols[j].CustomizationCaption, boldFont, true, -1);
                    while (next < RowCount && y + rowH <= area.Bottom)
                    {
                        int h = next++;
                        line(j => DisplayText(cols[j], GetRowCellValue(h, cols[j])), small, false, h);
                    }
                    bool footer = HasFooter;
                    if (next >= RowCount && footer && y + rowH <= area.Bottom)
                    {
                        line(j => cols[j].SummaryItem.DisplayText, boldFont, true, -1);
                        footer = false;
                    }
                    e.HasMorePages = next < RowCount || footer;
                    if (!e.HasMorePages) next = 0;
                }
            };
            return doc;
        }
    }
}
