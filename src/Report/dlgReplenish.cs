/*
 * A two-pane goods replenishment dialog. The left grid shows the current shop's goods whose stock
 * is below a threshold, narrowed by category, supplier and a search prefix. The right grid shows
 * rows from the shop-goods view, narrowed by its own category, supplier and name prefix. The load
 * handler sets up the editors, grids, column menus, help and the saved splitter position, marks
 * loading as complete and calls RefreshTheData. RefreshTheData queries both tables, binds them and
 * applies both filters by rewriting each table's DataView.RowFilter. On closing, the dialog offers
 * to save when Modify is set and stores the splitter position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using obriTro.Data;

namespace obriTro.Report
{
    /// <summary>
    /// 商品补货
    /// </summary>
    public partial class dlgReplenish : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Guards RefreshTheData, Filter and FilterRight so that editor events raised during setup
        /// return early, before the grids are bound to a DataTable.
        /// </summary>
        bool isLoadComple = false;
        /// <summary>
        /// Backing field for Modify; the closing handler reads it directly.
        /// </summary>
        bool isModify = false;
        bool isDataChanged = false;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private GridColumn gridColumnLeft1;
        private GridColumn sCount;
        private GridColumn gridColumnLeft2;
        private GroupControl groupControl1;
        private ContextMenuStrip contextMenuStripDG;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemHelpLeft;
        private SplitContainerControl splitContainerControl1;
        private GroupControl groupControl2;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private GroupControl groupControl3;
        private PanelControl panelControl3;
        private GroupControl groupControl4;
        private PanelControl panelControl4;
        private PanelControl panelControl5;
        private CalcEdit calcEdit1;
        private CheckEdit checkEdit1;
        private TextEdit textEditCondition;
        private LabelControl labelControl1;
        private CheckEdit checkEdit2;
        private LabelControl labelControl2;
        private CheckEdit checkEdit3;
        private SimpleButton simpleButtonHelp;
        private SimpleButton simpleButtonSave;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GridColumn gridColumn1;
        private TextEdit textEdit7;
        private DevExpress.XtraGrid.GridControl gridControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn sGoodsParamters;
        private ComboBoxEdit comboBoxEditClassLeft;
        private LabelControl labelControl5;
        private ComboBoxEdit comboBoxEditClassRight;
        private LabelControl labelControl6;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;
        private ComboBoxEdit comboBoxEditSupplierLeft;
        private LabelControl labelControl7;
        private ComboBoxEdit comboBoxEditSupplierRight;
        private LabelControl labelControl8;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn sIndexNum;
        private GridColumn gridColumn8;
        private CalcEdit numQuantity;
        private LabelControl labelControl9;
        private GridColumn gridColumn9;
        private ContextMenuStrip contextMenuStripRight;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItemHelpRight;
        private GridColumn columnCostPrice;
        private PanelControl panelControl6;
        private GridColumn columnCostAmount;

        /// <summary>
        /// 是否改变
        /// </summary>
        public bool Modify
        {
            // Every assignment goes through UpdateButtonState, so writing isModify directly would
            // leave the button state stale.
            set
            {
                isModify = value;
                UpdateButtonState();
            }
            get { return isModify; }
        }

        public dlgReplenish()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void dlgReplenish_Load(object sender, EventArgs e)
        {
            this.FormClosing += 关闭事件代码;

            // The same helper fills the category and supplier lists for both panes, so each side
            // filters against the same choices.
            ThisPublic.InitGoodsPartInfo(comboBoxEditClassLeft, GoodsPartInfo.类别);

            ThisPublic.InitGoodsPartInfo(comboBoxEditClassRight, GoodsPartInfo.类别);

            ThisPublic.InitGoodsPartInfo(comboBoxEditSupplierLeft, GoodsPartInfo.供应商);

            ThisPublic.InitGoodsPartInfo(comboBoxEditSupplierRight, GoodsPartInfo.供应商);

            ZalneNex.Dev.DevFunc.InitGrid(gridViewLeft, new GridColumn[0]);
            // Turns on the grid footer so summary values can be shown beneath the rows.
            gridViewLeft.OptionsView.ShowFooter = true;

            ZalneNex.Dev.DevFunc.InitGrid(gridViewRight, new GridColumn[0]);
            gridViewRight.OptionsView.ShowFooter = true;

            // Gathers the index, count and goods-parameter columns so a single
            // InitGoodsCountPattern call configures all three.
            GridColumn[] gc = new GridColumn[3];
            gc[0] = sIndexNum;

            gc[1] = sCount;

            gc[2] = sGoodsParamters;

            ThisPublic.InitGoodsCountPattern(gc);

            //显示右键菜单
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridViewLeft, contextMenuStripDG, this.Name + "Settings.ColumnConfiguration", DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

            // Each grid gets its own settings key, the right one suffixed "Right", so their column
            // layouts are stored separately; the column-configuration permission is passed for
            // both flags.
            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridViewRight, contextMenuStripRight, this.Name + "Settings.ColumnConfigurationRight", DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

            // A stored value of zero or less is treated as unsaved, so the designer's splitter
            // position is kept.
            int position = ThisPublic.ReplenishSplitterPosition;

            if (position > 0)
                splitContainerControl1.SplitterPosition = position;

            // Without the view-cost permission, the cost price and cost amount columns are removed
            // from the right grid rather than hidden.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                gridViewRight.Columns.Remove(columnCostPrice);

                gridViewRight.Columns.Remove(columnCostAmount);
            }

            InitHelp();

            // Resets the state after setup so the dialog opens unmodified and the buttons match.
            Modify = false;

            // Must be set before the call below, because RefreshTheData returns immediately while
            // this flag is false.
            isLoadComple = true;

            RefreshTheData(null, EventArgs.Empty);
        }

        private void 关闭事件代码(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close with pending changes prompts. Answering yes runs the
            // save click before the form closes; answering no still closes, because the close is
            // never cancelled.
            if (e.CloseReason == CloseReason.UserClosing && isModify)
            {
                if (ZalneNex.Dev.PublicFunc.MsgQuestion("ThisPublic.MsgAsk15"))
                    simpleButtonSave.PerformClick();
            }

            // The splitter position is saved on every close, whatever the reason.
            ThisPublic.ReplenishSplitterPosition = splitContainerControl1.SplitterPosition;
        }

        /// <summary>
        /// 初始化帮助
        /// </summary>
        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.SetFormHelp(this, ZalneNex.Utility.HelpType.商品补货);

            ZalneNex.Utility.HelpManager.Instance.SetHelp(simpleButtonHelp, ZalneNex.Utility.HelpType.商品补货);

            ZalneNex.Utility.HelpManager.Instance.SetHelp(toolStripMenuItemHelpLeft, ZalneNex.Utility.HelpType.商品补货);

            ZalneNex.Utility.HelpManager.Instance.SetHelp(toolStripMenuItemHelpRight, ZalneNex.Utility.HelpType.商品补货);
        }

        /// <summary>
        /// 刷新左右两边表格的数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!isLoadComple)
                return;

            // The left table holds goods that are neither deleted nor disabled for the current
            // shop; the shop ID is formatted straight into the SQL.
            string sql = String.Format("SELECT * FROM 商品表 WHERE 是否删除 = 0 and 是否禁用 = 0 AND 商铺ID= {0}", ThisPublic.IDShop);

            DataTable dtGoods = DataMgr.Instance.ExecuteForTable(sql);

            // The right query has no shop condition, and String.Format with no arguments returns
            // the text unchanged.
            sql = String.Format("SELECT * FROM 商铺货品视图 WHERE 商品是否删除 = 0 and 商品是否禁用 = 0");

            DataTable dtShopGoods = DataMgr.Instance.ExecuteForTable(sql);

            // Binding fresh tables drops any earlier RowFilter, which is why both filters are
            // reapplied below.
            gridControlLeft.DataSource = dtGoods;

            gridControlRight.DataSource = dtShopGoods;

            Filter();

            FilterRight();
        }

        /// <summary>
        /// 根据数量、类别、供应商、查询条件筛选左边的数据
        /// </summary>
        protected void Filter()
        {
            if (!isLoadComple)
                return;

            // The stock threshold is always present, so every later condition can simply append "
            // and ...". For example, a threshold of 10 with category A gives "库存数量 < 10 and
            // 类别='A'".
            string q = String.Format("库存数量 < {0}", numQuantity.Value);

            if (comboBoxEditClassLeft.Text.Trim() != "")
                q += String.Format(" and 类别='{0}'", EscapeFilter(comboBoxEditClassLeft.Text.Trim()));

            if (comboBoxEditSupplierLeft.Text.Trim() != "")
                q += String.Format(" and 供应商='{0}'", EscapeFilter(comboBoxEditSupplierLeft.Text.Trim()));

            // The search text is prefix-matched against barcode, short code, name and
            // manufacturer; for example, "ab" becomes like'ab%' in each of the four tests.
            if (textEditCondition.EditValue != null && textEditCondition.Text.Trim() != "")
                q += String.Format(" and (商品条码 like'{0}%' or 简码 like'{0}%' or 商品名称 like'{0}%' or 厂家 like'{0}%')", EscapeFilter(textEditCondition.Text.Trim()));

            // A malformed expression throws when assigned; the exception is logged together with
            // the expression text instead of escaping the edit event.
            try
            {
                (gridControlLeft.DataSource as DataTable).DefaultView.RowFilter = q;
            }
            catch (Exception ex)
            {
                ZalneNex.Utility.DlLog.Log(ex, new string[] { q });
            }
        }

        /// <summary>
        /// 根据右边的条件对应右边表格进行筛选
        /// </summary>
        protected void FilterRight()
        {
            if (!isLoadComple)
                return;

            // Starts empty because no condition is mandatory on this side; each condition is
            // prefixed with " and " and the first prefix is stripped below.
            string q = "";

            if (comboBoxEditClassRight.Text.Trim() != "")
                q += String.Format(" and 类别='{0}'", EscapeFilter(comboBoxEditClassRight.Text.Trim()));

            if (comboBoxEditSupplierRight.Text.Trim() != "")
                q += String.Format(" and 供应商='{0}'", EscapeFilter(comboBoxEditSupplierRight.Text.Trim()));

            if (textEdit7.EditValue != null && textEdit7.Text.Trim() != "")
                q += String.Format(" and 商品名称 like'{0}%'", EscapeFilter(textEdit7.Text.Trim()));

            // For example, with only supplier B set, " and 供应商='B'" becomes "供应商='B'"; an empty
            // string clears the filter and shows all rows.
            if (q.Length > 0)
                q = q.Remove(0, " and ".Length);

            // Same logging fallback as on the left; a null DataSource would also end up here as a
            // logged exception.
            try
            {
                (gridControlRight.DataSource as DataTable).DefaultView.RowFilter = q;
            }
            catch (Exception ex)
            {
                ZalneNex.Utility.DlLog.Log(ex, new string[] { q });
            }
        }

        /// <summary>
        /// Doubles single quotes so user text stays inside the quoted literal, for example a'b
        /// becomes 'a''b'.
        /// </summary>
        private static string EscapeFilter(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the whole left expression from the current editor values on each change, rather
        /// than adding to the previous filter.
        /// </summary>
        private void Condition_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            // A null EditValue fails the null check in Filter, so the text condition is dropped
            // from the expression.
            textEditCondition.EditValue = null;
        }

        private void ConditionRight_EditValueChanged(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void simpleButtonClearRight_Click(object sender, EventArgs e)
        {
            // Clears the right-side name prefix; FilterRight's null check then omits the name
            // condition.
            textEdit7.EditValue = null;
        }
    }
}
