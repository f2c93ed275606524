/*
 * Covers member registration, the member list, top-ups, points history, spending, discounts,
 * birthday alarms, member settings and Excel import, all against the real data layer. AddMember
 * and AddSale write members and till tickets directly, so each test fixes its own balances, points
 * and sales. Dialog code that opens further forms runs inside Answering, whose callback gets each
 * such form, fills it and returns whether it acted on it. SysCfg fields are static; tests that
 * change them set what they rely on and check persisted values through LoadDbConfig.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Data.Model;
using MemberInfo = obriTro.Data.Model.MemberInfo;
using obriTro.Member;
using obriTro.SysManage.Import;
using Xunit;

namespace obriTro.Tests
{
    public class MemberTests : TestDb
    {
        /// <summary>
        /// Only NeedMain runs before each test, and no goods or members are added. The count
        /// assertions below assume no members exist beforehand.
        /// </summary>
        public MemberTests()
        {
            NeedMain();
        }

        /// <summary>
        /// Saves a member opened five days ago, of type 普通, with 会员折扣 100. The given balance and
        /// points serve as both the opening and the current figures. SaveMemberInfo must succeed,
        /// and the ID is found again by card number.
        /// </summary>
        static long AddMember(string no, string name, double balance, double points)
        {
            MemberInfo info = new MemberInfo { 开卡日期 = DateTime.Today.AddDays(-5), 卡号 = no, 姓名 = name, 类型 = "普通", 初始余额 = balance, 账户余额 = balance, 初始积分 = points, 积分 = points, 会员折扣 = 100 };
            Assert.True(DataCRUD.SaveMemberInfo(info));
            return DataCRUD.GetMemberInfo(0, no).ID;
        }

        [Fact]
        public void RegisterMemberSavesOpeningBalanceAndPointsAndRefusesADuplicateCardOrNoName()
        {
            dlgMember dlg = new dlgMember();
            dlg.Show();
            Get<TextEdit>(dlg, "teCode").Text = "2001";
            Get<TextEdit>(dlg, "teMemberName").Text = "王一";
            Get<CalcEdit>(dlg, "ceInitBalance").Value = 100;
            Get<CalcEdit>(dlg, "ceInitPoints").Value = 10;
            // btnOK_Click saves card 2001. The second dialog reuses that card number to hit the
            // duplicate check.
            Click(dlg, "btnOK_Click");
            dlg.Close();

            MemberInfo info = DataCRUD.GetMemberInfo(0, "2001");
            Assert.Equal("王一", info.姓名);
            Assert.Equal(100, info.账户余额);
            Assert.Equal(10, info.积分);

            dlg = new dlgMember();
            dlg.Show();
            Get<TextEdit>(dlg, "teCode").Text = "2001";
            Get<TextEdit>(dlg, "teMemberName").Text = "王二";
            // CheckInput is called directly inside Answering so that any message it shows is dealt
            // with. A taken card number makes it return false.
            Answering(() => Assert.False((bool)Call(dlg, "CheckInput")));
            Get<TextEdit>(dlg, "teCode").Text = "2002";
            Get<TextEdit>(dlg, "teMemberName").Text = "";
            // A free card with an empty name is still refused. Once both are given, CheckInput
            // returns true.
            Answering(() => Assert.False((bool)Call(dlg, "CheckInput")));
            Get<TextEdit>(dlg, "teMemberName").Text = "王二";
            Answering(() => Assert.True((bool)Call(dlg, "CheckInput")));
            // A lunar birthday reminder with no birthday is refused as an invalid date.
            Get<ComboBoxEdit>(dlg, "cboxBirthdayInform").SelectedIndex = (int)BirthdayInformType.农历;
            Get<DateEdit>(dlg, "deShengRi").EditValue = null;
            // The enum value 农历 is used as the combo's item index. With no birthday set,
            // CheckInput returns false.
            Answering(() => Assert.False((bool)Call(dlg, "CheckInput")));
            dlg.Close();
        }

        [Fact]
        public void MemberListShowsMembersClearsPointsOnlyWithTheAdministratorPasswordAndDeletesTheSelected()
        {
            AddMember("3001", "甲", 0, 30);
            AddMember("3002", "乙", 0, 30);
            dlgMemberList list = new dlgMemberList();
            list.Show();
            DevExpress.XtraGrid.Views.Grid.GridView view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(list, "gridViewMembers");
            // Both seeded members are listed before any filter is applied.
            Assert.Equal(2, view.RowCount);
            // The name box shows its grey hint until a name is typed, which then filters the list.
            Get<TextEdit>(list, "textName").Text = "乙";
            Click(list, "btnFilter_Click");
            Assert.Equal(1, view.RowCount);
            Get<TextEdit>(list, "textName").Text = "";
            // Clearing the name and filtering again brings back both rows. Row 0 is then focused
            // and selected for the points and delete steps.
            Click(list, "btnFilter_Click");
            view.FocusedRowHandle = 0;
            view.SelectRow(0);
            // m_szNum holds the card number, which is mapped back to the member ID so the points
            // can be read after each attempt.
            string no = view.GetFocusedDataRow()["m_szNum"].ToString();
            long id = DataCRUD.GetMemberInfo(0, no).ID;
            // The wrong password leaves the 30 points; admin clears them to 0. The callback types
            // the password into the prompt's first TextEdit and sets OK. It returns false for any
            // form without a TextEdit, passing it over.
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
            // Deleting the selected member leaves its card unknown and one member in MemberInfo.
            Click(list, "mnuDelete_Click");
            list.Close();

            Assert.Null(DataCRUD.GetMemberInfo(0, no));
            Assert.Equal(1L, Scalar("select count(*) from MemberInfo"));
        }

        /// <summary>
        /// Tops up through the dialog (nEditID 0 adds, else edits that top-up); returns the balance
        /// the dialog shows for after the top-up.
        /// </summary>
        static decimal TopUp(long nEditID, long nMemberID, decimal amount)
        {
            decimal shown = 0;
            // The callback acts only on the recharge form. It turns printing off, types the amount
            // and reads the new balance the form computes. OnOK is queued with BeginInvoke, so it
            // runs from the dialog's own message loop after the callback has returned.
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
        public void TopUpIsRecordedAndRaisesTheBalanceAndAnEditedOrDeletedTopUpMovesIt()
        {
            long id = AddMember("5001", "丁", 100, 0);
            // Opening balance 100 plus a top-up of 50 gives 150, both on the form and in the
            // stored member.
            Assert.Equal(150, TopUp(0, id, 50));
            Assert.Equal(150, DataCRUD.GetMemberInfo(id).账户余额);
            DataTable dt = DataMgr.Instance.ExecuteForTable("select * from 会员充值表");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(50.0, Convert.ToDouble(dt.Rows[0]["充值金额"]));
            // The serial number begins with MR and today's date as yyyyMMdd.
            Assert.StartsWith("MR" + DateTime.Now.ToString("yyyyMMdd"), dt.Rows[0]["流水号"].ToString());

            // The balance becomes 170 after adding 20. The first top-up, the lowest auto, is then
            // edited from 50 to 80. Member ID 0 is passed because the record being edited supplies
            // the member.
            TopUp(0, id, 20);
            long rechargeID = (long)Scalar("select min(auto) from 会员充值表");
            TopUp(rechargeID, 0, 80);
            // 170 + (80 − 50) = 200. Deleting the edited top-up takes its 80 off again: 200 − 80 =
            // 120.
            Assert.Equal(200, DataCRUD.GetMemberInfo(id).账户余额);
            Assert.True(DataCRUD.DeleteMemberRechargeInfo(rechargeID));
            Assert.Equal(120, DataCRUD.GetMemberInfo(id).账户余额);
        }

        /// <summary>
        /// Writes a till ticket straight into tb_posinfo, with the ? placeholders bound in order.
        /// The ticket has quantity 1, cashier admin, profit 1 and 类型ID 0; a member ID of 0 means no
        /// member. The card part goes to 储值卡 and the rest to 现金, so money 30 with card 10 gives 现金
        /// 20.
        /// </summary>
        void AddSale(long nMemberID, string no, string date, double money, double points, double card)
        {
            DataMgr.Instance.ExecuteNonQuery("insert into tb_posinfo(日期, 流水号, 收银员, 数量, 金额, 利润, 现金, 储值卡, 会员ID, 积分, 类型ID) values(?, ?, 'admin', 1, ?, 1, ?, ?, ?, ?, 0)",
                date, no, money, money - card, card, nMemberID, points);
        }

        [Fact]
        public void PointsHistoryRunsEachMembersPointsBalance()
        {
            // The member starts with 10 points, then earns 5 two days ago and 2 yesterday.
            long id = AddMember("6001", "己", 0, 10);
            AddSale(id, "P1", DateTime.Today.AddDays(-2).ToString("s"), 50, 5, 0);
            AddSale(id, "P2", DateTime.Today.AddDays(-1).ToString("s"), 20, 2, 0);
            dlgMemberHistory dlg = new dlgMemberHistory();
            dlg.Show();
            DataTable dt = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridControl2").DataSource;
            // The view lists the running balance newest first: 10 + 5 + 2 = 17, then 15, then the
            // opening 10.
            Assert.Equal(new[] { 17.0, 15.0, 10.0 }, dt.DefaultView.Cast<DataRowView>().Select(r => (double)r["POINTS_BALANCE"]).ToArray());
            dlg.Close();
        }

        [Fact]
        public void SpendingListsOnlyMembersSales()
        {
            long id = AddMember("6002", "庚", 0, 0);
            AddSale(id, "P3", DateTime.Now.ToString("s"), 30, 3, 10);
            // P4 has member ID 0, so only P3, the member's sale, is listed.
            AddSale(0, "P4", DateTime.Now.ToString("s"), 40, 0, 0);
            dlgMemberConsumeDetail dlg = new dlgMemberConsumeDetail();
            // InitControlValue loads the data without showing the form, so the form is disposed
            // rather than closed.
            Call(dlg, "InitControlValue", null, EventArgs.Empty);
            DataTable dt = (DataTable)Get<DevExpress.XtraGrid.GridControl>(dlg, "gridConsume").DataSource;
            Assert.Equal("P3", dt.Rows.Cast<DataRow>().Single()["流水号"]);
            dlg.Dispose();
        }

        [Fact]
        public void SavedMemberDiscountIsWhatTheTillPricesBy()
        {
            long id = AddMember("7001", "辛", 0, 0);
            dlgMemberDiscountSetup dlg = new dlgMemberDiscountSetup();
            DataTable right = new DataTable();
            // The right grid holds card 7001 with discount 85. btnBatchSet_Click saves it as 会员折扣
            // 85 and sets 使用折扣率 to 1.
            right.Columns.Add("卡号"); right.Columns.Add("折扣", typeof(double)); right.Columns.Add("全无", typeof(bool)); right.Columns.Add("选择", typeof(bool));
            right.Rows.Add("7001", 85.0, false, false);
            Get<DevExpress.XtraGrid.GridControl>(dlg, "gridRight").DataSource = right;
            Click(dlg, "btnBatchSet_Click");
            dlg.Dispose();

            MemberInfo info = DataCRUD.GetMemberInfo(id);
            Assert.Equal(85, info.会员折扣);
            Assert.Equal(1, info.使用折扣率);
            SysCfg.m_nMemberPriceStratage = (int)MemberPriceType.取二者较低价;
            bool useDiscount = false;
            // Under 取二者较低价 the call passes 9 and 10 × 85 / 100.0 = 8.5. The lower value, 8.5,
            // comes back with useDiscount set.
            Assert.Equal(8.5, ThisPublic.GetGoodsPrice(9, 10 * info.会员折扣 / 100.0, ref useDiscount));
            Assert.True(useDiscount);
        }

        [Fact]
        public void BirthdayReminderFindsBirthdaysWithinTheAlarmDays()
        {
            SysCfg.m_bUseBirthdayAlarm = true;
            SysCfg.m_nBirthdayDaysAlarm = 3;
            // With a three-day window, a birthday yesterday does not trigger the reminder but one
            // today does. Turning the alarm off suppresses it even though a member matches.
            MemberInfo info = new MemberInfo { 卡号 = "8001", 姓名 = "壬", 生日 = DateTime.Today.AddDays(-1).AddYears(-30) };
            Assert.True(DataCRUD.SaveMemberInfo(info));
            Assert.False(dlgMemberBirthday.NeedToShow());
            info = new MemberInfo { 卡号 = "8002", 姓名 = "癸", 生日 = DateTime.Today.AddYears(-30) };
            Assert.True(DataCRUD.SaveMemberInfo(info));
            Assert.True(dlgMemberBirthday.NeedToShow());
            SysCfg.m_bUseBirthdayAlarm = false;
            Assert.False(dlgMemberBirthday.NeedToShow());

            // Opening and closing the list keeps the alarm off.
            dlgMemberBirthday dlg = new dlgMemberBirthday();
            // Loading the list opens no further form, so Answering returns nothing. Closing it
            // must leave the alarm off.
            Assert.Empty(Answering(() => Call(dlg, "dlgMemberBirthday_Load", null, EventArgs.Empty)));
            Call(dlg, "dlgMemberBirthday_FormClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.False(SysCfg.m_bUseBirthdayAlarm);
        }

        [Fact]
        public void MemberSettingsAreSaved()
        {
            obriTro.SysManage.dlgMemberConfig dlg = new obriTro.SysManage.dlgMemberConfig();
            // Show runs the load, which fills the boxes from SysCfg, as the POS check box
            // assertion confirms.
            dlg.Show();
            Get<CheckEdit>(dlg, "cbUseMemberPwd").Checked = !SysCfg.m_bUseMemberPwd;
            bool expected = Get<CheckEdit>(dlg, "cbUseMemberPwd").Checked;
            // POS启用会员 shows and saves whether the till takes members.
            Assert.Equal(SysCfg.m_bUseMemberInPos, Get<CheckEdit>(dlg, "cbUseMemberInPos").Checked);
            Get<CheckEdit>(dlg, "cbUseMemberInPos").Checked = false;
            Call(dlg, "btnOK_Click", null, EventArgs.Empty);
            dlg.Close();
            // Before reloading, the static fields are set to the opposite of what was saved. The
            // assertions therefore pass only if LoadDbConfig reads the stored settings.
            SysCfg.m_bUseMemberPwd = !expected;
            SysCfg.m_bUseMemberInPos = true;
            SysCfg.LoadDbConfig();
            Assert.Equal(expected, SysCfg.m_bUseMemberPwd);
            Assert.False(SysCfg.m_bUseMemberInPos);
        }

        [Fact]
        public void ExcelImportAddsMembersAndStopsAtAKnownCardOrAMissingColumn()
        {
            string file = Path.Combine(m_strDir, "members.xls"), msg;
            // A sheet without a 卡号 column ends with errorData and a message naming 卡号.
            WriteXls(file, new[] { "姓名" }, new[] { "子" });
            Assert.Equal(ImportFromExcelEx.MsgType.errorData, Import(new ImportFromExcel_Member(), file, out msg));
            Assert.Contains("卡号", msg);
            // 9001 is imported with 20 in 初始余额, which becomes its 账户余额. 9002, with an empty
            // balance, is still accepted, and the import completes.
            WriteXls(file, new[] { "卡号", "姓名", "初始余额" }, new[] { "9001", "子", "20" }, new[] { "9002", "丑", "" });
            Assert.Equal(ImportFromExcelEx.MsgType.complete, Import(new ImportFromExcel_Member(), file, out msg));
            Assert.Equal(20, DataCRUD.GetMemberInfo(0, "9001").账户余额);
            // The second row repeats the known card 9001, so the import stops. 9003 from the first
            // row is not found either, so nothing from that sheet was kept.
            WriteXls(file, new[] { "卡号", "姓名" }, new[] { "9003", "寅" }, new[] { "9001", "卯" });
            Assert.Equal(ImportFromExcelEx.MsgType.stop, Import(new ImportFromExcel_Member(), file, out msg));
            Assert.Null(DataCRUD.GetMemberInfo(0, "9003"));
        }
    }
}
