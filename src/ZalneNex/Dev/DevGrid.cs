/*
 * Keeps one grid view's focused row across a data reload, using static fields. BeginRefresh must
 * come before EndRefresh; a second BeginRefresh before EndRefresh replaces the remembered view.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 重新读取表格数据时保持焦点行：BeginRefresh 记下，EndRefresh 恢复
    /// </summary>
    public static class DevGrid
    {
        static GridView ms_view;
        static int ms_nFocusedRow;

        public static void BeginRefresh(GridView view)
        {
            ms_view = view;
            ms_nFocusedRow = view.FocusedRowHandle;
        }

        public static void EndRefresh()
        {
            if (ms_view == null)
            {
                return;
            }
            // Negative handles, and rows beyond the reloaded row count, are not restored; the view
            // stays where the reload left it.
            if (ms_nFocusedRow >= 0 && ms_nFocusedRow < ms_view.RowCount)
            {
                ms_view.FocusedRowHandle = ms_nFocusedRow;
            }
            // Clearing the view makes a repeated EndRefresh do nothing.
            ms_view = null;
        }
    }
}
