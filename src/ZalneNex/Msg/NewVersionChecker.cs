/*
 * Checks whether a newer release exists and reports the outcome as a numeric state code on the UI
 * thread. Init starts a one-shot WinForms timer whose tick calls Check, and Check starts a
 * background thread that begins an asynchronous HTTP request. ResponseCallback reads the reply,
 * GetNVCfg parses it as INI-style keys into the public fields, and CompareVersion decides whether
 * to offer the update. Handle then marshals the state code through the parent control to the
 * subscribed delegate. When no handler is supplied, an internal handler shows the update dialog
 * only for state 5.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ZalneNex;

using ZalneNex.Utility;

namespace ZalneNex.Msg
{
    // 检查是否有新版本
    public class NewVersionChecker
    {
        #region 成员变量

        private readonly string m_strAppVer;	// 当前程序的版本号
        private readonly int m_nCheckInterval;	// 初始化后延迟检查的时间(毫秒)
        private readonly string m_strUrlCheck;	// 版本检测网址

        /// <summary>
        /// These fields are overwritten by GetNVCfg on the callback thread and read later by
        /// CheckHandler on the UI thread after Handle marshals the result.
        /// </summary>
        public string m_strNewVersion;	// 新版本的版本号
        public string m_strDate;		// 新版本的发布日期
        public string m_strDown1;		// 免费软件的下载地址
        public string m_strDown2;		// 注册软件的下载地址
        private string m_strUrlBlog;	// 官方博客地址
        public string m_strContent;		// 新版本更新信息


        /// <summary>
        /// Both flags start true and can be replaced by values from the downloaded file;
        /// ResponseCallback consults only the one that matches m_bAutoType.
        /// </summary>
        public bool m_bAllowAutoCheck;		// 允许自动检查
        public bool m_bAllowManualCheck;	// 允许人工检查

        /// <summary>
        /// This timer is created only by Init, so Check can also be called directly without it.
        /// </summary>
        private System.Windows.Forms.Timer timerCheck = null;
        /// <summary>
        /// This delegate holds either the caller's handler or the internal
        /// NewVersionChecker_m_eCheckHandler, and Handle invokes it through BeginInvoke.
        /// </summary>
        private CheckDelegate m_checkHandler;

        public Control m_parent;
        public bool m_bAutoType;	// 自动检查还是人工检查(自动是在初始化时检查)

        // 检查结果事件
        public event CheckDelegate m_eCheckHandler
        {
            add { m_checkHandler += value; }
            remove { m_checkHandler -= value; }
        }

        #endregion

        #region 构造函数

        // 构造函数
        // 功能：	构造函数
        // 输入：	parent  ---  父窗口
        //			handler	---	检查结果处理函数
        public NewVersionChecker(Control parent, CheckDelegate handler)
        {
            m_strAppVer = obriTro.Data.SysCfg.AssemblyVersion;
            // 120000 ms gives a two-minute delay between Init and the first check.
            m_nCheckInterval = 120000;
            m_strUrlCheck = "http://update.example/version.htm";

            // A null handler means automatic mode, which decides which allow flag gates the
            // new-version popup.
            if (handler == null)
                m_bAutoType = true;	// 为null是自动检查
            else
                m_bAutoType = false;	// 不为null是人工检查
            m_parent = parent;
            m_strNewVersion = "";
            m_strDate = "";
            m_strDown1 = "http://download.example/";
            m_strDown2 = "http://download.example/";
            m_strContent = "";

            m_bAllowAutoCheck = true;
            m_bAllowManualCheck = true;

            m_checkHandler = handler;
            // Without a caller handler, the internal handler is subscribed so that a found update
            // still shows the dialog.
            if (m_checkHandler == null)
                m_checkHandler += new CheckDelegate(NewVersionChecker_m_eCheckHandler);

            m_strUrlBlog = "http://blog.example/";
        }

        private void NewVersionChecker_m_eCheckHandler(int nState)
        {
            // In automatic mode only state 5 produces any UI; failures and "no update" states are
            // dropped here.
            if (nState != 5)
                return;
            CheckHandler();
        }
        #endregion

        #region 公开方法

        // 初始化
        // 功能：	初始化-程序初始化时调用此函数。函数内部会启动一个定时器，使得检查程序过一会后开始运行。
        //			这么做是为了给程序初始化单独留出一段时间完成初始化任务，待程序初始化完成后再检查新版本。
        public void Init()
        {
            // A WinForms timer raises Tick on the thread that runs the message loop, so the
            // delayed Check starts from the UI thread.
            timerCheck = new System.Windows.Forms.Timer();
            timerCheck.Interval = m_nCheckInterval;
            timerCheck.Tick += new EventHandler(timerCheck_Tick);
            timerCheck.Enabled = true;
        }

        private void timerCheck_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes it fire once per Init.
            timerCheck.Enabled = false;
            Check();	// 启动检查
        }

        private void CheckHandler()
        {
            // This runs on the UI thread because it is reached through BeginInvoke in Handle.
            dlgMsgUpdate dlg = new dlgMsgUpdate();
            dlg.DownloadLinkFree = m_strDown1;
            dlg.DownloadLinkReg = m_strDown2;
            dlg.MoreInfoLink = m_strUrlBlog;
            dlg.Content = m_strContent;
            string strMsg = string.Format("更新日志：\r\n\r\n{0}\r\n\r\n您要立刻下载吗？", m_strNewVersion, m_strDate);
            dlgMsg.Show("发现新版本", strMsg, dlg);
        }

        // 开始检查新版本
        // 功能：	检查新版本-请用此函数检查新版本，函数内部并不直接检查新版本，而是启动一个线程，
        //			因为检查的过程中需要打开网络，并读取网络信息，这种操作可能比较耗时，如果阻塞
        //			主线程会导致程序响应迟钝，这是不允许的，所以启动一个线程进行检查，这样就可以
        //			避免这种情况。
        public void Check()
        {
            // A background thread does not keep the process alive when the application exits.
            Thread thread = new Thread(new ThreadStart(NewVersionThread));
            thread.IsBackground = true;
            thread.Start();
        }

        // 检查线程
        // 功能：	检查新版本的线程
        //			注意：不能直接调用MsgBox或MessageBox，否则程序很容易死机(用Console.WriteLine往控制台打印消息是可以的)
        private void NewVersionThread()
        {
            // When there is no network, the check reports -1 without sending any request.
            if (!DlWeb.IsConnectNetwork())
            {
                Handle(-1);
                return;	// 没有联网
            }
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_strUrlCheck);
                // BeginGetResponse returns immediately, so this thread ends and ResponseCallback
                // later runs on a thread-pool thread, receiving the request object as its async
                // state.
                request.BeginGetResponse(new AsyncCallback(ResponseCallback), request);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, m_strUrlCheck);
                Handle(-1);	// 检查过程中出现异常
            }
        }


        private void ResponseCallback(IAsyncResult ar)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            if (!ar.IsCompleted)
                return;
            request = ar.AsyncState as HttpWebRequest;

            try
            {
                // Error statuses that EndGetResponse raises as WebException end up in the catch
                // block and are reported as -1.
                response = request.EndGetResponse(ar) as HttpWebResponse;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    if (response.ContentType.Contains("text/html"))
                    {
                        //读取文本数据
                        System.IO.Stream stream = (System.IO.Stream)response.GetResponseStream();
                        string str = "";
                        // The body is decoded with Encoding.Default, not with any charset the
                        // response declares.
                        using (System.IO.StreamReader sr = new System.IO.StreamReader(stream, Encoding.Default))
                        {
                            str = sr.ReadToEnd();
                        }
                        response.Close();

                        // If the request URI string does not match the configured URL exactly, no
                        // state is sent to the handler.
                        if (request.RequestUri.ToString() == m_strUrlCheck)
                        {
                            //检查是否网址的下载文本
                            if (!GetNVCfg(str))
                            {
                                Handle(3);	// 网址没有得到需要的信息
                                return;
                            }
                            if (CompareVersion(m_strAppVer, m_strNewVersion) >= 0)
                            {
                                Handle(4);	// 没有新版本，不需要下载
                                return;
                            }

                            // 有新版本，需要下载
                            if ((m_bAutoType && m_bAllowAutoCheck) || ((!m_bAutoType) && m_bAllowManualCheck))
                            {
                                string strHr = "<hr noshade size=1>";
                                // The content becomes everything after the first horizontal-rule
                                // marker, trimmed. For example, "head<hr noshade size=1>\r\nfixes"
                                // gives "fixes".
                                m_strContent = str.Remove(0, str.IndexOf(strHr) + strHr.Length).Trim();
                                // 发现新版本，需要弹出一个窗口来提示用户

                                Handle(5);	// 发现新版本，弹出一个窗口来提示下载 (在调用线程执行)
                            }
                            else
                            {
                                Handle(4);	// 没有新版本
                            }
                        }
                    }
                    else
                    {
                        Handle(2);  // 没有返回正确数据(可能是一个自动运行的广告连接)
                    }
                }
                else
                {
                    Handle(1);  //网址访问失败
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading, parsing or comparing is reported as -1.
                ZalneNex.Utility.DlLog.Log(ex);
                Handle(-1);	// 检查过程中出现异常
            }
        }

        /// <summary>
        /// 发送结果给调用者
        /// </summary>
        /// <param name="nState">
        ///		-1	没有连接数据网络或检查过程中出现异常
        ///		1	网址访问失败(没有读到网址上数据)
        ///		2	网址没有返回正确数据(可能是一个自动运行的广告连接)
        ///		3	网址没有得到需要的信息(可能版本检测文本文件格式错误)
        ///		4	没有新版本，不需要下载
        ///		5	发现新版本，弹出一个窗口来提示下载
        /// </param>
        private void Handle(int nState)
        {
            // If the parent's window handle is not yet created, the result is discarded.
            // BeginInvoke queues the handler without waiting, so the callback thread never blocks
            // on the UI.
            if (m_parent.IsHandleCreated)
                m_parent.BeginInvoke(m_checkHandler, new object[] { nState });
        }

        // 按数字比较版本号，无法解析时按文本比较
        private static int CompareVersion(string strA, string strB)
        {
            try
            {
                // Version needs two to four numeric parts; text such as "1.2b" throws and falls
                // back to a culture-sensitive string comparison.
                return new Version(strA).CompareTo(new Version(strB));
            }
            catch (Exception)
            {
                return strA.CompareTo(strB);
            }
        }

        // 获取版本检测文件的相关信息
        // 功能：	读取版本号、发布日期、下载地址、说明地址及检查开关
        // 输入：	strNVCfgFile	---	版本检测文本
        // 返回：	成功返回true，没有读取到完整的版本检测信息返回false
        private bool GetNVCfg(string strNVCfgFile)
        {
            MemIni mi = new MemIni();
            mi.LoadFromString(strNVCfgFile);

            string str = "";

            // The five text keys are checked in order, and the first blank one returns false,
            // leaving the fields read before it already updated.
            str = mi.ReadValue("全局参数", "Ver", "");
            if ("" == str.Trim())
            {
                return false;	// 没有读到版本检测信息
            }
            m_strNewVersion = str.Trim();

            str = mi.ReadValue("全局参数", "Date", "");
            if ("" == str.Trim())
            {
                return false;	// 没有读到日期
            }
            m_strDate = str.Trim();

            str = mi.ReadValue("全局参数", "Down1", "");
            if ("" == str.Trim())
            {
                return false;	// 没有读到下载地址
            }
            m_strDown1 = str.Trim();

            str = mi.ReadValue("全局参数", "Down2", "");
            if ("" == str.Trim())
            {
                return false;	// 没有读到下载地址
            }
            m_strDown2 = str.Trim();

            str = mi.ReadValue("全局参数", "PtrLink", "");
            if ("" == str.Trim())
            {
                return false;	// 没有读到说明地址
            }
            m_strUrlBlog = str.Trim();

            // The current flag value is the default, so a missing key keeps the earlier setting,
            // and any value above 0 enables the check.
            m_bAllowAutoCheck = (mi.ReadValue("全局参数", "允许自动检查版本", (m_bAllowAutoCheck ? 1 : 0)) > 0);
            m_bAllowManualCheck = (mi.ReadValue("全局参数", "允许手动检查版本", (m_bAllowManualCheck ? 1 : 0)) > 0);

            return true;
        }

        #endregion

        // 检查结果呼叫对象
        public delegate void CheckDelegate(int nState);
    }
}
