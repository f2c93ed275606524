/*
 * Lets the user pick an .xls or .xlsx file and reads its first sheet into a DataTable of strings,
 * using the first used row as column names.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace ZalneNex.Excel
{
    /// <summary>
    /// Excel 导入
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// 选择一个 Excel 文件，读出第一个工作表(首行为列名，各格为文本)；取消时返回 null
        /// </summary>
        public static DataTable ImportTable()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel 文件|*.xls;*.xlsx";
            if (dlg.ShowDialog() != DialogResult.OK)
                return null;
            IWorkbook book;
            // WorkbookFactory detects xls or xlsx from the file content. ReadWrite sharing allows
            // opening a file that another program holds open for writing, and the stream is closed
            // once the workbook is loaded.
            using (FileStream fs = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(fs);
            }
            ISheet sheet = book.GetSheetAt(0);
            DataTable dt = new DataTable(sheet.SheetName);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            // An empty sheet gives a table named after the sheet, with no columns.
            if (header == null)
                return dt;
            // LastCellNum is one past the last cell index, so every header cell is read. A blank
            // header cell gives an empty name, which DataTable replaces with a default column
            // name. Two equal names throw DuplicateNameException.
            for (int nCell = 0; nCell < header.LastCellNum; nCell++)
                dt.Columns.Add(header.GetCell(nCell) == null ? "" : header.GetCell(nCell).ToString().Trim(), typeof(string));
            for (int nRow = sheet.FirstRowNum + 1; nRow <= sheet.LastRowNum; nRow++)
            {
                IRow row = sheet.GetRow(nRow);
                // Rows with nothing in them are skipped.
                if (row == null)
                    continue;
                DataRow dr = dt.NewRow();
                // Only as many cells as there are header columns are read, and missing cells
                // become empty strings.
                for (int nCell = 0; nCell < dt.Columns.Count; nCell++)
                    dr[nCell] = row.GetCell(nCell) == null ? "" : row.GetCell(nCell).ToString().Trim();
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
