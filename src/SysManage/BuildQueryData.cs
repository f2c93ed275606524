/*
 * Uploads locally stored goods records to a remote endpoint on a background thread, and looks up
 * goods by barcode at a remote query address. One lazily created instance holds the upload
 * address, the query address and the list of pending records. InitBuild starts a thread that first
 * resolves the upload address through HttpFrom. It then loads rows from DataCRUD into
 * JsonGoodsInfo objects and posts them one at a time, stopping at the first failed post or when no
 * rows remain. InitQuery resolves the query address on a BackWorker and raises eCheckWebComplete
 * when done; QueryData relies on that address being set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Data;
using System.Threading;
using System.Runtime.CompilerServices;
using obriTro.Data;
using ZalneNex.Utility;
using ZalneNex.Dev.Utility;
using Newtonsoft.Json;

namespace obriTro.SysManage
{
    public class BuildQueryData
    {

        private volatile static BuildQueryData _instance;

        private Thread m_thrBuild = null;
        /// <summary>
        /// Works as a queue: only the head item is uploaded, and it is removed only after its
        /// upload succeeds.
        /// </summary>
        private List<JsonGoodsInfo> m_listBuildData = null;
        private string m_strPrefix = "";

        private string m_strQueryUrl = "";
        /// <summary>
        /// Becomes true only when eWork gets a non-empty query address; InitQuery sets it back to
        /// false each time it runs.
        /// </summary>
        public bool m_bCanVisitWeb = false;


        public static BuildQueryData Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_instance == null)
                {
                    _instance = new BuildQueryData();
                }
                return _instance;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private BuildQueryData()
        {
            m_listBuildData = new List<JsonGoodsInfo>();

            m_strPrefix = "";
            m_strQueryUrl = "";
        }

        /// <summary>
        /// 初始化上传网址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitBuild()
        {
            // Each call creates and starts a new thread; as a background thread it does not keep
            // the process alive on exit.
            m_thrBuild = new Thread(new ThreadStart(BuildThreadProc));

            m_thrBuild.IsBackground = true;
            m_thrBuild.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildThreadProc()
        {
            bool bNotClear = false;
            ZalneNex.PublicFunc.ShowLog(new string[] { "build start" });

            // Returns before any network call when there are no pending rows.
            if (DataCRUD.GetBuildCount() <= 0)
                return;

            // The upload target is fetched from the server; a null or empty answer ends the
            // thread.
            m_strPrefix = HttpFrom("/upload");
            if (string.IsNullOrEmpty(m_strPrefix))
                return;

            LoadBuildData();
            while (true)
            {
                if (m_listBuildData.Count <= 0)
                {
                    // When the queue is empty, SaveBuildID runs before the reload; if the reload
                    // adds nothing, the loop ends.
                    DataCRUD.SaveBuildID();   //保存ID数据到超级表里
                    LoadBuildData();
                    if (m_listBuildData.Count <= 0)
                        break;
                }

                // A failed post leaves the record at the head of the list and ends the loop, so
                // nothing after it is sent.
                bNotClear = UploadJson(m_listBuildData[0]);
                ZalneNex.PublicFunc.ShowLog(new string[] { "m_strPrefix:" + m_listBuildData[0].id.ToString() + " bNotClear:" + bNotClear.ToString() });
                if (bNotClear == false)
                    break;

                // Records the id of the last uploaded item, narrowed from long to int, and does so
                // only after a successful post.
                SysCfg.m_nLastBuildID = (int)m_listBuildData[0].id;

                m_listBuildData.RemoveAt(0);

                // Waits 200 ms between consecutive uploads.
                Thread.Sleep(200);
            }// end while 

            ZalneNex.PublicFunc.ShowLog(new string[] { "build end" });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadBuildData()
        {
            // Appends to the existing list without clearing it; inside the loop it is called only
            // when the list is empty.
            if (DataCRUD.GetBuildCount() <= 0)
                return;

            DataTable dtemp = DataCRUD.GetBuildData();
            JsonGoodsInfo tempInfo = null;
            foreach (DataRow dr in dtemp.Rows)
            {
                tempInfo = new JsonGoodsInfo();

                tempInfo.id = (long)ZalneNex.PublicFunc.IsNull(dr["id"], 0L);
                tempInfo.item = dr["item"].ToString();
                tempInfo.type = dr["type"].ToString();
                tempInfo.spec = dr["spec"].ToString();
                tempInfo.barcode = dr["barcode"].ToString();
                tempInfo.name = dr["name"].ToString();
                tempInfo.brand = dr["brand"].ToString();
                tempInfo.unit = dr["unit"].ToString();
                // The fallback given to IsNull is 0d, and the value is unboxed as double, then
                // converted, so a stored 12.5 becomes 12.5m.
                tempInfo.cost = (decimal)(double)ZalneNex.PublicFunc.IsNull(dr["cost"], 0d);
                tempInfo.price = (decimal)(double)ZalneNex.PublicFunc.IsNull(dr["price"], 0d);

                m_listBuildData.Add(tempInfo);
            } // end foreach
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string HttpFrom(string strUrl)
        {
            // With no network connection this returns null, the same result as a failed request,
            // so callers test with IsNullOrEmpty.
            if (DlWeb.IsConnectNetwork() == false)
                return null;

            String result = "";
            try
            {
                // strUrl is passed as the url parameter, and the trimmed response body is taken as
                // the address to use.
                string url = string.Format("/json/GetGetCode?opentype=json&url={0}", strUrl);
                WebRequest request = WebRequest.Create(url);
                // The request times out after 2000 ms.
                request.Timeout = 2000;

                Stream s = request.GetResponse().GetResponseStream();
                StreamReader Reader = new StreamReader(s);

                result = Reader.ReadToEnd();
                Reader.Close();
                s.Close();
                result = result.Trim();
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod());
                // Any exception is logged and returned as null rather than thrown.
                return null;
            }

            return result;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool UploadJson(JsonGoodsInfo tempInfo)
        {
            // Returns true whenever the post completes and a response can be read, whatever that
            // response contains; the body is only logged, and any exception yields false.
            try
            {
                //声明一个HttpWebRequest请求   
                WebRequest request = WebRequest.Create(m_strPrefix);

                //设置请求超时时间   
                request.Timeout = 2000;
                //设置请求方式   
                request.Method = "POST";
                //设置ContentType   
                request.ContentType = "application/json";
                //将对象转换为JSON字符串，未自定义序列化方法   
                string encoderJson = JsonConvert.SerializeObject(tempInfo);
                //定义请求长度   
                int length = (int)Encoding.UTF8.GetByteCount(encoderJson);
                //将字符串转换为字节数组，以便写入请求流   
                byte[] requestBytes = Encoding.UTF8.GetBytes(encoderJson);
                //设置请求长度   
                request.ContentLength = length;
                //打开请求流   
                Stream stream = request.GetRequestStream();
                //将参数信息写进请求流中   
                stream.Write(requestBytes, 0, requestBytes.Length);
                //关闭请求流   
                stream.Close();

                //读取返回结果
                stream = request.GetResponse().GetResponseStream();
                StreamReader reader = new StreamReader(stream);
                string strResult = reader.ReadToEnd();
                ZalneNex.PublicFunc.ShowLog(new string[] { "upload:" + strResult });
                reader.Close();
                stream.Close();
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod());
                return false;
            }

            return true;
        }


        /// <summary>
        /// Raised after the query check finishes, whether or not it succeeded; handlers read
        /// m_bCanVisitWeb to learn the outcome.
        /// </summary>
        public event EventHandler eCheckWebComplete;
        /// <summary>
        /// 初始化查询网址
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitQuery()
        {
            // Cleared before the worker starts so that readers see false until an address has been
            // resolved.
            m_bCanVisitWeb = false;
            BackWorker thrWork = new BackWorker();
            thrWork.eWorker += eWork;
            thrWork.eComplete += eWorkComplete;
            thrWork.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void eWorkComplete(bool bSucceed, params object[] args)
        {
            // bSucceed is not read; subscribers get only EventArgs.Empty.
            if (eCheckWebComplete != null)
            {
                eCheckWebComplete(this, EventArgs.Empty);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool eWork(object sender, params object[] args)
        {
            if (DlWeb.IsConnectNetwork() == false)
                return false;

            m_strQueryUrl = HttpFrom("/my0");
            // On an empty address this returns the flag as it stands, which InitQuery has already
            // set to false.
            if (string.IsNullOrEmpty(m_strQueryUrl))
                return m_bCanVisitWeb;

            m_bCanVisitWeb = true;
            return m_bCanVisitWeb;
        }

        /// <summary>
        /// 查询网络数据
        /// </summary>
        /// <param name="strBarcode"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JsonGoodsInfo QueryData(string strBarcode)
        {
            try
            {
                // The barcode is appended as another parameter, so the query address must already
                // hold a query string; with "x?a=1" and barcode 123 the URL is
                // "x?a=1&barcode=123".
                string url = string.Format("{0}&barcode={1}", m_strQueryUrl, strBarcode);

                string result = ZalneNex.Utility.DlWeb.GetUrlContent(url);

                object oJson = JsonConvert.DeserializeObject(result, typeof(JsonGoodsInfo));
                // A response that does not deserialize to a JsonGoodsInfo falls through to the
                // null return.
                if (oJson is JsonGoodsInfo)
                {
                    Console.WriteLine((oJson as JsonGoodsInfo).name);
                    return (oJson as JsonGoodsInfo);
                }
            }
            catch (Exception ex)
            {
                ZalneNex.PublicFunc.ShowLog(ex, System.Reflection.MethodInfo.GetCurrentMethod());
            }

            // Null means a failed request, a failed parse, or no matching data.
            return null;
        }
    }
}
