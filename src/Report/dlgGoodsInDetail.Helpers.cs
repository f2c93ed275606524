/*
 * Static helpers for the 进库明细 dialog. Each one casts its object arguments to a single concrete
 * WinForms, DevExpress, ADO.NET or string type, then makes one call or property access on that
 * object. Callers hold controls, views, rows and text as object, and cast any object result back
 * themselves. Chains such as GetComboProperties, then GetComboItems, then AddComboItem walk a
 * control down to the piece they change. The helpers keep no fields or state. Any required order,
 * such as begin before commit, comes from the wrapped APIs. A wrong argument type throws
 * InvalidCastException at the cast, before the wrapped member runs.
 */
using System;
using System.Runtime.CompilerServices;

namespace obriTro.Report
{
    /// <summary>
    /// 进库明细
    /// </summary>
    public partial class dlgGoodsInDetail : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region 控件
        /// <summary>
        /// The (string) cast lets null through, so a null text reaches the Text setter unchanged;
        /// any other non-string value throws InvalidCastException. NoInlining keeps this helper,
        /// and every one below, as its own call rather than merging its body into the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        /// <summary>
        /// Forwards both dates to the dialog's own SetDateRange, so the object must be a
        /// dlgGoodsInDetail and not just any form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ApplyDateRange(object form, DateTime dateBegin, DateTime dateEnd)
        {
            ((dlgGoodsInDetail)form).SetDateRange(dateBegin, dateEnd);
        }

        /// <summary>
        /// Shows the form modally: the call blocks until the form closes, then returns the
        /// DialogResult it closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form)
        {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        /// <summary>
        /// Returns a constant true through a real call rather than a literal at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetTrue()
        {
            return true;
        }

        /// <summary>
        /// Counterpart of GetTrue that yields false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetFalse()
        {
            return false;
        }

        /// <summary>
        /// Returns the Name boxed as object; callers can compare it with StringEquals without
        /// casting first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlName(object control)
        {
            return ((System.Windows.Forms.Control)control).Name;
        }

        /// <summary>
        /// Returns Text as object, the read side of SetControlText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// In WinForms a disabled container also makes its child controls act as disabled, so this
        /// can switch off a whole panel at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Layout stays suspended until ResumeLayout is called on the same control. Suspensions
        /// nest, so each call needs its own matching resume.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        /// <summary>
        /// Same as SuspendControlLayout, but the cast demands an XtraForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object form)
        {
            ((DevExpress.XtraEditors.XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// Accepts any IDisposable. A null argument passes the cast and then throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object obj)
        {
            ((System.IDisposable)obj).Dispose();
        }

        /// <summary>
        /// Calls the form's Dispose(bool) overload directly. Under the standard dispose pattern,
        /// true means the call comes from Dispose rather than from a finalizer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object form, bool disposing)
        {
            ((dlgGoodsInDetail)form).Dispose(disposing);
        }

        /// <summary>
        /// ISupportInitialize.BeginInit tells the component to defer its initialization work until
        /// EndInit is called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object obj)
        {
            ((System.ComponentModel.ISupportInitialize)obj).BeginInit();
        }

        /// <summary>
        /// Runs the button's click handling as if the user had pressed it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformButtonClick(object button)
        {
            ((DevExpress.XtraEditors.BaseButton)button).PerformClick();
        }

        /// <summary>
        /// Subscribes with +=, so adding the same handler twice makes it run twice per click. The
        /// handler must be an EventHandler delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMenuItemClick(object item, object handler)
        {
            ((System.Windows.Forms.ToolStripItem)item).Click += (System.EventHandler)handler;
        }
        #endregion

        #region 编辑框
        /// <summary>
        /// Hands the whole array to DobleClickClear in one call. Array covariance lets a TextEdit[]
        /// pass as BaseEdit[], but a plain object[] fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDoubleClickClear(object edits)
        {
            ZalneNex.Dev.DevBaseEdit.DobleClickClear((DevExpress.XtraEditors.BaseEdit[])edits);
        }

        /// <summary>
        /// Lets ThisPublic.InitGoodsPartInfo fill the combo according to infoType; the control must
        /// be a ComboBoxEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGoodsPartInfo(object comboBox, obriTro.Data.GoodsPartInfo infoType)
        {
            obriTro.Data.ThisPublic.InitGoodsPartInfo((DevExpress.XtraEditors.ComboBoxEdit)comboBox, infoType);
        }

        /// <summary>
        /// Requires a DevExpress BaseControl; a plain WinForms control fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTipInfo(object control)
        {
            ZalneNex.Dev.Help.TipManager.SetTipInfo((DevExpress.XtraEditors.BaseControl)control);
        }

        /// <summary>
        /// EditValue is the editor's value object, not its display text, and is returned without
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
        }

        /// <summary>
        /// Setting EditValue can raise EditValueChanged, so handlers added through
        /// AddEditValueChanged may run inside this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object edit, object value)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValue = value;
        }

        /// <summary>
        /// Same += rule as AddMenuItemClick: duplicates run once per subscription.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((DevExpress.XtraEditors.BaseEdit)edit).EditValueChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Returns the combo's RepositoryItemComboBox; that one object feeds both SetTextEditStyle
        /// and GetComboItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboProperties(object comboBox)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).Properties;
        }

        /// <summary>
        /// The cast is to RepositoryItemButtonEdit, which RepositoryItemComboBox derives from, so a
        /// result of GetComboProperties fits here. For example, TextEditStyles.DisableTextEditor
        /// limits the combo to picking listed items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object properties, DevExpress.XtraEditors.Controls.TextEditStyles style)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)properties).TextEditStyle = style;
        }

