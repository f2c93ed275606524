/*
 * Prints a DevExpress chart through its print preview, or exports it as a picture inside an .xls
 * workbook built with NPOI. ExportExcel2 hands ExportToXls to DevFunc.ExportExcel2, which supplies
 * the file path.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using DevExpress.XtraCharts;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 图表的打印和导出
    /// </summary>
    public static class DevChart
    {
        public static void Print(ChartControl chart)
        {
            chart.ShowPrintPreview();
        }

        /// <summary>
        /// 把图表的图像导出为 Excel 文件(让用户选择保存位置)，导出后询问是否打开
        /// </summary>
        public static void ExportExcel2(ChartControl chart, string strTitle)
        {
            DevFunc.ExportExcel2(strTitle, strFile => ExportToXls(chart, strTitle, strFile));
        }

        static void ExportToXls(ChartControl chart, string strTitle, string strFile)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(strTitle == "" ? "Sheet1" : strTitle);
            using (Bitmap bitmap = new Bitmap(chart.Width, chart.Height))
            using (MemoryStream ms = new MemoryStream())
            {
                // The chart is rendered at its current on-screen size and stored as PNG in memory.
                // It is then added to the workbook, which returns the picture index used below.
                chart.DrawToBitmap(bitmap, new Rectangle(0, 0, chart.Width, chart.Height));
                bitmap.Save(ms, ImageFormat.Png);
                int nPicture = book.AddPicture(ms.ToArray(), PictureType.PNG);
                // The anchor starts at the first cell, and Resize then sets the picture to its own
                // image size.
                sheet.CreateDrawingPatriarch().CreatePicture(new HSSFClientAnchor(0, 0, 0, 0, 0, 0, 1, 1), nPicture).Resize();
            }
            // FileMode.Create overwrites any existing file at the path.
            using (FileStream fs = new FileStream(strFile, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }
}
