/*
 * Wires the sales-detail form's right-click menu to its actions: time-range setup, Excel export,
 * clearing column filters, printing, general export, help and receipt printing. Time-range
 * settings come from dlgTimeConfig under m_strTimeConfigKey and are copied into m_UsingTimePeriod,
 * m_TimeStart and m_TimeEnd. Two check boxes are kept so that at least one stays checked, and each
 * accepted change re-runs Filter. Grid cells of rows whose 是否为典当单 value is 1 are painted light
 * orange.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data; 

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Controls.ViewInfo;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraBars;
using DevExpress.XtraExport;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrinting.BarCode;

using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using DevExpress.XtraTreeList.Repository;
using DevExpress.XtraTreeList.StyleFormatConditions;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes.Iterators;
using DevExpress.XtraTreeList.ViewInfo;
namespace obriTro.Report
{
    public partial class dlgPosDetail : XtraForm, IRefresh, IPrint, IExport
    {
        #region 时间区间设定
        private void OnTimeConfigClick(object sender, EventArgs e)
        {
            // The three time fields change only when ShowConfig returns true, but the refresh
            // below runs either way, including when the dialog is cancelled.
            if (dlgTimeConfig.ShowConfig(m_strTimeConfigKey))
            {
                m_UsingTimePeriod = dlgTimeConfig.UsingTimePeriod;
                m_TimeStart = dlgTimeConfig.TimeStart;
                m_TimeEnd = dlgTimeConfig.TimeEnd;
            }
            RefreshTheData(null, EventArgs.Empty);
        }
        private void LoadTimeConfig()
        {
            // Reads the stored settings without showing a dialog; when LoadConfig returns false
            // the fields keep their current values.
            if (dlgTimeConfig.LoadConfig(m_strTimeConfigKey))
            {
                m_UsingTimePeriod = dlgTimeConfig.UsingTimePeriod;
                m_TimeEnd = dlgTimeConfig.TimeEnd;
                m_TimeStart = dlgTimeConfig.TimeStart;
            }
        }
        #endregion 时间区间设定
        #region 数据-先于界面初始化
        #endregion 数据-先于界面初始化
        #region 圆角声明
        #endregion 圆角声明
        #region 右键菜单相关
        public void InitPopMenu()
        {
            // Handlers are added on every call, so calling InitPopMenu twice makes each menu click
            // run its action twice.
            toolStripMenuItem1.Click += new EventHandler(OnTimeConfigClick);
            toolStripMenuItem2.Click += new EventHandler(OnExportExcelClick);
            toolStripMenuItem3.Click += new EventHandler(OnRemoveEditingRowsClick);
            toolStripMenuItem4.Click += new EventHandler(OnPrintClick);
            toolStripMenuItem5.Click += new EventHandler(OnExportClick);
            toolStripMenuItem6.Click += new EventHandler(OnHelpClick);
            toolStripMenuItem7.Click += new EventHandler(OnPrintTicketClick);
        }
        private void OnPrintTicketClick(object sender, EventArgs e)
        {
            // The permission check comes before the focused row is read, so a user without the
            // right sees only the permission message.
            if (!DataUser.HasPower(PowerType.商品销售_打印小票))
            {
                ZalneNex.Dev.PublicFunc.MsgError("你所在的角色暂无权限进行此操作!");
                return;
            }
            DataRow dr = (DataRow)gridView1.GetFocusedDataRow();
            if (dr == null)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先选择要打印的小票所在的行!");
                return;
            }
            // The 小票号 value is unboxed directly as long, so the column must hold Int64 values.
            long Number = (long)dr["小票号"];
            DataTable dataTable = gridControl1.DataSource as DataTable;
            try
            {
                // Printing errors are shown in a message box with the receipt number and are not
                // rethrown.
                obriTro.POS.Print.PrinterHandler.DoPrintPOS(Number);
            }
            catch (Exception ex)
            {
                MessageBox.Show("出错信息: " + ex.Message + "\n检查是否是单号：" + Number.ToString() + "数据是否丰富?", "提示");
            }
        }
        private void OnRemoveEditingRowsClick(object sender, EventArgs e)
        {
            // Only the grid view's column filters are cleared; no rows are removed from the data
            // source.
            gridView1.ClearColumnsFilter();
        }
        private void OnPrintClick(object sender, EventArgs e)
        {
            Print(true);
        }
        private void OnExportClick(object sender, EventArgs e)
        {
            Export();
        }
        private void OnHelpClick(object sender, EventArgs e)
        {
            HelpManager.Instance.ShowHelp(this, HelpType.销售明细);
        }
        #endregion 右键菜单
        #region 列表相关
        private void OnGridCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // GetDataRow returns null for handles that are not data rows, such as group rows, and
            // those cells keep their default look.
            DataRow dr = (DataRow)gridView1.GetDataRow(e.RowHandle);
            if (dr == null) return;
            // The flag is unboxed as long and compared with 1; any other value leaves the cell's
            // appearance unchanged.
            if ((long)dr["是否为典当单"] == 1)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
                return;
            }
        }
        #endregion 列表相关
        #region 界面控制
        private void OnPrimaryOptionCheckedChanged(object sender, EventArgs e)
        {
            // When a change would leave both boxes clear, checkEdit2 is checked again instead of
            // filtering, so one option always stays on.
            if (checkEdit2.Checked || checkEdit1.Checked)
            {
                Filter();
            }
            else
            {
                checkEdit2.Checked = true;
            }
        }
        private void OnSecondaryOptionCheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked || checkEdit1.Checked)
            {
                Filter();
            }
            else
            {
                // Mirror of the primary handler: here checkEdit1 is re-checked when both boxes
                // would end up clear.
                checkEdit1.Checked = true;
            }
        }
        #endregion 界面控制
        #region 界面定制
        #endregion 界面定制
        #region 其他
        private void OnExportExcelClick(object sender, EventArgs e)
        {
            string FileName = "";
            // The export right is checked (with its message) by ThisPublic.Export below.
            FileName = this.Text;
            // A blank title falls back to 销售明细.xls. The yyyy-MM-dd-HH-mm stamp and a second .xls
            // are then appended, so that fallback name carries .xls twice.
            if (FileName.Trim() == "") FileName = "销售明细.xls";
            FileName = FileName + String.Format("{0:yyyy-MM-dd-HH-mm}", DateTime.Now);
            FileName = FileName + ".xls";
            try
            {
                ThisPublic.Export(gridControl1, FileName);
            }
            catch (Exception ex)
            {
                // Export failures are only logged with the file name; no message is shown from
                // here.
                DlLog.Log(ex, new string[] { FileName });
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not from a finalizer
            // call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
