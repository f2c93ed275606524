/*
 * Shows goods-out records in a DevExpress grid and lets the user narrow them by date and by
 * several text and list fields. The constructor sets up the date editors and the quick-date list.
 * dlgGoodsOutDetail_Load then prepares the grid, applies permissions, sets hasDetail and loads the
 * data for the first time. RefreshTheData queries a DataTable through DataMgr, binds it to
 * gridControl1 and calls Filter. Filter turns the field values into a DataView RowFilter.
 * ShowDetail writes its arguments into the form before it is shown, so that first load uses them.
 */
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
        /// Stays false until the end of dlgGoodsOutDetail_Load, and RefreshTheData and Filter
        /// return at once while it is false. Date and combo change events raised by InitControls or
        /// setForm therefore neither query nor filter before the grid is configured.
        /// </summary>
        private bool hasDetail = false;

        private IContainer components;

        private GridColumn gridColumn1;

        private GridColumn gridColumn5;

        private GridColumn gridColumn9;

        private GridColumn gridColumn11;

        private GridColumn gridColumn10;

        private GridColumn gridColumn13;

        private GroupControl groupControl1;

        private GridColumn gridColumn6;

        private GridColumn gridColumn7;

        private DevExpress.XtraGrid.GridControl gridControl1;

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        private ComboBoxEdit comboBoxEdit2;

        private LabelControl labelControl5;

        private ComboBoxEdit comboBoxEdit3;

        private LabelControl labelControl4;

        private ComboBoxEdit comboBoxEdit4;

        private LabelControl labelControl3;

        private TextEdit textEdit2;

        private TextEdit textEdit3;

        private LabelControl labelControl2;

        private LabelControl labelControl1;

        private TextEdit textEdit4;

        private LabelControl labelControl8;

        private GridColumn gridColumn4;

        private GridColumn gridColumn19;

        private SimpleButton simpleButton1;

        private SimpleButton simpleButton6;

        private SimpleButton simpleButton3;

        private SimpleButton simpleButton5;

        private SimpleButton simpleButton4;

        private GridColumn gridColumn18;

        private SimpleButton simpleButton8;

        private SimpleButton simpleButton9;

        private ContextMenuStrip contextMenuStrip1;

        private ToolStripMenuItem toolStripMenuItem1;

        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripMenuItem toolStripMenuItem3;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem toolStripMenuItem6;

        private ToolStripMenuItem toolStripMenuItem4;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem toolStripMenuItem8;

        private SimpleButton simpleButton7;

        private ToolStripMenuItem toolStripMenuItem5;

        private SimpleButton simpleButton2;

        private GridColumn gridColumn3;

        private ToolStripMenuItem toolStripMenuItem7;

        private TextEdit textEdit1;

        private LabelControl labelControl7;

        private GridColumn gridColumn8;

        private GridColumn gridColumn12;

        private ComboBoxEdit comboBoxEdit1;

        private DateEdit dateEdit1;

        private DateEdit dateEdit2;

        private LabelControl labelControl9;

        private LabelControl labelControl6;

        private GridColumn gridColumn2;

        private GridColumn gridColumn14;

        private GridColumn gridColumn15;

        private GridColumn gridColumn16;

        private GridColumn gridColumn17;

        /// <summary>
        /// Creates and shows a non-modal form. strGoodsNo goes into textEdit4, which Filter uses as
        /// a criterion, and the dates go through setForm. No data is loaded until Load, because
        /// hasDetail is still false here.
        /// </summary>
        static public void ShowDetail(DateTime dt1, DateTime dt2, string strGoodsNo)
        {
            dlgGoodsOutDetail dp = new dlgGoodsOutDetail();
            dp.textEdit4.Text = strGoodsNo;
            dp.setForm(dt1, dt2);
            dp.Show();
        }

        /// <summary>
        /// InitControls runs after InitializeComponent because it needs the designer-created
        /// editors to exist.
        /// </summary>
        public dlgGoodsOutDetail()
        {
            InitializeComponent();
            InitControls();
        }

        /// <summary>
        /// Grid, column and menu setup all happen here, before hasDetail is set, so the first query
        /// binds to a fully configured view.
        /// </summary>
        private void dlgGoodsOutDetail_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(gridView1, true, true, true, new GridColumn[] { gridColumn2, gridColumn3 });

            ThisPublic.InitGoodsCountPattern(new GridColumn[] { gridColumn9 });

            // Fills the three filter combos from ThisPublic so the user can pick values that
            // Filter compares against.
            ThisPublic.InitGoodsPartInfo(comboBoxEdit2, GoodsPartInfo.供应商);//供应商
            ThisPublic.InitGoodsPartInfo(comboBoxEdit4, GoodsPartInfo.规格);//规格
            ThisPublic.InitGoodsPartInfo(comboBoxEdit3, GoodsPartInfo.类别);//类别

            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new BaseEdit[] { textEdit4, textEdit2, textEdit3, textEdit1, comboBoxEdit3, comboBoxEdit4, comboBoxEdit2 });

            InitPopMenu();
            InitHelp();

            // Without the cost-viewing permission, gridColumn10 and gridColumn13 are removed
            // before the column configuration is initialised, so they are not shown in the grid.
            if (!DataUser.HasPower(PowerType.其他功能_查看成本))
            {
                gridView1.Columns.Remove(gridColumn10);
                gridView1.Columns.Remove(gridColumn13);
            }

            ZalneNex.Dev.DevColumnConfig.Instance.InitGridColumnConfig(gridView1, contextMenuStrip1, this.Name,
                DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));

            // hasDetail is set only after all setup, and the explicit call then performs the first
            // load.
            hasDetail = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.出库统计);
            HelpManager.Instance.AddClick(simpleButton4, HelpType.出库统计);
            HelpManager.Instance.AddClick(toolStripMenuItem8, HelpType.出库统计);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(comboBoxEdit1);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            if (!hasDetail)
                return;

            ZalneNex.Dev.DevGrid.BeginRefresh(gridView1);

            // A date condition is added only when the quick-date combo is not on the
            // DecodeString(11352) item, the last one added in InitControls. The range runs from
            // dateEdit2 to dateEdit1 through FormatBetweenDateTime.
            string sql = DecodeString(194664);
            if (comboBoxEdit1.Text != DecodeString(11352))
                sql += string.Format(DecodeString(73846), ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime(dateEdit2, dateEdit1));
            sql += DecodeString(73872);

            DataTable dt = DataMgr.Instance.ExecuteForTable(sql);
            // Each refresh binds a new table to the grid. Filter is called afterwards so the
            // current criteria apply to the new rows.
            gridControl1.DataSource = dt;

            Filter();

            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        protected void Filter()
        {
            if (!hasDetail)
                return;

            // Fields that are empty after trimming add nothing, so an empty str clears the row
            // filter and shows every row.
            string str = "";
            if (comboBoxEdit3.Text.Trim() != "")
                str += string.Format(DecodeString(20310), comboBoxEdit3.Text.Trim());
            if (textEdit4.Text.Trim() != "")
                str += string.Format(DecodeString(20354), textEdit4.Text.Trim());
            if (comboBoxEdit4.Text.Trim() != "")
                str += string.Format(DecodeString(20398), comboBoxEdit4.Text.Trim());
            // textEdit2 is the one field that also needs a non-null EditValue before it
            // contributes a clause.
            if (textEdit2.EditValue != null && textEdit2.Text.Trim() != "")
                str += string.Format(DecodeString(20442), textEdit2.Text.Trim());
            if (textEdit3.Text.Trim() != "")
                str += string.Format(DecodeString(20528), textEdit3.Text.Trim());
            if (comboBoxEdit2.Text.Trim() != "")
                str += string.Format(DecodeString(20572), comboBoxEdit2.Text.Trim());
            if (textEdit1.Text.Trim() != "")
                str += string.Format(DecodeString(20618), textEdit1.Text.Trim());
            // Each clause is appended with its own leading connector. Only the first clause's
            // connector is stripped, using the length of DecodeString(20862).
            if (str.Length > 0)
                str = str.Remove(0, DecodeString(20862).Length);

            // If DataView rejects the filter expression, or DataSource is not a DataTable, the
            // exception is logged together with the filter text and is not passed to the caller.
            try
            {
                (gridControl1.DataSource as DataTable).DefaultView.RowFilter = str;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, new string[] { str });
            }
        }

        private void InitControls()
        {
            // Both date editors start at the current time. Their change handlers are attached only
            // after this, and hasDetail is false anyway.
            ZalneNex.Dev.DevDateEdit.InitDateTime(dateEdit2, DateTime.Now, true);
            ZalneNex.Dev.DevDateEdit.InitDateTime(dateEdit1, DateTime.Now, true);
            dateEdit2.EditValueChanged += new EventHandler(RefreshTheData);
            dateEdit1.EditValueChanged += new EventHandler(RefreshTheData);

            // With the text editor disabled, the user can only pick from the list, so Text always
            // matches one of the seven items that RefreshTheData compares.
            comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit1.Properties.Items.Add(DecodeString(20874));
            comboBoxEdit1.Properties.Items.Add(DecodeString(20882));
            comboBoxEdit1.Properties.Items.Add(DecodeString(20894));
            comboBoxEdit1.Properties.Items.Add(DecodeString(20902));
            comboBoxEdit1.Properties.Items.Add(DecodeString(20910));
            comboBoxEdit1.Properties.Items.Add(DecodeString(20918));
            comboBoxEdit1.Properties.Items.Add(DecodeString(11352));
            comboBoxEdit1.SelectedIndexChanged += new EventHandler(快捷日期选择_SelectedIndexChanged);
            // Set after the handler is attached, so 快捷日期选择_SelectedIndexChanged runs for this
            // initial choice.
            comboBoxEdit1.SelectedIndex = 1;
        }

        /// <summary>
        /// If begin is at or below DateTime.MinValue, index 6 is selected, which is the
        /// DecodeString(11352) item, so RefreshTheData leaves out the date condition. Otherwise
        /// index 0 is selected and the dates are written after it, replacing any value the
        /// selection handler sets.
        /// </summary>
        private void setForm(DateTime begin, DateTime end)
        {
            if (begin <= DateTime.MinValue)
            {
                comboBoxEdit1.SelectedIndex = 6;
                return;
            }
            comboBoxEdit1.SelectedIndex = 0;
            dateEdit2.EditValue = begin;
            dateEdit1.EditValue = end;
        }
    }
}
