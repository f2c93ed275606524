/*
 * Shows one member's income and expense records for a chosen date range in a grid, then narrows
 * the rows with an in-memory filter. The constructor fills the date-range picker and wires date
 * changes to RefreshTheData, but nothing loads until Load sets bLoaded. RefreshTheData builds a
 * SQL query from resource strings, the member ID and an optional date condition, binds the
 * resulting DataTable, then calls Filter. Filter turns the keyword, the two check boxes and the
 * amount condition into a RowFilter expression on that table's default view. ShowDetail opens the
 * dialog for one member with no date limit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using obriTro.Data;
using ZalneNex.Interface;
using ZalneNex;
using ZalneNex.Utility;

namespace obriTro.Member
{
	/// <summary>
	/// 会员收支明细
	/// </summary>
	public partial class dlgMemberBalanceSheet : DevExpress.XtraEditors.XtraForm,
        IRefresh, IPrint, IExport
	{
        /// <summary>
        /// False until Load ends; RefreshTheData and Filter return at once while it is false, so
        /// events raised while the constructor sets up the controls run no query.
        /// </summary>
        private bool bLoaded;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbDateRange;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.DateEdit dtBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.CalcEdit calcAmount;
        private DevExpress.XtraEditors.ComboBoxEdit cbCondition;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.TextEdit txtKeyword;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GridLookUpEdit lookupMember;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        /// <summary>
        /// 显示执行详情
        /// </summary>
        public static void ShowDetail(long nID)
        {
            // The constructor has already selected date-range index 1; the lines below replace
            // that before the dialog is shown.
            dlgMemberBalanceSheet dlg = new dlgMemberBalanceSheet();
            dlg.lookupMember.EditValue = nID;
            // A MinValue start makes SetDateRange select the last range item, so the query gets no
            // date condition; the MaxValue end is never used.
            dlg.SetDateRange(System.DateTime.MinValue, System.DateTime.MaxValue);
            // Showing the dialog raises Load, which runs the first query for the member set above.
            dlg.ShowDialog();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
		public dlgMemberBalanceSheet()
		{
            InitializeComponent();
            // Runs before Load, so the change events it wires and the index it selects reach
            // RefreshTheData while bLoaded is still false.
            InitDateRange();
        }

        private void dlgMemberBalanceSheet_Load(object sender, System.EventArgs e)
        {
            InitGridView(gridView1, true, true, true, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            InitMemberLookUp(lookupMember);

            // Index 0 is an empty entry, so by default the switch in Filter adds no amount
            // condition; indexes 1 to 3 each pick their own amount comparison.
            string[] items = new string[4];
            items[0] = "";
            items[1] = GetString(117738);
            items[2] = GetString(117746);
            items[3] = GetString(117754);
            cbCondition.Properties.Items.AddRange(items);
            cbCondition.SelectedIndex = 0;

            InitHelp();
            InitPopMenu();
            InitColumnConfig(GetUserConfig(), gridView1, contextMenuStrip1, GetFormKey(this), HasPower(obriTro.Data.PowerType.其他功能_列配置), HasPower(obriTro.Data.PowerType.其他功能_列配置));

            // Must be set before the call below, or RefreshTheData would return without loading.
            bLoaded = true;
            RefreshTheData(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// 帮助
        /// </summary>
        private void InitHelp()
        {
            SetFormHelp(GetHelpManager(), this,
                ZalneNex.Utility.HelpType.会员收支明细);
            SetHelp(GetHelpManager(), btnHelp,
                ZalneNex.Utility.HelpType.会员收支明细);
            SetHelp(GetHelpManager(), miHelp,
                ZalneNex.Utility.HelpType.会员收支明细);
            // Runs here, after the range items were added in the constructor.
            InitComboBox(cbDateRange);
        }

        /// <summary>
		/// 调入数据
		/// </summary>
        public void RefreshTheData(object sender, System.EventArgs e)
        {
            if (!bLoaded)
            {
                return;
            }

            // Nothing is queried until the lookup holds a boxed long, for example while no member
            // is chosen.
            if (!(lookupMember.EditValue is long))
            {
                return;
            }

            BeforeLoad(gridView1);

            long nMemberID = (long)lookupMember.EditValue;

            // The member ID is a long and is placed into the SQL text as a number.
            string szSQL = string.Format(GetString(117762), nMemberID);

            // The item from GetString(11352) is the last range entry; when it is selected, no date
            // condition is added and every date is included.
            if (cbDateRange.Text != GetString(11352))
            {
                szSQL += string.Format(GetString(73846), BuildDateCondition(dtBegin, dtEnd));
            }

            // A fixed tail from the resource strings is always appended after the optional date
            // part.
            szSQL += GetString(119054);

            DataTable dtSource = (DataTable)ExecuteDataTable(GetDatabase(), szSQL);
            // Filter works on this table's DefaultView, so it has to run after the new source is
            // bound.
            gridControl1.DataSource = dtSource;

            Filter();
            AfterLoad();
        }

        private void InitDateRange()
        {
            dtBegin.EditValue = DateTime.Now;
            dtEnd.EditValue = DateTime.Now;

            dtBegin.EditValueChanged += new System.EventHandler(RefreshTheData);
            dtEnd.EditValueChanged += new System.EventHandler(RefreshTheData);

            // Disabling typing keeps Text equal to one of the items added below, which the
            // comparison in RefreshTheData relies on.
            cbDateRange.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            cbDateRange.Properties.Items.Add(GetString(20874));
            cbDateRange.Properties.Items.Add(GetString(20882));
            cbDateRange.Properties.Items.Add(GetString(20894));
            cbDateRange.Properties.Items.Add(GetString(20902));
            cbDateRange.Properties.Items.Add(GetString(20910));
            cbDateRange.Properties.Items.Add(GetString(20918));
            cbDateRange.Properties.Items.Add(GetString(11352));

            cbDateRange.SelectedIndexChanged += new System.EventHandler(TimeMode_SelectedIndexChanged);
            // Selecting an item here raises the change handler during construction, before bLoaded
            // is set.
            cbDateRange.SelectedIndex = 1;
        }

        private void SetDateRange(System.DateTime begin, System.DateTime end)
        {
            // Only the start value is checked: MinValue selects index 6, the unlimited range. Any
            // other start sets both date edits and leaves the range selection as it was.
            if (begin == System.DateTime.MinValue)
            {
                cbDateRange.SelectedIndex = 6;
                return;
            }

            dtBegin.EditValue = begin;
            dtEnd.EditValue = end;
        }

        #region 字段过滤器
        /// <summary>
        /// 字段过滤器
        /// </summary>
        protected void Filter()
        {
            if (!bLoaded)
            {
                return;
            }

            string szSQL = "";

            if (txtKeyword.Text.Trim() != "")
            {
                // Single quotes are doubled so the keyword stays inside a quoted RowFilter
                // literal; for example O'Neil becomes O''Neil.
                szSQL += string.Format(GetString(20618), txtKeyword.Text.Trim().Replace("'", "''"));
            }

            // A condition is added only when exactly one box is checked; with both or neither
            // checked, rows are not limited by this choice.
            if (checkEdit1.Checked && !checkEdit2.Checked)
            {
                szSQL += string.Format(GetString(119090), new object[0]);
            }
            else if (!checkEdit1.Checked && checkEdit2.Checked)
            {
                szSQL += string.Format(GetString(119118), new object[0]);
            }

            // Each case places the current calculator value into its own comparison template.
            switch (cbCondition.SelectedIndex)
            {
                case 1:
                    szSQL += string.Format(GetString(119146), calcAmount.Value);
                    break;
                case 2:
                    szSQL += string.Format(GetString(119204), calcAmount.Value);
                    break;
                case 3:
                    szSQL += string.Format(GetString(119262), calcAmount.Value);
                    break;
            }

            // Each fragment may begin with a joining prefix, so as many leading characters as
            // GetString(20862) has are removed from the joined text; an empty text clears the
            // filter.
            if (szSQL.Length > 0)
            {
                szSQL = szSQL.Remove(0, GetString(20862).Length);
            }

            // A RowFilter expression that cannot be parsed throws; the exception is logged with
            // the filter text, and the load goes on without stopping.
            try
            {
                (gridControl1.DataSource as DataTable).DefaultView.RowFilter = szSQL;
            }
            catch (System.Exception e2)
            {
                LogException(e2,
                szSQL
                );
            }
        }
        #endregion
    }
}
