/*
 * Runs the filter bar, context menu and cell colouring of a member consume-detail grid, and holds
 * static helpers that each cast an object to a WinForms or DevExpress type to read or set one
 * member. Choosing a period preset fills both date editors and then calls RefreshTheData, while
 * the search button and the sales/returns checks call Filter. ModifyFilter puts every filter
 * control back to its default with m_bLoaded off, then refreshes once. InitPopMenu binds the menu
 * items to handlers that copy, print or export the grid, or open other screens through
 * GetMainForm. Labels and column names are fetched by numeric id through GetString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using ZalneNex.Dev;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using ZalneNex.Interface;
namespace obriTro.Member
{
    public partial class dlgMemberConsumeDetail:DevExpress.XtraEditors.XtraForm,ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 按钮事件的响应
        /// <summary>
        /// The date presets change both date editors in a row. m_bLoaded is kept off while they
        /// change and is put back only if it was on at entry. A flag that was already off stays
        /// off.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboFilter_SelectedIndexChanged(object sender, EventArgs e)

        {

            DateTime dTime;

            string strDate;

            int nIndex;

            int nQuarterMonth;

            bool bUpdateDate;

            // The flag is saved here because the date writes below must not see m_bLoaded on. The
            // saved copy decides whether it is switched back on before the refresh.
            bUpdateDate = m_bLoaded;

            if(bUpdateDate)

               m_bLoaded = false;

            // The preset is found by comparing the combo's visible text with looked-up strings,
            // not by SelectedIndex. The order of the filters array below must therefore match the
            // case numbers.
            string strFilter = (string)GetControlText(cboPeriod);

            string[] filters = new string[] { (string)GetString(20874), (string)GetString(20882), (string)GetString(20894), (string)GetString(20902), (string)GetString(20910), (string)GetString(20918), (string)GetString(11352) };

            // IndexOf returns -1 when the text matches no entry. Both -1 and index 6, the last
            // entry, fall through the switch and leave the dates as they were.
            nIndex = Array.IndexOf(filters, strFilter);

            switch(nIndex)

            {

                // Today: from 00:00:00 to 23:59:59. Adding one day and taking away one second
                // gives an inclusive end that stops short of the next midnight.
                case 0:

                dTime=GetNow();

                SetEditValue(dtBeginDate,dTime.Date);

                dTime=GetNow();

                SetEditValue(dtEndDate,dTime.Date.AddDays(1).AddSeconds(-1));

                break;

                // Last 30 days. If now is 15 May 14:00, the start is 15 April 00:00:00 and the end
                // is 15 May 23:59:59.
                case 1:

                dTime=GetNow();

                SetEditValue(dtBeginDate,dTime.AddDays(-30).Date);

                dTime=GetNow();

                SetEditValue(dtEndDate,dTime.Date.AddDays(1).AddSeconds(-1));

                break;

                case 2:

                dTime=GetNow();

                // The end is read back from dtBeginDate, so the start must be written first. If the
                // start is 1 March 00:00:00, the end is 31 March 23:59:59.
                SetEditValue(dtBeginDate,ParseDate(dTime.ToString((string)GetString(20926))).Date);

                SetEditValue(dtEndDate,((DateTime)GetEditValue(dtBeginDate)).AddMonths(1).AddSeconds(-1));

                break;

                // Previous month. The begin date is built from a date one month back, formatted
                // with the same string id as case 2 and parsed again. Here .Date is not applied to
                // the parsed value.
                case 3:

                dTime=GetNow();

                SetEditValue(dtBeginDate,ParseDate(dTime.AddMonths(-1).ToString((string)GetString(20926))));

                SetEditValue(dtEndDate,((DateTime)GetEditValue(dtBeginDate)).AddMonths(1).AddSeconds(-1));

                break;

                case 4:

                dTime=GetNow();

                // Integer division rounds the month down to the first month of its quarter. August
                // gives (8-1)/3*3+1 = 2*3+1 = 7. Months 1 to 3 give 1 and months 10 to 12 give 10.
                nQuarterMonth=(dTime.Month-1)/3*3+1;

                dTime=GetNow();

                // The quarter's first month is put into the formatted text by replacing the text
                // looked up as id 20974. ParseDate then reads the result back as the quarter
                // start.
                strDate=(string)ReplaceText(dTime.ToString((string)GetString(20950)),GetString(20974),nQuarterMonth.ToString());

                SetEditValue(dtBeginDate,ParseDate(strDate));

                // Three months minus one second from the start. A start of 1 July 00:00:00 gives
                // an end of 30 September 23:59:59.
                SetEditValue(dtEndDate,((DateTime)GetEditValue(dtBeginDate)).AddMonths(3).AddSeconds(-1));

                break;

                case 5:

                // Year preset: the start is parsed from the current time formatted with id 20982.
                // The end is one year later, less one second.
                SetEditValue(dtBeginDate,ParseDate(GetNow().ToString((string)GetString(20982))));

                SetEditValue(dtEndDate,((DateTime)GetEditValue(dtBeginDate)).AddYears(1).AddSeconds(-1));

                break;

            }

            // The date editors can be edited only when the period text differs from entry 11352.
            // That entry is the one that leaves the dates untouched.
            SetEnabled(dtBeginDate, TextNotEqual(GetControlText(cboPeriod), GetString(11352)));

            SetEnabled(dtEndDate, TextNotEqual(GetControlText(cboPeriod), GetString(11352)));

            if(bUpdateDate)

               m_bLoaded = true;

            // This refresh runs for every selection, including an unmatched text, and only after
            // m_bLoaded has been restored.
            RefreshTheData(null,System.EventArgs.Empty);

        }

        //刷新

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SearchClick(object sender, EventArgs e)

        {

            // Applies the current filter controls. The same call is made by the sales/returns
            // checks.
            Filter();

        }

        //查询条件变动

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ModifyFilter(object sender, EventArgs e)

        {

            // Each reset below may raise change events on its control. m_bLoaded stays off until
            // all of them are done, and a single refresh follows.
            m_bLoaded=false;

            SetControlText(cboMemberType,"");

            SetControlText(txtPhone,"");

            // Selecting entry 11352 leaves the date range as it is and, through the enabling rule
            // in comboFilter_SelectedIndexChanged, locks the date editors.
            SetSelectedItem(cboPeriod,GetString(11352));

            SetEditValue(txtIDCard,null);

            SetEditValue(txtName,null);

            SetChecked(chkSales,true);

            SetChecked(chkReturns,true);

            m_bLoaded=true;

            RefreshTheData(null,System.EventArgs.Empty);

        }

        //复制当前记录

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InStoreMenu_Click(object sender, EventArgs e)

        {
            string memo;

            DataRow dr;

            memo="";

            // With no focused row the memo stays empty, and OpenInStore is still called with it.
            dr=(DataRow)GetFocusedRow(gridViewConsume);

            if(dr != null)

               memo=GetRowValue(dr,GetString(7220)).ToString();

            // The memo comes from the focused row's column id 7220 and is passed with
            // GetMainForm() to OpenInStore.
            OpenInStore(GetMainForm(),memo);

        }

        /// <summary>
        /// Opens the cashier through GetMainForm(). No grid data is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CashierMenu_Click(object sender, EventArgs e)

        {

            OpenCashier(GetMainForm());

        }

        #endregion
        #region 业务相关的函数
        //打印事件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Print(bool bPreview)

        {
            // Prints gridConsume with the form's own Text. bPreview is not used in this body.
            PrintGrid(gridConsume, GetControlText(this));
        }

        public void Export()

        {
            // Exports gridConsume with the form's own Text as the second argument, as Print does.
            ExportGrid(gridConsume, GetControlText(this));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitPopMenu()

        {
            // Each of the five menu items gets its handler through AddItemClick.
            AddItemClick(menuCashier,new System.EventHandler(CashierMenu_Click));

            AddItemClick(menuInStore,new System.EventHandler(InStoreMenu_Click));

            AddItemClick(menuPrint,new System.EventHandler(PrintMenu_Click));

            AddItemClick(menuExport,new System.EventHandler(ExportMenu_Click));

            AddItemClick(menuCopy,new System.EventHandler(CopyMenu_Click));

        }

        #endregion
        #region 菜单响应
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CopyMenu_Click(object sender, EventArgs e)

        {

            // Copies through the grid view, not through gridConsume as Print and Export use.
            CopyGrid(gridViewConsume);

        }

        //打印，打印的函数

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PrintMenu_Click(object sender, EventArgs e)

        {

            // The menu always calls Print with a preview flag of true.
            Print(true);

        }

        //导出

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ExportMenu_Click(object sender, EventArgs e)

        {

            Export();

        }

        #endregion
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)

          {

            DataRow dr;

            // Rows with handle -999997 are skipped before any data row is looked up.
            if(GetRowHandle(e) == -999997)

              return;

            dr=(DataRow)GetDataRow(gridViewConsume,GetRowHandle(e));

            // A null row, when no DataRow backs the handle, keeps the default colours.
            if(dr == null)

              return;

            // Unboxing to long needs the stored value to be a boxed long, so an int or DBNull in
            // column 197424 throws. Only the exact value 1 turns the cell red.
            if((long)GetRowValue(dr,GetString(197424)) != 1)

              return;

            // Only the fore colour changes. Background and font keep their defaults.
            SetForeColor(GetAppearance(e),GetRedColor());

          }

        /// <summary>
        /// Keeps at least one of chkSales and chkReturns checked. While either is checked, the grid
        /// is filtered again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FirstCheck_CheckedChanged(object sender, EventArgs e)

        {

            if(IsChecked(chkSales))

            {

                Filter();

                return;

            }

            if(IsChecked(chkReturns))

            {

                Filter();

                return;

            }

            // Both boxes are off, so the one this handler serves is checked again and Filter is
            // not called from this handler.
            SetChecked(chkSales,true);

        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SecondCheck_CheckedChanged(object sender, EventArgs e)

        {

            // The same rule as FirstCheck_CheckedChanged, except that chkReturns is the one turned
            // back on.
            if(IsChecked(chkSales))

            {

                Filter();

                return;

            }

            if(IsChecked(chkReturns))

            {

                Filter();

                return;

            }

            SetChecked(chkReturns,true);

        }

        /// <summary>
        /// Each static helper below casts its object argument to a fixed type. An argument of
        /// another type throws InvalidCastException.
        /// </summary>
        internal static void DisposeComponents(object target)
        {
            ((System.IDisposable)target).Dispose();
        }

        /// <summary>
        /// Calls the form's Dispose(bool) overload with the given flag.
        /// </summary>
        internal static void DisposeForm(object target, bool disposing)
        {
            ((dlgMemberConsumeDetail)target).Dispose(disposing);
        }

        internal static void BeginInitObject(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        internal static void SuspendControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).SuspendLayout();
        }

        internal static object GetComboBoxProperties(object target)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)target).Properties;
        }

        internal static object GetTextEditProperties(object target)
        {
            return ((DevExpress.XtraEditors.TextEdit)target).Properties;
        }

        internal static object GetCheckEditProperties(object target)
        {
            return ((DevExpress.XtraEditors.CheckEdit)target).Properties;
        }

        internal static object GetDateEditProperties(object target)
        {
            return ((DevExpress.XtraEditors.DateEdit)target).Properties;
        }

        /// <summary>
        /// Reads VistaTimeProperties from a date-edit repository item, not from the DateEdit
        /// control.
        /// </summary>
        internal static object GetVistaTimeProperties(object target)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)target).VistaTimeProperties;
        }

        internal static void SuspendFormLayout(object target)
        {
            ((DevExpress.XtraEditors.XtraForm)target).SuspendLayout();
        }

        internal static void SetContextMenuStrip(object target, object value)
        {
            ((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }

        internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }

        internal static void SetLocation(object target, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Control)target).Location = value;
        }

        internal static void SetMainView(object target, object value)
        {
            ((DevExpress.XtraGrid.GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetEditValue(object edit, object value) { ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value; }
        /// <summary>
        /// Local time is returned, so every date preset is computed in the machine's time zone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static System.DateTime GetNow() { return System.DateTime.Now; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetControlText(object control) { return ((System.Windows.Forms.Control)control).Text; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetEditValue(object edit) { return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool IsChecked(object check) { return ((DevExpress.XtraEditors.CheckEdit)check).Checked; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetMainForm() { return obriTro.Main.Instance; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlText(object control, object text) { ((System.Windows.Forms.Control)control).Text = (string)text; }
        /// <summary>
        /// string != compares content ordinally and case-sensitively. Two nulls are equal, while
        /// null and "" differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool TextNotEqual(object left, object right) { return (string)left != (string)right; }

        /// <summary>
        /// Every label, preset text, format string and column name in this file comes from this
        /// lookup by id.
        /// </summary>
        internal static object GetString(int id)
        {
            return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        internal static void SetControlSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).Size = value;
        }

        internal static void SetTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }

        internal static object GetViewCollection(object target)
        {
            return ((DevExpress.XtraGrid.GridControl)target).ViewCollection;
        }

        /// <summary>
        /// The value must be a BaseView[]; it is added in one AddRange call.
        /// </summary>
        internal static void AddViews(object target, object value)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])value);
        }

        internal static object GetToolStripItems(object target)
        {
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }

        internal static void AddToolStripItems(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }

        internal static void SetItemName(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }

        internal static void SetItemSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }

        internal static void SetItemText(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }

        internal static void SetShortcutKeys(object target, System.Windows.Forms.Keys value)
        {
            ((System.Windows.Forms.ToolStripMenuItem)target).ShortcutKeys = value;
        }

        internal static object GetViewColumns(object target)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).Columns;
        }

        /// <summary>
        /// The value must be a GridColumn[] added to the view's Columns collection.
        /// </summary>
        internal static void AddColumns(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)target).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])value);
        }

        internal static void SetViewGridControl(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (DevExpress.XtraGrid.GridControl)value;
        }

        internal static void SetViewName(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
        }

        internal static object GetOptionsView(object target)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)target).OptionsView;
        }

        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowFooter = value;
        }
    }
}
