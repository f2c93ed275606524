/*
 * Shows a goods-out detail report in a DevExpress grid. The constructor builds the form, then
 * loads rows from a stored procedure for yesterday through today and the current user, then adds
 * group summaries. PrintData and ExportData build the same bold title header from the form caption
 * and pass the grid's main view to GridPrinter, which prints or exports it to Excel. The refresh
 * button and the IRefresh entry point both rerun the same query, so any filtering or grouping
 * applies to newly bound rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex.Interface;
using ZalneNex.Print;
using ZalneNex.SQLite;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Data;
using System.Data;
using obriTro.Properties;
using ZalneNex;
using DevExpress.Utils;

namespace obriTro.Report
{
    public partial class dlgGoodsOutDetail : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgGoodsOutDetail()
        {
            // Must run first, because gridControl1 and gridView1 are created here and are used by
            // the next two calls.
            InitializeComponent();
            RefreshData();
            InitSummary();
        }

        /// <summary>
        /// 初始化统计设置
        /// </summary>
        private void InitSummary()
        {
            // Group summaries show only on group rows, so totals appear once the user groups the
            // grid. The weight uses three decimals, so 12.5 shows as "(重量:12.500)".
            this.gridView1.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "PH_Amount", null, "(重量:{0:f3})");
            this.gridView1.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "PH_Name", null, "件数:{0}");
        }

        /// <summary>
        /// 加载报表格式设置
        /// </summary>
        private void InitXml()
        {
            // Passes each listed column to DelSummaryItem, then resets its display format, so
            // every named column must exist in gridView1.
            this.DelSummaryItem(this.gridView1.Columns["DocNumber"]);
            this.DelSummaryItem(this.gridView1.Columns["GroupID"]);
            this.DelSummaryItem(this.gridView1.Columns["PH_BarCode"]);
            this.DelSummaryItem(this.gridView1.Columns["PH_Code"]);
            this.DelSummaryItem(this.gridView1.Columns["PH_Name"]);
            this.DelSummaryItem(this.gridView1.Columns["PH_Unit"]);
            this.DelSummaryItem(this.gridView1.Columns["PH_Amount"]);
            this.DelSummaryItem(this.gridView1.Columns["PM_Code"]);
            this.DelSummaryItem(this.gridView1.Columns["PM_Name"]);

            this.gridView1.Columns["DocNumber"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["GroupID"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PH_BarCode"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PH_Code"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PH_Name"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PH_Unit"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PH_Amount"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PM_Code"].ApplyFormat(FormatInfo.Default);
            this.gridView1.Columns["PM_Name"].ApplyFormat(FormatInfo.Default);
            // Amount and money editors take numeric masks from the _ini settings instead of fixed
            // patterns.
            repUserAmount.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repUserAmount.Mask.EditMask = _ini.AmountMask;
            repUserMoney.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repUserMoney.Mask.EditMask = _ini.MoneyMask;
        }


        public void PrintData()
        {
            // Printing runs only when the main view is a BaseView. The title is the form caption
            // in 22pt bold with space below it.
            if (this.gridControl1.MainView is BaseView)
            {
                BaseView baseView = (this.gridControl1.MainView as BaseView);
                IList<ToWord.HeadInfo> TitleText = new List<ToWord.HeadInfo>();
                
                ToWord.HeadInfo head = new ToWord.HeadInfo();
                head.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Bold);
                head.Text = this.Text;
                head.BottomSpace = true;
                TitleText.Add(head);
                IPrintable print = new GridPrinter(baseView as IGridView, enUserPaperType.A4纸, "销售明细统计", TitleText);
                ((IPrintable)print).PrintWithDialog(true);
            }
        }

        public void ExportData()
        {
            // Same header and printer setup as PrintData, but the result goes to Excel instead of
            // the print dialog.
            if (this.gridControl1.MainView is BaseView)
            {
                BaseView baseView = (this.gridControl1.MainView as BaseView);
                IList<ToWord.HeadInfo> TitleText = new List<ToWord.HeadInfo>();

                ToWord.HeadInfo head = new ToWord.HeadInfo();
                head.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Bold);
                head.Text = this.Text;
                head.BottomSpace = true;
                TitleText.Add(head);
                IPrintable print = new GridPrinter(baseView as IGridView, enUserPaperType.A4纸, "销售明细统计", TitleText);
                ((IPrintable)print).ExportExcel(true);
            }
        }



        //--------------------------------------------------事件方法--------------------------------------------------
        void repButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ButtonEdit edit = sender as ButtonEdit;
            // When the editor holds null, DBNull or the all-zero GUID text, it is given a new ID
            // from GuidToID. Any other value is left unchanged.
            if (edit.EditValue == null || edit.EditValue == DBNull.Value || edit.EditValue.ToString() == "00000000-0000-0000-0000-000000000000")
            {
                ButtonEdit _editGeneral = sender as ButtonEdit;
                _editGeneral.EditValue = DlTools.Property.StringHelper.GuidToID();
            }
        }

        private void RefreshData()
        {
            //默认设置
            DateTime now = DateTime.Now.Date;
            // Both dates are truncated to midnight. Run at 15:00 on the 10th, start is the 9th
            // 00:00 and the end is the 10th 00:00.
            DateTime start = DateTime.Now.Date.AddDays(-1);
            string strLogin = SysSetting.CurrUserID.ToString();
            ITools it = ToolsHelper.CreateTools();
            IList<object[]> dts;
            // The parameters go in the order start date, end date, current user ID.
            dts = it.GetAdapterList
                            ("A0Z_sp_JxcReport_GoodsOutDetail",
                                new object[] { start, now, strLogin });
            // The returned rows are turned into a DataSet, and its first table becomes the grid's
            // data source.
            DataSet ds = it.GetObjectDataSet("GetDetailData", dts);

            //绑定数据源
            this.gridControl1.DataSource = ds.Tables[0];

        }

        public void Refresh()
        {
            // Meets IRefresh by requerying the data, not just repainting the form.
            RefreshData();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Reloads with the default date range each time; no user-chosen range is passed.
            Refresh();
        }

    }
}
