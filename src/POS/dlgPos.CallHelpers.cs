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
 return DataUser.HasPowerWithMsg(ptType);
}
        /// <summary>
        /// 折扣
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowDiscount(double dcTotalMoney, double dcOldDiscount, bool bSingle) {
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
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsFreeVersion() {
 return SysCfg.FreeVersion;
}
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
internal static void BeginTrans(object e) {
 ((ZalneNex.Db.Sqlite)e).BeginTrans();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SavePosInfo(object e) {
 return obriTro.Data.DataCRUD.SavePosInfo((obriTro.Data.Model.PosInfo)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SaveSeller(object e) {
 return obriTro.Data.DataCRUD.SaveSeller((string)e);
}
        /// <summary>
        /// Makes permanent the writes done since BeginTrans on the same connection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CommitTrans(object e) {
 ((ZalneNex.Db.Sqlite)e).Commit();
}
        /// <summary>
        /// A null string counts as empty here and does not throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsNullOrEmpty(object e) {
 return string.IsNullOrEmpty((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DeletePosInfoReset(object e) {
 return obriTro.Data.DataCRUD.DeletePosInfo_Reset((string)e);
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
internal static void RollbackTrans(object e) {
 ((ZalneNex.Db.Sqlite)e).Rollback();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal RoundDecimal(decimal e) {
 return ZalneNex.Utility.DlMath.Round(e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DecimalGreater(decimal e, decimal f) {
 return e > f;
}
        /// <summary>
        /// The difference throws OverflowException if it leaves the decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal DecimalSubtract(decimal e, decimal f) {
 return e - f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DecimalLess(decimal e, decimal f) {
 return e < f;
}
        /// <summary>
        /// Explicit double-to-decimal conversion keeps at most 15 significant digits, so 0.1
        /// becomes exactly 0.1m. NaN, infinity or a magnitude beyond the decimal range throws
        /// OverflowException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal ToDecimal(double e) {
 return (decimal)e;
}
        /// <summary>
        /// The sum throws OverflowException if it leaves the decimal range instead of wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal DecimalAdd(decimal e, decimal f) {
 return e + f;
}
        /// <summary>
        /// Parses with the current culture, so the decimal separator follows the machine settings.
        /// Null throws ArgumentNullException, and text that is not a number throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double ParseDouble(object e) {
 return double.Parse((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTaxType(object e, obriTro.Data.TaxType value) {
 ((obriTro.Data.Model.PosInfo)e).税类型 = value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static obriTro.Data.TaxType GetTaxType(object e) {
 return ((obriTro.Data.Model.PosInfo)e).税类型;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal GetTotalPay(object e) {
 return ((ZalneNex.Dev.DevForm.PayTypeHandler)e).GetTotalPay();
}
        /// <summary>
        /// Decimal to double can lose digits beyond what a double holds but never throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double ToDouble(decimal e) {
 return (double)e;
}
        /// <summary>
        /// The second argument must be a double[]. Any other array type fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CopyCustomPays(object e, object f) {
 ((ZalneNex.Dev.DevForm.PayTypeHandler)e).CopyCustomPays((double[])f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetPosType(object e, obriTro.Data.PosType value) {
 ((obriTro.Data.Model.PosInfo)e).类型 = value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoPos(object e) {
 return obriTro.Data.DataCRUD.GetGoodsInfo_Pos((string)e);
}
        /// <summary>
        /// Takes a row handle, not a data source index. Convert with GetRowHandle first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFocusedRowHandle(object e, int f) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedRowHandle = f;
}
        /// <summary>
        /// The index is a position in the DataTable's row collection, not a grid row handle. An
        /// index outside 0..Count-1 throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowAt(object e, int f) {
 return ((System.Data.DataRowCollection)e)[f];
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoByRow(object e) {
 return obriTro.Data.DataCRUD.GetGoodsInfo((DataRow)e);
}
        /// <summary>
        /// StartsWith(string) compares using the current culture, and a null prefix throws
        /// ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StartsWith(object e, object f) {
 return ((string)e).StartsWith((string)f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double RoundDouble(double e, int f) {
 return ZalneNex.Utility.DlMath.Round(e, f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object SelectRowById(object e, long nID) {
 return SelectRow((GridView)e, nID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object NewTableRow(object e) {
 return ((System.Data.DataTable)e).NewRow();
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
internal static void AddRow(object e, object f) {
 ((System.Data.DataRowCollection)e).Add((DataRow)f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object SelectRowByRow(object e, object f) {
 return SelectRow((GridView)e, (DataRow)f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsSpecialGoodsByCode(object e) {
 return obriTro.Data.ThisPublic.IsSpecialGoods((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoByCode(object e) {
 return obriTro.Data.DataCRUD.GetGoodsInfo((string)e);
}
        /// <summary>
        /// A placeholder index of 3 or more in the format throws FormatException, because only
        /// three values are supplied. A null format throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Format3(object e, object f, object m, object o) {
 return string.Format((string)e, f, m, o);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void MsgInformation(object e) {
 ZalneNex.Dev.PublicFunc.MsgInformation((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsSpecialGoodsById(long nID) {
 return obriTro.Data.ThisPublic.IsSpecialGoods(nID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsInfoById(long nID) {
 return obriTro.Data.DataCRUD.GetGoodsInfo(nID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetUnboxAStock(long nBID) {
 return obriTro.Data.DataCRUD.GetUnboxAStock(nBID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGridControl(object e) {
 return ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void UnselectRow(object e, int f) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)e).UnselectRow(f);
}
        /// <summary>
        /// Turns a data source index into a grid row handle. The two differ once the grid is
        /// sorted, filtered or grouped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetRowHandle(object e, int f) {
 return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetRowHandle(f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SelectGridRow(object e, int f) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)e).SelectRow(f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetNewFlowNo() {
 return obriTro.Data.DataCRUD.GetNewFlowNo();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsChecked(object e) {
 return ((BarCheckItem)e).Checked;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetFormBorderStyle(object e, FormBorderStyle f) {
 ((System.Windows.Forms.Form)e).FormBorderStyle = f;
}
        /// <summary>
        /// SetVisibleCore is protected, so it can only be reached through a member of this class,
        /// such as this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CallSetVisibleCore(object e, bool f) {
 ((dlgPos)e).SetVisibleCore(f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetNewValue(object e) {
 return ((ChangingEventArgs)e).NewValue;
}
        /// <summary>
        /// Replaces the value the editor will take from this change, so a handler can adjust what
        /// was typed before it is kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetNewValue(object e, object f) {
 ((ChangingEventArgs)e).NewValue = f;
}
        /// <summary>
        /// Contains compares ordinally, and a null search string throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringContains(object e, object f) {
 return ((string)e).Contains((string)f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowPosReturn(bool bNeedRender, object e) {
 return dlgPosReturn.Show(bNeedRender, (string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowPrintList() {
 dlgPosPrintList.Show();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PrintPos(long nID) {
 PrinterHandler.DoPrintPOS(nID);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PlayErrorSound() {
 ZalneNex.PublicFunc.PlayErrorSound();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool SavePosInfoRest(object e) {
 return obriTro.Data.DataCRUD.SavePosInfo_Rest((obriTro.Data.Model.PosInfo)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetPosInfoRest(object e) {
 return obriTro.Data.DataCRUD.GetPosInfo_Rest((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearRows(object e) {
 ((DataRowCollection)e).Clear();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetMemberPrice(object e) {
 return obriTro.Data.DataCRUD.GetMemberPrice((string)e);
}
        /// <summary>
        /// The calc editor holds a decimal, so callers working in double convert first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetCalcValue(object e, decimal f) {
 ((DevExpress.XtraEditors.CalcEdit)e).Value = f;
}
        /// <summary>
        /// string.Concat treats a null argument as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Concat(object e, object f) {
 return string.Concat((string)e, (string)f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SaveDbConfig() {
 SysCfg.SaveDbConfig();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetPressedButton(object e) {
 return ((ButtonPressedEventArgs)e).Button;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetButtonIndex(object e) {
 return ((EditorButton)e).Index;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static long ShowMemberQuery(object e) {
 return dlgMemberQuery.Show((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetMemberInfo(object e) {
 return obriTro.Data.DataCRUD.GetMemberInfo(0L, (string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PlayScannerSound() {
 obriTro.Data.ThisPublic.PlayScannerSound();
}
        /// <summary>
        /// Only {0} and {1} may appear in the format; a higher index throws FormatException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Format2(object e, object f, object m) {
 return string.Format((string)e, f, m);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal GetCalcValue(object e) {
 return ((DevExpress.XtraEditors.CalcEdit)e).Value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool RoundCalcEdit(object e) {
 return DevFunc.Round((DevExpress.XtraEditors.CalcEdit)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetPosTotalPoint(double dbPoint) {
 return obriTro.Data.ThisPublic.GetPosTotalPoint(dbPoint);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DecimalNotEqual(decimal e, decimal f) {
 return e != f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowExchangeCalc(double dbPoint, double dbMoney) {
 return dlgExchangeCalc.Show(dbPoint, dbMoney);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowHelp(object e, object f, HelpType htType) {
 ((HelpManager)e).ShowHelp((System.Windows.Forms.Control)f, htType);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowPosSetup() {
 return dlgPosSetup.Show();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsVisible(object e) {
 return ((System.Windows.Forms.Control)e).Visible;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowLock(object e) {
 return obriTro.SysManage.dlgLock.ShowLock((System.Windows.Forms.Form)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetVisible(object e, bool f) {
 ((System.Windows.Forms.Control)e).Visible = f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowPosMemo(object e, bool bIsSaling, object f) {
 return dlgPosMemo.Show((string)e, bIsSaling, (string)f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetPosRowMoney(double dbMoney) {
 return obriTro.Data.ThisPublic.GetPosRowMoney(dbMoney);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool ShowMemberPwd(object e) {
 return obriTro.Member.dlgMemberPwd.Show((obriTro.Data.Model.MemberInfo)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double ShowEditCount(double dcInput) {
 return dlgEditCount.Show(dcInput);
}
        /// <summary>
        /// Takes a row handle. Deleting it from the view also removes the row from the underlying
        /// data source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void DeleteGridRow(object e, int f) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)e).DeleteRow(f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static double GetPosShouldPay(double dbMoney) {
 return obriTro.Data.ThisPublic.GetPosShoudPay(dbMoney);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetAppearanceDropDown(object e) {
 return ((RepositoryItemPopupBase)e).AppearanceDropDown;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetColumnEdit(object e, object f) {
 ((GridColumn)e).ColumnEdit = (RepositoryItem)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetTextEditStyle(object e, TextEditStyles f) {
 ((RepositoryItemButtonEdit)e).TextEditStyle = f;
}
        /// <summary>
        /// Subscriptions accumulate. Repeat calls make the handler run once per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddShownEditorHandler(object e, object f) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)e).ShownEditor += (EventHandler)f;
}
        /// <summary>
        /// Subscriptions accumulate. Repeat calls make the handler run once per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddSelectedIndexChangedHandler(object e, object f) {
 ((RepositoryItemComboBox)e).SelectedIndexChanged += (EventHandler)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetSelectedItem(object e) {
 return ((ComboBoxEdit)e).SelectedItem;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowCellValue(object e, int f, object m, object o) {
 ((DevExpress.XtraGrid.Views.Base.ColumnView)e).SetRowCellValue(f, (string)m, o);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetFocusedColumn(object e) {
 return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).FocusedColumn;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetFieldName(object e) {
 return ((GridColumn)e).FieldName;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowCellValue(object e, int f, object m) {
 return ((DevExpress.XtraGrid.Views.Base.ColumnView)e).GetRowCellValue(f, (string)m);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object IsNull(object e, object f) {
 return ZalneNex.PublicFunc.IsNull(e, f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetActiveEditor(object e) {
 return ((DevExpress.XtraGrid.Views.Base.BaseView)e).ActiveEditor;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetComboItems(object e) {
 return ((RepositoryItemComboBox)e).Items;
}
        /// <summary>
        /// CollectionBase.Clear also runs its OnClear and OnClearComplete hooks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ClearCollection(object e) {
 ((System.Collections.CollectionBase)e).Clear();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetGoodsProductionBatch(long nGoodsID) {
 return obriTro.Data.DataCRUD.GetGoodsProductionBatch(nGoodsID);
}
        /// <summary>
        /// Returns the index at which the item was added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int AddComboItem(object e, object f) {
 return ((ComboBoxItemCollection)e).Add(f);
}
        /// <summary>
        /// Each call adds another subscription. Calling it twice for the same handler makes every
        /// weight reading run the handler twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddReceiveWeightHandler(object e, object f) {
 ((SerialControlScale)e).eReceiveWeight += (SerialControlScale.DelegateReceiveWeight)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool OpenScale(object e) {
 return ((SerialControlScale)e).Open();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetScaleStart(object e, bool value) {
 ((SerialControlScale)e).Start = value;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetScaleError(object e) {
 return ((SerialControlScale)e).Error;
}        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetCurrentMethod() {
 return System.Reflection.MethodBase.GetCurrentMethod();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowLog(object e, object f) {
 ZalneNex.PublicFunc.ShowLog((string[])f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object ConcatObjects(object e, object f) {
 return string.Concat(e, f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Keys GetKeyCode(object e) {
 return ((KeyEventArgs)e).KeyCode;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsControlDown(object e) {
 return ((KeyEventArgs)e).Control;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetHandled(object e, bool f) {
 ((KeyEventArgs)e).Handled = f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsEditFocused(object e) {
 return ((BaseEdit)e).Focused;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsGridFocused(object e) {
 return ((GridControl)e).Focused;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool FocusControl(object e) {
 return ((Control)e).Focus();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SelectControl(object e) {
 ((Control)e).Select();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SelectAllText(object e) {
 ((TextEdit)e).SelectAll();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetControlText(object e) {
 return ((Control)e).Text;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object TrimString(object e) {
 return ((string)e).Trim();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringEquals(object e, object f) {
 return (string)e == (string)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool StringNotEquals(object e, object f) {
 return (string)e != (string)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetStringLength(object e) {
 return ((string)e).Length;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static string Format1(object e, object f) {
 return string.Format((string)e, f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetErrorText(object e, object f) {
 ((BaseEdit)e).ErrorText = (string)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetBarItemChecked(object e, bool f) {
 ((BarCheckItem)e).Checked = f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CloseForm(object e) {
 ((Form)e).Close();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetWindowState(object e, FormWindowState f) {
 ((Form)e).WindowState = f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult ShowFormDialog(object e) {
 return ((Form)e).ShowDialog();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ShowBalloonTip(object e, int f, object m, object o, ToolTipIcon p) {
 ((NotifyIcon)e).ShowBalloonTip(f, (string)m, (string)o, p);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PerformButtonClick(object e) {
 ((SimpleButton)e).PerformClick();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsFirstRow(object e) {
 return ((GridView)e).IsFirstRow;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool IsLastRow(object e) {
 return ((GridView)e).IsLastRow;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetFocusedDataRow(object e) {
 return ((ColumnView)e).GetFocusedDataRow();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetFocusedRowHandle(object e) {
 return ((ColumnView)e).FocusedRowHandle;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetDataSource(object e) {
 return ((GridControl)e).DataSource;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetDataSource(object e, object f) {
 ((GridControl)e).DataSource = f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRows(object e) {
 return ((DataTable)e).Rows;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int GetRowCount(object e) {
 return ((DataRowCollection)e).Count;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetRowValue(object e, object f) {
 return ((DataRow)e)[(string)f];
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SetRowValue(object e, object f, object m) {
 ((DataRow)e)[(string)f] = m;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetControlName(object e) {
 return ((Control)e).Name;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void InitGrid(object e, object f) {
 DevFunc.InitGrid((GridView)e, (GridColumn[])f);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddDoubleClickHandler(object e, object f) {
 ((BaseView)e).DoubleClick += (EventHandler)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void AddViewKeyDownHandler(object e, object f) {
 ((ColumnView)e).KeyDown += (KeyEventHandler)f;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool HasPower(obriTro.Data.PowerType ptType) {
 return DataUser.HasPower(ptType);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetColumnConfig() {
 return DevColumnConfig.Instance;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void InitGridColumnConfig(object e, object f, object m, object o, bool p, bool q) {
 ((DevColumnConfig)e).InitGridColumnConfig((GridView)f, (ContextMenuStrip)m, (string)o, p, q);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object GetHelpManager() {
 return HelpManager.Instance;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool MsgQuestion(object e) {
 return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e);
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void PlayOKSound() {
 ZalneNex.PublicFunc.PlayOKSound();
}
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void OpenBox(bool bManual) {
 BoxHandler.OpenBox();
}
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
