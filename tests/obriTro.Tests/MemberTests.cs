using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using obriTro.Data;
using obriTro.Data.Model;
using MemberInfo = obriTro.Data.Model.MemberInfo;
using obriTro.Member;
using obriTro.SysManage.Import;
using Xunit;
using ZalneNex.Db;

namespace obriTro.Tests
{
    public class MemberTests : IDisposable
    {
        readonly string m_file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

        public MemberTests()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "src", "Data", "Jxc.sql"))) dir = Path.GetDirectoryName(dir);
            DataMgr.Instance.CloseDb();
            DataMgr.Instance.OpenDb(m_file);
            DataMgr.Instance.ExecuteNonQuery(File.ReadAllText(Path.Combine(dir, "src", "Data", "Jxc.sql")));
            Sqlite.SetInstance(DataMgr.Instance);
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(1, ""));
            new Main();
        }

        public void Dispose()
        {
            Main.Instance.Dispose();
            DataMgr.Instance.CloseDb();
            File.Delete(m_file);
        }

        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null,
                args.Select(a => a == null ? typeof(object) : a.GetType()).ToArray(), null).Invoke(o, args);
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows it opens: each one is offered
        /// once to the handler, whatever it leaves (message boxes) is answered Yes, and a window
        /// still open two seconds later is cancelled.
        /// </summary>
        static void Answering(Action action, Func<Form, bool> handle = null)
        {
            Dictionary<Form, int> handled = new Dictionary<Form, int>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToArray())
                {
                    if (handled.ContainsKey(f))
                    {
                        if (++handled[f] == 40) f.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    handled[f] = 0;
                    if (handle == null || !handle(f)) f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
        }

        static long AddMember(string no, string name, double balance, double points)
        {
            MemberInfo info = new MemberInfo { 开卡日期 = DateTime.Today.AddDays(-5), 卡号 = no, 姓名 = name, 类型 = "普通", 初始余额 = balance, 账户余额 = balance, 初始积分 = points, 积分 = points, 会员折扣 = 100 };
            Assert.True(DataCRUD.SaveMemberInfo(info));
            return DataCRUD.GetMemberInfo(0, no).ID;
        }

        [Fact]
        public void RegisterMemberSavesOpeningBalanceAndPoints()
        {
            dlgMember dlg = new dlgMember();
            dlg.Show();
            Get<TextEdit>(dlg, "teCode").Text = "2001";
            Get<TextEdit>(dlg, "teMemberName").Text = "王一";
            Get<CalcEdit>(dlg, "ceQianKuan").Value = 100;
            Get<CalcEdit>(dlg, "ceJJJ").Value = 10;
            Answering(() => Call(dlg, "btnOK_Click", null, EventArgs.Empty));
            dlg.Close();

            MemberInfo info = DataCRUD.GetMemberInfo(0, "2001");
            Assert.Equal("王一", info.姓名);
            Assert.Equal(100, info.账户余额);
            Assert.Equal(10, info.积分);
        }

        [Fact]
        public void DuplicateCardNumberAndEmptyNameAreRefused()
        {
            AddMember("2001", "王一", 0, 0);
            dlgMember dlg = new dlgMember();
            dlg.Show();
            Get<TextEdit>(dlg, "teCode").Text = "2001";
            Get<TextEdit>(dlg, "teMemberName").Text = "王二";
            Answering(() => Assert.False((bool)Call(dlg, "CheckInput")));
            Get<TextEdit>(dlg, "teCode").Text = "2002";
            Get<TextEdit>(dlg, "teMemberName").Text = "";
            Answering(() => Assert.False((bool)Call(dlg, "CheckInput")));
            Get<TextEdit>(dlg, "teMemberName").Text = "王二";
            Answering(() => Assert.True((bool)Call(dlg, "CheckInput")));
            dlg.Close();
        }

        [Fact]
        public void MemberListShowsMembersAndDeletesTheSelected()
        {
            AddMember("3001", "甲", 0, 0);
            AddMember("3002", "乙", 0, 0);
            dlgMemberList list = new dlgMemberList();
            list.Show();
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewMembers");
            Assert.Equal(2, view.RowCount);
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            string no = view.GetFocusedDataRow()["m_szNum"].ToString();
            Answering(() => Call(list, "mnuDelete_Click", null, EventArgs.Empty));
            list.Close();

            Assert.Null(DataCRUD.GetMemberInfo(0, no));
            Assert.Equal(1L, DataMgr.Instance.ExecuteScale("select count(*) from MemberInfo"));
        }

        [Fact]
        public void PointsAreClearedOnlyWithTheAdministratorPassword()
        {
            long id = AddMember("4001", "丙", 0, 30);
            dlgMemberList list = new dlgMemberList();
            list.Show();
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewMembers");
            view.SelectRow(0);
            foreach (string password in new[] { "wrong", "admin" })
            {
                Answering(() => Call(list, "积分清零ToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                {
                    TextEdit edit = f.Controls.OfType<TextEdit>().FirstOrDefault();
                    if (edit == null) return false;
                    edit.Text = password;
                    f.DialogResult = DialogResult.OK;
                    return true;
                });
                Assert.Equal(password == "admin" ? 0 : 30, DataCRUD.GetMemberInfo(id).积分);
            }
            list.Close();
        }

        /// <summary>
        /// Tops up through the dialog (nEditID 0 adds, else edits that top-up); returns the balance
        /// the dialog shows for after the top-up.
        /// </summary>
        static decimal TopUp(long nEditID, long nMemberID, decimal amount)
        {
            decimal shown = 0;
            Answering(() => dlgMemberRecharge.Show(nEditID, nMemberID), f =>
            {
                if (!(f is dlgMemberRecharge)) return false;
                Get<CheckEdit>(f, "chkIsDisPrint").Checked = false;
                Get<CalcEdit>(f, "calcCost").Value = amount;
                shown = Get<CalcEdit>(f, "calcNewBalance").Value;
                f.BeginInvoke((Action)(() => Call(f, "OnOK", null, EventArgs.Empty)));
                return true;
            });
            return shown;
        }

        [Fact]
        public void TopUpIsRecordedAndRaisesTheBalance()
        {
            long id = AddMember("5001", "丁", 100, 0);
            Assert.Equal(150, TopUp(0, id, 50));
            Assert.Equal(150, DataCRUD.GetMemberInfo(id).账户余额);
            DataTable dt = DataMgr.Instance.ExecuteForTable("select * from 会员充值表");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(50.0, Convert.ToDouble(dt.Rows[0]["充值金额"]));
            Assert.StartsWith("MR" + DateTime.Now.ToString("yyyyMMdd"), dt.Rows[0]["流水号"].ToString());
        }

        [Fact]
        public void EditedOrDeletedTopUpMovesTheBalance()
        {
            long id = AddMember("5002", "戊", 100, 0);
            TopUp(0, id, 50);
            TopUp(0, id, 20);
            long rechargeID = (long)DataMgr.Instance.ExecuteScale("select min(auto) from 会员充值表");
            TopUp(rechargeID, 0, 80);
            Assert.Equal(200, DataCRUD.GetMemberInfo(id).账户余额);
            Assert.True(DataCRUD.DeleteMemberRechargeInfo(rechargeID));
            Assert.Equal(120, DataCRUD.GetMemberInfo(id).账户余额);
        }

        void AddSale(long nMemberID, string no, string date, double money, double points, double card)
        {
            DataMgr.Instance.ExecuteNonQuery("insert into tb_posinfo(日期, 流水号, 收银员, 数量, 金额, 利润, 现金, 储值卡, 会员ID, 积分, 类型ID) values(?, ?, 'admin', 1, ?, 1, ?, ?, ?, ?, 0)",
                date, no, money, money - card, card, nMemberID, points);
        }

        [Fact]
        public void PointsHistoryRunsEachMembersPointsBalance()
        {
            long id = AddMember("6001", "己", 0, 10);
            AddSale(id, "P1", DateTime.Today.AddDays(-2).ToString("s"), 50, 5, 0);
            AddSale(id, "P2", DateTime.Today.AddDays(-1).ToString("s"), 20, 2, 0);
            dlgMemberHistory dlg = new dlgMemberHistory();
            dlg.Show();
            DataTable dt = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridControl2").DataSource;
            Assert.Equal(new[] { 17.0, 15.0, 10.0 }, dt.DefaultView.Cast<DataRowView>().Select(r => (double)r["POINTS_BALANCE"]).ToArray());
            dlg.Close();
        }

        [Fact]
        public void SpendingListsOnlyMembersSales()
        {
            long id = AddMember("6002", "庚", 0, 0);
            AddSale(id, "P3", DateTime.Now.ToString("s"), 30, 3, 10);
            AddSale(0, "P4", DateTime.Now.ToString("s"), 40, 0, 0);
            dlgMemberConsumeDetail dlg = new dlgMemberConsumeDetail();
            Call(dlg, "InitControlValue", null, EventArgs.Empty);
            DataTable dt = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "DyqDbJW41m").DataSource;
            Assert.Equal("P3", dt.Rows.Cast<DataRow>().Single()["流水号"]);
            dlg.Dispose();
        }

        [Fact]
        public void SavedMemberDiscountIsWhatTheTillPricesBy()
        {
            long id = AddMember("7001", "辛", 0, 0);
            dlgMemberDiscountSetup dlg = new dlgMemberDiscountSetup();
            DataTable right = new DataTable();
            right.Columns.Add("卡号"); right.Columns.Add("折扣", typeof(double)); right.Columns.Add("全无", typeof(bool)); right.Columns.Add("选择", typeof(bool));
            right.Rows.Add("7001", 85.0, false, false);
            Get<DevExpress.XtraGrid.GridControl>(dlg, "kQLlQrXwLx").DataSource = right;
            Answering(() => Call(dlg, "btnBatchSet_Click", null, EventArgs.Empty));
            dlg.Dispose();

            MemberInfo info = DataCRUD.GetMemberInfo(id);
            Assert.Equal(85, info.会员折扣);
            Assert.Equal(1, info.使用折扣率);
            SysCfg.m_nMemberPriceStratage = (int)MemberPriceType.取二者较低价;
            bool useDiscount = false;
            Assert.Equal(8.5, ThisPublic.GetGoodsPrice(9, 10 * info.会员折扣 / 100.0, ref useDiscount));
            Assert.True(useDiscount);
        }

        [Fact]
        public void BirthdayReminderFindsBirthdaysWithinTheAlarmDays()
        {
            SysCfg.m_bUseBirthdayAlarm = true;
            SysCfg.m_nBirthdayDaysAlarm = 3;
            MemberInfo info = new MemberInfo { 卡号 = "8001", 姓名 = "壬", 生日 = DateTime.Today.AddDays(-1).AddYears(-30) };
            Assert.True(DataCRUD.SaveMemberInfo(info));
            Assert.False(dlgMemberBirthday.NeedToShow());
            info = new MemberInfo { 卡号 = "8002", 姓名 = "癸", 生日 = DateTime.Today.AddYears(-30) };
            Assert.True(DataCRUD.SaveMemberInfo(info));
            Assert.True(dlgMemberBirthday.NeedToShow());
            SysCfg.m_bUseBirthdayAlarm = false;
            Assert.False(dlgMemberBirthday.NeedToShow());
        }

        [Fact]
        public void MemberSettingsAreSaved()
        {
            obriTro.SysManage.dlgMemberConfig dlg = new obriTro.SysManage.dlgMemberConfig();
            dlg.Show();
            Get<CheckEdit>(dlg, "cbUseMemberPwd").Checked = !SysCfg.m_bUseMemberPwd;
            bool expected = Get<CheckEdit>(dlg, "cbUseMemberPwd").Checked;
            Call(dlg, "btnOK_Click", null, EventArgs.Empty);
            dlg.Close();
            SysCfg.m_bUseMemberPwd = !expected;
            SysCfg.LoadDbConfig();
            Assert.Equal(expected, SysCfg.m_bUseMemberPwd);
        }

        [Fact]
        public void ExcelImportAddsMembersAndStopsAtAKnownCard()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Func<string[][], ImportFromExcelEx.MsgType> import = rows =>
            {
                HSSFWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet("会员");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) (sheet.GetRow(r) ?? sheet.CreateRow(r)).CreateCell(c).SetCellValue(rows[r][c]);
                using (FileStream fs = File.Create(file)) book.Write(fs);
                ImportFromExcel_Member member = new ImportFromExcel_Member();
                ManualResetEvent done = new ManualResetEvent(false);
                ImportFromExcelEx.MsgType last = ImportFromExcelEx.MsgType.normal;
                member.PostMessageHandler += (type, data, msg) =>
                {
                    if (type == ImportFromExcelEx.MsgType.complete || type == ImportFromExcelEx.MsgType.stop) { last = type; done.Set(); }
                };
                member.Init(file);
                member.Start();
                // The worker reports to this thread's message loop once a form has run on it.
                for (int i = 0; i < 200 && !done.WaitOne(50); i++) Application.DoEvents();
                return last;
            };
            Assert.Equal(ImportFromExcelEx.MsgType.complete, import(new[] { new[] { "卡号", "姓名", "初始余额" }, new[] { "9001", "子", "20" }, new[] { "9002", "丑", "" } }));
            Assert.Equal(20, DataCRUD.GetMemberInfo(0, "9001").账户余额);
            Assert.Equal(ImportFromExcelEx.MsgType.stop, import(new[] { new[] { "卡号", "姓名" }, new[] { "9003", "寅" }, new[] { "9001", "卯" } }));
            Assert.Null(DataCRUD.GetMemberInfo(0, "9003"));
            File.Delete(file);
        }
    }
}
