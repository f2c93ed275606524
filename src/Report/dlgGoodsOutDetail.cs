using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using ZalneNex.Utility;
using System.Drawing.Printing;
using obriTro.Properties;
using obriTro.Data;
using ZalneNex.Interface;
using ZalneNex;

namespace obriTro.Report
{
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm ,IRefresh,IPrint,IExport
    {
        /// <summary>
        /// Stays false until Load finishes. The date and type handlers wired in the constructor,
        /// and the values set by setForm, then change values without running a query before the
        /// form is shown.
        /// </summary>
        private bool hasDetail = false;

        private IContainer components;

        private GridColumn gcNum;

        private GridColumn gcPrintUnit;

        private GridColumn gcPrice;

        private GridColumn gcPayAmount;

        private GridColumn gcPayDate;

        private GridColumn gcPartNo;

        private GroupControl gcTiaoJian;

        private GridColumn gcDangHao;

        private GridColumn gcStoreName;

        private DevExpress.XtraGrid.GridControl gcInfo;

        private DevExpress.XtraGrid.Views.Grid.GridView gvInfo;

        private ComboBoxEdit cbGongYingShang;

        private LabelControl labelControl5;

        private ComboBoxEdit cbKind;

        private LabelControl labelControl4;

        private ComboBoxEdit cbGuiGe;

        private LabelControl labelControl3;

        private TextEdit teXinHao;

        private TextEdit teGoodsName;

        private LabelControl labelControl2;

        private LabelControl labelControl1;

        private TextEdit teHuoWei;

        private LabelControl labelControl8;

        private GridColumn gcLiuShuiNo;

        private GridColumn gcMemo;

        private SimpleButton btnExit;

        private SimpleButton btnFilter;

        private SimpleButton btnPrint;

        private SimpleButton btnConfigGrid;

        private SimpleButton btnExport;

        private GridColumn gcSupplierName;

        private SimpleButton btnHelp;

        private SimpleButton btnFind;

        private ContextMenuStrip menuRightBarm;

        private ToolStripMenuItem menuFind;

        private ToolStripMenuItem menuFilter;

        private ToolStripMenuItem menuSelect;

        private ToolStripSeparator toolStripMenuItem1;

        private ToolStripMenuItem menuPrint;

        private ToolStripMenuItem menuConfigGrid;

        private ToolStripSeparator toolStripMenuItem2;

        private ToolStripMenuItem menuExportExcel;

        private SimpleButton btnGroup;

        private ToolStripMenuItem menuGroup;

        private SimpleButton btnCancel;

        private GridColumn gcGoodsKindNo;

        private ToolStripMenuItem menuDisplayImg;

        private TextEdit teNO;

        private LabelControl labelControl7;

        private GridColumn gcWorkNo;

        private GridColumn gcKehuName;

        private ComboBoxEdit cbRuKuType;

        private DateEdit deEndDate;

        private DateEdit deBeginDate;

        private LabelControl labelControl10;

        private LabelControl labelControl6;

        private GridColumn gcCangKu;

        private GridColumn gcOutType;

        private GridColumn gcBiZhong;

        private GridColumn gcHuilv;

        private GridColumn gcFeiyong;

        /// <summary>
        /// Opens a non-modal detail window. The query runs in Load, so the filter text set here is
        /// already in place when the first Filter runs.
        /// </summary>
        static public void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgGoodsOutDetail dp = new dlgGoodsOutDetail();
            dp.teHuoWei.Text = strGoodsNo;
            dp.setForm(dt1, dt2);
            dp.Show();
        }

        public dlgGoodsOutDetail()
        {
            InitializeComponent();
            InitControls();
        }

        private void dlgGoodsOutDetail_Load(object sender, EventArgs e)
        {
            auto_ClmConfig(gvInfo, true, true, true, gcCangKu, gcGoodsKindNo);

            ThisPublic.InitGoodsCountPattern(new GridColumn[] { gcPrice });

            ThisPublic.InitComboBoxItems(cbGongYingShang, GoodsPartInfo.供应商);//供应商
            ThisPublic.InitComboBoxItems(cbGuiGe, GoodsPartInfo.规格);//规格
            ThisPublic.InitComboBoxItems(cbKind, GoodsPartInfo.类别);//类别

            ThisPublic.InitFilterEditors(new BaseEdit[] { teHuoWei, teXinHao, teGoodsName, teNO, cbKind, cbGuiGe, cbGongYingShang });

            InitPopMenu();
            InitHelp();

            // Cost columns are removed before the grid configuration is set up, so users without
            // cost rights start from the reduced column set.
            if (!ThisPublic.HasPower(PowerType.其他功能_查看成本))
            {
                gvInfo.Columns.Remove(gcPayDate);
                gvInfo.Columns.Remove(gcPartNo);
            }

            GridConfigHelper.Instance.InitGrid(gvInfo, menuRightBarm, this.Name,
                ThisPublic.HasPower(PowerType.其他功能_列配置), ThisPublic.HasPower(PowerType.其他功能_列配置));

            // Set last so the single refresh below sees the finished controls and permissions.
            hasDetail = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpHelper.Instance.SetHelp(this, HelpType.出库统计);
            HelpHelper.Instance.SetHelp(btnExport, HelpType.出库统计);
            HelpHelper.Instance.SetHelp(menuExportExcel, HelpType.出库统计);
            ThisPublic.InitComboBoxEdit(cbRuKuType);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!hasDetail)
                return;

