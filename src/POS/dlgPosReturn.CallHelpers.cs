/*
 * Gives the return dialog a set of static one-line helpers that take loosely typed object
 * arguments, cast them to the concrete WinForms, DevExpress, scale or string type, and then read a
 * property, set one, attach an event handler, or pass the call on to a data, printing, member or
 * pricing routine. No helper keeps state. Each one works on whatever object the caller passes in,
 * so the caller owns those objects and decides the order of calls. A wrong argument type throws
 * InvalidCastException at the cast. A null target throws NullReferenceException on the member
 * access, while a null string argument passes through as null.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Member;
using obriTro.POS.Print;

namespace obriTro.POS
{
	public partial class dlgPosReturn : XtraForm
	{
		/// <summary>
		/// Static, so it can be called without a form instance; the bool answer from DataUser is
		/// returned unchanged for the caller to act on.
		/// </summary>
		internal static bool HasPowerWithMsg(PowerType ptType)
		{
			return DataUser.HasPowerWithMsg(ptType);
		}

		internal static void DoPrintPOS(long nID)
		{
			PrinterHandler.DoPrintPOS(nID);
		}

		internal static void SaveDbConfig()
		{
			SysCfg.SaveDbConfig();
		}

		/// <summary>
		/// The string cast lets a null card through as null but throws InvalidCastException for any
		/// non-string, such as a boxed number. The result comes back as object, so the caller must
		/// cast it to the type it expects.
		/// </summary>
		internal static object GetMemberInfo(object strCard)
		{
			return DataCRUD.GetMemberInfo((string)strCard);
		}

		internal static long ShowMemberQuery(object strCard)
		{
			return dlgMemberQuery.Show((string)strCard);
		}

		/// <summary>
		/// String concatenation treats null as empty: null plus "12" gives "12", and two nulls give
		/// an empty string, never null. Non-string arguments throw at the cast instead of being
		/// converted with ToString.
		/// </summary>
		internal static object ConcatStrings(object first, object second)
		{
			return (string)first + (string)second;
		}

		/// <summary>
		/// Reads the editor's decimal value directly, so no binary rounding happens until
		/// DecimalToDouble is applied.
		/// </summary>
		internal static decimal GetCalcValue(object target)
		{
			return ((CalcEdit)target).Value;
		}

		/// <summary>
		/// Converting decimal to double can lose precision. Values such as 0.1m become the nearest
		/// binary fraction, and digits beyond about 15 to 17 significant places are dropped, so
		/// compare results with a tolerance rather than ==.
		/// </summary>
		internal static double DecimalToDouble(decimal value)
		{
			return (double)value;
		}

		internal static bool RoundCalcEdit(object calcEdit)
		{
			return ZalneNex.Dev.DevFunc.Round((CalcEdit)calcEdit);
		}

		/// <summary>
		/// Takes and returns double, so a decimal amount read with GetCalcValue must first pass
		/// through DecimalToDouble and may carry binary rounding error.
		/// </summary>
		internal static double GetPosTotalPoint(double dbPoint)
		{
			return ThisPublic.GetPosTotalPoint(dbPoint);
		}

		internal static decimal DoubleToDecimal(double value)
		{
			// Throws OverflowException when value is NaN, infinity or outside the decimal range, so a
			// bad till calculation stops here instead of becoming a wrong amount. The result keeps
			// at most about 15 significant digits of the double.
			return (decimal)value;
		}

		/// <summary>
		/// Decimal equality ignores trailing zeros, so 1.50m and 1.5m count as equal and this
		/// returns false for them; it returns true only when the numeric values differ.
		/// </summary>
		internal static bool DecimalNotEqual(decimal left, decimal right)
		{
			return left != right;
		}

		internal static void SetCalcValue(object target, decimal value)
		{
			((CalcEdit)target).Value = value;
		}

		internal static bool ShowPosMemo(object strCurrNo, bool bIsSaling, object strOldMemo)
		{
			return dlgPosMemo.Show((string)strCurrNo, bIsSaling, (string)strOldMemo);
		}

		internal static bool ShowDisaccount(double dcTotalMoney, double dcOldDiscount, bool bSingle)
		{
			return dlgDisaccount.Show(dcTotalMoney, dcOldDiscount, bSingle);
		}

		internal static double GetPosRowMoney(double dbMoney)
		{
			return ThisPublic.GetPosRowMoney(dbMoney);
		}

		internal static bool ShowMemberPwd(object member)
		{
			return dlgMemberPwd.Show((MemberInfo)member);
		}

		internal static double ShowEditCount(double dcInput)
		{
			return dlgEditCount.Show(dcInput);
		}

		/// <summary>
		/// The handle identifies a row in the view's current order, not an index into the data
		/// source. Pass it unchanged to DeleteViewRow, SetRowCellValue or GetRowCellValue on the
		/// same view.
		/// </summary>
		internal static int GetFocusedRowHandle(object target)
		{
			return ((ColumnView)target).FocusedRowHandle;
		}

		/// <summary>
		/// Deleting a row shifts the handles of the rows after it, so a handle read before this
		/// call may point to a different row afterwards.
		/// </summary>
		internal static void DeleteViewRow(object target, int rowHandle)
		{
			((ColumnView)target).DeleteRow(rowHandle);
		}

		internal static double GetPosShoudPay(double dbMoney)
		{
			return ThisPublic.GetPosShoudPay(dbMoney);
		}

		internal static object GetAppearanceDropDown(object target)
		{
			return ((RepositoryItemPopupBase)target).AppearanceDropDown;
		}

		internal static void SetAppearanceFont(object target, object value)
		{
			((AppearanceObject)target).Font = (System.Drawing.Font)value;
		}

		internal static object GetAppearanceOptions(object target)
		{
			return ((AppearanceObject)target).Options;
		}

		/// <summary>
		/// In DevExpress, an appearance's Font takes effect only when Options.UseFont is true. That
		/// is why setting the font and turning on UseFont are two separate steps on the appearance
		/// and its options object.
		/// </summary>
		internal static void SetUseFont(object target, bool value)
		{
			((AppearanceOptions)target).UseFont = value;
		}

		internal static void SetRepositoryAutoHeight(object target, bool value)
		{
			((RepositoryItem)target).AutoHeight = value;
		}

		internal static void SetRepositoryName(object target, object value)
		{
			((RepositoryItem)target).Name = (string)value;
		}

		internal static void SetColumnEdit(object target, object value)
		{
			((GridColumn)target).ColumnEdit = (RepositoryItem)value;
		}

		internal static void SetTextEditStyle(object target, TextEditStyles value)
		{
			((RepositoryItemButtonEdit)target).TextEditStyle = value;
		}

		/// <summary>
		/// Each call adds another subscription, so calling it twice with the same handler makes the
		/// handler run twice per event. The handler must be an EventHandler delegate; a delegate of
		/// another type with the same signature still fails the cast.
		/// </summary>
		internal static void AddShownEditorHandler(object target, object handler)
		{
			((ColumnView)target).ShownEditor += (EventHandler)handler;
		}

		internal static void AddSelectedIndexChangedHandler(object target, object handler)
		{
			((RepositoryItemComboBox)target).SelectedIndexChanged += (EventHandler)handler;
		}

		internal static object GetComboSelectedItem(object target)
		{
			return ((ComboBoxEdit)target).SelectedItem;
		}

		/// <summary>
		/// The field name selects a column by its FieldName, and the value is written through the
		/// view to the bound data of the row the handle points to.
		/// </summary>
		internal static void SetRowCellValue(object target, int rowHandle, object fieldName, object value)
		{
			((ColumnView)target).SetRowCellValue(rowHandle, (string)fieldName, value);
		}

		internal static object GetFocusedColumn(object target)
		{
			return ((ColumnView)target).FocusedColumn;
		}

		internal static object GetFieldName(object target)
		{
			return ((GridColumn)target).FieldName;
		}

		internal static object GetRowCellValue(object target, int rowHandle, object fieldName)
		{
			return ((ColumnView)target).GetRowCellValue(rowHandle, (string)fieldName);
		}

		internal static object IsNull(object value, object defaultValue)
		{
			return ZalneNex.PublicFunc.IsNull(value, defaultValue);
		}

		internal static object GetActiveEditor(object target)
		{
			return ((BaseView)target).ActiveEditor;
		}

		internal static object GetComboProperties(object target)
		{
			return ((ComboBoxEdit)target).Properties;
		}

		internal static object GetComboItems(object target)
		{
			return ((RepositoryItemComboBox)target).Items;
		}

		/// <summary>
		/// Clears the items in place, so every holder of this same collection sees it empty at
		/// once. The target must derive from CollectionBase.
		/// </summary>
		internal static void ClearCollection(object target)
		{
			((System.Collections.CollectionBase)target).Clear();
		}

		internal static object GetGoodsProductionBatch(long nGoodsID)
		{
			return DataCRUD.GetGoodsProductionBatch(nGoodsID);
		}

		/// <summary>
		/// Returns the position where the item was added; after ClearCollection the first item
		/// lands at index 0.
		/// </summary>
		internal static int AddComboItem(object target, object item)
		{
			return ((ComboBoxItemCollection)target).Add(item);
		}

		/// <summary>
		/// The handler must already be a SerialControlScale.DelegateReceiveWeight, and calling this
		/// repeatedly adds repeated subscriptions.
		/// </summary>
		internal static void AddReceiveWeightHandler(object target, object handler)
		{
			((SerialControlScale)target).eReceiveWeight += (SerialControlScale.DelegateReceiveWeight)handler;
		}

		/// <summary>
		/// The bool from Open is returned untouched, and GetScaleError exposes the scale's Error
		/// value for the caller to read.
		/// </summary>
		internal static bool OpenScale(object target)
		{
			return ((SerialControlScale)target).Open();
		}

		internal static void SetScaleStart(object target, bool value)
		{
			((SerialControlScale)target).Start = value;
		}

		internal static object GetScaleError(object target)
		{
			return ((SerialControlScale)target).Error;
		}

		internal static bool CloseScale(object target)
		{
			return ((SerialControlScale)target).Close();
		}

		internal static void AddSizeChangedHandler(object target, object handler)
		{
			((Control)target).SizeChanged += (EventHandler)handler;
		}

		internal static int GetControlHeight(object target)
		{
			return ((Control)target).Height;
		}

		internal static void SetControlHeight(object target, int value)
		{
			((Control)target).Height = value;
		}

		internal static void AddToolStripClickHandler(object target, object handler)
		{
			((ToolStripItem)target).Click += (EventHandler)handler;
		}

		/// <summary>
		/// Calls the protected Dispose(bool) overload, which this static helper can reach only
		/// because it is declared inside dlgPosReturn. Passing true also releases managed resources
		/// under the standard dispose pattern.
		/// </summary>
		internal static void DisposeForm(object target, bool disposing)
		{
			((dlgPosReturn)target).Dispose(disposing);
		}

		/// <summary>
		/// Turns a RuntimeTypeHandle back into its Type; the same handle always maps to the same
		/// Type instance.
		/// </summary>
		internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Under ISupportInitialize, BeginInit puts the component into a batch-setup state that
		/// lasts until EndInit is called on the same object.
		/// </summary>
		internal static void BeginInit(object target)
		{
			((System.ComponentModel.ISupportInitialize)target).BeginInit();
		}

		/// <summary>
		/// SuspendLayout calls nest, so each call needs its own matching ResumeLayout before layout
		/// runs again.
		/// </summary>
		internal static void SuspendControlLayout(object target)
		{
			((Control)target).SuspendLayout();
		}

		internal static object GetButtonEditProperties(object target)
		{
			return ((ButtonEdit)target).Properties;
		}

		internal static object GetCheckEditProperties(object target)
		{
			return ((DevExpress.XtraEditors.CheckEdit)target).Properties;
		}

		internal static object GetCalcEditProperties(object target)
		{
			return ((CalcEdit)target).Properties;
		}

		/// <summary>
		/// Does the same as SuspendControlLayout but is typed to XtraForm, so only a form target
		/// passes the cast.
		/// </summary>
		internal static void SuspendFormLayout(object target)
		{
			((XtraForm)target).SuspendLayout();
		}

		internal static object GetControls(object target)
		{
			return ((Control)target).Controls;
		}

		/// <summary>
		/// The target is the ControlCollection returned by GetControls. A control that already has
		/// a parent is moved into this collection, not copied.
		/// </summary>
		internal static void AddControl(object target, object control)
		{
			((Control.ControlCollection)target).Add((Control)control);
		}

		internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
		{
			((Control)target).Dock = value;
		}

		internal static void SetLocation(object target, System.Drawing.Point value)
		{
			((Control)target).Location = value;
		}

		internal static void SetControlName(object target, object value)
		{
			((Control)target).Name = (string)value;
		}

		internal static void SetSize(object target, System.Drawing.Size value)
		{
			((Control)target).Size = value;
		}

		internal static void SetTabIndex(object target, int value)
		{
			((Control)target).TabIndex = value;
		}

		internal static void SetEnterMoveNextControl(object target, bool value)
		{
			((TextEdit)target).EnterMoveNextControl = value;
		}

		internal static void SetMenuManager(object target, object value)
		{
			((BaseEdit)target).MenuManager = (DevExpress.Utils.Menu.IDXMenuManager)value;
		}

		internal static object GetEditButtons(object target)
		{
			return ((RepositoryItemButtonEdit)target).Buttons;
		}

		/// <summary>
		/// The cast needs an array whose runtime type is EditorButton[] or an array of a subclass.
		/// An object[] that holds only EditorButton items still throws InvalidCastException, and
		/// the same applies to AddBars, AddBarItems and AddLinksPersistInfo with their element
		/// types.
		/// </summary>
		internal static void AddEditButtons(object target, object items)
		{
			((EditorButtonCollection)target).AddRange((EditorButton[])items);
		}

		internal static void SetToolTipText(object target, object value)
		{
			((ToolTipItem)target).Text = (string)value;
		}

		internal static object GetSuperToolTipItems(object target)
		{
			return ((SuperToolTip)target).Items;
		}

		internal static int AddToolTipItem(object target, object item)
		{
			return ((ToolTipItemCollection)target).Add((BaseToolTipItem)item);
		}

		internal static void SetSuperTip(object target, object value)
		{
			((BaseControl)target).SuperTip = (SuperToolTip)value;
		}

		internal static object GetBars(object target)
		{
			return ((DevExpress.XtraBars.BarManager)target).Bars;
		}

		internal static void AddBars(object target, object items)
		{
			((DevExpress.XtraBars.Bars)target).AddRange((Bar[])items);
		}

		internal static object GetDockControls(object target)
		{
			return ((DevExpress.XtraBars.BarManager)target).DockControls;
		}

		/// <summary>
		/// Returns the index at which the dock control was added to the manager's collection.
		/// </summary>
		internal static int AddDockControl(object target, object control)
		{
			return ((DevExpress.XtraBars.Helpers.Docking.BarDockControls)target).Add((BarDockControl)control);
		}

		/// <summary>
		/// BarManager.Form sets the container control whose edges the manager's bars dock to.
		/// </summary>
		internal static void SetBarManagerForm(object target, object value)
		{
			((DevExpress.XtraBars.BarManager)target).Form = (Control)value;
		}

		internal static object GetBarItems(object target)
		{
			return ((DevExpress.XtraBars.BarManager)target).Items;
		}

		internal static void AddBarItems(object target, object items)
		{
			((DevExpress.XtraBars.BarItems)target).AddRange((BarItem[])items);
		}

		internal static void SetMaxItemId(object target, int value)
		{
			((DevExpress.XtraBars.BarManager)target).MaxItemId = value;
		}

		internal static void SetStatusBar(object target, object value)
		{
			((DevExpress.XtraBars.BarManager)target).StatusBar = (Bar)value;
		}

		internal static void SetBarName(object target, object value)
		{
			((Bar)target).BarName = (string)value;
		}

		internal static void SetCanDockStyle(object target, BarCanDockStyle value)
		{
			((Bar)target).CanDockStyle = value;
		}

		internal static void SetDockCol(object target, int value)
		{
			((Bar)target).DockCol = value;
		}

		internal static void SetDockRow(object target, int value)
		{
			((Bar)target).DockRow = value;
		}

		internal static void SetBarDockStyle(object target, BarDockStyle value)
		{
			((Bar)target).DockStyle = value;
		}

		internal static object GetLinksPersistInfo(object target)
		{
			return ((Bar)target).LinksPersistInfo;
		}

		internal static void AddLinksPersistInfo(object target, object items)
		{
			((DevExpress.XtraBars.LinksInfo)target).AddRange((LinkPersistInfo[])items);
		}

		internal static object GetOptionsBar(object target)
		{
			return ((Bar)target).OptionsBar;
		}

		internal static void SetAllowQuickCustomization(object target, bool value)
		{
			((BarOptions)target).AllowQuickCustomization = value;
		}

		internal static void SetDrawDragBorder(object target, bool value)
		{
			((BarOptions)target).DrawDragBorder = value;
		}

		internal static void SetUseWholeRow(object target, bool value)
		{
			((BarOptions)target).UseWholeRow = value;
		}

		internal static void SetBarText(object target, object value)
		{
			((Bar)target).Text = (string)value;
		}

		internal static void SetBarItemBorder(object target, DevExpress.XtraEditors.Controls.BorderStyles value)
		{
			((BarItem)target).Border = value;
		}

		/// <summary>
		/// Returns the resource as object. If it is passed to SetBarItemGlyph, the value must be a
		/// System.Drawing.Image or null, or that cast throws.
		/// </summary>
		internal static object GetResourceImage()
		{
			return obriTro.Properties.Resources.oTLqfPcN8R();
		}

		internal static void SetBarItemGlyph(object target, object value)
		{
			((BarItem)target).Glyph = (System.Drawing.Image)value;
		}

		internal static void SetBarItemId(object target, int value)
		{
			((BarItem)target).Id = value;
		}

		/// <summary>
		/// ItemShortcut needs a BarShortcut instance; a Keys value or a string does not convert
		/// through this cast and throws.
		/// </summary>
		internal static void SetItemShortcut(object target, object value)
		{
			((BarItem)target).ItemShortcut = (BarShortcut)value;
		}

		internal static void SetBarItemName(object target, object value)
		{
			((BarItem)target).Name = (string)value;
		}

		internal static void SetPaintStyle(object target, BarItemPaintStyle value)
		{
			((BarItem)target).PaintStyle = value;
		}
	}
}
