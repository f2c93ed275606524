using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.Member
{
    /// <summary>
    /// 充值查询
    /// </summary>
    public partial class dlgMemberRechargeList : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Typed as object, so callers cast the result themselves; a wrong cast fails only at run
        /// time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object CiTBtwPbc1Wy7Wr3kr4g(int e) { return global::sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(e); }
        /// <summary>
        /// Each wrapper takes object and casts inside, so passing the wrong control type compiles
        /// and then throws InvalidCastException here. NoInlining keeps every wrapper as its own
        /// call frame.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetEditValue(object edit, object value) { ((global::DevExpress.XtraEditors.BaseEdit)edit).EditValue = value; }
        /// <summary>
        /// Local time, not UTC.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static global::System.DateTime GetNow() { return global::System.DateTime.Now; }
        /// <summary>
        /// Adds the handler on each call, so calling it twice for one item runs the handler twice
        /// per click.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void AddItemClick(object item, object handler) { ((global::System.Windows.Forms.ToolStripItem)item).Click += (global::System.EventHandler)handler; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetControlText(object control) { return ((global::System.Windows.Forms.Control)control).Text; }
        /// <summary>
        /// GetFocusedDataRow gives null when no data row is focused, for example on an empty grid,
        /// so check before reading columns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetFocusedRow(object view) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).GetFocusedDataRow(); }
        /// <summary>
        /// The DataRow indexer throws ArgumentException for an unknown column name and returns
        /// DBNull.Value for an empty cell, not null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetRowValue(object row, object columnName) { return ((global::System.Data.DataRow)row)[(string)columnName]; }
        /// <summary>
        /// Parses with the current culture. A null string gives DateTime.MinValue, and text that is
        /// not a date throws FormatException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static global::System.DateTime ParseDate(object text) { return global::System.Convert.ToDateTime((string)text); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetEditValue(object edit) { return ((global::DevExpress.XtraEditors.BaseEdit)edit).EditValue; }
        /// <summary>
        /// The text must be a string or null; any other object throws on the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetControlText(object control, object text) { ((global::System.Windows.Forms.Control)control).Text = (string)text; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool HasPowerWithMsg(global::obriTro.Data.PowerType power) { return global::obriTro.Data.DataUser.HasPowerWithMsg(power); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDataMgr() { return global::obriTro.Data.DataMgr.Instance; }
        /// <summary>
        /// Returns the object that cU4qJcPbYufyugy3BT7e expects as its argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object Fi3HFCPbnYMVISfqyCjt() { return global::obriTro.Main.Instance; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetEnabled(object control, bool enabled) { ((global::System.Windows.Forms.Control)control).Enabled = enabled; }
        /// <summary>
        /// Compares by value, case-sensitively. Two nulls count as equal, and null never equals "".
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool TextNotEqual(object left, object right) { return (string)left != (string)right; }
        /// <summary>
        /// The argument must be a Main, or the cast throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool cU4qJcPbYufyugy3BT7e(object e) { return ((global::obriTro.Main)e).CanUse(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool ShowRechargeDialog(long nEditID, long nMemberID) { return global::obriTro.Member.dlgMemberRecharge.Show(nEditID, nMemberID); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void PrintRecharge(long nID) { global::obriTro.POS.Print.PrinterHandler.DoPrintRecharge(nID); }
        /// <summary>
        /// Takes a grid row handle, not a data-source index, and gives null for handles that have
        /// no data row.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetDataRow(object view, int rowHandle) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).GetDataRow(rowHandle); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void RefreshAllForms(object mainForm) { ((global::obriTro.Main)mainForm).RefreshAllForm(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool DeleteRecharge(long nID) { return global::obriTro.Data.DataCRUD.DeleteMemberRechargeInfo(nID); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void PrintGrid(object grid, object title) { global::obriTro.Data.ThisPublic.Print((global::DevExpress.XtraGrid.GridControl)grid, (string)title); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetCalcValue(object calc, decimal value) { ((global::DevExpress.XtraEditors.CalcEdit)calc).Value = value; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetSelectedIndex(object combo, int index) { ((global::DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedIndex = index; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void BestFitColumns(object view) { ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).BestFitColumns(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ExportGrid(object grid, object title) { global::obriTro.Data.ThisPublic.Export((global::DevExpress.XtraGrid.GridControl)grid, (string)title); }
        /// <summary>
        /// Only meaningful after BeginTrans on the same Sqlite object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void Rollback(object db) { ((global::ZalneNex.Db.Sqlite)db).Rollback(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void PerformClick(object item) { ((global::System.Windows.Forms.ToolStripItem)item).PerformClick(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetFocusedRowHandle(object view, int rowHandle) { ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).FocusedRowHandle = rowHandle; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void CopyText(object text) { global::ZalneNex.PublicFunc.CopyText((string)text); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ShowSuccess(object message) { global::ZalneNex.Dev.PublicFunc.MsgSuccess((string)message); }
        /// <summary>
        /// Each BeginTrans must end in exactly one Commit or Rollback on the same db object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void BeginTrans(object db) { ((global::ZalneNex.Db.Sqlite)db).BeginTrans(); }
        /// <summary>
        /// string.Replace throws if oldValue is null or empty. A null newValue removes every match.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object ReplaceText(object text, object oldValue, object newValue) { return ((string)text).Replace((string)oldValue, (string)newValue); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool AskQuestion(object message) { return global::ZalneNex.Dev.PublicFunc.MsgQuestion((string)message); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void SetSelectedItem(object combo, object item) { ((global::DevExpress.XtraEditors.ComboBoxEdit)combo).SelectedItem = item; }
        /// <summary>
        /// Returns the selected row handles as int[] boxed in object. Handles must go through
        /// GetDataRow to reach data.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object GetSelectedRows(object view) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).GetSelectedRows(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void Commit(object db) { ((global::ZalneNex.Db.Sqlite)db).Commit(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ExecFile(object path) { global::ZalneNex.PublicFunc.ExecFile((string)path, false); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int GetSelectedRowsCount(object view) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)view).SelectedRowsCount; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void ShowError(object message) { global::ZalneNex.Dev.PublicFunc.MsgError((string)message); }
    }
}
