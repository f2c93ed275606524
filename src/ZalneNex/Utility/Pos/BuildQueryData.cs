/*
 * Sends goods records to one configured URL and looks up goods by barcode at another. The
 * constructor takes both URLs from the INI file and falls back to the field defaults. InitBuild
 * stores four caller callbacks and starts a background thread, which posts queued records one at a
 * time and refills the queue from the data callback whenever it empties. InitQuery tests whether
 * the lookup URL answers and stores the result in m_bCanQueryBarcode. Lookups run either blocking
 * (QueryData returning a record) or async (QueryData with a callback, through GetUrlContent and
 * OnGetUrlResponse), with a thread-pool wait that aborts a request after its timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json;
using ZalneNex.Dev.Utility;

namespace ZalneNex.Utility.Pos
{
	public class BuildQueryData
	{
		static BuildQueryData m_instance;
		public static BuildQueryData Instance
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (m_instance == null) m_instance = new BuildQueryData();
				return m_instance; 
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private BuildQueryData()
		{
			// Field initializers run before this body, so the defaults in m_strUrlBaseOnlinex and
			// m_strUrlBase are passed as the fallbacks. An empty INI value also keeps the default.
			var strIni = (string)IniEx.IniReadValue(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109604),
				sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109630), m_strUrlBaseOnlinex);
			if (!string.IsNullOrEmpty(strIni)) m_strUrlBaseOnlinex = strIni;

			strIni = (string)IniEx.IniReadValue(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109604),
				sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109644), m_strUrlBase);
			if (!string.IsNullOrEmpty(strIni)) m_strUrlBase = strIni;
		}

		System.Threading.Thread m_thread;
		List<JsonGoodsInfo> m_listInfo = new List<JsonGoodsInfo>();
		string m_strUrlBaseOnlinex = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109420);
		string m_strUrlBase = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109512);
		/// <summary>
		/// Callbacks stored by InitBuild and run only on the build thread: fetch the next batch,
		/// give a pending count, signal that the queue has drained or stopped, and report each
		/// posted id.
		/// </summary>
		Func<List<JsonGoodsInfo>> m_onBuildQueryData;
		Func<int> m_onBuildQueryCount;
		Action m_onBuildComplete;

		Action<int> m_onBuildOne;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitBuild(Func<List<JsonGoodsInfo>> onBuildQueryData, Func<int> onBuildQueryCount, Action onBuildComplete , Action<int> onBuildOne)
		{
			m_onBuildQueryData = onBuildQueryData;
			m_onBuildQueryCount = onBuildQueryCount;
			m_onBuildComplete = onBuildComplete;

			m_onBuildOne = onBuildOne;

			// Each call starts another background thread over the same m_listInfo and callbacks.
			// As a background thread it does not keep the process alive at exit.
			m_thread = new Thread(new ThreadStart(Thread_Build));
			m_thread.IsBackground = true;
			m_thread.Start();


			DlLog.Log(MethodInfo.GetCurrentMethod(), sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109658));
		}

		   [MethodImpl(MethodImplOptions.NoInlining)]
		   private void Thread_Build()
		{
			List<JsonGoodsInfo> listInfo;
			bool bSucceed;

			DlLog.Log(MethodInfo.GetCurrentMethod(), sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109712));

			// An early return here skips m_onBuildComplete, so the caller gets no completion
			// signal when nothing is pending or the upload URL cannot be reached.
			if (m_onBuildQueryCount() <= 0) return;
			if (!CankQuery(false)) return;

			listInfo = m_onBuildQueryData();
			if (listInfo.Count != 0) m_listInfo.AddRange(listInfo);

			for(;;)
			{
				// m_onBuildComplete fires every time the queue drains, before the refill. Example:
				// a first batch of 3 posts 3 records, calls onBuildOne three times, then calls
				// complete; if the refill returns 0 items, the loop ends with complete called
				// once.
				if (m_listInfo.Count <= 0)
				{
					m_onBuildComplete();
					listInfo = m_onBuildQueryData();
					if (listInfo.Count != 0) m_listInfo.AddRange(listInfo);
					// The data callback must return a non-null list, since Count is read at once.
					if (m_listInfo.Count <= 0) break;
				}

				bSucceed = PostGoodsInfo(m_listInfo[0]);
				DlLog.Log(MethodInfo.GetCurrentMethod(), sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109752)
					+ m_listInfo[0].id + sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(3270) + bSucceed);
				// On failure the record stays at index 0, complete is signalled and the thread
				// ends; nothing retries it.
				if (!bSucceed)
				{
					m_onBuildComplete();
					break;
				}

				m_onBuildOne((int)m_listInfo[0].id);
				m_listInfo.RemoveAt(0);
				// Pauses 200 ms between successful posts.
				Thread.Sleep(200);
			}

			DlLog.Log(MethodInfo.GetCurrentMethod(), sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109786));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CankQuery(bool bLocalQueryFormat)
		{
			// When the HTTP request works the body is read and discarded. Reachability means any
			// response within 5000 ms without an exception; false picks the upload URL and true
			// picks the lookup URL.
			if (!DlWeb.IsConnectNetwork()) return false;

			string strUrl = "";

			try
			{
				if (bLocalQueryFormat == false)
				{
					strUrl = m_strUrlBaseOnlinex;
				}
				else
				{
					strUrl = m_strUrlBase;
				}
				

				//创建HttpWebRequest类的实例
				System.Net.WebRequest wReq = System.Net.WebRequest.Create(strUrl);

				wReq.Timeout = 5000;

				//发送请求并获取相应回应数据
				System.Net.WebResponse wResp = wReq.GetResponse();

				//获得相应流 Stream objStream;
				System.IO.Stream objStream = wResp.GetResponseStream();
				System.IO.StreamReader objReader = new System.IO.StreamReader(objStream);
				objReader.ReadToEnd();
				objReader.Close();
				objStream.Close();
			}
			catch (Exception err)
			{
				DlLog.Log(err, strUrl);
				return false;
			}

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool PostGoodsInfo(JsonGoodsInfo info)
		{
			try
			{
				System.Net.HttpWebRequest wReq = (HttpWebRequest)System.Net.WebRequest.Create(m_strUrlBaseOnlinex);

				wReq.Timeout = 5000;
				wReq.Method = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109822);
				wReq.KeepAlive = false;
				wReq.ContentType = sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109834);

				// The record goes as its Json.NET serialization in the UTF-8 request body.
				string strJson = JsonConvert.SerializeObject(info);
				byte[] buffer = Encoding.UTF8.GetBytes(strJson);
				System.IO.Stream reqStream = wReq.GetRequestStream();
				reqStream.Write(buffer, 0, buffer.Length);
				reqStream.Close();

				//获得相应流 Stream objStream;
				System.IO.Stream objStream = wReq.GetResponse().GetResponseStream();
				System.IO.StreamReader objReader = new System.IO.StreamReader(objStream);
				string strResult = objReader.ReadToEnd();
				strResult = strResult.Trim();
				// Only a trimmed reply equal to this fixed string increments m_iCount. The method
				// still returns true for any other reply, so success here means only that the
				// exchange threw no exception.
				if (strResult == sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(60118)) m_iCount++;

				DlLog.Log(MethodInfo.GetCurrentMethod(), sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109904)
					+ strResult + sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109946) + m_iCount);

				objReader.Close();
				objStream.Close();
				wReq.Abort();
			}
			catch (Exception err)
			{
				DlLog.Log(err);
				return false;
			}

			return true;
		}

		public event Action<bool> OnCheckQueryComplete;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitQuery()
		{
			// Reset before the check starts, so readers see false until the worker writes the
			// result.
			m_bCanQueryBarcode = false;

			ZalneNex.Dev.Utility.BackWorker worker = new ZalneNex.Dev.Utility.BackWorker();
			worker.eWorker += new BackWorker.WorkerHandler(delegate(object o, object[] args)
			{
				return m_bCanQueryBarcode = CankQuery(true);
			});
			worker.eComplete += new BackWorker.DelegateComplete(delegate(bool bSucceed, object[] args)
			{
				if (OnCheckQueryComplete != null) OnCheckQueryComplete(bSucceed);
			});

			worker.Start();
		}
		public bool m_bCanQueryBarcode;

		/// <summary>
		/// Returns null when the request or parsing throws, or when the reply does not deserialize
		/// to a JsonGoodsInfo (for example an empty or "null" body).
		/// </summary>
		public JsonGoodsInfo QueryData(string strBarcode)
		{
			string strOut = "";
			try
			{
				strOut = string.Format(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109976), m_strUrlBase, strBarcode);
				var strUrlContent = ((string)DlWeb.GetUrlContent(strOut));
				object objGoodsInfo = JsonConvert.DeserializeObject(strUrlContent, typeof(JsonGoodsInfo));
				if (!(objGoodsInfo is JsonGoodsInfo)) return null;
				Console.WriteLine((objGoodsInfo as JsonGoodsInfo).name);
				return objGoodsInfo as JsonGoodsInfo;
			}
			catch (Exception err)
			{
				DlLog.Log(err, strOut);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void QueryData(string strBarcode, object objArg, Action<WebRequestArg> OnResponse)
		{
			// Uses the same format string and base URL as the blocking overload.
			string strUrl = string.Format(sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(109976), m_strUrlBase, strBarcode);
			GetUrlContent(strUrl, objArg, OnResponse);
			// Logged after the request starts, so OnResponse may already have run.
			DlLog.Log(MethodInfo.GetCurrentMethod(), strUrl);
		}
		/// <summary>
		/// Carries one async lookup from GetUrlContent to OnGetUrlResponse: the request, the
		/// caller's object passed back unchanged, and the result. m_bSuccess stays false unless a
		/// JsonGoodsInfo was parsed.
		/// </summary>
		public class WebRequestArg
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WebRequestArg(HttpWebRequest webRequest, object objInput,Action<WebRequestArg> onResponse)
			{
				m_webRequest = webRequest;
				m_obInput = objInput;
				OnResponse = onResponse;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			public WebRequestArg()
			{
			}
			public HttpWebRequest m_webRequest;
			public object m_obInput;

			public JsonGoodsInfo m_infoOutput;
			public bool m_bSuccess;
			public Action<WebRequestArg> OnResponse;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void GetUrlContent(string strUrl, object objInput, Action<WebRequestArg> OnResponse)
		{
			try
			{
				//创建HttpWebRequest类的实例
				System.Net.HttpWebRequest wReq = (HttpWebRequest)System.Net.WebRequest.Create(strUrl);
				var arg = new WebRequestArg(wReq, objInput, OnResponse);

				wReq.Timeout = 5000;

				IAsyncResult ar = wReq.BeginGetResponse(new AsyncCallback(OnGetUrlResponse), arg);
				// HttpWebRequest.Timeout does not apply to BeginGetResponse, so a one-shot wait of
				// wReq.Timeout (5000 ms) aborts the request. The abort makes EndGetResponse throw
				// in OnGetUrlResponse, which still calls OnResponse with m_bSuccess false.
				ThreadPool.RegisterWaitForSingleObject(ar.AsyncWaitHandle, new WaitOrTimerCallback(OnGetUrlTimeout), wReq, wReq.Timeout, true);

				return;
			}
			catch(Exception err)
			{
				// If setup throws, the request never starts and OnResponse is never called.
				DlLog.Log(err, strUrl);
			}
		}

		private static void OnGetUrlTimeout(object state, bool timedOut)
		{
			if (timedOut) (state as HttpWebRequest).Abort();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnGetUrlResponse(IAsyncResult ar)
		{
			WebRequestArg input = ar.AsyncState as WebRequestArg;
			HttpWebRequest wr = input.m_webRequest;
			try
			{
				HttpWebResponse webResp = (HttpWebResponse)wr.EndGetResponse(ar);
				//获得相应流 Stream objStream;
				System.IO.Stream objStream = webResp.GetResponseStream();

				System.IO.StreamReader objReader;
				objReader = new System.IO.StreamReader(objStream);
				string strContent = (string)objReader.ReadToEnd();

				objStream.Close();
				objReader.Close();
				webResp.Close();

				object objGoodsInfo = JsonConvert.DeserializeObject(strContent, typeof(JsonGoodsInfo));

				if (objGoodsInfo is JsonGoodsInfo)
				{
					input.m_infoOutput = objGoodsInfo as JsonGoodsInfo;
					input.m_bSuccess = true;
				}
			}
			catch (System.Net.WebException err)
			{
				DlLog.Log(err);
			}
			catch (Exception err)
			{ 
				DlLog.Log(err);
			}
			finally
			{
				wr.Abort();
			}

			// Runs for success and failure alike, on the thread that completes the async request
			// rather than the caller's thread.
			if (input.OnResponse != null) input.OnResponse(input);
		}

		/// <summary>
		/// Counts posts whose reply matched the fixed string; it is only written to the log.
		/// </summary>
		private int m_iCount;
	}
}
