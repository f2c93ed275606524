namespace ZalneNex.Interface
{
    /// <summary>
    /// 主窗口的“导出”命令：把当前子窗口的表格导出到 Excel
    /// </summary>
    public interface IExport
    {
        void Export();
    }
}
