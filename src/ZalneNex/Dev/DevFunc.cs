/*
 * Helpers for DevExpress editors and grids. They mark an edit box with an error and move focus to
 * it, check for empty input, round a calculator edit, and find and focus a grid row. They also
 * apply a non-editable grid style and export a grid to an .xls file. TextEditMsgEmpty reports
 * through TextEditMsgError, and export failures go through xtraMsg, which also logs them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 编辑框的输入检查、表格的初始化和导出
    /// </summary>
    public static class DevFunc
    {
        /// <summary>
        /// 在编辑框上标出错误并把焦点移过去
        /// </summary>
        public static void TextEditMsgError(TextEdit edit, string strMsg)
        {
            // Setting ErrorText shows the editor's error mark. Focusing and selecting all lets the
            // user type straight over the bad value.
            edit.ErrorText = strMsg;
            edit.Focus();
            edit.SelectAll();
        }

        /// <summary>
        /// 编辑框为空时标出错误并返回 true
        /// </summary>
        public static bool TextEditMsgEmpty(TextEdit edit, string strMsg)
        {
            // Text made only of whitespace counts as empty.
            if (edit.Text.Trim() == "")
            {
                TextEditMsgError(edit, strMsg);
                return true;
            }
            // Clears a mark left by an earlier failed check.
            edit.ErrorText = "";
            return false;
        }

        public static bool Round(CalcEdit edit)
        {
            // Rounds to two decimal places by default.
            return Round(edit, 2);
        }

        /// <summary>
        /// 把数值舍入到 nDigits 位小数。值被改动时返回 false：
        /// 改动会再次引发 EditValueChanged，由那一次继续处理。
        /// </summary>
        public static bool Round(CalcEdit edit, int nDigits)
        {
            decimal dcValue = edit.Value;
            decimal dcRound = DlMath.Round(dcValue, nDigits);
            // An already rounded value is not written back, so no further change event is raised
            // for it.
            if (dcRound == dcValue)
            {
                return true;
            }
            edit.Value = dcRound;
            return false;
        }

        public static DataRow GetCurrentDataRow(GridView view)
        {
            return view.GetFocusedDataRow();
        }

        /// <summary>
        /// 选中第一条符合条件的行；条件是成对的字段名和值
        /// </summary>
        public static void SelectGridRow(GridView view, string[] strFieldValues)
        {
            // Rows are walked by row handle from 0 to RowCount-1, and the first matching row wins.
            for (int nRow = 0; nRow < view.RowCount; nRow++)
            {
                bool bMatch = true;
                // Checks pairs: {"Code", "A01", "Type", "1"} needs Code "A01" and Type "1". An odd
                // last element is ignored, and an empty array matches the first row.
                for (int i = 0; i + 1 < strFieldValues.Length; i += 2)
                {
                    object value = view.GetRowCellValue(nRow, strFieldValues[i]);
                    // Values are compared as strings, so numbers must be given in their ToString
                    // form; a null cell never matches.
                    if (value == null || value.ToString() != strFieldValues[i + 1])
                    {
                        bMatch = false;
                        break;
                    }
                }
                if (bMatch)
                {
                    view.FocusedRowHandle = nRow;
                    return;
                }
            }
        }

        public static void InitGrid(GridView view, GridColumn[] readOnlyColumns)
        {
            // Row indicator on, footer off, and columns keep their own widths.
            InitGrid(view, true, false, false, readOnlyColumns);
        }

        /// <summary>
        /// 只读表格的统一样式：行号栏、页脚、列宽自适应；列出的列始终只读
        /// </summary>
        public static void InitGrid(GridView view, bool bShowIndicator, bool bShowFooter, bool bAutoWidth, GridColumn[] readOnlyColumns)
        {
            // The whole view becomes non-editable. The listed columns are also marked read-only,
            // and the array must not be null.
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = bShowIndicator;
            view.OptionsView.ShowFooter = bShowFooter;
            view.OptionsView.ColumnAutoWidth = bAutoWidth;
            view.OptionsView.EnableAppearanceEvenRow = true;
            foreach (GridColumn column in readOnlyColumns)
            {
                column.OptionsColumn.AllowEdit = false;
                column.OptionsColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// 把表格导出为 Excel 文件(让用户选择保存位置)，导出后询问是否打开
        /// </summary>
        public static void ExportExcel2(GridControl grid, string strTitle)
        {
            // ExportToXls is passed in as the writer, so the file dialog and error handling below
            // are shared with other writers.
            ExportExcel2(strTitle, grid.ExportToXls);
        }

        /// <summary>
        /// 让用户选择 Excel 文件的保存位置，由 writeFile 写入该文件，导出后询问是否打开
        /// </summary>
        internal static void ExportExcel2(string strTitle, Action<string> writeFile)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = "导出到 Excel";
                dlg.Filter = "Excel 文件(*.xls)|*.xls";
                // The suggested name is the title followed by today's date as yyyyMMdd and ".xls";
                // for example, title "Orders" gives "Orders", eight digits, then ".xls".
                dlg.FileName = strTitle + DateTime.Now.ToString("yyyyMMdd") + ".xls";
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    // Cancelling the file dialog exits without any message.
                    return;
                }
                try
                {
                    writeFile(dlg.FileName);
                }
                catch (Exception ex)
                {
                    // A write failure is logged with the file name and shown to the user, and the
                    // open prompt is skipped.
                    xtraMsg.ShowError(ex, dlg.FileName);
                    return;
                }
                // PublicFunc here resolves to the message-box class in this namespace. ExecFile
                // below belongs to ZalneNex.PublicFunc, which is a different class.
                if (PublicFunc.MsgQuestion("导出成功，是否打开该文件？"))
                {
                    ZalneNex.PublicFunc.ExecFile(dlg.FileName, false);
                }
            }
        }
    }
}