        /// <summary>
        /// Returns the live item collection, which is the argument AddComboItem expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)properties).Items;
        }

        /// <summary>
        /// Returns the int that the collection's Add gives back for the appended item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item);
        }

        /// <summary>
        /// Same += rule as the other event helpers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object comboBox, object handler)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// Changing the index can raise SelectedIndexChanged, so handlers from
        /// AddSelectedIndexChanged may run during this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object comboBox, int index)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndex = index;
        }

        /// <summary>
        /// Selects by item value rather than by position in the list from GetComboItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedItem(object comboBox, object item)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedItem = item;
        }

        /// <summary>
        /// Returns RepositoryItemDateEdit, which is the input GetVistaTimeProperties casts to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object dateEdit)
        {
            return ((DevExpress.XtraEditors.DateEdit)dateEdit).Properties;
        }

        /// <summary>
        /// Second step of the DateEdit chain: reads the time-part settings from the properties
        /// returned by GetDateEditProperties.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)properties).VistaTimeProperties;
        }

        /// <summary>
        /// Returns the text editor's settings object; the caller casts it to the repository type it
        /// needs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object textEdit)
        {
            return ((DevExpress.XtraEditors.TextEdit)textEdit).Properties;
        }
        #endregion

        #region 日期
        /// <summary>
        /// Both arguments must be DateEdit controls. DevDateEdit.FormatBetweenDateTime's result is
        /// returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatBetweenDateTime(object dateBegin, object dateEnd)
        {
            return ZalneNex.Dev.DevDateEdit.FormatBetweenDateTime((DevExpress.XtraEditors.DateEdit)dateBegin, (DevExpress.XtraEditors.DateEdit)dateEnd);
        }

        /// <summary>
        /// Local time including the time of day, read at the moment of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Passes the date and the isBegin flag through unchanged, so the same helper sets up
        /// either end of a range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDateTime(object dateEdit, DateTime dateTime, bool isBegin)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)dateEdit, dateTime, isBegin);
        }

        /// <summary>
        /// DateTime == compares ticks only and ignores Kind. A local and a UTC value with equal
        /// ticks count as equal, while values one tick apart do not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DateEquals(DateTime left, DateTime right)
        {
            return left == right;
        }

        /// <summary>
        /// DateTime.Parse uses the current culture. Unparseable text throws FormatException, and
        /// null throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }
        #endregion

        #region 表格
        /// <summary>
        /// Forwards the view, the three flags in this order, and the columns to DevFunc.InitGrid;
        /// columns must be a GridColumn[].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumns(object view, bool bFirst, bool bSecond, bool bThird, object columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)view, bFirst, bSecond, bThird, (DevExpress.XtraGrid.Columns.GridColumn[])columns);
        }

        /// <summary>
        /// Returns the view's live column collection, the same one RemoveColumn edits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetViewColumns(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns;
        }

        /// <summary>
        /// Detaches the column from the view. Pass the collection obtained from GetViewColumns for
        /// the same view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object columns, object column)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)columns).Remove((DevExpress.XtraGrid.Columns.GridColumn)column);
        }

        /// <summary>
        /// FieldName ties the column to the data-source field of that name; a name with no matching
        /// field leaves the cells empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnFieldName(object column, object fieldName)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).FieldName = (string)fieldName;
        }

        /// <summary>
        /// Caption is the header text the user sees. The Name set by SetColumnName is the component
        /// identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object column, object caption)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Caption = (string)caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object name)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Hiding a column keeps it in the collection, so it can be shown again without re-adding
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object column, bool visible)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// In the grid, a VisibleIndex of -1 hides the column and a non-negative value shows it at
        /// that position, so this also changes Visible.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnVisibleIndex(object column, int index)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).VisibleIndex = index;
        }

        /// <summary>
        /// Width is in pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnWidth(object column, int width)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Width = width;
        }

        /// <summary>
        /// Returns the column's cell appearance, an AppearanceObjectEx, which GetAppearanceOptions
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceCell(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).AppearanceCell;
        }

        /// <summary>
        /// Options holds the Use* flags that decide which appearance settings take effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// UseTextOptions must be true for the appearance's text options, such as alignment, to
        /// override the defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object options, bool useTextOptions)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseTextOptions = useTextOptions;
        }

        /// <summary>
        /// Returns the shared DevColumnConfig.Instance, the object InitGridColumnConfig casts its
        /// first argument to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnConfig()
        {
            return ZalneNex.Dev.DevColumnConfig.Instance;
        }

        /// <summary>
        /// Casts the view, context menu and key string, then passes showCost and flag in that order
        /// to the shared instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitGridColumnConfig(object config, object view, object menu, object key, bool showCost, bool flag)
        {
            ((ZalneNex.Dev.DevColumnConfig)config).InitGridColumnConfig((DevExpress.XtraGrid.Views.Base.BaseView)view, (System.Windows.Forms.ContextMenuStrip)menu, (string)key, showCost, flag);
        }

        /// <summary>
        /// Starts a DevGrid refresh on the given view. EndGridRefresh is its paired call and takes
        /// no view argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginGridRefresh(object view)
        {
            ZalneNex.Dev.DevGrid.BeginRefresh((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }

        /// <summary>
        /// Second half of the BeginGridRefresh pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndGridRefresh()
        {
            ZalneNex.Dev.DevGrid.EndRefresh();
        }

        /// <summary>
        /// Returns the bound source as object; the caller casts it to whatever it bound, such as a
        /// DataTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridDataSource(object grid)
        {
            return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
        }

        /// <summary>
        /// Assigning a new source rebinds the grid and rebuilds its rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Returns null when focus is not on a data row, for example on a group row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFocusedDataRow(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
        }

        /// <summary>
        /// Number of selected rows; GetSelectedRows returns their handles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedRowsCount(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).SelectedRowsCount;
        }

        /// <summary>
        /// Returns an int[] of row handles as object. Each handle can be passed to GetDataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
        }

        /// <summary>
        /// Turns one handle from GetSelectedRows into its DataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataRow(object view, int rowHandle)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
        }

        /// <summary>
        /// Moves the focus, which changes what GetFocusedDataRow returns afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Forwards the grid and its title to ThisPublic.Print; ExportGrid and CopyGrid below
        /// forward the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object grid, object title)
        {
            obriTro.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object grid, object title)
        {
            obriTro.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)grid, (string)title);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyGrid(object view)
        {
            obriTro.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }
        #endregion

        #region 合计
        /// <summary>
        /// Returns the column's footer summary item, which SetSummaryType and the other summary
        /// helpers operate on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSummaryItem(object column)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn)column).SummaryItem;
        }

        /// <summary>
        /// With SummaryItemType.Custom the view computes no value itself and raises
        /// CustomSummaryCalculate, which AddCustomSummaryCalculate subscribes to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryType(object summaryItem, DevExpress.Data.SummaryItemType summaryType)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryType = summaryType;
        }

        /// <summary>
        /// The handler must be a CustomSummaryEventHandler. It runs for every custom summary item
        /// on the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddCustomSummaryCalculate(object view, object handler)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)view).CustomSummaryCalculate += (DevExpress.Data.CustomSummaryEventHandler)handler;
        }

        /// <summary>
        /// Returns the summary item being calculated. Its field name, read via
        /// GetSummaryItemFieldName, tells the handler which column it is working on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSummaryEventItem(object args)
        {
            return ((DevExpress.Data.CustomSummaryEventArgs)args).Item;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSummaryItemFieldName(object summaryItem)
        {
            return ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).FieldName;
        }

        /// <summary>
        /// Reads the value the view already holds for another summary item, letting one total be
        /// derived from others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSummaryValue(object summaryItem)
        {
            return ((DevExpress.XtraGrid.GridSummaryItem)summaryItem).SummaryValue;
        }

        /// <summary>
        /// Stores the handler's result as the summary's displayed total.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryTotalValue(object args, object value)
        {
            ((DevExpress.Data.CustomSummaryEventArgs)args).TotalValue = value;
        }

        /// <summary>
        /// Sets the args' TotalValueReady flag to the given value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSummaryTotalValueReady(object args, bool ready)
        {
            ((DevExpress.Data.CustomSummaryEventArgs)args).TotalValueReady = ready;
        }

        /// <summary>
        /// Decimal subtraction throws OverflowException if the result leaves the decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal Subtract(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// Passes cost first and price second; swapping them changes the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal CalcProfitPercent(decimal dcCost, decimal dcPrice)
        {
            return obriTro.Data.ThisPublic.CalcProfitPercent(dcCost, dcPrice);
        }
        #endregion

        #region 字符串
        /// <summary>
        /// string == compares ordinally and treats two nulls as equal, but null and an empty string
        /// as unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Exact negation of StringEquals, with the same null handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// string.Concat treats null as empty, so ConcatStrings(null, "x") gives "x".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object left, object right)
        {
            return string.Concat((string)left, (string)right);
        }

        /// <summary>
        /// args must be an object[]. A placeholder index beyond args.Length throws FormatException,
        /// and a null format throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatArgs(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        /// <summary>
        /// For example, FormatOne("{0} rows", 3) gives "3 rows".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatOne(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// Removes leading and trailing white space only; a null text throws
        /// NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            return ((string)text).Trim();
        }

        /// <summary>
        /// Length counts UTF-16 code units.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        /// <summary>
        /// For example, "abcdef" with startIndex 1 and count 2 gives "adef". A range that runs past
        /// the end throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFromString(object text, int startIndex, int count)
        {
            return ((string)text).Remove(startIndex, count);
        }

        /// <summary>
        /// Replaces every occurrence. An empty oldValue throws ArgumentException, and a null
        /// newValue deletes the matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReplaceString(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }
        #endregion

        #region 数据
        /// <summary>
        /// Returns the shared DataMgr.Instance as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDataMgr()
        {
            return obriTro.Data.DataMgr.Instance;
        }

        /// <summary>
        /// db must be a ZalneNex.Db.Sqlite. The command text is passed as given, and
        /// ExecuteForTable's result is returned as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ExecuteForTable(object db, object command)
        {
            return ((ZalneNex.Db.Sqlite)db).ExecuteForTable((string)command);
        }

        /// <summary>
        /// A DataTable has a single DefaultView, so a filter set on it affects everything bound to
        /// that view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDefaultView(object table)
        {
            return ((System.Data.DataTable)table).DefaultView;
        }

        /// <summary>
        /// RowFilter uses DataColumn expression syntax, and an invalid expression throws. An empty
        /// filter shows all rows again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRowFilter(object view, object filter)
        {
            ((System.Data.DataView)view).RowFilter = (string)filter;
        }

        /// <summary>
        /// A missing column name throws ArgumentException. A database NULL comes back as
        /// DBNull.Value, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowValue(object row, object columnName)
        {
            return ((System.Data.DataRow)row)[(string)columnName];
        }

        /// <summary>
        /// Starts a transaction on db. Finish it with exactly one CommitTransaction or
        /// RollbackTransaction on the same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }

        /// <summary>
        /// Makes the transaction's changes permanent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        /// <summary>
        /// Discards the transaction's changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }

        /// <summary>
        /// Returns the bool from DataCRUD.DeleteGoodsIn for that id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteGoodsIn(long nID)
        {
            return obriTro.Data.DataCRUD.DeleteGoodsIn(nID);
        }

        /// <summary>
        /// error must be an Exception and infos a string[]. DlLog.Log's result is returned as
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LogError(object error, object infos)
        {
            return ZalneNex.Utility.DlLog.Log((System.Exception)error, (string[])infos);
        }
        #endregion

        #region 权限与帮助
        /// <summary>
        /// Forwards the PowerType to DataUser.HasPower. HasPowerWithMsg below calls
        /// DataUser.HasPowerWithMsg instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasPower(obriTro.Data.PowerType ptType)
        {
            return obriTro.Data.DataUser.HasPower(ptType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasPowerWithMsg(obriTro.Data.PowerType ptType)
        {
            return obriTro.Data.DataUser.HasPowerWithMsg(ptType);
        }

        /// <summary>
        /// Returns the shared HelpManager.Instance used by AddHelp and AddHelpClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        /// <summary>
        /// Registers the control with the given HelpType through Add. AddHelpClick differs only in
        /// calling AddClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(object helpManager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)helpManager).Add(control, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelpClick(object helpManager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)helpManager).AddClick(control, htType);
        }
        #endregion

        #region 主窗体
        /// <summary>
        /// Returns Main.Instance as object; the helpers below cast it back to Main.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMainInstance()
        {
            return Main.Instance;
        }

        /// <summary>
        /// Passes billText as a string to Main.商品入库.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenGoodsIn(object main, object billText)
        {
            ((Main)main).商品入库((string)billText);
        }

        /// <summary>
        /// Returns Main.CanUse's answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanUseMain(object main)
        {
            return ((Main)main).CanUse();
        }

        /// <summary>
        /// Passes the record id to Main.修改入库.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EditGoodsIn(object main, long nID)
        {
            ((Main)main).修改入库(nID);
        }

        /// <summary>
        /// Calls Main.收银台 with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OpenCashier(object main)
        {
            ((Main)main).收银台();
        }

        /// <summary>
        /// Calls Main.RefreshAllForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllForms(object main)
        {
            ((Main)main).RefreshAllForm();
        }
        #endregion

        #region 提示
        /// <summary>
        /// Shows the message through PublicFunc.MsgError.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        /// <summary>
        /// Returns MsgQuestion's bool answer to the prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        /// <summary>
        /// Shows the message through PublicFunc.MsgSuccess.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }
        #endregion
    }
}
