/*
 * Network helpers: an availability check, opening a URL through the shell, downloading a URL as
 * UTF-8 text, and a background timer that fetches one address again and again. The timer callback
 * discards the downloaded text and only logs failures.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 网络：是否联网、打开网页、读取网址内容
    /// </summary>
    public static class DlWeb
    {
        /// <summary>
        /// Held in a static field so the timer keeps firing and can be replaced by a later
        /// InitWebTimer call.
        /// </summary>
        static Timer ms_webTimer;

        public static bool IsConnectNetwork()
        {
            try
            {
                // True when any network interface is up, which does not prove that a given site
                // can be reached.
                return NetworkInterface.GetIsNetworkAvailable();
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// 用默认浏览器打开网址
        /// </summary>
        public static void ExecWeb(string strUrl)
        {
            try
            {
                Process.Start(strUrl);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, strUrl);
            }
        }

        /// <summary>
        /// 读取网址返回的文本(UTF-8)，出错时抛出异常
        /// </summary>
        public static string GetUrlContent(string strUrl)
        {
            // using disposes the client even when DownloadString throws.
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(strUrl);
            }
        }

        /// <summary>
        /// 每隔 nInterval 毫秒在后台访问一次网址
        /// </summary>
        public static void InitWebTimer(int nInterval, string strAddress)
        {
            // The old timer is disposed first so that only one periodic fetch runs.
            if (ms_webTimer != null)
            {
                ms_webTimer.Dispose();
            }
            // The callback runs on a thread-pool thread. Due time and period are both nInterval,
            // so 60000 fetches after one minute and then every minute. Exceptions are caught
            // inside because an unhandled one on a pool thread ends the process.
            ms_webTimer = new Timer(delegate(object state)
            {
                try
                {
                    GetUrlContent(strAddress);
                }
                catch (Exception ex)
                {
                    DlLog.Log(ex, strAddress);
                }
            }, null, nInterval, nInterval);
        }
    }
}
