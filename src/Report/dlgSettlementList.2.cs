using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Inside;
using ZalneNex.Inside.Model;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgSettlementList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// This opens the form modally for a period and goods code. Pass DateTime.MinValue as dt1
        /// to show all dates.
        /// </summary>
        public static void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            var result = new dlgSettlementList();
            result.z35ldRK1kV.Text = strGoodsNo;
            result.SetDateRange(dt1, dt2);
            result.ShowDialog();
        }

        public dlgSettlementList()
        {
            InitializeComponent();
            Init();
        }

        private void dlgSettlementList_Load(object sender, EventArgs e)
        {
            GridHelper.InitGridView(GJd6cRnXpq, new GridColumn[0]);
            GJd6cRnXpq.DoubleClick += new EventHandler(gridView1_DoubleClick);
            DataUser.BindUserNames(do46ZndKm5);
            InitPopMenu();
            InitHelp();
            do46ZndKm5.Text = DataUser.CurrentUser.姓名;
            do46ZndKm5.Enabled = DataUser.IsAdmin;
            Program.CurUserOption.OptionInit(GJd6cRnXpq, LsF67UUJmk, this.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // The form is marked as loaded only after the grid, user list and options are set up.
            // Until then RefreshTheData and Filter return without doing anything.
            jcg6PQXWjW = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.SetFormHelp(this, HelpType.交班统计);
            HelpManager.Instance.SetHelp(TohlsuDCtR, HelpType.交班统计);
            HelpManager.Instance.SetHelp(hei6NcYjGb, HelpType.交班统计);

            ControlHelper.InitComboBox(L11lxMT8FM);
        }

        private void Init()
        {
            DwtlvsphMQ.EditValue = DateTime.Now;
            Lt4lFjYj33.EditValue = DateTime.Now;
            DwtlvsphMQ.EditValueChanged += new EventHandler(RefreshTheData);
            Lt4lFjYj33.EditValueChanged += new EventHandler(RefreshTheData);
            L11lxMT8FM.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            L11lxMT8FM.Properties.Items.Add("当日");
            L11lxMT8FM.Properties.Items.Add("最近3年");
            L11lxMT8FM.Properties.Items.Add("本月");
            L11lxMT8FM.Properties.Items.Add("上月");
            L11lxMT8FM.Properties.Items.Add("本季度");
            L11lxMT8FM.Properties.Items.Add("今年");
            L11lxMT8FM.Properties.Items.Add("全部");
            L11lxMT8FM.SelectedIndexChanged += new EventHandler(dtp1_ValueChanged);
            // This raises SelectedIndexChanged before the form has loaded. The load flag is still
            // false at that point, so only the dates are set and no query runs.
            L11lxMT8FM.SelectedIndex = 1;
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Nothing is queried until the load flag is set, and nothing is queried while a preset
            // or reset is changing several controls at once.
            if (!jcg6PQXWjW)
                return;
            GJd6cRnXpq.ClearColumnsFilter();
            // The outer select takes each column from side A when it has a value and from side B
            // otherwise. Missing amounts become 0, so names found on only one side of the join
            // still show numbers.
            string sql = @"select (case when a.姓名 is null then b.姓名 else a.姓名 end ) as 姓名,max(case when a.交班时间  is null then b.交班时间 else a.交班时间   end ) as 交班时间,
                            max(case when 总结算 is null then 0 else 总结算 end )  as 总结算,0 as 代金卷回收,
                             max(case when 査账 is null then 0 else 査账 end )  as 査账,
                              max(case when 预收定金 is null then 0 else 预收定金 end )  as 预收定金,
                              max(case when 零售退货 is null then 0 else 零售退货 end )  as 零售退货,
                                                                      max(case when 零售 is null then 0 else 零售 end )  as 零售,
                            max(case when 现金销售 is null then 0 else 现金销售 end )  as 现金销售,

                            max(case when 上交金额 is null then 0 else 上交金额 end )  as 上交金额,max(case when a.备注 is null then b.备注 else a.备注 end ) as 备注
                            from (  ";
            sql = sql + @"SELECT   Max(交班时间) as 交班时间,sum(总价) as 总结算, 姓名,sum(现金销售) as 现金销售,sum(上交金额) as 上交金额,max(备注) as 备注,'2' as 类别  from (  
SELECT 交班时间,(应收金额+欠款到账+以前欠款) AS 总价,姓名,
CAST(SUM(现金收入)+SUM(POS机特惠)+SUM(预收定金)+SUM(欠款到账) +SUM(代金券支出)   AS MONEY) AS 现金销售,
CAST(SUM(现金合计)-SUM(交款金额) AS MONEY) AS 上交金额,备注
FROM  交班结算";

            // For "全部" no where clause is added, so the date pickers are ignored even though they
            // still hold values.
            if (L11lxMT8FM.Text != "全部")
                sql = sql + string.Format(" where {0}", GetWhere(DwtlvsphMQ, Lt4lFjYj33));

            sql = sql + " GROUP BY 单号 ) group by 姓名   ";

            sql = sql + @"  ) A
all full outer join ( 
";
            sql = sql + @"SELECT 交班时间,SUM(应收金额+欠款到账+以前欠款) AS 査账,姓名,CAST(SUM(代金券收入) AS MONEY) AS 代金卷回收,CAST(SUM(预收定金)AS MONEY) AS 预收定金,
CAST(SUM(零售) AS MONEY) AS 零售,CAST(SUM(零售退货) AS MONEY) AS 零售退货,
备注
FROM  交班结算";
            sql = sql+ @" GROUP BY 单号
  ) 
 group by 姓名  
                            )b
 on a.姓名=b.姓名";
                // The new table replaces the grid's source, so the row filter has to be applied
                // again afterwards.
                var dt = MainDB.mdHis.ExecuteDataTable(sql);

            Es962BYL3O.DataSource = dt;
            Filter();
            Application.DoEvents();
        }

        protected void Filter()
        {
            if (!jcg6PQXWjW)
                return;
            string whereSql = "";
            // Each condition starts with "并且" so they can be joined. The first "并且" is then
            // removed, and a single quote is doubled so the value stays inside the filter string.
            if (do46ZndKm5.Text.Trim() != "")
                whereSql = whereSql + string.Format("并且(操作员='{0}')", do46ZndKm5.Text.Trim().Replace("'", "''"));
            if (z35ldRK1kV.Text.Trim() != "")
                whereSql = whereSql + string.Format("并且(商品编码 = '{0}')", z35ldRK1kV.Text.Trim().Replace("'", "''"));
            if (whereSql.Length > 0)
                whereSql = whereSql.Remove(0, "并且".Length);
            // A row filter that cannot be parsed is reported to the user, with the filter text as
            // the title, and the form does not fail.
            try
            {
                (Es962BYL3O.DataSource as DataTable).DefaultView.RowFilter = whereSql;
            }
            catch (Exception fff)
            {
                MessageBox.Show(fff.Message, whereSql, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each date assignment below fires RefreshTheData through EditValueChanged. The flag is
        /// cleared while both ends change so only the one query at the end runs, and it is restored
        /// only if it was set before.
        /// </summary>
        private void dtp1_ValueChanged(object sender, EventArgs e)
        {
            bool isLoaded = jcg6PQXWjW;
            if (isLoaded)
                jcg6PQXWjW = false;
            switch (L11lxMT8FM.Text)
            {
                case "当日":
                    DwtlvsphMQ.EditValue = Lt4lFjYj33.EditValue = DateTime.Now;
                    break;
                case "最近3年":
                    DwtlvsphMQ.EditValue = DateTime.Now.AddDays(-30.0);
                    Lt4lFjYj33.EditValue = DateTime.Now;
                    break;
                case "本月":
                    DwtlvsphMQ.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy-MM") + "-01");
                    // The last day of the month is the first of the next month minus one day, so
                    // February gets 28 or 29 correctly.
                    Lt4lFjYj33.EditValue = ((DateTime)DwtlvsphMQ.EditValue).AddMonths(1).AddDays(-1.0);
                    break;
                case "上月":
                    {
                        DateTime now1 = DateTime.Now;
                        now1 = now1.AddMonths(-1);
                        DwtlvsphMQ.EditValue = DateTime.Parse(now1.ToString("yyyy-MM") + "-01");
                        Lt4lFjYj33.EditValue = ((DateTime)DwtlvsphMQ.EditValue).AddMonths(1).AddDays(-1.0);
                        break;
                    }
                case "本季度":
                    {
                        // This gives the first month of the current quarter. For example, August
                        // is (8-1)/3*3+1 = 7, so the quarter starts on 1 July and ends on 30
                        // September.
                        int now1 = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                        DwtlvsphMQ.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy") + "-" + now1.ToString() + "-01");
                        Lt4lFjYj33.EditValue = ((DateTime)DwtlvsphMQ.EditValue).AddMonths(3).AddDays(-1.0);
                        break;
                    }
                case "今年":
                    DwtlvsphMQ.EditValue = DateTime.Parse(DateTime.Now.ToString("yyyy") + "-01-01");
                    Lt4lFjYj33.EditValue = ((DateTime)DwtlvsphMQ.EditValue).AddYears(1).AddDays(-1.0);
                    break;
                case "全部":
                    break;
            }
            DwtlvsphMQ.Enabled = (L11lxMT8FM.Text != "全部");
            Lt4lFjYj33.Enabled = (L11lxMT8FM.Text != "全部");
            if (isLoaded)
                jcg6PQXWjW = true;
            RefreshTheData(null, EventArgs.Empty);
        }


        private void SetDateRange(DateTime dt1, DateTime dt2)
        {
            // DateTime.MinValue means no range was given. Index 6 is "全部", and selecting it goes
            // through dtp1_ValueChanged, which disables the date pickers and refreshes.
            if (dt1 == DateTime.MinValue)
            {
                L11lxMT8FM.SelectedIndex = 6;
            }
            else
            {
                DwtlvsphMQ.EditValue = dt1;
                Lt4lFjYj33.EditValue = dt2;
            }
        }

        private void butSerch_Click(object sender, EventArgs e)
        { 	Filter();
        }

        private void butAllShow_Click(object sender, EventArgs e)
        {
            // The flag stops the text changes below from each starting a query, so only the final
            // refresh runs. Non-admins keep their own operator name.
            jcg6PQXWjW = false;
            if (DataUser.IsAdmin)
                do46ZndKm5.Text = "";
            z35ldRK1kV.Text = "";
            L11lxMT8FM.Text = "全部";
            jcg6PQXWjW = true;
        RefreshTheData(null, EventArgs.Empty);
        }

        private void butSetting_Click(object sender, EventArgs e)
        {
            Program.MainForm.ShowSettings();
            RefreshTheData(null, EventArgs.Empty);
        }

        private void butHelp_Click(object sender, EventArgs e)
        {
            Program.MainForm.ShowHelp();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            // Users without this power get no details, and nothing tells them why.
            if (!DataUser.HasPower(PowerType.系统管理_交班结算统计))
            {
                return;
            }
            DataRow selectData = GJd6cRnXpq.GetFocusedDataRow();
            // A double-click away from any data row gives no focused row, so nothing opens.
            if (selectData == null)
            {
                return;
            }
            long ww = (long)selectData["序"];
            dlgSettlingList.ShowDetails(ww);
        }
    }
}
