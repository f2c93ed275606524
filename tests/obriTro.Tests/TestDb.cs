using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using ZalneNex.Db;
using ZalneNex.Dev.DevForm;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.SysManage.Import;

// The program keeps one database connection in static singletons (DataMgr.Instance, Sqlite.Instance).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace obriTro.Tests
{
    /// <summary>
    /// The tests' shared fixture: each test starts with the settings the program starts with, a fresh database made
    /// from src/Data/Jxc.sql, the administrator signed in and an empty backup folder, and ends with the program folder's Config.ini
    /// as it was; and the helpers that drive the forms.
    /// </summary>
    public abstract class TestDb : IDisposable
    {
        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
        static readonly FieldInfo[] s_settings = typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Where(f => !f.IsInitOnly && !f.IsLiteral).Concat(new[] { typeof(CustomPayConfig).GetField("m_sysConfig") }).ToArray();
        static readonly object[] s_values = s_settings.Select(f => f.GetValue(null)).ToArray();
        static readonly string s_strConfigFile = ZalneNex.Utility.Ini.IniAppPath() + ZalneNex.Utility.Ini.DEFAULT_FILE;
        readonly byte[] m_config;
        protected readonly string m_strDir = Path.Combine(Path.GetTempPath(), "jxc" + Guid.NewGuid().ToString("N"));

        static string FindRoot(string strDir)
        {
            while (!File.Exists(Path.Combine(strDir, "src", "Data", "Jxc.sql")))
                strDir = Path.GetDirectoryName(strDir.TrimEnd(Path.DirectorySeparatorChar));
            return strDir;
        }

        protected TestDb()
        {
            for (int i = 0; i < s_settings.Length; i++)
                s_settings[i].SetValue(null, s_values[i]);
            m_config = File.Exists(s_strConfigFile) ? File.ReadAllBytes(s_strConfigFile) : null;
            Directory.CreateDirectory(m_strDir);
            DataMgr.Instance.CloseDb();
            File.Delete(DataConst.DbFilePath);
            Assert.True(DataMgr.Instance.OpenDb() && DataMgr.Instance.IsOpened);
            Sqlite.SetInstance(DataMgr.Instance);
            Assert.True(DataMgr.Instance.ExecuteNonQuery(File.ReadAllText(Path.Combine(Root, "src", "Data", "Jxc.sql"))) > 0);
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_strBackupPath = m_strDir + Path.DirectorySeparatorChar;
        }

        public virtual void Dispose()
        {
            DataMgr.Instance.CloseDb();
            File.Delete(DataConst.DbFilePath);
            Directory.Delete(m_strDir, true);
            if (m_config != null)
                File.WriteAllBytes(s_strConfigFile, m_config);
            else
                File.Delete(s_strConfigFile);
        }

        /// <summary>
        /// The main window, which the forms ask for (printing asks Main.Instance.CanUse(), the licence gate).
        /// </summary>
        protected static void NeedMain()
        {
            if (Main.Instance == null || Main.Instance.IsDisposed)
                new Main();
        }

        protected static object Scalar(string strSql, params object[] pars)
        {
            return DataMgr.Instance.ExecuteScale(strSql, pars);
        }

        protected static T Get<T>(object obj, string strField)
        {
            return (T)obj.GetType().GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        protected static void Set(object obj, string strField, object value)
        {
            obj.GetType().GetField(strField, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(obj, value);
        }

        /// <summary>
        /// Calls the object's own method of that name that takes these arguments.
        /// </summary>
        protected static object Call(object obj, string strMethod, params object[] args)
        {
            return obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).First(m => m.Name == strMethod
                && m.GetParameters().Length == args.Length
                && m.GetParameters().All(p => args[p.Position] == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType(args[p.Position])))
                .Invoke(obj, args);
        }

        /// <summary>
        /// Runs an event handler of the form, answering what it asks with <paramref name="answer"/>.
        /// </summary>
        protected static void Click(object form, string strHandler, DialogResult answer = DialogResult.Yes)
        {
            Answering(() => Call(form, strHandler, null, EventArgs.Empty), null, answer);
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows it opens: each is offered once to <paramref name="handle"/>,
        /// what that leaves is answered <paramref name="answer"/>, and a window still open two seconds later is cancelled.
        /// Returns the texts of their controls.
        /// </summary>
        protected static List<string> Answering(Action action, Func<Form, bool> handle = null, DialogResult answer = DialogResult.Yes)
        {
            List<string> texts = new List<string>();
            Dictionary<Form, int> handled = new Dictionary<Form, int>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                    {
                        if (handled.ContainsKey(f))
                        {
                            if (++handled[f] == 40)
                                f.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        handled[f] = 0;
                        texts.Add(string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)));
                        if (handle == null || !handle(f))
                            f.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// Waits up to a minute for the condition, running this thread's messages meanwhile.
        /// </summary>
        protected static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 2400 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(25);
            }
            return condition();
        }

        /// <summary>
        /// Writes the rows as the first sheet of an Excel 2003 file.
        /// </summary>
        protected static void WriteXls(string strFile, params string[][] rows)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream fs = File.Create(strFile))
                book.Write(fs);
        }

        /// <summary>
        /// Runs the import on the file, skipping rejected rows when asked; returns how it ended and its message.
        /// </summary>
        protected static ImportFromExcelEx.MsgType Import(ImportFromExcelEx import, string strFile, out string strMsg)
        {
            ImportFromExcelEx.MsgType last = ImportFromExcelEx.MsgType.normal;
            string strLast = null;
            bool bStarted = false;
            import.PostMessageHandler += (type, data, msg) =>
            {
                if (type == ImportFromExcelEx.MsgType.question)
                    import.AnsweQuestion(true);
                bStarted |= type == ImportFromExcelEx.MsgType.start;
                // An error before the start ends it; one found while importing comes before its stop.
                if (type >= ImportFromExcelEx.MsgType.stop || type == ImportFromExcelEx.MsgType.errorData && !bStarted)
                {
                    strLast = msg;
                    last = type;
                }
            };
            import.Init(strFile);
            import.Start();
            // The worker reports to this thread's message loop once a form has run on it.
            Assert.True(WaitFor(() => last != ImportFromExcelEx.MsgType.normal));
            strMsg = strLast;
            return last;
        }

        /// <summary>
        /// A receipt saved the way the receipt dialog saves it: new goods are created with it (named 商品 and their number,
        /// sold at twice the cost unless given), a receipt of goods already there adds to their stock.
        /// </summary>
        protected static void Receive(string strNo, double dbCount, double dbPrice, double? dbRetail = null, string strName = null,
            string strCategory = "", DateTime? dtWhen = null, int nShelfDays = 0)
        {
            GoodsInInfo info = new GoodsInInfo();
            info.编号 = strNo;
            info.品名 = strName ?? "商品" + strNo;
            info.类别 = strCategory;
            info.单位 = "个";
            info.数量 = dbCount;
            info.进价 = dbPrice;
            info.零售价 = dbRetail ?? dbPrice * 2;
            info.金额 = dbCount * dbPrice;
            info.日期 = dtWhen ?? DateTime.Now;
            if (nShelfDays > 0)
            {
                info.使用保质期 = 1;
                info.保质期 = nShelfDays;
                info.到期日期 = DateTime.Today.AddDays(nShelfDays);
            }
            GoodsInfo goods = DataCRUD.GetGoodsInfo_Barcode(strNo);
            if (goods != null)
                info.GoodsID = goods.GoodsID;
            Assert.True(DataCRUD.SaveGoodsIn(info));
        }

        /// <summary>
        /// A ticket as the till hands it to DataCRUD.SavePosInfo (not saved yet): the administrator's cash sale, now, of each
        /// goods number and its count at the goods' retail price; a return has negative counts.
        /// </summary>
        protected static PosInfo NewSale(params object[] goodsAndCounts)
        {
            PosInfo pos = new PosInfo();
            pos.流水号 = DataCRUD.GetNewFlowNo();
            pos.收银员 = "admin";
            DataTable dt = NewPosDetail();
            for (int i = 0; i < goodsAndCounts.Length; i += 2)
            {
                GoodsInfo goods = DataCRUD.GetGoodsInfo((string)goodsAndCounts[i]);
                double dbCount = Convert.ToDouble(goodsAndCounts[i + 1]);
                double dbMoney = dbCount * goods.零售价, dbProfit = dbMoney - dbCount * goods.进价;
                dt.Rows.Add(goods.编号, "", "", goods.零售价, dbCount, dbMoney, goods.零售价, dbProfit, 100.0, 0.0, goods.进价,
                    goods.GoodsID, 0L, DBNull.Value, DBNull.Value);
                pos.数量 += dbCount;
                pos.金额 += dbMoney;
                pos.利润 += dbProfit;
            }
            pos.应收 = pos.实收 = pos.现金 = pos.金额;
            pos.DataPosDetail = dt;
            return pos;
        }

        /// <summary>
        /// An empty table of sale lines, with the columns DataCRUD.SavePosInfo saves.
        /// </summary>
        protected static DataTable NewPosDetail()
        {
            DataTable dt = new DataTable();
            foreach (string strCol in new[] { "编号", "生产批号", "供应商" })
                dt.Columns.Add(strCol, typeof(string));
            foreach (string strCol in new[] { "出库价", "数量", "金额", "单价", "利润", "折扣", "折扣额", "成本价" })
                dt.Columns.Add(strCol, typeof(double));
            dt.Columns.Add("GoodsID", typeof(long));
            dt.Columns.Add("保质期", typeof(long));
            dt.Columns.Add("生产日期", typeof(object));
            dt.Columns.Add("到期日期", typeof(object));
            return dt;
        }
    }
}
