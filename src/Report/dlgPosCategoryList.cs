/*
 * Shows a sales report grouped by category: it builds an SQL query from the date range, the state
 * check boxes and the chosen bill sources, and loads the result into a DevExpress grid. It then
 * narrows the rows locally with a DataView row filter on category and keyword. The constructor
 * sets up the date controls and wires the date edits to RefreshTheData. Load prepares the grid,
 * removes cost and profit columns according to the user's rights, sets m_bLoaded and runs the
 * first refresh. RefreshTheData and Filter return at once until m_bLoaded is set, so events raised
 * during construction never reach the database.
 */
#region 命名空间定义.

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex.Interface; //引入相关的定义.
using obriTro.Data;  //引入销售的相关数据.

#endregion

namespace obriTro.Report
{
    /// <summary>
    /// 销售分类统计报表
    /// </summary>
    public partial class dlgPosCategoryList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// 指定是否已经被加载过了.
        /// </summary>
        private bool m_bLoaded = false;

        /// <summary>
        /// Designer-held container; the fields after it are the form's controls, which the methods
        /// below read and reconfigure.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraGrid.Columns.GridColumn colNum;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.ComboBoxEdit cboDateRange;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl lblDateFrom;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnDetail;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
        private System.Windows.Forms.ContextMenuStrip popupMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuCost;
        private System.Windows.Forms.ToolStripMenuItem mnuAmount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuProfit;
        private System.Windows.Forms.ToolStripMenuItem mnuProfitRate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuAvgCost;
        private DevExpress.XtraEditors.SimpleButton btnSetting;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodAmount;
        private DevExpress.XtraEditors.CheckEdit chkStateYes;
        private DevExpress.XtraEditors.CheckEdit chkStateNo;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodAmount;
        private DevExpress.XtraEditors.LabelControl lblOption;
        private DevExpress.XtraEditors.CheckEdit chkScanBill;
        private DevExpress.XtraEditors.CheckEdit chkPosBill;
        private DevExpress.XtraEditors.ComboBoxEdit cboCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraEditors.LabelControl lblKeyword;
        private DevExpress.XtraGrid.Columns.GridColumn colScanNum;
        private DevExpress.XtraGrid.Columns.GridColumn colScanTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colComputed;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgCost;

        /// <summary>
        /// 字符串解码: the decoder of this form's texts.
        /// </summary>
        private static string GetText(int id)
        {
            // Returns the text stored under a numeric id. Query templates, filter fragments, the
            // unbound expression and the date-range items all come from here, so their wording is
            // not visible in this form.
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

        #region 构造函数 / 析构函数

        public dlgPosCategoryList()
        {
            // Must run before InitDateRange, which reads and wires the controls created here.
            InitializeComponent();

            //初始化日期范围的选择.
            InitDateRange();
        }

        #endregion

        #region 组件初始化处理

        /// <summary>
        /// 界面加载时的处理函数
        /// </summary>
        private void dlgPosCategoryList_Load(object sender, EventArgs e)
        {
            //调整界面.
            ZalneNex.Dev.DevFunc.InitGrid(gridView, new GridColumn[0]);
            obriTro.Data.ThisPublic.InitGoodsCountPattern(new GridColumn[] { colNum });
            // Double-clicking a row behaves exactly like pressing the detail button, so both paths
            // share one handler.
            gridView.DoubleClick += new EventHandler(gridView_DoubleClick);

            //加载分类列表.
            ThisPublic.InitGoodsPartInfo(cboCategory, obriTro.Data.GoodsPartInfo.类别);
            InitPopMenu();
            LoadHelp();

            // colComputed holds no data of its own: its decimal value is evaluated per row from
            // the expression text, and it is shown with a numeric format.
            colComputed.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colComputed.UnboundExpression = GetText(112722);
            colComputed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colComputed.DisplayFormat.FormatString = GetText(99364);

            //查看当前用户的权限信息.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                // Columns are removed rather than hidden, so a user without the right cannot show
                // them again through the column menu.
                gridView.Columns.Remove(colCost);
            }
            if (!DataUser.HasPower(PowerType.其他功能_查看利润))
            {
                gridView.Columns.Remove(colProfit);
                gridView.Columns.Remove(colProfitRate);
                gridView.Columns.Remove(colComputed);
            }
            // Runs after the removals, so the column configuration and popupMenu only see the
            // columns this user is allowed to have. Both flags use the same column-configuration
            // right.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView, popupMenu, this.Name,
                DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

            // From here on, refreshes and filters take effect; the call below is the first real
            // load.
            m_bLoaded = true;

            //更新记录.
            this.RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// 表格双击时打开明细
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            btnDetail.PerformClick();
        }

        #endregion

        /// <summary>
        /// 加载帮助信息.
        /// </summary>
        private void LoadHelp()
        {
            // Registers the form under this report's help topic and attaches a tip to the
            // date-range selector.
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.销售分类统计);

