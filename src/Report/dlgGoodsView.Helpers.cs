/*
 * Groups thin static forwarding helpers for the goods view dialog. Each helper takes its arguments
 * typed as object, casts them to the concrete type, and hands them to a message box, the main
 * window, a DevExpress grid, a Sqlite connection, another dialog or a shared data routine. Marking
 * every helper NoInlining keeps each one as its own call that the JIT will not fold into the
 * caller. The helpers keep no state of their own, so any order of calls, such as beginning a
 * transaction before committing it, is left to the callers and the target objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Interface;
using ZalneNex.Utility;


namespace obriTro.Report
{
    public partial class dlgGoodsView : XtraForm, IRefresh, IPrint, IExport
    {
        //==========================================================================================
        #region  /* 消息 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(object strMessage)
        {
            // The cast to string passes null through unchanged but throws InvalidCastException for
            // any other non-string object; the same holds for every string-typed object parameter
            // below.
            ZalneNex.Dev.PublicFunc.MsgError((string)strMessage);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PlayErrorSound()
        {
            ZalneNex.PublicFunc.PlayErrorSound();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(object strMessage)
        {
            // Returns the result of the question box unchanged, so the caller decides what true
            // means.
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)strMessage);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowSuccess(object strMessage)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)strMessage);
        }
        #endregion


        //==========================================================================================
        #region  /* 主窗体 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanUseMain(object main)
        {
            // A null main survives the cast as null and then throws NullReferenceException on the
            // call, while an object that is not a Main fails at the cast.
            return ((Main)main).CanUse();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllForms(object main)
        {
            ((Main)main).RefreshAllForm();
        }

        /// <summary>
        /// Passes the text straight to the main window's edit routine, called by its name as it
        /// stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EditGoods(object main, object strText)
        {
            ((Main)main).修改商品((string)strText);
        }
        #endregion


        //==========================================================================================
        #region  /* 表格 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object view)
        {
            // DevExpress returns the selected row handles as an int array, which is boxed to
            // object here, so the caller must cast it back.
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToIdArray(object list)
        {
            // ToArray copies the list into a new long array, so later changes to the list do not
            // reach it; an empty list yields an empty array.
            return ((List<long>)list).ToArray();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyGrid(object view)
        {
            // Needs a GridView specifically, unlike GetSelectedRows, which accepts any ColumnView.
            obriTro.Data.ThisPublic.Copy((DevExpress.XtraGrid.Views.Grid.GridView)view);
        }
        #endregion


        //==========================================================================================
        #region  /* 数据库事务 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTrans(object db)
        {
            ((ZalneNex.Db.Sqlite)db).BeginTrans();
        }

        /// <summary>
        /// Only forwards to the same Sqlite object's Commit; nothing here checks that BeginTrans
        /// ran first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTrans(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Commit();
        }

        /// <summary>
        /// Like Commit, this forwards without checks, and the helpers keep no record of whether a
        /// transaction is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTrans(object db)
        {
            ((ZalneNex.Db.Sqlite)db).Rollback();
        }
        #endregion


        //==========================================================================================
        #region  /* IPrint, IExport 接口 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintGrid(object gridControl, object strTitle)
        {
            // Print and Export both take the grid control and a title string; the title is only
            // cast, so a null title passes through.
            obriTro.Data.ThisPublic.Print((DevExpress.XtraGrid.GridControl)gridControl, (string)strTitle);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGrid(object gridControl, object strTitle)
        {
            obriTro.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)gridControl, (string)strTitle);
        }
        #endregion


        //==========================================================================================
        #region  /* 商品 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSpecialGoodsByText(object strText)
        {
            // IsSpecialGoods has two overloads on the shared data class, one by text and one by
            // numeric id, and the wrapper names keep them apart.
            return obriTro.Data.ThisPublic.IsSpecialGoods((string)strText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSpecialGoods(long nID)
        {
            return obriTro.Data.ThisPublic.IsSpecialGoods(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetGoodsStatus(long nID, obriTro.Data.SaleStatus ssType)
        {
            // Returns the data layer's bool result directly, without retry or message.
            return obriTro.Data.DataCRUD.SetGoodsStatus(nID, ssType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ShowGoodsCopy(long nID)
        {
            // The dialog's result is returned boxed as object, and its meaning is set by
            // dlgGoodsCopy.Show.
            return obriTro.Basic.dlgGoodsCopy.Show(nID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsIn(object strText)
        {
            obriTro.Basic.dlgGoodsIn.Show((string)strText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowGoodsInDetail(DateTime dtStart, DateTime dtEnd, object strText)
        {
            // Passes the date range through without checking that the start precedes the end.
            dlgGoodsInDetail.ShowDetail(dtStart, dtEnd, (string)strText);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ShowAdjustInventory(object strText)
        {
            // Returns the adjust dialog's bool result unchanged.
            return obriTro.Basic.dlgAdjustInventory.Show((string)strText);
        }
        #endregion


        //==========================================================================================
        #region  /* 帮助与外观 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowHelp(object helpManager, object control, HelpType htType)
        {
            ((HelpManager)helpManager).ShowHelp((Control)control, htType);
        }

        /// <summary>
        /// UseBackColor is the DevExpress flag that decides whether the appearance's BackColor is
        /// applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseBackColor(object options, bool bUse)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseBackColor = bUse;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color MakeColor(int nRed, int nGreen, int nBlue)
        {
            // FromArgb with three components gives a fully opaque colour with alpha 255; for
            // example, MakeColor(255, 255, 0) is opaque yellow, and any component outside 0 to 255
            // throws ArgumentException.
            return Color.FromArgb(nRed, nGreen, nBlue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object appearance, Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).BackColor = color;
        }

        /// <summary>
        /// BackColor2 is the second colour DevExpress uses for gradient backgrounds, and it is set
        /// separately from BackColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackColor2(object appearance, Color color)
        {
            ((DevExpress.Utils.AppearanceObject)appearance).BackColor2 = color;
        }
        #endregion


        //==========================================================================================
        #region  /* 查询 */
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ShowQuery()
        {
            // Returns only the query dialog's bool result; the chosen filter is read separately
            // through GetQueryFilter.
            return dlgGoodsView_Query.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetQueryFilter()
        {
            // Reads the static Filter as it stands at call time, boxed as object, so it is shared
            // state of dlgGoodsView_Query rather than a value tied to one ShowQuery call.
            return dlgGoodsView_Query.Filter;
        }
        #endregion
    }
}
