/*
 * A dlgMsg handler that opens the download page in the default browser through DlWeb.ExecWeb once
 * the question is confirmed.
 */
using ZalneNex.Utility;

namespace ZalneNex.Msg
{
    /// <summary>
    /// 输入法补丁的下载：打开下载页
    /// </summary>
    public class dlgMsgImeDownload : IMsgHandler
    {
        public void Show()
        {
            DlWeb.ExecWeb("http://download.example/");
        }
    }
}
