/*
 * The main window calls Print on a child window and passes the preview flag through unchanged.
 */
namespace ZalneNex.Interface
{
    /// <summary>
    /// 主窗口的“打印”命令：打印当前子窗口的表格
    /// </summary>
    public interface IPrint
    {
        void Print(bool bPreview);
    }
}
