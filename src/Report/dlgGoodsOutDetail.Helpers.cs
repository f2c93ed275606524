/*
 * Gives the form a set of static one-call wrappers, each taking plain object arguments, casting
 * them to a WinForms, DevExpress, ADO.NET or application type, and forwarding one call or property
 * access. They share no state, so the casts are checked only at run time: a wrong type throws
 * InvalidCastException, and a null target throws NullReferenceException on the member access. Some
 * wrappers form groups that a caller chains in order: BeginTrans then Commit or Rollback,
 * BeginGridRefresh then EndGridRefresh, and GetRows, GetCollectionEnumerator, MoveNext and
 * GetCurrent for walking a table.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.Report
{
	public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
	{
		#region 辅助调用

		internal static void SetControlText(object control, object text)
		{
			((Control)control).Text = (string)text;
		}

		/// <summary>
		/// The form must be a dlgGoodsOutDetail. The maximum date is passed before the minimum,
		/// matching setForm's parameter order, so swapping the arguments here swaps the range.
		/// </summary>
		internal static void CallInitDateRange(object form, DateTime dtMaxi, DateTime dtMini)
		{
			((dlgGoodsOutDetail)form).setForm(dtMaxi, dtMini);
		}

		/// <summary>
		/// Blocks until the form closes, then returns how it was closed.
		/// </summary>
		internal static DialogResult ShowFormDialog(object form)
		{
			return ((Form)form).ShowDialog();
		}

		/// <summary>
		/// The columns must already be a GridColumn array; a list or other collection fails the
		/// cast.
		/// </summary>
		internal static void InitGridView(object view, bool bShowIndicator, bool bShowFooter, bool bAutoWidth, object columns)
		{
			DevFunc.InitGrid((GridView)view, bShowIndicator, bShowFooter, bAutoWidth, (GridColumn[])columns);
		}

		internal static void InitGoodsPartCombo(object comboBox, GoodsPartInfo infoType)
		{
			ThisPublic.InitGoodsPartInfo((ComboBoxEdit)comboBox, infoType);
		}

		internal static void SetDoubleClickClear(object edits)
		{
			DevBaseEdit.DobleClickClear((BaseEdit[])edits);
		}

		internal static bool HasPower(PowerType ptType)
		{
			return DataUser.HasPower(ptType);
		}

		/// <summary>
		/// Returns the grid's live column collection, so RemoveColumn on it changes the view
		/// itself.
		/// </summary>
		internal static object GetColumns(object view)
		{
			return ((ColumnView)view).Columns;
		}

		internal static void RemoveColumn(object columns, object column)
		{
			((GridColumnCollection)columns).Remove((GridColumn)column);
		}

		internal static object GetColumnConfig()
		{
			return DevColumnConfig.Instance;
		}

		internal static object GetControlName(object control)
		{
			return ((Control)control).Name;
		}

		internal static void InitGridColumnConfig(object config, object view, object menu, object name, bool readOnly, bool bEasyUse)
		{
			((DevColumnConfig)config).InitGridColumnConfig((BaseView)view, (ContextMenuStrip)menu, (string)name, readOnly, bEasyUse);
		}

		internal static object GetHelpManager()
		{
			return HelpManager.Instance;
		}

		internal static void AddHelp(object manager, object target, HelpType htType)
		{
			((HelpManager)manager).Add(target, htType);
		}

		internal static void AddHelpClick(object manager, object target, HelpType htType)
		{
			((HelpManager)manager).AddClick(target, htType);
		}

		internal static void SetTipInfo(object control)
		{
			ZalneNex.Dev.Help.TipManager.SetTipInfo((BaseControl)control);
		}

		internal static void BeginGridRefresh(object view)
		{
			DevGrid.BeginRefresh((GridView)view);
		}

		/// <summary>
		/// The args must be an object array. A format that refers to an index past its length
		/// throws FormatException; for example, "{0} {1}" with one argument fails.
		/// </summary>
		internal static object FormatArgs(object format, object args)
		{
			return string.Format((string)format, (object[])args);
		}

		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		/// <summary>
		/// Uses string value comparison, so two separate strings with the same characters count as
		/// equal, two nulls are equal, and null against any string is unequal.
		/// </summary>
		internal static bool StringNotEqual(object a, object b)
		{
			return (string)a != (string)b;
		}

		internal static object FormatBetweenDateTime(object startEdit, object endEdit)
		{
			return DevDateEdit.FormatBetweenDateTime((DateEdit)startEdit, (DateEdit)endEdit);
		}

		/// <summary>
		/// The argument's static type is object, so the single-argument Format overload is used
		/// even when arg is an array; an object array fills only {0}, with its type name.
		/// </summary>
		internal static object FormatOne(object format, object arg)
		{
			return string.Format((string)format, arg);
		}

		internal static object ConcatStrings(object a, object b)
		{
			return string.Concat((string)a, (string)b);
		}

		internal static object GetDataMgr()
		{
			return DataMgr.Instance;
		}

		internal static object ExecuteForTable(object db, object sql)
		{
			return ((Sqlite)db).ExecuteForTable((string)sql);
		}

		internal static void SetDataSource(object grid, object dataSource)
		{
			((GridControl)grid).DataSource = dataSource;
		}

		internal static void EndGridRefresh()
		{
			DevGrid.EndRefresh();
		}

		/// <summary>
		/// A null text throws NullReferenceException rather than returning null.
		/// </summary>
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}

		internal static object GetEditValue(object edit)
		{
			return ((BaseEdit)edit).EditValue;
		}

		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException when startIndex plus count exceeds the length. For
		/// example, with "a,b," of length 4, startIndex 3 and count 1 give "a,b".
		/// </summary>
		internal static object RemoveFromString(object text, int startIndex, int count)
		{
			return ((string)text).Remove(startIndex, count);
		}

		internal static object GetDataSource(object grid)
		{
			return ((GridControl)grid).DataSource;
		}

		internal static object GetDefaultView(object table)
		{
			return ((DataTable)table).DefaultView;
		}

		/// <summary>
		/// The filter uses DataView expression syntax and hides non-matching rows from the bound
		/// grid without deleting them; a malformed expression throws.
		/// </summary>
		internal static void SetRowFilter(object view, object filter)
		{
			((DataView)view).RowFilter = (string)filter;
		}

		internal static object LogError(object ex, object messages)
		{
			return DlLog.Log((Exception)ex, (string[])messages);
		}

		/// <summary>
		/// Local time, not UTC.
		/// </summary>
		internal static DateTime GetNow()
		{
			return DateTime.Now;
		}

		internal static void InitDateTime(object edit, DateTime value, bool bBegin)
		{
			DevDateEdit.InitDateTime((DateEdit)edit, value, bBegin);
		}

		/// <summary>
		/// Each call adds one more subscription, so calling it twice with the same handler runs
		/// that handler twice per change.
		/// </summary>
		internal static void AddEditValueChanged(object edit, object handler)
		{
			((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
		}

		internal static object GetComboProperties(object comboBox)
		{
			return ((ComboBoxEdit)comboBox).Properties;
		}

		/// <summary>
		/// Properties from GetComboProperties can be passed here, since the combo box's repository
		/// item derives from RepositoryItemButtonEdit.
		/// </summary>
		internal static void SetTextEditStyle(object properties, TextEditStyles style)
		{
			((RepositoryItemButtonEdit)properties).TextEditStyle = style;
		}

		internal static object GetComboItems(object properties)
		{
			return ((RepositoryItemComboBox)properties).Items;
		}

		/// <summary>
		/// Returns the index the new item got in the list.
		/// </summary>
		internal static int AddComboItem(object items, object item)
		{
			return ((ComboBoxItemCollection)items).Add(item);
		}

		internal static void AddSelectedIndexChanged(object comboBox, object handler)
		{
			((ComboBoxEdit)comboBox).SelectedIndexChanged += (EventHandler)handler;
		}

		/// <summary>
		/// Handlers subscribed through AddSelectedIndexChanged can run during this call when the
		/// index actually changes.
		/// </summary>
		internal static void SetSelectedIndex(object comboBox, int index)
		{
			((ComboBoxEdit)comboBox).SelectedIndex = index;
		}

		/// <summary>
		/// DateTime equality compares ticks only, so a local and a UTC value with the same ticks
		/// count as equal.
		/// </summary>
		internal static bool DateEquals(DateTime a, DateTime b)
		{
			return a == b;
		}

		internal static void SetEditValue(object edit, object value)
		{
			((BaseEdit)edit).EditValue = value;
		}

		/// <summary>
		/// Parses with the current culture; bad text throws FormatException and null throws
		/// ArgumentNullException.
		/// </summary>
		internal static DateTime ParseDateTime(object text)
		{
			return DateTime.Parse((string)text);
		}

		internal static object ReplaceString(object text, object oldValue, object newValue)
		{
			return ((string)text).Replace((string)oldValue, (string)newValue);
		}

		internal static void SetEnabled(object control, bool enabled)
		{
			((Control)control).Enabled = enabled;
		}

		internal static void SetSelectedItem(object comboBox, object item)
		{
			((ComboBoxEdit)comboBox).SelectedItem = item;
		}

		/// <summary>
		/// Returns null when the focused row is not a data row, as with an empty grid or a group
		/// row. Passing that null to GetRowValue throws.
		/// </summary>
		internal static object GetFocusedDataRow(object view)
		{
			return ((ColumnView)view).GetFocusedDataRow();
		}

		internal static object GetRowValue(object row, object columnName)
		{
			// A column name not in the row's table throws ArgumentException; a stored null comes
			// back as DBNull rather than null.
			return ((DataRow)row)[(string)columnName];
		}

		internal static object GetMain()
		{
			return Main.Instance;
		}

		internal static void OpenGoodsOut(object main, object text)
		{
			((Main)main).商品出库((string)text);
		}

		internal static bool MainCanUse(object main)
		{
			return ((Main)main).CanUse();
		}

		internal static void EditGoodsOut(object main, long nID)
		{
			((Main)main).修改出库(nID);
		}

		internal static void OpenCashier(object main)
		{
			((Main)main).收银台();
		}

		internal static bool HasPowerWithMsg(PowerType ptType)
		{
			return DataUser.HasPowerWithMsg(ptType);
		}

		internal static int GetSelectedRowsCount(object view)
		{
			return ((ColumnView)view).SelectedRowsCount;
		}

		internal static void ShowError(object message)
		{
			ZalneNex.Dev.PublicFunc.MsgError((string)message);
		}

		internal static bool AskQuestion(object message)
		{
			return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
		}

		/// <summary>
		/// Returns an int array of row handles, not data rows; each handle is turned into a row
		/// with GetDataRow.
		/// </summary>
		internal static object GetSelectedRows(object view)
		{
			return ((ColumnView)view).GetSelectedRows();
		}

		/// <summary>
		/// Opens a transaction on the Sqlite wrapper; the matching Commit or Rollback below ends
		/// it.
		/// </summary>
		internal static void BeginTrans(object db)
		{
			((Sqlite)db).BeginTrans();
		}

		internal static object GetDataRow(object view, int rowHandle)
		{
			return ((ColumnView)view).GetDataRow(rowHandle);
		}

		internal static bool DeleteGoodsOut(long nID)
		{
			return DataCRUD.DeleteGoodsOut(nID);
		}

		internal static void Commit(object db)
		{
			((Sqlite)db).Commit();
		}

		internal static void RefreshAllForms(object main)
		{
			((Main)main).RefreshAllForm();
		}

		internal static void SetFocusedRowHandle(object view, int rowHandle)
		{
			((ColumnView)view).FocusedRowHandle = rowHandle;
		}

		internal static void ShowSuccess(object message)
		{
			ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
		}

		internal static void Rollback(object db)
		{
			((Sqlite)db).Rollback();
		}

		internal static void PrintGrid(object grid, object title)
		{
			ThisPublic.Print((GridControl)grid, (string)title);
		}

		internal static void ExportGrid(object grid, object title)
		{
			ThisPublic.Export((GridControl)grid, (string)title);
		}

		internal static void AddItemClick(object item, object handler)
		{
			((ToolStripItem)item).Click += (EventHandler)handler;
		}

		internal static void CopyGrid(object view)
		{
			ThisPublic.Copy((GridView)view);
		}

		internal static object GetRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		/// <summary>
		/// The rows collection from GetRows derives from InternalDataCollectionBase, so it fits
		/// here. MoveNext must return true before GetCurrent is read.
		/// </summary>
		internal static object GetCollectionEnumerator(object collection)
		{
			return ((InternalDataCollectionBase)collection).GetEnumerator();
		}

		internal static object GetCurrent(object enumerator)
		{
			return ((IEnumerator)enumerator).Current;
		}

		internal static bool MoveNext(object enumerator)
		{
			return ((IEnumerator)enumerator).MoveNext();
		}

		/// <summary>
		/// The object must implement IDisposable, or the cast throws.
		/// </summary>
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		/// <summary>
		/// A startIndex equal to the length gives an empty string; a larger one throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static object SubstringFrom(object text, int startIndex)
		{
			return ((string)text).Substring(startIndex);
		}

		internal static void DoPrintOut(object text)
		{
			PrinterHandler.DoPrintOut((string)text);
		}

		/// <summary>
		/// Raises the button's Click as if the user had clicked it.
		/// </summary>
		internal static void PerformButtonClick(object button)
		{
			((BaseButton)button).PerformClick();
		}

		/// <summary>
		/// Reaches the protected Dispose overload, which only code inside this class can call.
		/// </summary>
		internal static void DisposeForm(object form, bool disposing)
		{
			((dlgGoodsOutDetail)form).Dispose(disposing);
		}

		/// <summary>
		/// Defers the component's setup work until EndInit is called on it.
		/// </summary>
		internal static void BeginInitComponent(object component)
		{
			((ISupportInitialize)component).BeginInit();
		}

		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		internal static object GetDateEditProperties(object edit)
		{
			return ((DateEdit)edit).Properties;
		}

		internal static object GetVistaTimeProperties(object properties)
		{
			return ((RepositoryItemDateEdit)properties).VistaTimeProperties;
		}

		internal static object GetTextEditProperties(object edit)
		{
			return ((TextEdit)edit).Properties;
		}

		internal static void SuspendFormLayout(object form)
		{
			((XtraForm)form).SuspendLayout();
		}

		internal static void SetColumnCaption(object column, object caption)
		{
			((GridColumn)column).Caption = (string)caption;
		}

		internal static void SetColumnFieldName(object column, object fieldName)
		{
			((GridColumn)column).FieldName = (string)fieldName;
		}

		internal static void SetColumnName(object column, object name)
		{
			((GridColumn)column).Name = (string)name;
		}

		internal static void SetColumnVisible(object column, bool visible)
		{
			((GridColumn)column).Visible = visible;
		}

		internal static void SetColumnVisibleIndex(object column, int index)
		{
			((GridColumn)column).VisibleIndex = index;
		}

		internal static void SetColumnWidth(object column, int width)
		{
			((GridColumn)column).Width = width;
		}

		internal static object GetAppearanceCell(object column)
		{
			return ((GridColumn)column).AppearanceCell;
		}

		/// <summary>
		/// Cell and header appearances are AppearanceObjectEx and take this overload;
		/// GetAppearanceOptions covers the plain AppearanceObject type.
		/// </summary>
		internal static object GetAppearanceExOptions(object appearance)
		{
			return ((AppearanceObjectEx)appearance).Options;
		}

		/// <summary>
		/// HAlignment set through GetTextOptions has no visible effect unless this flag is true on
		/// the same appearance.
		/// </summary>
		internal static void SetUseTextOptions(object options, bool value)
		{
			((AppearanceOptions)options).UseTextOptions = value;
		}

		internal static object GetTextOptions(object appearance)
		{
			return ((AppearanceObject)appearance).TextOptions;
		}

		internal static void SetHAlignment(object textOptions, HorzAlignment alignment)
		{
			((TextOptions)textOptions).HAlignment = alignment;
		}

		internal static object GetAppearanceHeader(object column)
		{
			return ((GridColumn)column).AppearanceHeader;
		}

		internal static object GetAppearanceOptions(object appearance)
		{
			return ((AppearanceObject)appearance).Options;
		}

		internal static object GetDisplayFormat(object column)
		{
			return ((GridColumn)column).DisplayFormat;
		}

		#endregion

		/// <summary>
		/// Returns the result of the static lookup for id; a non-string result throws
		/// InvalidCastException.
		/// </summary>
		private static string DecodeString(int id) {
			return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
		}

		/// <summary>
		/// Reads the image resource named help from the project's resources.
		/// </summary>
		private static System.Drawing.Image GetButtonImage() {
			return global::obriTro.Properties.Resources.help;
		}
	}
}
