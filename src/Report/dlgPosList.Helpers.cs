/*
 * Static helpers for the dlgPosList form. Each one takes its arguments as object, casts them to
 * the type it needs, and makes a single call into DevExpress controls, System.Data, string
 * methods, the Main form, the SQLite wrapper or shared project utilities, then returns the result
 * as object, bool or int. No helper keeps state between calls, so any order works, except that the
 * transaction helpers must run begin first and then commit or rollback. NoInlining keeps each
 * helper a real call instead of being folded into its caller. An argument of the wrong runtime
 * type makes the cast throw InvalidCastException.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace obriTro.Report
{
	public partial class dlgPosList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
		/// <summary>
		/// Assigning DataSource makes the grid rebind to whatever object is passed, so the caller
		/// must pass something the grid can bind to.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGridDataSource(object grid, object dataSource)
		{
			((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void GridEndRefresh()
		{
			ZalneNex.Dev.DevGrid.EndRefresh();
		}

		/// <summary>
		/// A null argument gets through the string cast but then throws NullReferenceException on
		/// Trim. For example, "  12 " becomes "12".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetChecked(object checkEdit)
		{
			return ((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked;
		}

		/// <summary>
		/// Same null rule as TrimString: a null string gets past the cast and then throws when
		/// Length is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		/// <summary>
		/// RemoveString("abcdef", 2, 3) returns "abf". It throws ArgumentOutOfRangeException when
		/// startIndex plus count runs past the end of the string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveString(object text, int startIndex, int count)
		{
			return ((string)text).Remove(startIndex, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetGridDataSource(object grid)
		{
			return ((DevExpress.XtraGrid.GridControl)grid).DataSource;
		}

		/// <summary>
		/// DataTable returns the same DefaultView object on every call, so a filter set through
		/// SetRowFilter stays on the table and affects anything bound to that view.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDefaultView(object table)
		{
			return ((DataTable)table).DefaultView;
		}

		/// <summary>
		/// The filter uses DataColumn expression syntax, for example "Name LIKE '%a%'". An invalid
		/// expression throws at the moment it is assigned, not later.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowFilter(object view, object filter)
		{
			((DataView)view).RowFilter = (string)filter;
		}

		/// <summary>
		/// Whatever DlLog.Log returns is handed back boxed. The messages argument must really be a
		/// string[], not a list or a single string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object LogException(object exception, object messages)
		{
			return ZalneNex.Utility.DlLog.Log((System.Exception)exception, (string[])messages);
		}

		/// <summary>
		/// Returns local time, not UTC, so comparisons against stored values depend on the
		/// machine's time zone.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.DateTime GetNow()
		{
			return System.DateTime.Now;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitDateEdit(object dateEdit, System.DateTime value, bool flag)
		{
			ZalneNex.Dev.DevDateEdit.InitDateTime((DevExpress.XtraEditors.DateEdit)dateEdit, value, flag);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextEditStyle(object buttonEdit, DevExpress.XtraEditors.Controls.TextEditStyles style)
		{
			((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)buttonEdit).TextEditStyle = style;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetComboItems(object comboBox)
		{
			return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)comboBox).Items;
		}

		/// <summary>
		/// Add returns the index of the new item, so the first item added to an empty collection
		/// returns 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int AddComboItem(object items, object item)
		{
			return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)items).Add(item);
		}

		/// <summary>
		/// The handler must be a System.EventHandler. Calling this twice with the same handler
		/// subscribes it twice, so it then runs twice per change.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSelectedIndexChanged(object comboBox, object handler)
		{
			((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndexChanged += (System.EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedIndex(object comboBox, int index)
		{
			((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedIndex = index;
		}

		/// <summary>
		/// DateTime equality compares ticks only and ignores Kind, so a local and a UTC value with
		/// the same ticks count as equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool DateTimeEquals(System.DateTime left, System.DateTime right)
		{
			return left == right;
		}

		/// <summary>
		/// Parsing uses the current culture's formats. Text that cannot be parsed throws
		/// FormatException rather than returning a default.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static System.DateTime ParseDateTime(object text)
		{
			return System.DateTime.Parse((string)text);
		}

		/// <summary>
		/// EditValue is untyped and may be null or DBNull, so callers must check before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEditValue(object edit)
		{
			return ((DevExpress.XtraEditors.BaseEdit)edit).EditValue;
		}

		/// <summary>
		/// Replaces every occurrence. For example, "a-b-c" with "-" replaced by "" gives "abc".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceString(object text, object oldValue, object newValue)
		{
			return ((string)text).Replace((string)oldValue, (string)newValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSelectedItem(object comboBox, object item)
		{
			((DevExpress.XtraEditors.ComboBoxEdit)comboBox).SelectedItem = item;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetChecked(object checkEdit, bool value)
		{
			((DevExpress.XtraEditors.CheckEdit)checkEdit).Checked = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMainInstance()
		{
			return Main.Instance;
		}

		/// <summary>
		/// The mode is cast to string and passed unchanged to 商品入库.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallStockIn(object main, object mode)
		{
			((Main)main).商品入库((string)mode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallCashier(object main)
		{
			((Main)main).收银台();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool HasPower(obriTro.Data.PowerType ptType)
		{
			return obriTro.Data.DataUser.HasPowerWithMsg(ptType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedRowsCount(object view)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).SelectedRowsCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowError(object message)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MainCanUse(object main)
		{
			return ((Main)main).CanUse();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AskQuestion(object message)
		{
			return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
		}

		/// <summary>
		/// Returns an int[] of row handles, boxed as object. A row handle is a view position, not a
		/// DataTable index.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewSelectedRows(object view)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
		}

		/// <summary>
		/// Must be followed by CommitTransaction on success or RollbackTransaction on failure, on
		/// the same db object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginTransaction(object db)
		{
			((ZalneNex.Db.Sqlite)db).BeginTrans();
		}

		/// <summary>
		/// ToArray copies the list into a new array, so later changes to the list do not reach the
		/// returned array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToLongArray(object list)
		{
			return ((System.Collections.Generic.List<long>)list).ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CommitTransaction(object db)
		{
			((ZalneNex.Db.Sqlite)db).Commit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshAllForms(object main)
		{
			((Main)main).RefreshAllForm();
		}

		/// <summary>
		/// Expects a view row handle, such as one taken from GetViewSelectedRows, not a row index
		/// in the data source.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFocusedRowHandle(object view, int rowHandle)
		{
			((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowSuccess(object message)
		{
			ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RollbackTransaction(object db)
		{
			((ZalneNex.Db.Sqlite)db).Rollback();
		}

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
		internal static void ShowHelpFor(object helpManager, object control, ZalneNex.Utility.HelpType htType)
		{
			((ZalneNex.Utility.HelpManager)helpManager).ShowHelp((System.Windows.Forms.Control)control, htType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFocusedRow(object view)
		{
			return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetFocusedDataRow();
		}

		/// <summary>
		/// Mode is forwarded as a string to 退货, just as CallStockIn does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallReturn(object main, object mode)
		{
			((Main)main).退货((string)mode);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CopyGrid(object view)
		{
			obriTro.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)view);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrintPos(long nID)
		{
			obriTro.POS.Print.PrinterHandler.DoPrintPOS(nID);
		}

		/// <summary>
		/// string.Concat treats null as empty, so ("A", null, "C") returns "AC".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		/// <summary>
		/// The column name must exist in the row's table, or the indexer throws ArgumentException.
		/// The value is stored as given.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetRowValue(object row, object columnName, object value)
		{
			((DataRow)row)[(string)columnName] = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SaveRecordTag(object tag)
		{
			return obriTro.Data.DataCRUD.SaveRecordTag((string)tag);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PlayOkSound()
		{
			ZalneNex.PublicFunc.PlayOKSound();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PlayErrorSound()
		{
			ZalneNex.PublicFunc.PlayErrorSound();
		}

		/// <summary>
		/// Returns the bool result of the memo dialog. bIsSaling and caption are passed through
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShowPosMemo(object memo, bool bIsSaling, object caption)
		{
			return obriTro.POS.dlgPosMemo.Show((string)memo, bIsSaling, (string)caption);
		}

		/// <summary>
		/// PerformClick raises the item's Click event as if the user had clicked it, so that item's
		/// handlers run synchronously.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PerformItemClick(object item)
		{
			((System.Windows.Forms.ToolStripItem)item).PerformClick();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ShowTimeConfig(object name)
		{
			return dlgTimeConfig.Show((string)name);
		}

		/// <summary>
		/// Uses the same name key as ShowTimeConfig, so a configuration shown under one name is
		/// loaded under that name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool LoadTimeConfig(object name)
		{
			return dlgTimeConfig.LoadConfig((string)name);
		}
	}
}
