/*
 * Shows members whose birthday falls within a chosen number of days, and decides at startup
 * whether this reminder should open. BirthdaySql gives each member the days left to this year's
 * Gregorian birthday. CalcBirthdayDayItem then overwrites that count for member type 2 by reading
 * the stored month and day as a lunar date in the current lunar year. NeedToShow and
 * RefreshTheData both run that pair; the dialog binds the table to the grid, and Filter narrows
 * its DefaultView from the search controls. The alarm flag and day count live in SysCfg: Load
 * copies them into the controls and closing saves them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Interface;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Properties;
using obriTro.Data;
using System.Globalization;

namespace obriTro.Member
{
	/// <summary>
	/// 会员生日提醒
	/// </summary>
	public class dlgMemberBirthday : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// False until Load has finished. RefreshTheData, Filter and the alarm message check it.
		/// </summary>
		private bool m_bUsed;

		/// <summary>
		/// Filled on first read by LeapMonths. Being static, it is shared by every dialog and by
		/// NeedToShow.
		/// </summary>
		private static Dictionary<int, int> m_leapMonths;

		private System.ComponentModel.IContainer components;
		private GroupControl groupControl;
		private ComboBoxEdit combMemberType;
		private LabelControl labelMemberType;
		private TextEdit txtMemberNo;
		private LabelControl labelMemberNo;
		private SimpleButton btnHelp;
		private SimpleButton btnExport;
		private SimpleButton btnPrint;
		private ContextMenuStrip popMenu;
		private ToolStripMenuItem menuPrint;
		private ToolStripMenuItem menuExport;
		private ToolStripSeparator menuSeparator2;
		private ToolStripMenuItem menuHelp;
		private GridView gridView;
		private GridColumn colMemberNo;
		private GridColumn colName;
		private GridColumn colPhone;
		private GridColumn colBalance;
		private DevExpress.XtraGrid.GridControl gridControl;
		private GridColumn colSex;
		private GridColumn colBirthday;
		private GridColumn colMemberType;
		private GridColumn colNo;
		private GridColumn colRemark;
		private GridColumn colAddress;
		private GridColumn colEmail;
		private GridColumn colState;
		private TextEdit txtNameOrPhone;
		private LabelControl labelNameOrPhone;
		private GridColumn colScore;
		private GridColumn colDiscount;
		private ToolStripMenuItem menuCopy;
		private GridColumn colTotalConsume;
		private GridColumn colConsumeCount;
		private GridColumn colTotalRecharge;
		private GridColumn colDaysLeft;
		private ToolStripSeparator menuSeparator1;
		private CalcEdit calcDays;
		private LabelControl labelDays;
		private CalcEdit calcAlarmDays;
		private LabelControl labelAlarmDays;
		private CheckEdit chkUseBirthdayAlarm;
		private CheckEdit chkShowAll;
		private GridColumn colThisYearBirthday;

		/// <summary>
		/// Members with a birthday and the days from today to this year's birthday (剩余天数), as
		/// the startup check and the dialog read them.
		/// </summary>
		private static string BirthdaySql()
		{
			// Joins the current year with the member's month and day, e.g. '2024' || '-03-15', and
			// subtracts today's Julian day. A birthday already passed this year therefore gives a
			// negative count.
			return string.Format("select *, cast(julianday('{0}' || strftime('-%m-%d', ProvideDate)) - julianday(date('now', 'localtime')) as integer) as 剩余天数 from FAndMemberInfo where ifnull(ProvideDate, '') <> ''", DateTime.Now.Year);
		}

		/// <summary>
		/// 是否需要展示会员生日提醒界面
		/// </summary>
		/// <returns></returns>
		public static bool NeedToShow()
		{
			if (!SysCfg.m_bUseBirthdayAlarm)
			{
				return false;
			}

			string sql = BirthdaySql();
			// Runs the same query and lunar step as RefreshTheData, but never binds a grid.
			DataTable dt = (DataMgr.Instance.ExecuteForTable(sql));
			CalcBirthdayDayItem(dt);
			// Keeps counts from 0 up to one below the setting, so a setting of 3 keeps 0, 1 and 2.
			// Filter's own range includes the upper bound.
			dt.DefaultView.RowFilter = "剩余天数 >= 0 and 剩余天数 < " + SysCfg.m_nBirthdayDaysAlarm;
			return dt.DefaultView.Count > 0;
		}

		public dlgMemberBirthday()
		{
			InitializeComponent();
		}

		private void dlgMemberBirthday_Load(object sender, EventArgs e)
		{
			DevFunc.InitGrid(gridView, new GridColumn[] { });

			gridView.CustomDrawCell += gridView_CustomDrawCell;
			ThisPublic.InitMemberTypeInfo(combMemberType);

			this.FormClosing += dlgMemberBirthday_FormClosing;

			InitHelp();
			InitPopMenu();

			DevColumnConfig.Instance.InitGridColumnConfig(gridView, popMenu, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

			// The saved settings override the designer defaults (3 days, alarm on), so closing
			// saves back what the user saw.
			calcAlarmDays.Value = SysCfg.m_nBirthdayDaysAlarm;
			calcDays.Value = SysCfg.m_nBirthdayDaysAlarm;
			chkUseBirthdayAlarm.Checked = SysCfg.m_bUseBirthdayAlarm;

			// Setting calcDays above fires filter_EditValueChanged. Refresh and Filter return
			// early until this flag is set, so nothing filters before the grid has a DataSource,
			// and loading the unticked alarm shows no message.
			m_bUsed = true;

			RefreshTheData(null, EventArgs.Empty);
		}

		/// <summary>
		/// The saved values are what NeedToShow reads at the next start.
		/// </summary>
		private void dlgMemberBirthday_FormClosing(object sender, FormClosingEventArgs e)
		{
			SysCfg.m_nBirthdayDaysAlarm = (int)calcAlarmDays.Value;
			SysCfg.m_bUseBirthdayAlarm = chkUseBirthdayAlarm.Checked;
			SysCfg.SaveDbConfig();
		}

		private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			if (e.Column.FieldName != "ProvideDate" && e.Column.FieldName != "剩余天数")
			{
				return;
			}

			DataRow dr = gridView.GetDataRow(e.RowHandle);
			if (dr == null)
			{
				return;
			}

			if (e.Column.FieldName == "ProvideDate")
			{
				// Type 2 rows get their count from the lunar branch in CalcBirthdayDayItem, and
				// this styling marks their birthday cell.
				if ((long)dr["MemberType"] == 2)
				{
					e.Appearance.ForeColor = Color.Blue;

					Font font = e.Appearance.GetFont();
					e.Appearance.Font = new Font(font, FontStyle.Italic);
				}
			}
			else if (e.Column.FieldName == "剩余天数")
			{
				// The cast holds because both the SQL integer cast and CalcBirthdayDayItem store
				// Int64 values.
				if ((long)dr["剩余天数"] == 0)
				{
					e.Appearance.ForeColor = Color.Red;
				}
			}
		}

		private void InitHelp()
		{
			HelpManager.Instance.Add(this, HelpType.会员生日提醒);
			HelpManager.Instance.AddClick(btnHelp, HelpType.会员生日提醒);
			HelpManager.Instance.AddClick(menuHelp, HelpType.会员生日提醒);
		}

		#region IRefresh 成员

		public void RefreshTheData(Object sender, EventArgs e)
		{
			if (!m_bUsed)
			{
				return;
			}

			string sql = BirthdaySql();
			DataTable dt = (DataMgr.Instance.ExecuteForTable(sql));
			CalcBirthdayDayItem(dt);
			// The DataSource must be set before Filter, because Filter reads its DefaultView.
			gridControl.DataSource = dt;
			Filter();
		}

		/// <summary>
		/// 农历闰月表，键为农历年份，值为闰月的月份
		/// </summary>
		private static Dictionary<int, int> LeapMonths
		{
			get
			{
				if (m_leapMonths == null)
				{
					m_leapMonths = new Dictionary<int, int>();
					m_leapMonths.Add(1982, 4);
					m_leapMonths.Add(1984, 10);
					m_leapMonths.Add(1987, 6);
					m_leapMonths.Add(1990, 5);
					m_leapMonths.Add(1993, 3);
					m_leapMonths.Add(1995, 8);
					m_leapMonths.Add(1998, 5);
					m_leapMonths.Add(2004, 2);
					m_leapMonths.Add(2006, 7);
					m_leapMonths.Add(2009, 5);
					m_leapMonths.Add(2012, 4);
					m_leapMonths.Add(2014, 9);
					m_leapMonths.Add(2017, 6);
					m_leapMonths.Add(2020, 4);
					m_leapMonths.Add(2023, 2);
					m_leapMonths.Add(2025, 6);
					m_leapMonths.Add(2028, 5);
					m_leapMonths.Add(2031, 3);
					m_leapMonths.Add(2033, 7);
					m_leapMonths.Add(2036, 6);
					m_leapMonths.Add(2039, 5);
					m_leapMonths.Add(2042, 2);
				}
				return m_leapMonths;
			}
		}

		/// <summary>
		/// 计算农历生日到现在剩余天数
		/// </summary>
		/// <param name="data">会员数据表</param>
		private static void CalcBirthdayDayItem(DataTable data)
		{
			ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
			//当前农历年份
			int year = calendar.GetYear(DateTime.Now);

			// The year comes from the lunisolar calendar, so early in the Gregorian year it can
			// still be the previous lunar year.
			bool hasMonth = LeapMonths.ContainsKey(year);//当前年份是否有闰月
			int month = 0; //农历有闰月的月份
			bool isLeap = false; //当前日期是否处于闰月

			if (hasMonth)
			{
				month = LeapMonths[year];

				// In a leap year ChineseLunisolarCalendar numbers months 1 to 13, and the leap
				// copy of month m has index m+1. With leap month 4, index 5 is the leap 4th month
				// and index 6 is the regular 5th.
				DateTime leapStart = calendar.ToDateTime(year, month + 1, 1, 0, 0, 0, 0);
				DateTime leapEnd = calendar.ToDateTime(year, month + 2, 1, 0, 0, 0, 0);
				// Tells the code whether today lies in the leap month, so a birthday in that month
				// is placed in the leap copy.
				isLeap = DateTime.Now >= leapStart && DateTime.Now < leapEnd;
			}

			foreach (DataRow row in data.Rows)
			{
				// Rows of any other member type keep the Gregorian count from the SQL.
				long memberType = (long)row["MemberType"];
				long days = -1;

				if (memberType == 2)
				{
					var birthParam = (DateTime)row["ProvideDate"];
					try
					{
						// The stored Gregorian month and day are used unchanged as the lunar month
						// and day.
						DateTime tempDate = calendar.ToDateTime(year, birthParam.Month, birthParam.Day, 0, 0, 0, 0);
						if (hasMonth)
						{
							// With leap month 4, a 6th-month birthday moves to index 7. A
							// 4th-month birthday moves to index 5 only while today is inside the
							// leap month.
							if ((birthParam.Month == month && isLeap) || birthParam.Month > month)
							{
								tempDate = calendar.ToDateTime(year, birthParam.Month + 1, birthParam.Day, 0, 0, 0, 0);
							}
						}

						// A birthday already passed this lunar year gets -1, and every filter
						// excludes -1.
						if (tempDate < DateTime.Now.Date)
						{
							days = -1;
						}
						else
						{
							var ts = tempDate.Subtract(DateTime.Now.Date);
							days = ts.Days;
						}
					}
					catch (Exception exception)
					{
						DlLog.Log(exception, new string[0]);
						days = -1;
					}
					row["剩余天数"] = days;
				}
			}
		}

		private static string EscapeFilterValue(string value)
		{
			// Doubles single quotes so that input like O'Neil stays inside the quoted literal of
			// the RowFilter expression.
			return value.Replace("'", "''");
		}

		/// <summary>
		/// 过滤会员生日
		/// </summary>
		protected void Filter()
		{
			if (!m_bUsed)
			{
				return;
			}

			// Each clause starts with " and ". One of the two range branches always adds one, so
			// the string is never empty.
			string sFileter = "";

			if (chkShowAll.Checked)
			{
				sFileter += " and 剩余天数 >= 0";
			}
			else
			{
				// E.g. 3 days and member number A1 gives " and 剩余天数 >= 0 and 剩余天数 <= 3 and 会员号
				// like '%A1%'" before the leading " and" is cut.
				sFileter += string.Format(" and 剩余天数 >= 0 and 剩余天数 <= {0}", (int)calcDays.Value);
			}

			if (combMemberType.Text.Trim() != "")
			{
				sFileter += string.Format(" and 会员类型 like '%{0}%'", EscapeFilterValue(combMemberType.Text.Trim()));
			}

			if (txtMemberNo.Text.Trim() != "")
			{
				sFileter += string.Format(" and 会员号 like '%{0}%'", EscapeFilterValue(txtMemberNo.Text.Trim()));
			}

			// The EditValue check keeps the NullText hint from being used as a search term.
			if (txtNameOrPhone.EditValue != null && txtNameOrPhone.Text.Trim() != "")
			{
				sFileter += string.Format(" and (姓名 like '%{0}%' or 手机 like '%{0}%')", EscapeFilterValue(txtNameOrPhone.Text.Trim()));
			}

			if (sFileter.Length > 0)
			{
				// Cuts the first four characters, " and", and leaves the leading space.
				sFileter = sFileter.Remove(0, 4);
			}

			try
			{
				var dataTable = gridControl.DataSource as DataTable;
				dataTable.DefaultView.RowFilter = sFileter;
			}
			catch (Exception exp)
			{
				string[] listString = new string[1];
				listString[0] = sFileter;

				DlLog.Log(exp, listString);
			}
		}

		private void filter_EditValueChanged(object sender, EventArgs e)
		{
			Filter();
		}

		#endregion

		#region IPrint 成员

		public void Print(bool bPreview)
		{
			ThisPublic.Print(gridControl, this.Text);
		}

		#endregion

		#region IExport 成员

		public void Export()
		{
			ThisPublic.Export(gridControl, this.Text);
		}

		#endregion

		private void btnPrint_Click(object sender, EventArgs e)
		{
			Print(true);
		}

		private void btnExport_Click(object sender, EventArgs e)
		{
			Export();
		}

		/// <summary>
		/// 菜单初始化
		/// </summary>
		public void InitPopMenu()
		{
			menuPrint.Click += btnPrint_Click;
			menuExport.Click += btnExport_Click;
			menuCopy.Click += menuCopy_Click;
		}

		private void menuCopy_Click(object sender, EventArgs e)
		{
			ThisPublic.Copy(gridView);
		}

		private void chkUseBirthdayAlarm_CheckedChanged(object sender, EventArgs e)
		{
			calcAlarmDays.Enabled = chkUseBirthdayAlarm.Checked;

			// The message shows only when the user turns the alarm off. Either way the value is
			// saved on close.
			if (chkUseBirthdayAlarm.Checked || !m_bUsed)
			{
				return;
			}

			PublicFunc.MsgSuccess("设置成功，下次自动运行生日提醒将遵循此设置！");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Grid columns bind by FieldName to the query's column names. Filter and
		/// gridView_CustomDrawCell also match ProvideDate and 剩余天数 as literal strings, so a rename
		/// must change every place.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			this.popMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.menuCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
			this.menuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.groupControl = new DevExpress.XtraEditors.GroupControl();
			this.chkShowAll = new DevExpress.XtraEditors.CheckEdit();
			this.calcAlarmDays = new DevExpress.XtraEditors.CalcEdit();
			this.labelAlarmDays = new DevExpress.XtraEditors.LabelControl();
			this.chkUseBirthdayAlarm = new DevExpress.XtraEditors.CheckEdit();
			this.calcDays = new DevExpress.XtraEditors.CalcEdit();
			this.labelDays = new DevExpress.XtraEditors.LabelControl();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.combMemberType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelMemberType = new DevExpress.XtraEditors.LabelControl();
			this.txtNameOrPhone = new DevExpress.XtraEditors.TextEdit();
			this.txtMemberNo = new DevExpress.XtraEditors.TextEdit();
			this.labelNameOrPhone = new DevExpress.XtraEditors.LabelControl();
			this.labelMemberNo = new DevExpress.XtraEditors.LabelControl();
			this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMemberNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colScore = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalConsume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConsumeCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTotalRecharge = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colThisYearBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDaysLeft = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMemberType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.popMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
			this.groupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcAlarmDays.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseBirthdayAlarm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcDays.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combMemberType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNameOrPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			this.SuspendLayout();
			// 
			// popMenu
			// 
			this.popMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuSeparator1,
			this.menuCopy,
			this.menuPrint,
			this.menuExport,
			this.menuSeparator2,
			this.menuHelp});
			this.popMenu.Name = "popMenu";
			this.popMenu.Size = new System.Drawing.Size(153, 104);
			// 
			// menuSeparator1
			// 
			this.menuSeparator1.Name = "menuSeparator1";
			this.menuSeparator1.Size = new System.Drawing.Size(149, 6);
			// 
			// menuCopy
			// 
			this.menuCopy.Name = "menuCopy";
			this.menuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
			this.menuCopy.Size = new System.Drawing.Size(152, 22);
			this.menuCopy.Text = "复制";
			// 
			// menuPrint
			// 
			this.menuPrint.Name = "menuPrint";
			this.menuPrint.Size = new System.Drawing.Size(152, 22);
			this.menuPrint.Text = "打印";
			// 
			// menuExport
			// 
			this.menuExport.Name = "menuExport";
			this.menuExport.Size = new System.Drawing.Size(152, 22);
			this.menuExport.Text = "导出";
			// 
			// menuSeparator2
			// 
			this.menuSeparator2.Name = "menuSeparator2";
			this.menuSeparator2.Size = new System.Drawing.Size(149, 6);
			// 
			// menuHelp
			// 
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Size = new System.Drawing.Size(152, 22);
			this.menuHelp.Text = "帮助";
			// 
			// groupControl
			// 
			this.groupControl.Controls.Add(this.chkShowAll);
			this.groupControl.Controls.Add(this.calcAlarmDays);
			this.groupControl.Controls.Add(this.labelAlarmDays);
			this.groupControl.Controls.Add(this.chkUseBirthdayAlarm);
			this.groupControl.Controls.Add(this.calcDays);
			this.groupControl.Controls.Add(this.labelDays);
			this.groupControl.Controls.Add(this.btnExport);
			this.groupControl.Controls.Add(this.btnPrint);
			this.groupControl.Controls.Add(this.btnHelp);
			this.groupControl.Controls.Add(this.combMemberType);
			this.groupControl.Controls.Add(this.labelMemberType);
			this.groupControl.Controls.Add(this.txtNameOrPhone);
			this.groupControl.Controls.Add(this.txtMemberNo);
			this.groupControl.Controls.Add(this.labelNameOrPhone);
			this.groupControl.Controls.Add(this.labelMemberNo);
			this.groupControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupControl.Location = new System.Drawing.Point(0, 410);
			this.groupControl.Name = "groupControl";
			this.groupControl.Size = new System.Drawing.Size(984, 85);
			this.groupControl.TabIndex = 2;
			this.groupControl.Text = "查询";
			// 
			// chkShowAll
			// 
			this.chkShowAll.Location = new System.Drawing.Point(525, 54);
			this.chkShowAll.Name = "chkShowAll";
			this.chkShowAll.Properties.Caption = "显示全部";
			this.chkShowAll.Size = new System.Drawing.Size(102, 19);
			toolTipItem1.Text = "显示所有未过生日的会员";
			superToolTip1.Items.Add(toolTipItem1);
			this.chkShowAll.SuperTip = superToolTip1;
			this.chkShowAll.TabIndex = 8;
			this.chkShowAll.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
			// 
			// calcAlarmDays
			// 
			this.calcAlarmDays.EditValue = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.calcAlarmDays.EnterMoveNextControl = true;
			this.calcAlarmDays.Location = new System.Drawing.Point(228, 54);
			this.calcAlarmDays.Name = "calcAlarmDays";
			this.calcAlarmDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcAlarmDays.Properties.Precision = 0;
			this.calcAlarmDays.Size = new System.Drawing.Size(61, 21);
			toolTipItem2.Text = "提前提醒的天数";
			superToolTip2.Items.Add(toolTipItem2);
			this.calcAlarmDays.SuperTip = superToolTip2;
			this.calcAlarmDays.TabIndex = 13;
			// 
			// labelAlarmDays
			// 
			this.labelAlarmDays.Location = new System.Drawing.Point(295, 57);
			this.labelAlarmDays.Name = "labelAlarmDays";
			this.labelAlarmDays.Size = new System.Drawing.Size(12, 14);
			this.labelAlarmDays.TabIndex = 14;
			this.labelAlarmDays.Text = "天";
			// 
			// chkUseBirthdayAlarm
			// 
			this.chkUseBirthdayAlarm.EditValue = true;
			this.chkUseBirthdayAlarm.Location = new System.Drawing.Point(69, 56);
			this.chkUseBirthdayAlarm.Name = "chkUseBirthdayAlarm";
			this.chkUseBirthdayAlarm.Properties.Caption = "启动时提醒会员生日";
			this.chkUseBirthdayAlarm.Size = new System.Drawing.Size(153, 19);
			toolTipItem3.Text = "登录后自动弹出会员生日提醒";
			superToolTip3.Items.Add(toolTipItem3);
			this.chkUseBirthdayAlarm.SuperTip = superToolTip3;
			this.chkUseBirthdayAlarm.TabIndex = 12;
			this.chkUseBirthdayAlarm.TabStop = false;
			this.chkUseBirthdayAlarm.CheckedChanged += new System.EventHandler(this.chkUseBirthdayAlarm_CheckedChanged);
			// 
			// calcDays
			// 
			this.calcDays.EditValue = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.calcDays.Location = new System.Drawing.Point(527, 29);
			this.calcDays.Name = "calcDays";
			this.calcDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcDays.Properties.Precision = 0;
			this.calcDays.Size = new System.Drawing.Size(46, 21);
			this.calcDays.TabIndex = 6;
			this.calcDays.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
			// 
			// labelDays
			// 
			this.labelDays.Location = new System.Drawing.Point(579, 32);
			this.labelDays.Name = "labelDays";
			this.labelDays.Size = new System.Drawing.Size(48, 14);
			this.labelDays.TabIndex = 7;
			this.labelDays.Text = "天内生日";
			// 
			// btnExport
			// 
			this.btnExport.Location = new System.Drawing.Point(800, 27);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(75, 23);
			toolTipItem4.Text = "导出列表";
			superToolTip4.Items.Add(toolTipItem4);
			this.btnExport.SuperTip = superToolTip4;
			this.btnExport.TabIndex = 10;
			this.btnExport.Text = "导出";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(697, 27);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(75, 23);
			toolTipItem5.Text = "打印列表";
			superToolTip5.Items.Add(toolTipItem5);
			this.btnPrint.SuperTip = superToolTip5;
			this.btnPrint.TabIndex = 9;
			this.btnPrint.Text = "打印";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Image = global::obriTro.Properties.Resources.help;
			this.btnHelp.Location = new System.Drawing.Point(903, 27);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			toolTipItem6.Text = "查看帮助";
			superToolTip6.Items.Add(toolTipItem6);
			this.btnHelp.SuperTip = superToolTip6;
			this.btnHelp.TabIndex = 11;
			this.btnHelp.Text = "帮助";
			// 
			// combMemberType
			// 
			this.combMemberType.EnterMoveNextControl = true;
			this.combMemberType.Location = new System.Drawing.Point(71, 29);
			this.combMemberType.Name = "combMemberType";
			this.combMemberType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.combMemberType.Properties.DropDownRows = 20;
			this.combMemberType.Size = new System.Drawing.Size(89, 21);
			toolTipItem7.Text = "按会员类型过滤";
			superToolTip7.Items.Add(toolTipItem7);
			this.combMemberType.SuperTip = superToolTip7;
			this.combMemberType.TabIndex = 1;
			this.combMemberType.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
			// 
			// labelMemberType
			// 
			this.labelMemberType.Location = new System.Drawing.Point(7, 32);
			this.labelMemberType.Name = "labelMemberType";
			this.labelMemberType.Size = new System.Drawing.Size(60, 14);
			this.labelMemberType.TabIndex = 0;
			this.labelMemberType.Text = "会员类型：";
			// 
			// txtNameOrPhone
			// 
			this.txtNameOrPhone.EnterMoveNextControl = true;
			this.txtNameOrPhone.Location = new System.Drawing.Point(389, 29);
			this.txtNameOrPhone.Name = "txtNameOrPhone";
			this.txtNameOrPhone.Properties.NullText = "姓名/手机";
			this.txtNameOrPhone.Size = new System.Drawing.Size(122, 21);
			this.txtNameOrPhone.TabIndex = 5;
			this.txtNameOrPhone.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
			// 
			// txtMemberNo
			// 
			this.txtMemberNo.EnterMoveNextControl = true;
			this.txtMemberNo.Location = new System.Drawing.Point(217, 29);
			this.txtMemberNo.Name = "txtMemberNo";
			this.txtMemberNo.Size = new System.Drawing.Size(114, 21);
			this.txtMemberNo.TabIndex = 3;
			this.txtMemberNo.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
			// 
			// labelNameOrPhone
			// 
			this.labelNameOrPhone.Location = new System.Drawing.Point(347, 32);
			this.labelNameOrPhone.Name = "labelNameOrPhone";
			this.labelNameOrPhone.Size = new System.Drawing.Size(36, 14);
			this.labelNameOrPhone.TabIndex = 4;
			this.labelNameOrPhone.Text = "姓名：";
			// 
			// labelMemberNo
			// 
			this.labelMemberNo.Location = new System.Drawing.Point(175, 32);
			this.labelMemberNo.Name = "labelMemberNo";
			this.labelMemberNo.Size = new System.Drawing.Size(36, 14);
			this.labelMemberNo.TabIndex = 2;
			this.labelMemberNo.Text = "会员号";
			// 
			// gridView
			// 
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNo,
			this.colMemberNo,
			this.colName,
			this.colPhone,
			this.colScore,
			this.colBalance,
			this.colTotalConsume,
			this.colDiscount,
			this.colConsumeCount,
			this.colTotalRecharge,
			this.colBirthday,
			this.colThisYearBirthday,
			this.colDaysLeft,
			this.colSex,
			this.colMemberType,
			this.colAddress,
			this.colEmail,
			this.colRemark,
			this.colState});
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "gridView";
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// colNo
			// 
			this.colNo.AppearanceCell.Options.UseTextOptions = true;
			this.colNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNo.AppearanceHeader.Options.UseTextOptions = true;
			this.colNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colNo.Caption = "编号";
			this.colNo.FieldName = "编号";
			this.colNo.Name = "colNo";
			this.colNo.Visible = true;
			this.colNo.VisibleIndex = 0;
			// 
			// colMemberNo
			// 
			this.colMemberNo.Caption = "会员号";
			this.colMemberNo.FieldName = "会员号";
			this.colMemberNo.Name = "colMemberNo";
			this.colMemberNo.SummaryItem.DisplayFormat = "共{0}人";
			this.colMemberNo.SummaryItem.FieldName = "ID";
			this.colMemberNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colMemberNo.Visible = true;
			this.colMemberNo.VisibleIndex = 1;
			// 
			// colName
			// 
			this.colName.Caption = "姓名";
			this.colName.FieldName = "姓名";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 2;
			this.colName.Width = 140;
			// 
			// colPhone
			// 
			this.colPhone.Caption = "手机";
			this.colPhone.FieldName = "手机";
			this.colPhone.Name = "colPhone";
			this.colPhone.Visible = true;
			this.colPhone.VisibleIndex = 3;
			// 
			// colScore
			// 
			this.colScore.AppearanceCell.Options.UseTextOptions = true;
			this.colScore.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colScore.AppearanceHeader.Options.UseTextOptions = true;
			this.colScore.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colScore.Caption = "积分";
			this.colScore.DisplayFormat.FormatString = "0.##";
			this.colScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colScore.FieldName = "积分";
			this.colScore.Name = "colScore";
			this.colScore.SummaryItem.DisplayFormat = "{0:0.00}";
			this.colScore.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colScore.Visible = true;
			this.colScore.VisibleIndex = 4;
			// 
			// colBalance
			// 
			this.colBalance.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colBalance.AppearanceCell.Options.UseFont = true;
			this.colBalance.AppearanceCell.Options.UseTextOptions = true;
			this.colBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBalance.AppearanceHeader.Options.UseTextOptions = true;
			this.colBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBalance.Caption = "余额";
			this.colBalance.DisplayFormat.FormatString = "0.##";
			this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBalance.FieldName = "Balance";
			this.colBalance.Name = "colBalance";
			this.colBalance.SummaryItem.DisplayFormat = "{0:0.##}";
			this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colBalance.Visible = true;
			this.colBalance.VisibleIndex = 5;
			this.colBalance.Width = 80;
			// 
			// colTotalConsume
			// 
			this.colTotalConsume.AppearanceCell.Options.UseTextOptions = true;
			this.colTotalConsume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalConsume.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalConsume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalConsume.Caption = "累计消费";
			this.colTotalConsume.DisplayFormat.FormatString = "0.00";
			this.colTotalConsume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalConsume.FieldName = "累计消费";
			this.colTotalConsume.Name = "colTotalConsume";
			this.colTotalConsume.SummaryItem.DisplayFormat = "{0:0.00}";
			this.colTotalConsume.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colTotalConsume.Visible = true;
			this.colTotalConsume.VisibleIndex = 6;
			// 
			// colDiscount
			// 
			this.colDiscount.AppearanceCell.Options.UseTextOptions = true;
			this.colDiscount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDiscount.AppearanceHeader.Options.UseTextOptions = true;
			this.colDiscount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDiscount.Caption = "折扣";
			this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colDiscount.FieldName = "折扣率";
			this.colDiscount.Name = "colDiscount";
			this.colDiscount.Visible = true;
			this.colDiscount.VisibleIndex = 7;
			this.colDiscount.Width = 60;
			// 
			// colConsumeCount
			// 
			this.colConsumeCount.AppearanceCell.Options.UseTextOptions = true;
			this.colConsumeCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colConsumeCount.AppearanceHeader.Options.UseTextOptions = true;
			this.colConsumeCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colConsumeCount.Caption = "消费次数";
			this.colConsumeCount.FieldName = "消费次数";
			this.colConsumeCount.Name = "colConsumeCount";
			this.colConsumeCount.SummaryItem.DisplayFormat = "{0}";
			this.colConsumeCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colConsumeCount.Visible = true;
			this.colConsumeCount.VisibleIndex = 8;
			this.colConsumeCount.Width = 60;
			// 
			// colTotalRecharge
			// 
			this.colTotalRecharge.AppearanceCell.Options.UseTextOptions = true;
			this.colTotalRecharge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalRecharge.AppearanceHeader.Options.UseTextOptions = true;
			this.colTotalRecharge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colTotalRecharge.Caption = "累计充值";
			this.colTotalRecharge.DisplayFormat.FormatString = "0.00";
			this.colTotalRecharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colTotalRecharge.FieldName = "累计充值";
			this.colTotalRecharge.Name = "colTotalRecharge";
			this.colTotalRecharge.SummaryItem.DisplayFormat = "{0:0.00}";
			this.colTotalRecharge.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colTotalRecharge.Visible = true;
			this.colTotalRecharge.VisibleIndex = 9;
			this.colTotalRecharge.Width = 80;
			// 
			// colBirthday
			// 
			this.colBirthday.AppearanceCell.Options.UseTextOptions = true;
			this.colBirthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBirthday.AppearanceHeader.Options.UseTextOptions = true;
			this.colBirthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colBirthday.Caption = "ProvideDate";
			this.colBirthday.FieldName = "ProvideDate";
			this.colBirthday.Name = "colBirthday";
			this.colBirthday.Visible = true;
			this.colBirthday.VisibleIndex = 10;
			// 
			// colThisYearBirthday
			// 
			this.colThisYearBirthday.AppearanceCell.Options.UseTextOptions = true;
			this.colThisYearBirthday.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colThisYearBirthday.AppearanceHeader.Options.UseTextOptions = true;
			this.colThisYearBirthday.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colThisYearBirthday.Caption = "今年生日";
			this.colThisYearBirthday.FieldName = "今年生日";
			this.colThisYearBirthday.Name = "colThisYearBirthday";
			this.colThisYearBirthday.Visible = true;
			this.colThisYearBirthday.VisibleIndex = 11;
			// 
			// colDaysLeft
			// 
			this.colDaysLeft.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colDaysLeft.AppearanceCell.Options.UseFont = true;
			this.colDaysLeft.AppearanceCell.Options.UseTextOptions = true;
			this.colDaysLeft.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDaysLeft.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colDaysLeft.AppearanceHeader.Options.UseFont = true;
			this.colDaysLeft.AppearanceHeader.Options.UseTextOptions = true;
			this.colDaysLeft.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDaysLeft.Caption = "剩余天数";
			this.colDaysLeft.FieldName = "剩余天数";
			this.colDaysLeft.Name = "colDaysLeft";
			this.colDaysLeft.Visible = true;
			this.colDaysLeft.VisibleIndex = 12;
			// 
			// colSex
			// 
			this.colSex.Caption = "性别";
			this.colSex.FieldName = "性别";
			this.colSex.Name = "colSex";
			this.colSex.Visible = true;
			this.colSex.VisibleIndex = 13;
			this.colSex.Width = 90;
			// 
			// colMemberType
			// 
			this.colMemberType.Caption = "会员类型";
			this.colMemberType.FieldName = "会员类型";
			this.colMemberType.Name = "colMemberType";
			this.colMemberType.Visible = true;
			this.colMemberType.VisibleIndex = 14;
			this.colMemberType.Width = 140;
			// 
			// colAddress
			// 
			this.colAddress.Caption = "地址";
			this.colAddress.FieldName = "地址";
			this.colAddress.Name = "colAddress";
			this.colAddress.Visible = true;
			this.colAddress.VisibleIndex = 15;
			// 
			// colEmail
			// 
			this.colEmail.Caption = "邮箱";
			this.colEmail.FieldName = "邮箱";
			this.colEmail.Name = "colEmail";
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 16;
			// 
			// colRemark
			// 
			this.colRemark.Caption = "备注";
			this.colRemark.FieldName = "备注";
			this.colRemark.Name = "colRemark";
			this.colRemark.Visible = true;
			this.colRemark.VisibleIndex = 17;
			this.colRemark.Width = 150;
			// 
			// colState
			// 
			this.colState.Caption = "状态";
			this.colState.FieldName = "状态";
			this.colState.Name = "colState";
			this.colState.Visible = true;
			this.colState.VisibleIndex = 18;
			this.colState.Width = 90;
			// 
			// gridControl
			// 
			this.gridControl.ContextMenuStrip = this.popMenu;
			this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl.Location = new System.Drawing.Point(0, 0);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(984, 410);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView});
			// 
			// dlgMemberBirthday
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 495);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.groupControl);
			this.Name = "dlgMemberBirthday";
			this.Text = "会员生日提醒";
			this.Load += new System.EventHandler(this.dlgMemberBirthday_Load);
			this.popMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
			this.groupControl.ResumeLayout(false);
			this.groupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcAlarmDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUseBirthdayAlarm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcDays.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combMemberType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNameOrPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
