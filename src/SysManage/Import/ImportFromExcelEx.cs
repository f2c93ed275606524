/*
 * Base for Excel imports that run on a BackgroundWorker. A subclass defines its columns with
 * AddCol in InitTitle and implements the row check and the import itself. A caller sets the file
 * with Init, subscribes to PostMessageHandler and calls Start. The worker reads the sheet and
 * checks each row; if any row fails, it sends a question message and blocks until AnsweQuestion
 * supplies a reply. PostMessageHandler is only invoked from the worker's ProgressChanged and
 * RunWorkerCompleted handlers, never directly from the work method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Threading;
using NPOI.SS.UserModel;
using ZalneNex.Utility;

namespace obriTro.SysManage.Import
{
    /// <summary>
    /// Excel 导入的基类(.xls/.xlsx，第一个工作表，第一行为列名)。后台依次：BeforeGetData，
    /// 读表到 ExcelData，逐行 ParseRowData(返回空串表示该行可导入，否则为错误说明)，
    /// 有错误行时询问是否跳过它们继续，再 DoImport。过程通过 PostMessageHandler 通知界面。
    /// </summary>
    public abstract class ImportFromExcelEx
    {
        /// <summary>
        /// start carries the row count, progress the number of rows checked, question the table of
        /// bad rows, and errorData a message only. stop and complete are sent when the worker
        /// finishes.
        /// </summary>
        public enum MsgType
        {
            normal,
            start,
            progress,
            errorData,
            question,
            stop,
            complete
        }

        /// <summary>
        /// 导入过程的消息：类型、数据(开始时为总数，进度时为已完成数，询问时为错误行表)、文字
        /// </summary>
        public class MsgInfo
        {
            public MsgType m_type;
            public object m_data;
            public string m_strMsg;

            public MsgInfo(MsgType type, object data, string strMsg)
            {
                m_type = type;
                m_data = data;
                m_strMsg = strMsg;
            }
        }

        /// <summary>
        /// Here AllowEmpty only decides whether ReadSheet demands the column in the header; it is
        /// not applied to cell values in this class.
        /// </summary>
        public class ColInfo
        {
            public string Title;
            public bool AllowEmpty;
        }

        public delegate void PostMessage(MsgType type, object data, string strMsg);

        public event PostMessage PostMessageHandler;

        protected readonly Dictionary<string, ColInfo> m_dictCol = new Dictionary<string, ColInfo>();
        /// <summary>
        /// Cleared at the start of each run. This class adds nothing to it, so filling and reading
        /// it is left to subclasses.
        /// </summary>
        protected readonly List<object> m_listData = new List<object>();
        protected readonly BackgroundWorker m_worker = new BackgroundWorker();

        private readonly List<string> m_listTitle = new List<string>();
        /// <summary>
        /// The worker waits on this after a question. Because it is auto-reset, each Set releases
        /// exactly one wait and then closes again.
        /// </summary>
        private readonly AutoResetEvent m_answered = new AutoResetEvent(false);
        private object m_answer;
        private string m_strFile;

        /// <summary>
        /// 读入的工作表，列为已定义的列
        /// </summary>
        public DataTable ExcelData { get; private set; }

        /// <summary>
        /// InitTitle is a virtual call made from the base constructor, so it runs before the
        /// subclass constructor body. It can rely on the subclass's field initializers but not on
        /// anything that body sets.
        /// </summary>
        protected ImportFromExcelEx()
        {
            InitTitle();
            m_worker.WorkerReportsProgress = true;
            m_worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            m_worker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e)
            {
                MsgInfo info = (MsgInfo)e.UserState;
                Post(info.m_type, info.m_data, info.m_strMsg);
            };
            m_worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                // Error is checked first because reading Result throws when the work method threw.
                // A string result is a ReadSheet message and true means DoImport succeeded. false
                // covers BeforeGetData refusing, the user declining at the question, or DoImport
                // returning false.
                if (e.Error != null)
                {
                    DlLog.Log(e.Error, m_strFile);
                    Post(MsgType.errorData, null, "导入失败：" + e.Error.Message);
                }
                else if (e.Result is string)
                {
                    Post(MsgType.errorData, null, (string)e.Result);
                }
                else if ((bool)e.Result)
                {
                    Post(MsgType.complete, null, "导入完成");
                }
                else
                {
                    Post(MsgType.stop, null, "导入已停止");
                }
            };
        }

        /// <summary>
        /// 用 AddCol 定义各列
        /// </summary>
        protected abstract void InitTitle();

        /// <summary>
        /// 读表前的检查，返回 false 则不导入
        /// </summary>
        protected virtual bool BeforeGetData()
        {
            return true;
        }

        /// <summary>
        /// Called on the worker thread for each row that was read. Return null or an empty string
        /// to accept the row; anything else is listed as its error. An exception is caught and
        /// listed with the row number.
        /// </summary>
        public abstract string ParseRowData(DataRow dr, int nRowIndex);

        /// <summary>
        /// Runs on the worker thread, only after every row was accepted or the user chose to skip
        /// the bad ones. Its result chooses between the complete and stop messages.
        /// </summary>
        protected abstract bool DoImport();

        protected void AddCol(string strTitle, bool bAllowEmpty)
        {
            // Adding a title twice replaces its settings but appends it to the title list again,
            // so ShowColumns would return it twice.
            m_dictCol[strTitle] = new ColInfo { Title = strTitle, AllowEmpty = bAllowEmpty };
            m_listTitle.Add(strTitle);
        }

        /// <summary>
        /// bAllowEmpty 为 false 时列出必填的列，为 true 时列出可空的列
        /// </summary>
        public List<string> ShowColumns(bool bAllowEmpty)
        {
            return m_listTitle.FindAll(delegate(string strTitle) { return m_dictCol[strTitle].AllowEmpty == bAllowEmpty; });
        }

        public void Init(string strFile)
        {
            // Must be called before Start: ReadSheet opens this path, and the completion handler
            // logs it with any error.
            m_strFile = strFile;
        }

        public void Start()
        {
            m_worker.RunWorkerAsync();
        }

        /// <summary>
        /// 回答询问：true 表示跳过错误行继续导入
        /// </summary>
        public void AnsweQuestion(object answer)
        {
            // The answer is stored before the event is set, so the waiting worker sees it. Only a
            // boxed true continues; null, false or any other object stops the import.
            m_answer = answer;
            m_answered.Set();
        }

        /// <summary>
        /// 数值，舍入到 nDigits 位小数；空时为 0，不是数值时抛出 FormatException，这一行作为错误数据列出
        /// </summary>
        protected double GetDoubleValue(string strValue, int nDigits)
        {
            if (strValue == "")
            {
                return 0;
            }
            return DlMath.Round(double.Parse(strValue), nDigits);
        }

        /// <summary>
        /// 日期(文字或 Excel 的日期序号)；不是日期时为 DateTime.MinValue
        /// </summary>
        protected DateTime GetDateValue(string strValue)
        {
            DateTime dt;
            double dbSerial;
            // Date-formatted numeric cells arrive as text from GetCellText and parse here. The
            // serial branch covers plain numbers; serials at or below zero, or at or above the
            // checked bound, give DateTime.MinValue without reaching FromOADate.
            if (DateTime.TryParse(strValue, out dt))
            {
                return dt;
            }
            if (double.TryParse(strValue, out dbSerial) && dbSerial > 0 && dbSerial < 2958466)
            {
                return DateTime.FromOADate(dbSerial);
            }
            return DateTime.MinValue;
        }

        private void Post(MsgType type, object data, string strMsg)
        {
            PostMessage handler = PostMessageHandler;
            if (handler != null)
            {
                handler(type, data, strMsg);
            }
        }

        private void Report(MsgType type, object data, string strMsg)
        {
            // The percentage is always 0 because the MsgInfo carries everything. ReportProgress
            // works only because the constructor enables WorkerReportsProgress.
            m_worker.ReportProgress(0, new MsgInfo(type, data, strMsg));
        }

        /// <summary>
        /// 导入时发现的错误数据，由 DoImport 报告
        /// </summary>
        protected void PostErrorData(string strMsg)
        {
            Report(MsgType.errorData, null, strMsg);
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Set first so that the BeforeGetData refusal and a declined question both end as a
            // stop message.
            e.Result = false;
            m_listData.Clear();
            if (!BeforeGetData())
            {
                return;
            }
            string strError = ReadSheet();
            if (strError != "")
            {
                e.Result = strError;
                return;
            }
            DataTable dtInvalid = new DataTable("InvalidData");
            dtInvalid.Columns.Add("行号", typeof(int));
            dtInvalid.Columns.Add("错误信息", typeof(string));
            Report(MsgType.start, ExcelData.Rows.Count, "正在读取数据...");
            for (int i = 0; i < ExcelData.Rows.Count; i++)
            {
                // 工作表的第 1 行是列名，数据从第 2 行起
                int nRowIndex = i + 2;
                string strMsg;
                try
                {
                    strMsg = ParseRowData(ExcelData.Rows[i], nRowIndex);
                }
                catch (Exception ex)
                {
                    // The exception text gets the sheet row prefix: the third data row (i = 2)
                    // becomes 第4行：…. A message returned by ParseRowData is stored as given.
                    strMsg = string.Format("第{0}行：{1}", nRowIndex, ex.Message);
                }
                if (!string.IsNullOrEmpty(strMsg))
                {
                    dtInvalid.Rows.Add(nRowIndex, strMsg);
                }
                // Counts data rows, not sheet rows: with 50 rows, after i = 0 the data is 1 and
                // the text says row 1 of 50.
                Report(MsgType.progress, i + 1, string.Format("正在读取第{0}行，共{1}行", i + 1, ExcelData.Rows.Count));
            }
            if (dtInvalid.Rows.Count > 0)
            {
                Report(MsgType.question, dtInvalid, string.Format("有{0}行数据不能导入", dtInvalid.Rows.Count));
                // The worker stays blocked here until AnsweQuestion is called from another thread.
                m_answered.WaitOne();
                if (!true.Equals(m_answer))
                {
                    return;
                }
            }
            e.Result = DoImport();
        }

        /// <summary>
        /// 读第一个工作表到 ExcelData；缺少必填列等错误时返回说明
        /// </summary>
        private string ReadSheet()
        {
            IWorkbook book;
            // FileShare.ReadWrite allows opening a file that another process still has open for
            // writing. The stream is closed once WorkbookFactory.Create has built the workbook.
            // Exceptions from here end the run through e.Error.
            using (FileStream fs = new FileStream(m_strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(fs);
            }
            ISheet sheet = book.GetSheetAt(0);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null)
            {
                return "Excel 文件中没有数据";
            }
            DataTable dt = new DataTable(sheet.SheetName);
            Dictionary<int, string> dictCell = new Dictionary<int, string>();
            // FirstCellNum is -1 for a row with no cells, hence the nCell >= 0 guard; LastCellNum
            // is one past the last cell. Unknown titles are ignored, and only the first of
            // duplicate titles is mapped.
            for (int nCell = header.FirstCellNum; nCell >= 0 && nCell < header.LastCellNum; nCell++)
            {
                string strTitle = GetCellText(header.GetCell(nCell)).Trim();
                if (m_dictCol.ContainsKey(strTitle) && !dt.Columns.Contains(strTitle))
                {
                    dt.Columns.Add(strTitle, typeof(string));
                    dictCell[nCell] = strTitle;
                }
            }
            foreach (string strTitle in ShowColumns(false))
            {
                if (!dt.Columns.Contains(strTitle))
                {
                    return string.Format("Excel 文件中缺少必需的列【{0}】", strTitle);
                }
            }
            // Rows without any cells are skipped, and so are rows whose mapped cells are all
            // blank; unmapped columns don't count.
            for (int nRow = sheet.FirstRowNum + 1; nRow <= sheet.LastRowNum; nRow++)
            {
                IRow row = sheet.GetRow(nRow);
                if (row == null)
                {
                    continue;
                }
                DataRow dr = dt.NewRow();
                bool bEmpty = true;
                foreach (KeyValuePair<int, string> pair in dictCell)
                {
                    string strText = GetCellText(row.GetCell(pair.Key)).Trim();
                    dr[pair.Value] = strText;
                    bEmpty = bEmpty && strText == "";
                }
                if (!bEmpty)
                {
                    dt.Rows.Add(dr);
                }
            }
            ExcelData = dt;
            return "";
        }

        private static string GetCellText(ICell cell)
        {
            if (cell == null)
            {
                return "";
            }
            // A formula cell is read by its cached result type, so the value saved in the file is
            // used and nothing is recalculated.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell))
                    {
                        return cell.DateCellValue.GetValueOrDefault().ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    // Invariant culture keeps the decimal point: 1234.5 gives "1234.5" whatever
                    // the system locale.
                    return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "是" : "否";
                case CellType.String:
                    return cell.StringCellValue;
                default:
                    return "";
            }
        }
    }
}
