/*
 * Shows sales totals from the 销售明细 table, grouped by 单位 or 货号 and optionally per item, with the
 * date range applied in SQL and the seller, operator, 规格型号 and 编号 boxes applied on the client.
 * Load sets up the date combo, grid, combos and help, then sets isReady and calls
 * chkGroup_CheckedChanged. That method fixes the grouping boxes and column layout and runs
 * RefreshTheData. RefreshTheData builds a GROUP BY query, binds the result to mGrid and calls
 * Filter, which only sets the DefaultView row filter. All three return at once while isReady is
 * false, so batched control changes lead to a single query.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Interface;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using obriTro.Data;
using System.Data;
using ZalneNex.Utility;

namespace obriTro.Report
{
    /// <summary>
    /// Sales totals per item over a date range, grouped by 单位 or 货号 and optionally per item, with
    /// client-side filters and print, export and copy.
    /// </summary>
    public class dlgPosAnalyse_Goods : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Gate shared by RefreshTheData, Filter and chkGroup_CheckedChanged: false until load
        /// completes, and cleared during batched changes so the events those changes raise do
        /// nothing.
        /// </summary>
        private bool isReady;
        private System.ComponentModel.IContainer components;
        private GridColumn colStock;
        private GridColumn colQuantity;
        private GroupControl grp;
        private GridColumn colGroupA;
        private DevExpress.XtraGrid.GridControl mGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private ComboBoxEdit cboDateCategory;
        private LabelControl lblCategory;
        private DateEdit dt2;
        private DateEdit dt1;
        private TextEdit txtIndex;
        private LabelControl lblDateTo;
        private LabelControl lblDate;
        private TextEdit txtCode;
        private LabelControl lblIndex;
        private GridColumn colSpec;
        private SimpleButton btnSearch;
        private SimpleButton btnHelp;
        private SimpleButton btnExport;
        private SimpleButton btnPrint;
        private ContextMenuStrip menuGrid;
        private ToolStripMenuItem toolPrint;
        private ToolStripMenuItem toolExport;
        private ToolStripSeparator toolSeparator;
        private ToolStripMenuItem menuHelp;
        private GridColumn colCost;
        private GridColumn colAmount;
        private ToolStripMenuItem toolCopy;
        private ComboBoxEdit cboSeller;
        private GridColumn colGroupB;
        private GridColumn colBarcode;
        private GridColumn colModel;
        private GridColumn colSaleQty;
        private CheckEdit chkGroupA;
        private CheckEdit chkDetails;
        private CheckEdit chkGroupB;
        private ComboBoxEdit cboOperator;
        private LabelControl lblOperator;
        private LabelControl lblSpell;
        private LabelControl lblSeller;
        private SimpleButton btnReset;
        private GridColumn colCode;

        public dlgPosAnalyse_Goods()
        {
            this.InitializeComponent();
        }

        private void dlgPosAnalyse_Goods_Load(object sender, EventArgs e)
        {
            DevDateEdit dateCombo;
            GridColumn[] countColumns;
            GridColumn[] quantityColumns;
            // RefreshTheData is the date combo's callback; it returns early until isReady is set
            // at the end of load, so no query runs during setup.
            dateCombo = DevDateEdit.SetDateCombo(dt1, dt2, cboDateCategory, RefreshTheData);
            dateCombo.FireEvent = false;
            DevFunc.InitGrid(gridView1, true, true, true, new GridColumn[0]);
            quantityColumns = new GridColumn[1];
            quantityColumns[0] = colQuantity;
            ThisPublic.InitGoodsCountPattern(quantityColumns);
            ThisPublic.InitComboSellers(cboSeller);
            ThisPublic.InitOperatorComboInfo(cboOperator);
            this.InitPopMenu();
            InitServices();
            countColumns = new GridColumn[4];
            countColumns[0] = colQuantity;
            countColumns[1] = colSaleQty;
            countColumns[2] = colQuantity;
            countColumns[3] = colStock;
            ThisPublic.InitGoodsCountPattern(countColumns);
            // Both permission arguments come from the same 其他功能_列配置 check, and the saved layout is
            // keyed by the form's Name.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView1, menuGrid, Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            // Must be set before the call below, which returns early while isReady is false.
            isReady = true;
            chkGroup_CheckedChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Ties the 商品销售统计 help topic to the form, the help button and the help menu item, and
        /// attaches tip text to the date category combo.
        /// </summary>
        private void InitServices()
        {
            HelpManager.Instance.Add(this, HelpType.商品销售统计);
            HelpManager.Instance.AddClick(btnHelp, HelpType.商品销售统计);
            HelpManager.Instance.AddClick(menuHelp, HelpType.商品销售统计);
            TipManager.SetTipInfo(cboDateCategory);
        }

        /// <summary>
        /// Has the EventHandler signature so the date combo can call it back when the range
        /// changes. With details and 单位 checked it runs "SELECT 单位,编号, ... GROUP BY 单位,编号"; with
        /// only 货号 it runs "SELECT 货号, Sum(数量) ... GROUP BY 货号".
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            string sql;
            string dateCondition;
            string groupField;
            DataTable table;
            if (!isReady)
            {
                return;
            }
            sql = "";
            dateCondition = "";
            // The date range applies unless the category reads "全部", as in dlgGoodsInDetail.
            // DevDateEdit.SetDateCombo offers no "全部", so here the dates always count, the typed
            // ones under "自定义" too.
            if (cboDateCategory.Text != "全部")
            {
                dateCondition = string.Format(" WHERE 查询日期 {0}", DevDateEdit.FormatBetweenDateTime(dt1, dt2));
            }
            // If both boxes were checked, 货号 would win because its test runs last;
            // chkGroup_CheckedChanged normally keeps only one of them checked.
            groupField = "";
            if (chkGroupA.Checked)
            {
                groupField = "单位";
            }
            if (chkGroupB.Checked)
            {
                groupField = "货号";
            }
            // The group field gets a trailing comma so that an empty one leaves plain item
            // grouping: with only details checked the query is "SELECT 编号, ... GROUP BY 编号".
            if (chkDetails.Checked)
            {
                sql = string.Format("SELECT {1}编号, 条形码, 型号, 规格型号, 进价, 库存, Sum(数量) 数量, Sum(数量) 销售数量, Sum(金额) 销售金额 FROM 销售明细{0} GROUP BY {1}编号", dateCondition, groupField != "" ? groupField + "," : "");
            }
            else
            {
                // chkGroup_CheckedChanged re-checks details whenever all three boxes are clear, so
                // on this branch one group box is checked and groupField is filled.
                sql = string.Format("SELECT {1}, Sum(数量) 数量, Sum(数量) 销售数量, Sum(金额) 销售金额 FROM 销售明细{0} GROUP BY {1}", dateCondition, groupField);
            }
            // Each query replaces the grid's data source, so Filter must run again to apply the
            // current filter boxes to the new table's DefaultView.
            table = (DataTable)DataMgr.Instance.ExecuteForTable(sql);
            mGrid.DataSource = table;
            Filter();
        }

        /// <summary>
        /// Filters the loaded table through its DefaultView without querying again. Each condition
        /// is added only while its box is checked.
        /// </summary>
        protected void Filter()
        {
            string filter;
            if (!isReady)
            {
                return;
            }
            filter = "";
            // Each condition is tied to its check box because its column exists in the result only
            // while that box is checked. A RowFilter that names a missing column throws, and the
            // catch below logs it.
            if (chkGroupA.Checked && cboSeller.Text.Trim() != "")
            {
                filter = string.Format(" AND 单位 = '{0}'", cboSeller.Text.Trim());
            }
            if (chkGroupB.Checked && cboOperator.Text.Trim() != "")
            {
                filter = filter + string.Format(" AND 货号 = '{0}'", cboOperator.Text.Trim());
            }
            if (chkDetails.Checked)
            {
                // EditValue is also tested because btnReset_Click sets txtIndex to null rather
                // than to an empty string.
                if (txtIndex.EditValue != null && txtIndex.Text.Trim() != "")
                {
                    filter = filter + string.Format(" AND 规格型号 LIKE '%{0}%'", txtIndex.Text.Trim());
                }
                if (txtCode.Text.Trim() != "")
                {
                    filter = filter + string.Format(" AND 编号 LIKE '%{0}%'", txtCode.Text.Trim());
                }
            }
            // Each piece starts with " AND ", so the first five characters are cut. Seller "A" and
            // code "12" give "单位 = 'A' AND 编号 LIKE '%12%'".
            if (filter.Length > 0)
            {
                filter = filter.Remove(0, " AND ".Length);
            }
            // A filter the DataView cannot parse is logged with its text rather than thrown to the
            // user.
            try
            {
                (mGrid.DataSource as DataTable).DefaultView.RowFilter = filter;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { filter });
            }
        }

        private void SetDateRange(DateTime start, DateTime end)
        {
            // A start of DateTime.MinValue selects entry 6 of the category combo instead of
            // setting the two dates.
            if (start == DateTime.MinValue)
            {
                cboDateCategory.SelectedIndex = 6;
                return;
            }
            dt1.EditValue = start;
            dt2.EditValue = end;
        }

        /// <summary>
        /// Re-runs the SQL query with the current dates and grouping. The text filters need no
        /// search, since their EditValueChanged handlers call Filter directly.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshTheData(null, EventArgs.Empty);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(mGrid, Text);
        }

        /// <summary>
        /// btnExport and the context menu item both reach this through toolExport_Click.
        /// </summary>
        public void Export()
        {
            ThisPublic.Export(mGrid, Text);
        }

        private void toolPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void toolExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Wires the context menu items, which InitializeComponent leaves unhooked. Calling this a
        /// second time would subscribe each handler again, so every click would then run twice.
        /// </summary>
        public void InitPopMenu()
        {
            toolPrint.Click += toolPrint_Click;
            toolExport.Click += toolExport_Click;
            toolCopy.Click += toolCopy_Click;
        }

        private void toolCopy_Click(object sender, EventArgs e)
        {
            ThisPublic.Copy(gridView1);
        }

        /// <summary>
        /// Keeps the three grouping boxes consistent and runs one query. isReady is cleared while
        /// boxes are changed here, so the CheckedChanged events this raises return at once instead
        /// of re-entering and querying for each change. On load it is called with a null sender, so
        /// neither box in a checked pair is preferred.
        /// </summary>
        private void chkGroup_CheckedChanged(object sender, EventArgs e)
        {
            int index;
            if (!isReady)
            {
                return;
            }
            isReady = false;
            // Grouping by 单位 and by 货号 exclude each other: the box the user just ticked wins and
            // the other is cleared.
            if (chkGroupA.Checked && chkGroupB.Checked)
            {
                if (sender == (object)chkGroupA)
                {
                    chkGroupB.Checked = false;
                }
                else if (sender == (object)chkGroupB)
                {
                    chkGroupA.Checked = false;
                }
            }
            // At least one box always stays checked, so RefreshTheData never builds a query with
            // no grouping field.
            if (!chkGroupA.Checked && !chkDetails.Checked && !chkGroupB.Checked)
            {
                chkDetails.Checked = true;
            }
            // Grid columns follow the boxes, so only the fields the current query returns are
            // shown.
            colGroupA.Visible = chkGroupA.Checked;
            colGroupB.Visible = chkGroupB.Checked;
            colBarcode.Visible = chkDetails.Checked;
            colModel.Visible = chkDetails.Checked;
            colCode.Visible = chkDetails.Checked;
            // Grouping columns are placed leftmost in the fixed order 单位, 货号, 条形码, 型号, whichever
            // of them are shown.
            index = 0;
            if (colGroupA.Visible)
            {
                colGroupA.VisibleIndex = index++;
            }
            if (colGroupB.Visible)
            {
                colGroupB.VisibleIndex = index++;
            }
            if (colModel.Visible)
            {
                colBarcode.VisibleIndex = index++;
                colModel.VisibleIndex = index++;
            }
            // Filter inputs are editable only while Filter would read them, so text typed into a
            // locked box cannot silently have no effect.
            cboSeller.Properties.ReadOnly = !chkGroupA.Checked;
            cboOperator.Properties.ReadOnly = !chkGroupB.Checked;
            txtCode.Properties.ReadOnly = !chkDetails.Checked;
            txtIndex.Properties.ReadOnly = !chkDetails.Checked;
            isReady = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void filter_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clearing isReady stops each reset control from firing its own refresh or filter; one
            // query runs at the end.
            isReady = false;
            chkDetails.Checked = true;
            cboDateCategory.SelectedItem = "自定义";
            cboSeller.Text = "";
            cboOperator.Text = "";
            txtCode.Text = "";
            txtIndex.EditValue = null;
            isReady = true;
            // Reset forces only details on and leaves chkGroupA and chkGroupB as they were. This
            // call then redoes the layout and runs the single query.
            chkGroup_CheckedChanged(null, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            // The container disposes menuGrid, which InitializeComponent creates with it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter group is docked at the bottom and the grid fills the rest.
        /// chkDetails starts checked, and the three check boxes share chkGroup_CheckedChanged. The
        /// seller, operator, code and index editors call Filter as they change. The grid footer
        /// sums the numeric columns and shows a count under 单位.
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
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.colStock = new GridColumn();
            this.colQuantity = new GridColumn();
            this.grp = new GroupControl();
            this.chkDetails = new CheckEdit();
            this.chkGroupB = new CheckEdit();
            this.chkGroupA = new CheckEdit();
            this.btnExport = new SimpleButton();
            this.btnPrint = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.btnReset = new SimpleButton();
            this.btnSearch = new SimpleButton();
            this.cboOperator = new ComboBoxEdit();
            this.cboDateCategory = new ComboBoxEdit();
            this.cboSeller = new ComboBoxEdit();
            this.lblCategory = new LabelControl();
            this.dt2 = new DateEdit();
            this.dt1 = new DateEdit();
            this.txtIndex = new TextEdit();
            this.lblDateTo = new LabelControl();
            this.lblDate = new LabelControl();
            this.txtCode = new TextEdit();
            this.lblOperator = new LabelControl();
            this.lblSpell = new LabelControl();
            this.lblSeller = new LabelControl();
            this.lblIndex = new LabelControl();
            this.colGroupA = new GridColumn();
            this.mGrid = new DevExpress.XtraGrid.GridControl();
            this.menuGrid = new ContextMenuStrip(this.components);
            this.toolCopy = new ToolStripMenuItem();
            this.toolPrint = new ToolStripMenuItem();
            this.toolExport = new ToolStripMenuItem();
            this.toolSeparator = new ToolStripSeparator();
            this.menuHelp = new ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupB = new GridColumn();
            this.colBarcode = new GridColumn();
            this.colModel = new GridColumn();
            this.colSpec = new GridColumn();
            this.colSaleQty = new GridColumn();
            this.colCost = new GridColumn();
            this.colAmount = new GridColumn();
            this.colCode = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grp)).BeginInit();
            this.grp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).BeginInit();
            this.menuGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            this.colStock.AppearanceCell.Options.UseTextOptions = true;
            this.colStock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStock.AppearanceHeader.Options.UseTextOptions = true;
            this.colStock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colStock.Caption = "库存";
            this.colStock.DisplayFormat.FormatString = "n2";
            this.colStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStock.FieldName = "库存";
            this.colStock.Name = "RYL85OSFA6J";
            this.colStock.SummaryItem.DisplayFormat = "{0:n}";
            this.colStock.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 9;
            this.colStock.Width = 80;
            this.colQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colQuantity.Caption = "数量";
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "数量";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:n}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 80;
            this.grp.Controls.Add(this.chkDetails);
            this.grp.Controls.Add(this.chkGroupB);
            this.grp.Controls.Add(this.chkGroupA);
            this.grp.Controls.Add(this.btnExport);
            this.grp.Controls.Add(this.btnPrint);
            this.grp.Controls.Add(this.btnHelp);
            this.grp.Controls.Add(this.btnReset);
            this.grp.Controls.Add(this.btnSearch);
            this.grp.Controls.Add(this.cboOperator);
            this.grp.Controls.Add(this.cboDateCategory);
            this.grp.Controls.Add(this.cboSeller);
            this.grp.Controls.Add(this.lblCategory);
            this.grp.Controls.Add(this.dt2);
            this.grp.Controls.Add(this.dt1);
            this.grp.Controls.Add(this.txtIndex);
            this.grp.Controls.Add(this.lblDateTo);
            this.grp.Controls.Add(this.lblDate);
            this.grp.Controls.Add(this.txtCode);
            this.grp.Controls.Add(this.lblOperator);
            this.grp.Controls.Add(this.lblSpell);
            this.grp.Controls.Add(this.lblSeller);
            this.grp.Controls.Add(this.lblIndex);
            this.grp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grp.Location = new System.Drawing.Point(0, 345);
            this.grp.Name = "grp";
            this.grp.Size = new System.Drawing.Size(984, 87);
            this.grp.TabIndex = 0;
            this.grp.Text = "筛选条件";
            this.chkDetails.EditValue = true;
            this.chkDetails.Location = new System.Drawing.Point(181, 31);
            this.chkDetails.Name = "isPaging";
            this.chkDetails.Properties.Caption = "查询最新指定数据";
            this.chkDetails.Size = new System.Drawing.Size(57, 19);
            this.chkDetails.TabIndex = 3;
            this.chkDetails.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            this.chkGroupB.Location = new System.Drawing.Point(116, 31);
            this.chkGroupB.Name = "chkDetails";
            this.chkGroupB.Properties.Caption = "货号";
            this.chkGroupB.Size = new System.Drawing.Size(57, 19);
            this.chkGroupB.TabIndex = 2;
            this.chkGroupB.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            this.chkGroupA.Location = new System.Drawing.Point(51, 31);
            this.chkGroupA.Name = "chkDetails";
            this.chkGroupA.Properties.Caption = "单位";
            this.chkGroupA.Size = new System.Drawing.Size(57, 19);
            this.chkGroupA.TabIndex = 1;
            this.chkGroupA.CheckedChanged += new System.EventHandler(this.chkGroup_CheckedChanged);
            this.btnExport.Location = new System.Drawing.Point(863, 28);
            this.btnExport.Name = "btnPreview";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnExport.SuperTip = superToolTip1;
            this.btnExport.TabIndex = 19;
            this.btnExport.Text = "导出Excel";
            this.btnExport.Click += new System.EventHandler(this.toolExport_Click);
            this.btnPrint.Location = new System.Drawing.Point(779, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrint.SuperTip = superToolTip2;
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.toolPrint_Click);
            this.btnHelp.Image = global::obriTro.Properties.Resources.Help;
            this.btnHelp.Location = new System.Drawing.Point(863, 58);
            this.btnHelp.Name = "btnOutput";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "帮助";
            this.btnReset.Location = new System.Drawing.Point(696, 58);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnReset.SuperTip = superToolTip4;
            this.btnReset.TabIndex = 20;
            this.btnReset.Text = "重置";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnSearch.Location = new System.Drawing.Point(696, 28);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnSearch.SuperTip = superToolTip5;
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.cboOperator.EnterMoveNextControl = true;
            this.cboOperator.Location = new System.Drawing.Point(592, 30);
            this.cboOperator.Name = "txtOperator";
            this.cboOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOperator.Properties.DropDownRows = 20;
            this.cboOperator.Size = new System.Drawing.Size(93, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.cboOperator.SuperTip = superToolTip6;
            this.cboOperator.TabIndex = 9;
            this.cboOperator.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            this.cboDateCategory.EnterMoveNextControl = true;
            this.cboDateCategory.Location = new System.Drawing.Point(359, 57);
            this.cboDateCategory.Name = "cboDateCategory";
            this.cboDateCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDateCategory.Size = new System.Drawing.Size(63, 21);
            superToolTip7.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.cboDateCategory.SuperTip = superToolTip7;
            this.cboDateCategory.TabIndex = 14;
            this.cboSeller.EnterMoveNextControl = true;
            this.cboSeller.Location = new System.Drawing.Point(592, 57);
            this.cboSeller.Name = "cboDateCategory";
            this.cboSeller.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSeller.Properties.DropDownRows = 20;
            this.cboSeller.Size = new System.Drawing.Size(93, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.cboSeller.SuperTip = superToolTip8;
            this.cboSeller.TabIndex = 16;
            this.cboSeller.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            this.lblCategory.Location = new System.Drawing.Point(11, 32);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(36, 14);
            this.lblCategory.TabIndex = 0;
            this.lblCategory.Text = "分类：";
            this.dt2.EditValue = null;
            this.dt2.EnterMoveNextControl = true;
            this.dt2.Location = new System.Drawing.Point(215, 57);
            this.dt2.Name = "dt2";
            this.dt2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt2.Size = new System.Drawing.Size(138, 21);
            superToolTip9.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.dt2.SuperTip = superToolTip9;
            this.dt2.TabIndex = 13;
            this.dt1.EditValue = null;
            this.dt1.EnterMoveNextControl = true;
            this.dt1.Location = new System.Drawing.Point(53, 57);
            this.dt1.Name = "dateEdit1";
            this.dt1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt1.Size = new System.Drawing.Size(138, 21);
            superToolTip10.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.dt1.SuperTip = superToolTip10;
            this.dt1.TabIndex = 11;
            this.txtIndex.EnterMoveNextControl = true;
            this.txtIndex.Location = new System.Drawing.Point(295, 31);
            this.txtIndex.Name = "txtIndex";
            this.txtIndex.Properties.NullText = "";
            this.txtIndex.Size = new System.Drawing.Size(93, 21);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.txtIndex.SuperTip = superToolTip11;
            this.txtIndex.TabIndex = 5;
            this.txtIndex.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            this.lblDateTo.Location = new System.Drawing.Point(197, 60);
            this.lblDateTo.Name = "lblDate";
            this.lblDateTo.Size = new System.Drawing.Size(12, 14);
            this.lblDateTo.TabIndex = 12;
            this.lblDateTo.Text = "--";
            this.lblDate.Location = new System.Drawing.Point(11, 60);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 14);
            this.lblDate.TabIndex = 10;
            this.lblDate.Text = "日期：";
            this.txtCode.EnterMoveNextControl = true;
            this.txtCode.Location = new System.Drawing.Point(439, 30);
            this.txtCode.Name = "txteMail";
            this.txtCode.Size = new System.Drawing.Size(93, 21);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.txtCode.SuperTip = superToolTip12;
            this.txtCode.TabIndex = 7;
            this.txtCode.EditValueChanged += new System.EventHandler(this.filter_EditValueChanged);
            this.lblOperator.Location = new System.Drawing.Point(538, 33);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 14);
            this.lblOperator.TabIndex = 8;
            this.lblOperator.Text = "营业员：";
            this.lblSpell.Location = new System.Drawing.Point(253, 34);
            this.lblSpell.Name = "lblSpecModel";
            this.lblSpell.Size = new System.Drawing.Size(36, 14);
            this.lblSpell.TabIndex = 4;
            this.lblSpell.Text = "简码：";
            this.lblSeller.Location = new System.Drawing.Point(537, 60);
            this.lblSeller.Name = "lblCategory";
            this.lblSeller.Size = new System.Drawing.Size(48, 14);
            this.lblSeller.TabIndex = 15;
            this.lblSeller.Text = "会员等级";
            this.lblIndex.Location = new System.Drawing.Point(397, 34);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(36, 14);
            this.lblIndex.TabIndex = 6;
            this.lblIndex.Text = "编号：";
            this.colGroupA.AppearanceCell.Options.UseTextOptions = true;
            this.colGroupA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupA.AppearanceHeader.Options.UseTextOptions = true;
            this.colGroupA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colGroupA.Caption = "单位";
            this.colGroupA.FieldName = "单位";
            this.colGroupA.Name = "RYL855dp0L2";
            this.colGroupA.SummaryItem.DisplayFormat = "{0}";
            this.colGroupA.SummaryItem.FieldName = "单位";
            this.colGroupA.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colGroupA.Visible = true;
            this.colGroupA.VisibleIndex = 0;
            this.colGroupA.Width = 80;
            this.mGrid.ContextMenuStrip = this.menuGrid;
            this.mGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mGrid.Location = new System.Drawing.Point(0, 0);
            this.mGrid.MainView = this.gridView1;
            this.mGrid.Name = "mGrid";
            this.mGrid.Size = new System.Drawing.Size(984, 345);
            this.mGrid.TabIndex = 0;
            this.mGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.menuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolCopy,
            this.toolPrint,
            this.toolExport,
            this.toolSeparator,
            this.menuHelp});
            this.menuGrid.Name = "Menu";
            this.menuGrid.Size = new System.Drawing.Size(162, 98);
            this.toolCopy.Name = "toolStripMenuItem1";
            this.toolCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.toolCopy.Size = new System.Drawing.Size(161, 22);
            this.toolCopy.Text = "复制";
            this.toolPrint.Name = "toolPrint";
            this.toolPrint.Size = new System.Drawing.Size(161, 22);
            this.toolPrint.Text = "打印";
            this.toolExport.Name = "toolExport";
            this.toolExport.Size = new System.Drawing.Size(161, 22);
            this.toolExport.Text = "导出Excel";
            this.toolSeparator.Name = "";
            this.toolSeparator.Size = new System.Drawing.Size(158, 6);
            this.menuHelp.Name = "menuDesign";
            this.menuHelp.Size = new System.Drawing.Size(161, 22);
            this.menuHelp.Text = "帮助";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupA,
            this.colGroupB,
            this.colBarcode,
            this.colModel,
            this.colCode,
            this.colQuantity,
            this.colSpec,
            this.colSaleQty,
            this.colCost,
            this.colStock,
            this.colAmount});
            this.gridView1.GridControl = this.mGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.colGroupB.Caption = "货号";
            this.colGroupB.FieldName = "货号";
            this.colGroupB.Name = "LargeOrder85WmaK6f";
            this.colGroupB.Visible = true;
            this.colGroupB.VisibleIndex = 1;
            this.colGroupB.Width = 80;
            this.colBarcode.Caption = "条形码";
            this.colBarcode.FieldName = "条形码";
            this.colBarcode.Name = "TiaoXingMa85Zu7Vyc";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            this.colBarcode.Width = 100;
            this.colModel.Caption = "型号";
            this.colModel.FieldName = "型号";
            this.colModel.Name = "XingHao85a5I4F8";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 3;
            this.colModel.Width = 100;
            this.colSpec.AppearanceCell.Options.UseTextOptions = true;
            this.colSpec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpec.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpec.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpec.Caption = "规格型号";
            this.colSpec.DisplayFormat.FormatString = "n2";
            this.colSpec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpec.FieldName = "规格型号";
            this.colSpec.Name = "RYL856gwqgK";
            this.colSpec.SummaryItem.DisplayFormat = "{0:n2}";
            this.colSpec.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSpec.Visible = true;
            this.colSpec.VisibleIndex = 6;
            this.colSpec.Width = 100;
            this.colSaleQty.AppearanceCell.Options.UseTextOptions = true;
            this.colSaleQty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSaleQty.AppearanceHeader.Options.UseTextOptions = true;
            this.colSaleQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSaleQty.Caption = "销售数量";
            this.colSaleQty.DisplayFormat.FormatString = "n2";
            this.colSaleQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSaleQty.FieldName = "销售数量";
            this.colSaleQty.Name = "XSSL850TBTQt";
            this.colSaleQty.SummaryItem.DisplayFormat = "{0:n}";
            this.colSaleQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSaleQty.Visible = true;
            this.colSaleQty.VisibleIndex = 7;
            this.colCost.AppearanceCell.Options.UseTextOptions = true;
            this.colCost.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colCost.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCost.Caption = "进价";
            this.colCost.DisplayFormat.FormatString = "n2";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "进价";
            this.colCost.Name = "JinJia85Bj7B0H";
            this.colCost.SummaryItem.DisplayFormat = "{0:n2}";
            this.colCost.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 8;
            this.colCost.Width = 100;
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "销售金额";
            this.colAmount.DisplayFormat.FormatString = "n2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "销售金额";
            this.colAmount.Name = "XSJE85ULYvjq";
            this.colAmount.SummaryItem.DisplayFormat = "{0:n2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 10;
            this.colAmount.Width = 100;
            this.colCode.Caption = "编号";
            this.colCode.FieldName = "编号";
            this.colCode.Name = "ID851i3nIh";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 4;
            this.colCode.Width = 100;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 432);
            this.Controls.Add(this.mGrid);
            this.Controls.Add(this.grp);
            this.Name = "dlgPosAnalyse_Goods";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "商品销售统计";
            this.Load += new System.EventHandler(this.dlgPosAnalyse_Goods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grp)).EndInit();
            this.grp.ResumeLayout(false);
            this.grp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDateCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSeller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mGrid)).EndInit();
            this.menuGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