            ThisPublic.BeginRefresh(gvInfo);

            string sql = ThisPublic.GetSql(GetString(194664));
            if (cbRuKuType.Text != GetString(11352))
                sql += string.Format(GetString(73846), ThisPublic.GetDateRangeSql(deBeginDate, deEndDate));
            sql += GetString(73872);

            DataTable dt = (DataTable)DatabaseHelper.Instance.GetDataTable(sql);
            // A new table brings a DefaultView with no RowFilter, so Filter must run again after
            // every reload.
            gcInfo.DataSource = dt;

            Filter();

            ThisPublic.EndRefresh();
        }

        protected void Filter()
        {
            if (!hasDetail)
                return;

            string str = "";
            if (cbKind.Text.Trim() != "")
                str += string.Format(GetString(20310), cbKind.Text.Trim());
            if (teHuoWei.Text.Trim() != "")
                str += string.Format(GetString(20354), teHuoWei.Text.Trim());
            if (cbGuiGe.Text.Trim() != "")
                str += string.Format(GetString(20398), cbGuiGe.Text.Trim());
            // EditValue is checked as well as Text before this field is used.
            if (teXinHao.EditValue != null && teXinHao.Text.Trim() != "")
                str += string.Format(GetString(20442), teXinHao.Text.Trim());
            if (teGoodsName.Text.Trim() != "")
                str += string.Format(GetString(20528), teGoodsName.Text.Trim());
            if (cbGongYingShang.Text.Trim() != "")
                str += string.Format(GetString(20572), cbGongYingShang.Text.Trim());
            if (teNO.Text.Trim() != "")
                str += string.Format(GetString(20618), teNO.Text.Trim());
            // Each clause is appended with its own leading connector. Only the first clause's
            // connector is stripped, using the length of GetString(20862).
            if (str.Length > 0)
                str = str.Remove(0, GetString(20862).Length);

            // Field text goes into the expression unchanged, so some input can make it invalid.
            // The error is reported together with the expression, and the previous filter is left
            // in place.
            try
            {
                (gcInfo.DataSource as DataTable).DefaultView.RowFilter = str;
            }
            catch (Exception ex)
            {
                ThisPublic.HandleException(ex, new string[] { str });
            }
        }

        private void InitControls()
        {
            ThisPublic.InitDateEdit(deBeginDate, DateTime.Now, true);
            ThisPublic.InitDateEdit(deEndDate, DateTime.Now, true);
            deBeginDate.EditValueChanged += new EventHandler(RefreshTheData);
            deEndDate.EditValueChanged += new EventHandler(RefreshTheData);

            // With no free typing, Text is always one of the listed items, which the comparison in
            // RefreshTheData relies on.
            cbRuKuType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbRuKuType.Properties.Items.Add(GetString(20874));
            cbRuKuType.Properties.Items.Add(GetString(20882));
            cbRuKuType.Properties.Items.Add(GetString(20894));
            cbRuKuType.Properties.Items.Add(GetString(20902));
            cbRuKuType.Properties.Items.Add(GetString(20910));
            cbRuKuType.Properties.Items.Add(GetString(20918));
            cbRuKuType.Properties.Items.Add(GetString(11352));
            cbRuKuType.SelectedIndexChanged += new EventHandler(cbRuKuType_SelectedIndexChanged);
            // Set after the handler is attached, so cbRuKuType_SelectedIndexChanged runs for this
            // initial choice.
            cbRuKuType.SelectedIndex = 1;
        }

        private void setForm(DateTime begin, DateTime end)
        {
            if (begin <= DateTime.MinValue)
            {
                // Index 6 is the last item added in InitControls, the one RefreshTheData compares
                // against to leave out the date range clause. It must stay at that position.
                cbRuKuType.SelectedIndex = 6;
                return;
            }
            cbRuKuType.SelectedIndex = 0;
            deBeginDate.EditValue = begin;
            deEndDate.EditValue = end;
        }
    }
}
