/*
 * Gathers the POS form's calls to other code into static one-line methods that take most arguments
 * as object, cast them to the concrete type and forward to the data layer, dialogs, grid views,
 * editors, the serial scale or the base class library. No method here keeps state or touches a
 * field, so each result depends only on its arguments and on the code it forwards to. A wrong
 * object argument type fails at the cast with InvalidCastException before the forwarded call runs,
 * while a null reference passes the cast and travels on. Some calls must come in order: BeginTrans
 * before CommitTrans or RollbackTrans on the same connection, NewTableRow before AddRow, and
 * GetRowHandle before row-handle methods such as SetFocusedRowHandle.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.
Utils;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex.Dev;
using ZalneNex.Dev.DevForm;
using ZalneNex.Utility;

using obriTro;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Member;
using obriTro.POS.Print;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 权限判断
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool HasPowerWithMsg(obriTro.Data.PowerType ptType) {
 // Forwards to DataUser.HasPowerWithMsg; HasPower further down forwards the same PowerType to
 // DataUser.HasPower instead, so the two differ only in which DataUser method runs.
 return DataUser.HasPowerWithMsg(ptType);
}
        /// <summary>
        /// 折扣
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowDiscount(double dcTotalMoney, double dcOldDiscount, bool bSingle) {
 // Passes the total, the previous discount and the single flag through unchanged and returns the
 // dialog's bool result as is.
 return dlgDisaccount.Show(dcTotalMoney, dcOldDiscount, bSingle);
}
        /// <summary>
        /// NoInlining keeps each of these helpers a separate call rather than letting the JIT fold
        /// it into the caller, so each one shows as its own frame in stack traces. Every object
        /// argument is cast to the type named in the body, so passing any other type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void FreezeMain(object e) {
 ((Main)e).DoFreeze();
}
        /// <summary>
        /// Reads SysCfg.FreeVersion on every call with no caching here, so a change to that setting
        /// shows up on the next call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsFreeVersion() {
 return SysCfg.FreeVersion;
}
        /// <summary>
        /// The argument must be a Main instance; a null reference passes the cast and then throws
        /// NullReferenceException on the CanUse call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool MainCanUse(object e) {
 return ((Main)e).CanUse();
}
        /// <summary>
        /// Opens a transaction on this Sqlite connection. Each BeginTrans should end in exactly one
        /// CommitTrans or RollbackTrans on the same object, so the writes made between them are
        /// kept or undone together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void BeginTrans(object target) {
 ((ZalneNex.Db.Sqlite)target).BeginTrans();
}
        /// <summary>
        /// Casts the record to PosInfo; a null passes the cast and reaches DataCRUD.SavePosInfo as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SavePosInfo(object posInfo) {
 return obriTro.Data.DataCRUD.SavePosInfo((obriTro.Data.Model.PosInfo)posInfo);
}
        /// <summary>
        /// The seller name must be a string or null; any other object fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SaveSeller(object strSeller) {
 return obriTro.Data.DataCRUD.SaveSeller((string)strSeller);
}
        /// <summary>
        /// Makes permanent the writes done since BeginTrans on the same connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CommitTrans(object target) {
 ((ZalneNex.Db.Sqlite)target).Commit();
}
        /// <summary>
        /// A null string counts as empty here and does not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsNullOrEmpty(object value) {
 return string.IsNullOrEmpty((string)value);
}
        /// <summary>
        /// Forwards the flow number text to DataCRUD.DeletePosInfo_Reset and returns its bool
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DeletePosInfoReset(object strFlowNo) {
 return obriTro.Data.DataCRUD.DeletePosInfo_Reset((string)strFlowNo);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowPosOK(double dbPay, double dbReturn) {
 dlgPosOK.Show(dbPay, dbReturn);
}
        /// <summary>
        /// Undoes the writes done since BeginTrans on the same connection. Call it instead of
        /// CommitTrans, not after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void RollbackTrans(object target) {
 ((ZalneNex.Db.Sqlite)target).Rollback();
}
        /// <summary>
        /// Uses DlMath.Round's decimal overload, which takes no digit count; RoundDouble below
        /// calls the double overload with an explicit number of digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal RoundDecimal(decimal value) {
 return ZalneNex.Utility.DlMath.Round(value);
}
        /// <summary>
        /// Decimal comparison is exact and ignores scale: DecimalGreater(0.30m, 0.3m) is false
        /// because both hold the same value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DecimalGreater(decimal left, decimal right) {
 return left > right;
}
        /// <summary>
        /// The difference throws OverflowException if it leaves the decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal DecimalSubtract(decimal left, decimal right) {
 // The result's scale follows the operands: 10.00m minus 3.5m gives 6.50m.
 return left - right;
}
        /// <summary>
        /// Like DecimalGreater, this compares values exactly, so 2.0m is not less than 2m.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DecimalLess(decimal left, decimal right) {
 return left < right;
}
        /// <summary>
        /// Explicit double-to-decimal conversion keeps at most 15 significant digits, so 0.1
        /// becomes exactly 0.1m. NaN, infinity or a magnitude beyond the decimal range throws
        /// OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal ToDecimal(double value) {
 // Example: ToDecimal(12.345) yields 12.345m, which DecimalAdd and DecimalSubtract can then work
 // with free of binary rounding error.
 return (decimal)value;
}
        /// <summary>
        /// The sum throws OverflowException if it leaves the decimal range instead of wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal DecimalAdd(decimal left, decimal right) {
 // Example: 1.10m plus 2.2m gives 3.30m, keeping the larger scale of the two operands.
 return left + right;
}
        /// <summary>
        /// Parses with the current culture, so the decimal separator follows the machine settings.
        /// Null throws ArgumentNullException, and text that is not a number throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double ParseDouble(object value) {
 // Example: under a culture with a period separator "12.5" gives 12.5, but under de-DE the period
 // counts as a group separator and the same text gives 125.
 return double.Parse((string)value);
}
        /// <summary>
        /// SetTaxType and GetTaxType write and read the same PosInfo property, so on one object the
        /// getter returns what the setter last stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTaxType(object target, obriTro.Data.TaxType value) {
 ((obriTro.Data.Model.PosInfo)target).税类型 = value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static obriTro.Data.TaxType GetTaxType(object target) {
 return ((obriTro.Data.Model.PosInfo)target).税类型;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal GetTotalPay(object target) {
 return ((ZalneNex.Dev.DevForm.PayTypeHandler)target).GetTotalPay();
}
        /// <summary>
        /// Decimal to double can lose digits beyond what a double holds but never throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double ToDouble(decimal value) {
 // Example: 0.1m becomes the double closest to 0.1, which prints as 0.1 but is not exactly one
 // tenth.
 return (double)value;
}
        /// <summary>
        /// The second argument must be a double[]. Any other array type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CopyCustomPays(object target, object dbCustomPays) {
 ((ZalneNex.Dev.DevForm.PayTypeHandler)target).CopyCustomPays((double[])dbCustomPays);
}
        /// <summary>
        /// A target that is not a PosInfo throws InvalidCastException before the value is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetPosType(object target, obriTro.Data.PosType value) {
 ((obriTro.Data.Model.PosInfo)target).类型 = value;
}
        /// <summary>
        /// Looks goods up by bar code through the POS-specific DataCRUD query, whereas
        /// GetGoodsInfoByCode calls the plain GetGoodsInfo(string) overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoPos(object strBarCode) {
 return obriTro.Data.DataCRUD.GetGoodsInfo_Pos((string)strBarCode);
}
        /// <summary>
        /// Takes a row handle, not a data source index. Convert with GetRowHandle first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFocusedRowHandle(object target, int value) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)target).FocusedRowHandle = value;
}
        /// <summary>
        /// The index is a position in the DataTable's row collection, not a grid row handle. An
        /// index outside 0..Count-1 throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowAt(object target, int index) {
 // Example: for a table with 3 rows, indexes 0, 1 and 2 are valid and GetRowAt(rows, 3) throws.
 return ((System.Data.DataRowCollection)target)[index];
}
        /// <summary>
        /// One method per overload: the argument arrives as object, so the method name fixes at
        /// compile time whether GetGoodsInfo takes a DataRow, a code string or an id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoByRow(object row) {
 return obriTro.Data.DataCRUD.GetGoodsInfo((DataRow)row);
}
        /// <summary>
        /// StartsWith(string) compares using the current culture, and a null prefix throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StartsWith(object target, object value) {
 // Example: StartsWith("6901234", "690") is true, and an empty prefix always gives true.
 return ((string)target).StartsWith((string)value);
}
        /// <summary>
        /// Unlike RoundDecimal, this passes an explicit number of digits to DlMath.Round.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double RoundDouble(double value, int digits) {
 return ZalneNex.Utility.DlMath.Round(value, digits);
}
        /// <summary>
        /// The long argument picks the SelectRow overload keyed by id; SelectRowByRow picks the one
        /// that takes a DataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object SelectRowById(object gridView, long nID) {
 return SelectRow((GridView)gridView, nID);
}
        /// <summary>
        /// NewRow builds a detached row with the table's columns and default values; it joins the
        /// table only when passed to AddRow on that table's Rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object NewTableRow(object target) {
 return ((System.Data.DataTable)target).NewRow();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetCostPrice(double 最近进价, double 平均进价) {
 return obriTro.Data.ThisPublic.GetCostPrice(最近进价, 平均进价);
}
        /// <summary>
        /// The row must come from NewRow on the same table. Adding a row that already belongs to a
        /// table, this one or another, throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddRow(object target, object item) {
 ((System.Data.DataRowCollection)target).Add((DataRow)item);
}
        /// <summary>
        /// Casts the view to GridView, so a view of another ColumnView type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object SelectRowByRow(object gridView, object row) {
 return SelectRow((GridView)gridView, (DataRow)row);
}
        /// <summary>
        /// The code and id versions call the two ThisPublic.IsSpecialGoods overloads; the string
        /// argument must be a string or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsSpecialGoodsByCode(object strCode) {
 return obriTro.Data.ThisPublic.IsSpecialGoods((string)strCode);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoByCode(object strCode) {
 return obriTro.Data.DataCRUD.GetGoodsInfo((string)strCode);
}
        /// <summary>
        /// A placeholder index of 3 or more in the format throws FormatException, because only
        /// three values are supplied. A null format throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Format3(object format, object arg0, object arg1, object arg2) {
 // Example: Format3("{0} x {1} = {2}", 2, 3.5, 7) gives "2 x 3.5 = 7", with the number written in
 // the current culture.
 return string.Format((string)format, arg0, arg1, arg2);
}
        /// <summary>
        /// The message must be a string; other objects are not turned into text but fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void MsgInformation(object strMsg) {
 ZalneNex.Dev.PublicFunc.MsgInformation((string)strMsg);
}
        /// <summary>
        /// The id is a long, so no cast happens and any value reaches the data layer unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsSpecialGoodsById(long nID) {
 return obriTro.Data.ThisPublic.IsSpecialGoods(nID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoById(long nID) {
 return obriTro.Data.DataCRUD.GetGoodsInfo(nID);
}
        /// <summary>
        /// Forwards the id unchanged; the stock amount comes back as double.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetUnboxAStock(long nBID) {
 return obriTro.Data.DataCRUD.GetUnboxAStock(nBID);
}
        /// <summary>
        /// Returns the GridControl hosting the view, which is the object GetDataSource,
        /// SetDataSource and IsGridFocused expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGridControl(object target) {
 return ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl;
}
        /// <summary>
        /// UnselectRow and SelectGridRow take row handles; convert data source indexes with
        /// GetRowHandle first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void UnselectRow(object target, int rowHandle) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)target).UnselectRow(rowHandle);
}
        /// <summary>
        /// Turns a data source index into a grid row handle. The two differ once the grid is
        /// sorted, filtered or grouped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetRowHandle(object target, int dataSourceIndex) {
 // Example: rows A, B, C sorted descending show C first, so GetRowHandle for index 0, row A,
 // returns handle 2.
 return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).GetRowHandle(dataSourceIndex);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SelectGridRow(object target, int rowHandle) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)target).SelectRow(rowHandle);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetNewFlowNo() {
 return obriTro.Data.DataCRUD.GetNewFlowNo();
}
        /// <summary>
        /// Reads the bar item's check state; SetBarItemChecked writes the same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsChecked(object target) {
 return ((BarCheckItem)target).Checked;
}
        /// <summary>
        /// The target must derive from Form; the border style value passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFormBorderStyle(object target, FormBorderStyle value) {
 ((System.Windows.Forms.Form)target).FormBorderStyle = value;
}
        /// <summary>
        /// SetVisibleCore is protected, so it can only be reached through a member of this class,
        /// such as this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CallSetVisibleCore(object target, bool value) {
 ((dlgPos)target).SetVisibleCore(value);
}
        /// <summary>
        /// NewValue holds the value the editor is about to accept; reading it does not stop or
        /// change the edit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetNewValue(object e) {
 return ((ChangingEventArgs)e).NewValue;
}
        /// <summary>
        /// Replaces the value the editor will take from this change, so a handler can adjust what
        /// was typed before it is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetNewValue(object e, object value) {
 ((ChangingEventArgs)e).NewValue = value;
}
        /// <summary>
        /// Contains compares ordinally, and a null search string throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringContains(object target, object value) {
 // Example: StringContains("ABC-001", "-") is true, and an empty search string always gives true.
 return ((string)target).Contains((string)value);
}
        /// <summary>
        /// Forwards the render flag and flow number text to the return dialog and passes back its
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowPosReturn(bool bNeedRender, object strFlowNo) {
 return dlgPosReturn.Show(bNeedRender, (string)strFlowNo);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowPrintList() {
 dlgPosPrintList.Show();
}
        /// <summary>
        /// Prints by record id; the id passes through with no lookup here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PrintPos(long nID) {
 PrinterHandler.DoPrintPOS(nID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PlayErrorSound() {
 ZalneNex.PublicFunc.PlayErrorSound();
}
        /// <summary>
        /// SavePosInfoRest and GetPosInfoRest call the _Rest variants in DataCRUD; one takes a
        /// PosInfo, the other a flow number string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SavePosInfoRest(object posInfo) {
 return obriTro.Data.DataCRUD.SavePosInfo_Rest((obriTro.Data.Model.PosInfo)posInfo);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetPosInfoRest(object strFlowNo) {
 return obriTro.Data.DataCRUD.GetPosInfo_Rest((string)strFlowNo);
}
        /// <summary>
        /// Clear removes the rows outright rather than marking them Deleted, so no deleted rows
        /// stay in the table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearRows(object target) {
 ((DataRowCollection)target).Clear();
}
        /// <summary>
        /// The code must be a string or null, and the price comes back as double.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetMemberPrice(object strCode) {
 return obriTro.Data.DataCRUD.GetMemberPrice((string)strCode);
}
        /// <summary>
        /// The calc editor holds a decimal, so callers working in double convert first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCalcValue(object target, decimal value) {
 ((DevExpress.XtraEditors.CalcEdit)target).Value = value;
}
        /// <summary>
        /// string.Concat treats a null argument as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Concat(object first, object second) {
 // Example: Concat("No.", null) gives "No."; a number fails the cast here, unlike ConcatObjects,
 // which accepts any object.
 return string.Concat((string)first, (string)second);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SaveDbConfig() {
 SysCfg.SaveDbConfig();
}
        /// <summary>
        /// Returns the EditorButton that was pressed; pass it to GetButtonIndex to learn which one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetPressedButton(object e) {
 return ((ButtonPressedEventArgs)e).Button;
}
        /// <summary>
        /// Index is the button's position in the editor's Buttons collection, starting at 0 for the
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetButtonIndex(object target) {
 return ((EditorButton)target).Index;
}
        /// <summary>
        /// Returns the member query dialog's long result for the given card text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static long ShowMemberQuery(object strCard) {
 return dlgMemberQuery.Show((string)strCard);
}
        /// <summary>
        /// Always passes 0L as the first argument to DataCRUD.GetMemberInfo, so only the card text
        /// varies between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetMemberInfo(object strCard) {
 return obriTro.Data.DataCRUD.GetMemberInfo(0L, (string)strCard);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PlayScannerSound() {
 obriTro.Data.ThisPublic.PlayScannerSound();
}
        /// <summary>
        /// Only {0} and {1} may appear in the format; a higher index throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Format2(object format, object arg0, object arg1) {
 // Example: Format2("{0}/{1}", 3, 4) gives "3/4"; a format that uses fewer placeholders simply
 // ignores the extra argument.
 return string.Format((string)format, arg0, arg1);
}
        /// <summary>
        /// The calc editor's Value is decimal; GetCalcValue and SetCalcValue read and write the
        /// same property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal GetCalcValue(object target) {
 return ((DevExpress.XtraEditors.CalcEdit)target).Value;
}
        /// <summary>
        /// Passes the editor itself to DevFunc.Round and returns its bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool RoundCalcEdit(object calcEdit) {
 return DevFunc.Round((DevExpress.XtraEditors.CalcEdit)calcEdit);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetPosTotalPoint(double dbPoint) {
 return obriTro.Data.ThisPublic.GetPosTotalPoint(dbPoint);
}
        /// <summary>
        /// Exact decimal inequality: DecimalNotEqual(1.0m, 1m) is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DecimalNotEqual(decimal left, decimal right) {
 return left != right;
}
        /// <summary>
        /// Hands the point and money amounts to the exchange dialog and returns its bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowExchangeCalc(double dbPoint, double dbMoney) {
 return dlgExchangeCalc.Show(dbPoint, dbMoney);
}
        /// <summary>
        /// The manager and the control both arrive as object; the control may be any Control, and
        /// the HelpType passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowHelp(object helpManager, object control, HelpType htType) {
 ((HelpManager)helpManager).ShowHelp((System.Windows.Forms.Control)control, htType);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowPosSetup() {
 return dlgPosSetup.Show();
}
        /// <summary>
        /// Visible reads false while any parent is hidden, even if this control's own Visible was
        /// set true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsVisible(object target) {
 return ((System.Windows.Forms.Control)target).Visible;
}
        /// <summary>
        /// The owner must be a Form; the lock dialog's bool result comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowLock(object owner) {
 return obriTro.SysManage.dlgLock.ShowLock((System.Windows.Forms.Form)owner);
}
        /// <summary>
        /// Setting true on a child of a hidden parent still leaves it off screen until the parent
        /// is shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetVisible(object target, bool value) {
 ((System.Windows.Forms.Control)target).Visible = value;
}
        /// <summary>
        /// Both strings must be string or null; the flag and the dialog's bool result pass through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowPosMemo(object strCurrNo, bool bIsSaling, object strOldMemo) {
 return dlgPosMemo.Show((string)strCurrNo, bIsSaling, (string)strOldMemo);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetPosRowMoney(double dbMoney) {
 return obriTro.Data.ThisPublic.GetPosRowMoney(dbMoney);
}
        /// <summary>
        /// The argument must be a MemberInfo; any other object fails the cast before the dialog
        /// opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowMemberPwd(object member) {
 return obriTro.Member.dlgMemberPwd.Show((obriTro.Data.Model.MemberInfo)member);
}
        /// <summary>
        /// Passes the current value in and returns the dialog's double result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double ShowEditCount(double dcInput) {
 return dlgEditCount.Show(dcInput);
}
        /// <summary>
        /// Takes a row handle. Deleting it from the view also removes the row from the underlying
        /// data source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void DeleteGridRow(object target, int rowHandle) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)target).DeleteRow(rowHandle);
}
        /// <summary>
        /// The called method is ThisPublic.GetPosShoudPay, spelled that way, so searches for it
        /// must use that name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetPosShouldPay(double dbMoney) {
 return obriTro.Data.ThisPublic.GetPosShoudPay(dbMoney);
}
        /// <summary>
        /// Returns the appearance object itself, so settings changed on it apply to the drop-down
        /// of every editor built from this item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetAppearanceDropDown(object target) {
 return ((RepositoryItemPopupBase)target).AppearanceDropDown;
}
        /// <summary>
        /// Assigning a repository item makes the column's cells edit through it; both arguments are
        /// cast before the assignment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetColumnEdit(object target, object value) {
 ((GridColumn)target).ColumnEdit = (RepositoryItem)value;
}
        /// <summary>
        /// TextEditStyle decides whether the text box of the button edit can be typed in;
        /// DisableTextEditor leaves only the buttons usable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTextEditStyle(object target, TextEditStyles value) {
 ((RepositoryItemButtonEdit)target).TextEditStyle = value;
}
        /// <summary>
        /// Subscriptions accumulate. Repeat calls make the handler run once per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddShownEditorHandler(object target, object handler) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)target).ShownEditor += (EventHandler)handler;
}
        /// <summary>
        /// Subscriptions accumulate. Repeat calls make the handler run once per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddSelectedIndexChangedHandler(object target, object handler) {
 ((RepositoryItemComboBox)target).SelectedIndexChanged += (EventHandler)handler;
}
        /// <summary>
        /// Returns null when no item is selected in the combo box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelectedItem(object target) {
 return ((ComboBoxEdit)target).SelectedItem;
}
        /// <summary>
        /// Writes through the view by row handle and field name, so the view's own value-change
        /// events see it, unlike SetRowValue, which sets the DataRow column directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowCellValue(object target, int rowHandle, object fieldName, object value) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)target).SetRowCellValue(rowHandle, (string)fieldName, value);
}
        /// <summary>
        /// Returns the focused GridColumn as object; GetFieldName reads its field name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetFocusedColumn(object target) {
 return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).FocusedColumn;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetFieldName(object target) {
 return ((GridColumn)target).FieldName;
}
        /// <summary>
        /// Reads through the view by row handle and field name; GetRowValue reads the same cell by
        /// column name on the DataRow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowCellValue(object target, int rowHandle, object fieldName) {
 return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).GetRowCellValue(rowHandle, (string)fieldName);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object IsNull(object value, object defaultValue) {
 return ZalneNex.PublicFunc.IsNull(value, defaultValue);
}
        /// <summary>
        /// ActiveEditor is the in-place editor open in a cell and is null while no cell is being
        /// edited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetActiveEditor(object target) {
 return ((DevExpress.XtraGrid.Views.Base.BaseView)target).ActiveEditor;
}
        /// <summary>
        /// Returns the repository item's Items collection; add to it with AddComboItem and empty it
        /// with ClearCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetComboItems(object target) {
 return ((RepositoryItemComboBox)target).Items;
}
        /// <summary>
        /// CollectionBase.Clear also runs its OnClear and OnClearComplete hooks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearCollection(object target) {
 ((System.Collections.CollectionBase)target).Clear();
}
        /// <summary>
        /// Takes the goods id as long and returns the batch data as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsProductionBatch(long nGoodsID) {
 return obriTro.Data.DataCRUD.GetGoodsProductionBatch(nGoodsID);
}
        /// <summary>
        /// Returns the index at which the item was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int AddComboItem(object target, object item) {
 // Example: adding to a collection that holds two items returns 2.
 return ((ComboBoxItemCollection)target).Add(item);
}
        /// <summary>
        /// Each call adds another subscription. Calling it twice for the same handler makes every
        /// weight reading run the handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddReceiveWeightHandler(object target, object handler) {
 ((SerialControlScale)target).eReceiveWeight += (SerialControlScale.DelegateReceiveWeight)handler;
}
        /// <summary>
        /// Open's bool result comes back unchanged; GetScaleError reads the same object's Error
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool OpenScale(object target) {
 return ((SerialControlScale)target).Open();
}
        /// <summary>
        /// Writes the scale's Start property from the given flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetScaleStart(object target, bool value) {
 ((SerialControlScale)target).Start = value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetScaleError(object target) {
 return ((SerialControlScale)target).Error;
}        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCurrentMethod() {
 return System.Reflection.MethodBase.GetCurrentMethod();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowLog(object method, object lines) {
 ZalneNex.PublicFunc.ShowLog((string[])lines);
}
        /// <summary>
        /// Example: ConcatObjects("No.", 5) gives "No.5"; each argument is turned into text with
        /// ToString, and a null becomes empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatObjects(object first, object second) {
 return string.Concat(first, second);
}
        /// <summary>
        /// KeyCode leaves out modifiers: Ctrl+Enter gives Keys.Enter here, with IsControlDown
        /// returning true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Keys GetKeyCode(object e) {
 return ((KeyEventArgs)e).KeyCode;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsControlDown(object e) {
 return ((KeyEventArgs)e).Control;
}
        /// <summary>
        /// Setting Handled true stops the key from going on to the control's default handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetHandled(object e, bool value) {
 ((KeyEventArgs)e).Handled = value;
}
        /// <summary>
        /// IsEditFocused and IsGridFocused cast to different types, BaseEdit and GridControl, so
        /// each needs the matching control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsEditFocused(object target) {
 return ((BaseEdit)target).Focused;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsGridFocused(object target) {
 return ((GridControl)target).Focused;
}
        /// <summary>
        /// Focus returns false when the control cannot take focus, for example while it is hidden
        /// or disabled; SelectControl gives no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool FocusControl(object target) {
 return ((Control)target).Focus();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SelectControl(object target) {
 ((Control)target).Select();
}
        /// <summary>
        /// Selecting all text makes the next keystroke or scan replace the old content instead of
        /// appending to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SelectAllText(object target) {
 ((TextEdit)target).SelectAll();
}
        /// <summary>
        /// Text is read from any Control; the string comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetControlText(object target) {
 return ((Control)target).Text;
}
        /// <summary>
        /// Example: "  6901234 " becomes "6901234"; a null value throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object TrimString(object value) {
 return ((string)value).Trim();
}
        /// <summary>
        /// Uses the string == operator: ordinal and case-sensitive, so "a" differs from "A", and
        /// two nulls are equal without throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringEquals(object left, object right) {
 return (string)left == (string)right;
}
        /// <summary>
        /// Exactly the negation of StringEquals, with the same null handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringNotEquals(object left, object right) {
 return (string)left != (string)right;
}
        /// <summary>
        /// A null string throws NullReferenceException; an empty string gives 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetStringLength(object target) {
 return ((string)target).Length;
}
        /// <summary>
        /// Unlike Format2 and Format3 this returns string, not object. Example: Format1("{0}
        /// items", 3) gives "3 items".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static string Format1(object format, object arg0) {
 return string.Format((string)format, arg0);
}
        /// <summary>
        /// A non-empty text shows the editor's error mark with that text; an empty string clears
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetErrorText(object target, object value) {
 ((BaseEdit)target).ErrorText = (string)value;
}
        /// <summary>
        /// Sets the same Checked property that IsChecked reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBarItemChecked(object target, bool value) {
 ((BarCheckItem)target).Checked = value;
}
        /// <summary>
        /// Close on a form shown with ShowDialog hides it and ends the dialog; on a form shown
        /// modelessly it also disposes the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CloseForm(object target) {
 ((Form)target).Close();
}
        /// <summary>
        /// The form is cast from object; Normal, Minimized or Maximized passes through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetWindowState(object target, FormWindowState value) {
 ((Form)target).WindowState = value;
}
        /// <summary>
        /// Blocks until the form closes and returns the DialogResult it closed with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult ShowFormDialog(object target) {
 return ((Form)target).ShowDialog();
}
        /// <summary>
        /// The timeout is in milliseconds; title and text must be strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowBalloonTip(object target, int timeout, object tipTitle, object tipText, ToolTipIcon tipIcon) {
 ((NotifyIcon)target).ShowBalloonTip(timeout, (string)tipTitle, (string)tipText, tipIcon);
}
        /// <summary>
        /// PerformClick raises the button's Click as if the user had clicked it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PerformButtonClick(object target) {
 ((SimpleButton)target).PerformClick();
}
        /// <summary>
        /// IsFirstRow and IsLastRow describe where the focused row sits in the view, so with a
        /// single row both are true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsFirstRow(object target) {
 return ((GridView)target).IsFirstRow;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsLastRow(object target) {
 return ((GridView)target).IsLastRow;
}
        /// <summary>
        /// Returns the DataRow behind the focused row, or null when that row has none, such as a
        /// group row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetFocusedDataRow(object target) {
 return ((ColumnView)target).GetFocusedDataRow();
}
        /// <summary>
        /// Group rows and other special rows have negative handles, so a negative result is not a
        /// data row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetFocusedRowHandle(object target) {
 return ((ColumnView)target).FocusedRowHandle;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDataSource(object target) {
 return ((GridControl)target).DataSource;
}
        /// <summary>
        /// Assigning DataSource rebinds the grid, so the view shows the new object's rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetDataSource(object target, object value) {
 ((GridControl)target).DataSource = value;
}
        /// <summary>
        /// GetRows, GetRowCount and GetRowAt chain from a DataTable to its row collection, its
        /// count and one row by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRows(object target) {
 return ((DataTable)target).Rows;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetRowCount(object target) {
 return ((DataRowCollection)target).Count;
}
        /// <summary>
        /// An unknown column name throws ArgumentException; a database null comes back as
        /// DBNull.Value, not null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowValue(object row, object columnName) {
 return ((DataRow)row)[(string)columnName];
}
        /// <summary>
        /// A value that cannot be converted to the column's type throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowValue(object row, object columnName, object value) {
 ((DataRow)row)[(string)columnName] = value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetControlName(object target) {
 return ((Control)target).Name;
}
        /// <summary>
        /// The columns must be a GridColumn[]; a plain object array fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void InitGrid(object view, object columns) {
 DevFunc.InitGrid((GridView)view, (GridColumn[])columns);
}
        /// <summary>
        /// Like the other Add...Handler methods, repeat calls add the handler again rather than
        /// replacing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddDoubleClickHandler(object target, object handler) {
 ((BaseView)target).DoubleClick += (EventHandler)handler;
}
        /// <summary>
        /// The handler must be a KeyEventHandler; a plain EventHandler fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddViewKeyDownHandler(object target, object handler) {
 ((ColumnView)target).KeyDown += (KeyEventHandler)handler;
}
        /// <summary>
        /// Returns DataUser.HasPower's result for the given PowerType unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool HasPower(obriTro.Data.PowerType ptType) {
 return DataUser.HasPower(ptType);
}
        /// <summary>
        /// Reads the static DevColumnConfig.Instance; nothing is created here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetColumnConfig() {
 return DevColumnConfig.Instance;
}
        /// <summary>
        /// Casts config, view, menu and key before the call; the two flags pass through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void InitGridColumnConfig(object config, object view, object menu, object strKey, bool bAllowConfig, bool bAllowSave) {
 ((DevColumnConfig)config).InitGridColumnConfig((GridView)view, (ContextMenuStrip)menu, (string)strKey, bAllowConfig, bAllowSave);
}
        /// <summary>
        /// Returns HelpManager.Instance as object; ShowHelp takes it back and casts it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetHelpManager() {
 return HelpManager.Instance;
}
        /// <summary>
        /// Returns the question dialog's bool answer unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool MsgQuestion(object strMsg) {
 return ZalneNex.Dev.PublicFunc.MsgQuestion((string)strMsg);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PlayOKSound() {
 ZalneNex.PublicFunc.PlayOKSound();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void OpenBox(bool bManual) {
 BoxHandler.OpenBox();
}
        /// <summary>
        /// Fetches the whole goods record by bar code and keeps only its stock field, so each call
        /// runs a full lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetGoodsStock(string strGoodsNo) {
 return obriTro.Data.DataCRUD.GetGoodsInfo_Barcode(strGoodsNo).库存数量;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDataMgr() {
 return obriTro.Data.DataMgr.Instance;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void mPWLfwZqOMmlM1ihm5g() {
}
    }
}