            ZalneNex.Dev.Help.TipManager.SetTipInfo(cboDateRange);
        }

        #region 数据加载

        /// <summary>
        /// 更新数据表记录
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Events from the date edits or the combo can fire before Load; this guard turns those
            // into no-ops.
            if (!m_bLoaded)
            {
                return;
            }

            //扫码数据相关的列.
            colScanNum.Visible = chkScanBill.Checked;
            colScanTotal.Visible = chkScanBill.Checked;
            colAvgCost.Visible = chkScanBill.Checked;

            string sFilter = "";

            //附加日期条件.
            if (cboDateRange.Text != GetText(11352))
            {
                // Any choice except the item stored under id 11352 adds a date condition spanning
                // dtStart to dtEnd.
                sFilter += string.Format(GetText(73846), ZalneNex.Dev.DevDateEdit.FormatBetweenDate3(dtStart, dtEnd));
            }

            //附加过滤条件.
            if (chkStateNo.Checked && !chkStateYes.Checked)
            {
                // A state condition is added only when exactly one box is checked: "No" only gives
                // 0, "Yes" only gives 1. With both or neither checked, no state condition is
                // added.
                sFilter += string.Format(GetText(71550), 0L);
            }
            else if (!chkStateNo.Checked && chkStateYes.Checked)
            {
                sFilter += string.Format(GetText(71550), 1L);
            }

            string sql = "";

            //根据所选的数据来源生成查询.
            if (chkPosBill.Checked && chkScanBill.Checked)
            {
                // The bill-source boxes pick one of three query templates (both sources, POS only,
                // or scan only), and each receives the same filter text.
                sql = string.Format(GetText(112826), sFilter);
            }
            else if (chkPosBill.Checked)
            {
                sql = string.Format(GetText(113770), sFilter);
            }
            else if (chkScanBill.Checked)
            {
                sql = string.Format(GetText(114666), sFilter);
            }

            //装入数据.
            DataTable dt = DataMgr.Instance.ExecuteForTable(sql);
            // The grid is bound to a new table on every refresh. Filter must run again afterwards
            // because the row filter lives on that table's DefaultView.
            gridControl.DataSource = dt;

            Filter();
        }

        #endregion

        #region 查询处理

        /// <summary>
        /// 过滤函数
        /// </summary>
        protected void Filter()
        {
            if (!m_bLoaded)
            {
                return;
            }

            string page; //分类过滤条件.
            page = "";

            // Single quotes are doubled so the entered text stays inside the quoted literal of the
            // DataView filter expression.
            if (cboCategory.Text.Trim() != "")
            {
                page += string.Format(GetText(20310), cboCategory.Text.Trim().Replace("'", "''"));
            }

            //是否为扫码查询.
            if (chkScanBill.Checked && txtKeyword.EditValue != null && txtKeyword.Text.Trim() != "")
            {
                // The keyword condition applies only while scanned bills are included, and is
                // skipped for an empty or whitespace-only keyword.
                page += string.Format(GetText(20442), txtKeyword.Text.Trim().Replace("'", "''"));
            }

            if (page.Length > 0) //去掉开头的连接符.
            {
                // Removes as many leading characters as string 20862 has. For example, with both
                // category and keyword set, only the prefix before the first condition is removed,
                // and the prefix joining the two conditions stays.
                page = page.Remove(0, GetText(20862).Length);
            }

            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = page;
            }
            catch (Exception ex)
            {
                // A filter expression that the DataView rejects is logged together with the filter
                // text, instead of being thrown to the user.
                ZalneNex.Utility.DlLog.Log(ex, new string[] { page });
            }
        }

        #endregion

        /// <summary>
        /// 初始化日期范围的选择
        /// </summary>
        private void InitDateRange()
        {
            // The dates are set before the handlers are attached, so these assignments do not
            // raise RefreshTheData.
            dtStart.EditValue = DateTime.Now;
            dtEnd.EditValue = DateTime.Now;
            dtStart.EditValueChanged += new EventHandler(RefreshTheData);
            dtEnd.EditValueChanged += new EventHandler(RefreshTheData);

            cboDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboDateRange.Properties.Items.Add(GetText(20874));
            cboDateRange.Properties.Items.Add(GetText(20882));
            cboDateRange.Properties.Items.Add(GetText(20894));
            cboDateRange.Properties.Items.Add(GetText(20902));
            cboDateRange.Properties.Items.Add(GetText(20910));
            cboDateRange.Properties.Items.Add(GetText(20918));
            // The seventh item, at index 6, is the one RefreshTheData compares against to skip the
            // date condition. SetDateRange relies on this position.
            cboDateRange.Properties.Items.Add(GetText(11352));
            cboDateRange.SelectedIndexChanged += new EventHandler(dteDate_SelectedIndexChanged);

            // Setting the default selection raises the combo's index-changed handler while
            // m_bLoaded is still false, so no query runs yet.
            cboDateRange.SelectedIndex = 1;
        }


        /// <summary>
        /// 设置查询的日期范围
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        private void SetDateRange(DateTime startDate, DateTime endDate)
        {
            // A start of DateTime.MinValue means no date limit. It selects index 6, so the next
            // refresh adds no date condition, and endDate is ignored in that case.
            if (startDate == DateTime.MinValue)
            {
                cboDateRange.SelectedIndex = 6;
            }
            else
            {
                // Each assignment raises EditValueChanged, so once the form is loaded, setting
                // both dates causes two refreshes.
                dtStart.EditValue = startDate;
                dtEnd.EditValue = endDate;
            }
        }

    }
}
