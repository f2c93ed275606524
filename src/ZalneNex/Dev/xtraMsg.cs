/*
 * Logs an exception together with extra context, such as a file name, then shows only the
 * exception message to the user.
 */
using System;
using ZalneNex.Utility;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 出错提示：显示异常信息并记入错误日志
    /// </summary>
    public static class xtraMsg
    {
        public static void ShowError(Exception ex, string strInfo)
        {
            DlLog.Log(ex, strInfo);
            PublicFunc.MsgError(ex.Message);
        }
    }
}
