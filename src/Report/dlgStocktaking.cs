/*
 * Shows a stocktaking bill in an editable grid. Show sets the bill ID and opens the form modally.
 * On load, a zero ID is swapped for a temporary stocktaking, if there is one. An ID of zero or
 * less starts a new count whose rows come from a query built from the start time. A positive ID
 * binds the saved bill's rows and takes its status and type from that record. Filtering, printing,
 * exporting, clearing rows and cell colouring all work on the grid's bound DataTable. The isload
 * flag keeps refresh and filter inactive until Load has set things up.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Report
{
    public partial class dlgStocktaking : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Bill ID. Zero means none was given, so Load asks for a temporary stocktaking instead. A
        /// value of zero or less after that makes this a new count.
        /// </summary>
        long nID;

        /// <summary>
        /// RefreshTheData runs its query only while this still holds the enum's default value. Load
        /// sets it only when an existing bill is opened.
        /// </summary>
        public StocktakingStatus m_status;
        public StocktakingType m_stBillType;

        string strID = string.Empty;
        /// <summary>
        /// Start time placed into the row query. A new count uses the moment the form was created.
        /// An existing bill overwrites it with the record's start time.
        /// </summary>
        DateTime dtStart = DateTime.Now;
        DateTime dtEnd = DateTime.Now;
        /// <summary>
        /// Bold font shared by every highlighted cell in gridView_CustomDrawCell, so one instance
        /// is built rather than one per paint.
        /// </summary>
        Font font = new Font("宋体", 9f, FontStyle.Bold);
        /// <summary>
        /// Stays false until Load has chosen the bill, so earlier refresh or filter events do
        /// nothing.
        /// </summary>
        bool isload = false;

        private System.ComponentModel.IContainer components;
        private GroupControl grpMain;
        private SimpleButton btnHelp;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private ContextMenuStrip popupMenu;
        private ToolStripMenuItem mnuPrint;
        private ToolStripMenuItem mnuExport;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuHelp;
        private GridView gridView;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn colQty1;
        private GridColumn gridColumn4;
        private GridColumn colCheckQty;
        private GridControl gridControl;
        private GridColumn colQty3;
        private PanelControl panelTop;
        private CheckEdit chkFilter;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton4;
        private SimpleButton simpleButton5;
        private SimpleButton simpleButton6;
        private LabelControl labelControl1;
        private ButtonEdit buttonEdit1;
        private TextEdit textEdit2;
        private LabelControl labelControl2;
        private TextEdit txtName;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private GridColumn gridColumn5;
        private SimpleButton simpleButton7;
        private GridColumn gridColumn6;
        private GridColumn colQty2;
        private ComboBoxEdit cboCategory;
        private LabelControl labelControl5;
        private GridColumn gridColumn7;
        private SimpleButton simpleButton8;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem mnuClear;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem1;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;

        /// <summary>
        /// 打开查看单据
        /// </summary>
        public static void Show(long nID)
        {
            dlgStocktaking dlg;
            dlg = new dlgStocktaking();
            // Must be set before ShowDialog so that Load sees the requested bill.
            dlg.nID = nID;
            dlg.ShowDialog(Main.Instance);
        }

        public dlgStocktaking()
        {
            InitializeComponent();
        }

        private void dlgStocktaking_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            obriTro.Data.ThisPublic.InitGoodsCountPattern(new GridColumn[] { colQty1, colCheckQty, colQty2, colQty3 });
            gridView.OptionsBehavior.Editable = true;
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(gridView_CustomDrawCell);
            // The check-quantity column can be edited only when the system setting allows editing
            // during stocktaking.
            colCheckQty.OptionsColumn.AllowEdit = SysCfg.m_bEditWhenStocktaking;
            ThisPublic.InitGoodsPartInfo(cboCategory, GoodsPartInfo.类别);
            DevBaseEdit.DobleClickClear(new BaseEdit[] { txtName, textEdit2, cboCategory });
            InitPopMenu();
            InitHelp();

            // Only replaces the ID when none was passed. The lookup may still give zero or less,
            // which falls into the new-count branch below.
            if (nID == 0)
                nID = DataCRUD.GetTempStocktaking();
            // Set before the branch so the RefreshTheData call below is not skipped by its own
            // guard.
            isload = true;

            if (nID <= 0)
            {
                grpMain.Text = string.Format(GetString(204562), DataCRUD.GetNewStocktakingNo(), DataUser.CurrentUser.姓名);
                RefreshTheData(null, EventArgs.Empty);
            }
            else
            {
                StocktakingInfo stocktaking = DataCRUD.GetStocktakingInfo(nID);
                strID = stocktaking.编号;
                dtStart = stocktaking.开始时间;
                grpMain.Text = string.Format(GetString(204562), stocktaking.编号, stocktaking.收银员);
                // An existing bill binds its saved rows directly and does not re-run the query.
                gridControl.DataSource = stocktaking.data;
                // A stored type of 1 maps to one status, and any other value maps to the other.
                m_status = stocktaking.类型 == 1 ? StocktakingStatus.执行盘点 : StocktakingStatus.重新盘点;
                m_stBillType = (StocktakingType)stocktaking.收银员Type;
                gridView.OptionsBehavior.Editable = m_status != StocktakingStatus.查看盘点;
            }

            // The same permission check is passed for both permission arguments of the
            // column-configuration setup.
            DevColumnConfig.Instance.InitGridColumnConfig(gridView, popupMenu, Name, DataUser.HasPower(obriTro.Data.PowerType.其他功能_列配置), DataUser.HasPower(obriTro.Data.PowerType.其他功能_列配置));
            UpdateButtonStatus();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.库存盘点);
            HelpManager.Instance.AddClick(btnHelp, ZalneNex.Utility.HelpType.库存盘点);
            HelpManager.Instance.AddClick(mnuHelp, ZalneNex.Utility.HelpType.库存盘点);
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }
        private void mnuClear_Click(object sender, EventArgs e)
        {
            // Clearing is allowed only while the grid is editable. Otherwise the user just gets a
            // message.
            if (gridView.OptionsBehavior.Editable)
            {
                if (gridView.SelectedRowsCount == 0)
                {
                    ZalneNex.Dev.PublicFunc.MsgInformation(GetString(205336));
                    return;
                }
                else
                {
                    // Each selected handle is turned into its underlying DataRow. Five columns in
                    // that row are set to DBNull, which blanks the entered values but keeps the
                    // row in the table.
                    int[] rowHandle = gridView.GetSelectedRows();
                    for (int i = 0; i < rowHandle.Length; i++)
                    {
                        int val = rowHandle[i];
                        System.Data.DataRow dr = gridView.GetDataRow(val);
                        dr[GetString(91608)] = DBNull.Value;
                        dr[GetString(170844)] = DBNull.Value;
                        dr[GetString(45184)] = DBNull.Value;
                        dr[GetString(170856)] = DBNull.Value;
                        dr[GetString(45628)] = DBNull.Value;
                    }
                }
            }
            else
            {
                ZalneNex.Dev.PublicFunc.MsgInformation(GetString(205280));
            }
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!isload)
                return;
            // Existing bills loaded with a non-default status skip the query, so their bound rows
            // are not replaced.
            if (m_status != default(StocktakingStatus))
                return;
            // The query text is built from the start time, formatted with a format string looked
            // up by ID.
            string query = string.Format(GetString(204598), dtStart.ToString(GetString(20268)));
            DataTable dt;
            dt = DataMgr.Instance.ExecuteForTable(query);
            gridControl.DataSource = dt;
            // Rebinding gives a fresh DataTable whose DefaultView has no filter yet, so the
            // current filter is applied again.
            Filter();
        }

        protected void Filter()
        {
            if (!isload)
                return;
            // Each clause is appended with a leading connector. The prefix removed at the end has
            // the length of GetString(20862). For example, two clauses built as connector+A and
            // connector+B give connector+A+connector+B, and trimming leaves A+connector+B.
            string filterExpression = "";
            if (txtName.EditValue != null && txtName.Text.Trim() != "")
                filterExpression += string.Format(GetString(205090), txtName.Text.Trim());
            if (chkFilter.Checked)
                filterExpression += string.Format(GetString(205252));
            if (cboCategory.Text.Trim() != "")
                filterExpression += string.Format(GetString(20310), cboCategory.Text.Trim());
            if (filterExpression.Length > 0)
                filterExpression = filterExpression.Remove(0, GetString(20862).Length);
            // A bad expression, for example name text that breaks the filter syntax, is logged
            // together with the expression rather than thrown. An empty expression clears the
            // filter. A DataSource that is not a DataTable also lands in this catch.
            try
            {
                (gridControl.DataSource as DataTable).DefaultView.RowFilter = filterExpression;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { filterExpression });
            }
        }

        public void Print(bool bPreview)
        {
            // Printing goes through the shared helper, with the form title as the caption.
            ThisPublic.Print(gridControl, this.Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, this.Text);
        }

        #region 显示上下文
        public void InitPopMenu()
        {
            // Handlers are attached each time this runs. Load calls it once, and a second call
            // would fire each handler twice.
            mnuPrint.Click += new EventHandler(mnuPrint_Click);
            toolStripMenuItem1.Click += new EventHandler(BatchSetQty_Click);
            toolStripMenuItem2.Click += new EventHandler(GridMoveLast);
            mnuExport.Click += new EventHandler(mnuExport_Click);
            mnuClear.Click += new EventHandler(mnuClear_Click);
        }
        #endregion

        #region 自定义显示列
        void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only cells in the column named by GetString(45184) that hold a double are restyled.
            // For example, -2 is drawn red and bold, 3 is drawn bold, and 0 keeps the default
            // look.
            if (e.Column.FieldName == GetString(45184) && e.CellValue is double)
            {
                double d = (double)e.CellValue;
                if (d < 0)
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.Font = font;
                }
                if (d > 0)
                    e.Appearance.Font = font;
            }
        }
        #endregion
    }
}
