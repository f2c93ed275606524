/*
 * Shows a grid in the DevExpress print preview, or prints it directly when bPreview is false.
 */
using DevExpress.XtraGrid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 打印表格(打印的标题取自表格所在窗体的标题)
    /// </summary>
    public static class DevPrint
    {
        public static void Print(GridControl grid, string strTitle, string strFooter, bool bPreview)
        {
            if (bPreview)
            {
                grid.ShowPrintPreview();
            }
            else
            {
                grid.Print();
            }
        }
    }
}
