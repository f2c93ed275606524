/*
 * The EventHandler-shaped signature lets RefreshTheData subscribe directly to any EventHandler
 * event.
 */
using System;

namespace ZalneNex.Interface
{
    /// <summary>
    /// 主窗口的“刷新”命令：每个实现它的子窗口重新读取自己的数据
    /// </summary>
    public interface IRefresh
    {
        void RefreshTheData(object sender, EventArgs e);
    }
}
