/*
 * Internal static one-line wrappers on the goods-in dialog's partial class that take arguments
 * typed as object, cast each to the concrete type it needs, and pass the call on. The targets are
 * the data layer, the main form and other dialogs, message boxes, the help manager, string and
 * number operations, and DevExpress and WinForms controls. A wrong runtime type throws
 * InvalidCastException at the cast, before the target is reached. The wrappers hold no state of
 * their own. Results typed as object are meant to be passed back into sibling wrappers that cast
 * them again, such as a Properties object into SetPasswordChar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Basic
{
    public partial class dlgGoodsIn : Temp.dlgBaseAddEdit
    {
        #region 数据访问
        internal static bool IsGoodsOnSaleGoodsIn(long nID)
        {
            return DataCRUD.IsGoodsOnSale_GoodsIn(nID);
        }

        /// <summary>
        /// The code is taken from e by a direct string cast, so a null e reaches IsGoodsOnSale as
        /// null rather than failing at the cast.
        /// </summary>
        internal static bool IsGoodsOnSaleByCode(long nID, object e)
        {
            return DataCRUD.IsGoodsOnSale(nID, (string)e);
        }

        internal static object QueryGoodsInInfo(long nID)
        {
            return DataCRUD.GetGoodsInInfo(nID);
        }

        internal static object QueryGoodsInfo(object e)
        {
            return DataCRUD.GetGoodsInfo((string)e);
        }

        internal static bool IsGoodsExistStartAs(object e)
        {
            return DataCRUD.IsGoodsExistStartAs((string)e);
        }

        /// <summary>
        /// e must be a GoodsInInfo, or a subclass of it; the bool comes straight from SaveGoodsIn
        /// without being checked here.
        /// </summary>
        internal static bool SaveGoodsInData(object e)
        {
            return DataCRUD.SaveGoodsIn((GoodsInInfo)e);
        }

        internal static long SaveCustomerData(object e)
        {
            return DataCRUD.SaveCustomerInfo((string)e);
        }

        internal static object GetDataMgr()
        {
            return DataMgr.Instance;
        }

        /// <summary>
        /// Starts the transaction that CommitOf or RollbackOf must later end on the same object.
        /// The argument must be a ZalneNex.Db.Sqlite, or the cast throws InvalidCastException before
        /// anything starts.
        /// </summary>
        internal static void BeginTransOf(object e)
        {
            ((ZalneNex.Db.Sqlite)e).BeginTrans();
        }

        /// <summary>
        /// Uses the same cast as BeginTransOf, so a value that is not a ZalneNex.Db.Sqlite throws
        /// before the commit is attempted.
        /// </summary>
        internal static void CommitOf(object e)
        {
            ((ZalneNex.Db.Sqlite)e).Commit();
        }

        /// <summary>
        /// Same cast rule as CommitOf.
        /// </summary>
        internal static void RollbackOf(object e)
        {
            ((ZalneNex.Db.Sqlite)e).Rollback();
        }

        internal static IntegralType GetUsingIntegralType(object e)
        {
            return ((GoodsInfo)e).UsingIntegralType;
        }

        internal static void InitGoodsPartInfoOf(object e, GoodsPartInfo infoType)
        {
            ThisPublic.InitGoodsPartInfo((ComboBoxEdit)e, infoType);
        }

        internal static decimal CalcProfitPercentOf(decimal dcCost, decimal dcPrice)
        {
            return ThisPublic.CalcProfitPercent(dcCost, dcPrice);
        }

        internal static bool HasPowerOf(PowerType ptType)
        {
            return DataUser.HasPower(ptType);
        }
        #endregion

        #region 主界面、对话框
        internal static object GetMain()
        {
            return Main.Instance;
        }

        /// <summary>
        /// The argument is cast back to Main, so the object returned by GetMain fits here.
        /// </summary>
        internal static void RefreshMainForms(object e)
        {
            ((Main)e).RefreshAllForm();
        }

        internal static object ShowGoodsQuery(object e)
        {
            return obriTro.POS.dlgGoodsQuery.Show((string)e);
        }

        /// <summary>
        /// Blocks until the form closes, then returns its DialogResult; SetDialogResult on that
        /// form with any value other than None closes a modal dialog.
        /// </summary>
        internal static DialogResult ShowDialogOf(object e)
        {
            return ((Form)e).ShowDialog();
        }

        internal static void SetDialogResult(object e, DialogResult f)
        {
            ((Form)e).DialogResult = f;
        }

        /// <summary>
        /// e must be a Temp.dlgBaseAddEdit or a subclass of it, such as this dialog.
        /// </summary>
        internal static void SetEditIDOf(object e, long value)
        {
            ((Temp.dlgBaseAddEdit)e).EditID = value;
        }

        internal static void SetKeyPreview(object e, bool f)
        {
            ((Form)e).KeyPreview = f;
        }
        #endregion

        #region 提示信息
        internal static void ShowMsgError(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
        }

        internal static void ShowMsgSuccess(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
        }

        /// <summary>
        /// e must be a TextEdit and f the message string; the bool is whatever TextEditMsgEmpty
        /// reports.
        /// </summary>
        internal static bool TextEditMsgEmptyOf(object e, object f)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((TextEdit)e, (string)f);
        }

        internal static void TextEditMsgErrorOf(object e, object f)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((TextEdit)e, (string)f);
        }
        #endregion

        #region 帮助管理
        internal static object GetHelpManager()
        {
            return HelpManager.Instance;
        }

        internal static void AddHelp(object e, object f, HelpType htType)
        {
            ((HelpManager)e).Add(f, htType);
        }

        internal static void AddHelpClick(object e, object f, HelpType htType)
        {
            ((HelpManager)e).AddClick(f, htType);
        }
        #endregion

        #region 字符串、数值
        /// <summary>
        /// Does not trim, so "" and null give true but "  " gives false; call TrimText first when
        /// blanks should count as empty.
        /// </summary>
        internal static bool IsNullOrEmptyText(object e)
        {
            return string.IsNullOrEmpty((string)e);
        }

        /// <summary>
        /// A null e survives the string cast and then throws NullReferenceException at Trim.
        /// </summary>
        internal static object TrimText(object e)
        {
            return ((string)e).Trim();
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison of the values: "ab" against "AB" is false, and two
        /// nulls compare equal.
        /// </summary>
        internal static bool IsTextEqual(object e, object f)
        {
            return (string)e == (string)f;
        }

        internal static bool IsTextNotEqual(object e, object f)
        {
            return (string)e != (string)f;
        }

        /// <summary>
        /// Because f is typed object, the single-argument overload is always chosen, and even an
        /// object[] fills only {0}; a format naming {1} throws FormatException.
        /// </summary>
        internal static object FormatText(object e, object f)
        {
            return string.Format((string)e, f);
        }

        internal static object IsNullOf(object e, object f)
        {
            return ZalneNex.PublicFunc.IsNull(e, f);
        }

        internal static object GetJianPin(object e)
        {
            return JianPin2.GetJP((string)e);
        }

        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Throws OverflowException for NaN, infinity or a value beyond the decimal range.
        /// </summary>
        internal static decimal ToDecimal(double e)
        {
            return (decimal)e;
        }

        /// <summary>
        /// Implicit widening: every long fits in a decimal exactly.
        /// </summary>
        internal static decimal ToDecimal(long e)
        {
            return e;
        }

        /// <summary>
        /// May lose precision, since double holds about 15 to 17 significant digits against
        /// decimal's 28 or more.
        /// </summary>
        internal static double ToDouble(decimal e)
        {
            return (double)e;
        }

        /// <summary>
        /// Truncates toward zero, so 12.9m gives 12 and -12.9m gives -12; values outside the long
        /// range throw OverflowException.
        /// </summary>
        internal static long ToLong(decimal e)
        {
            return (long)e;
        }

        /// <summary>
        /// For 2.345m with 2 digits, AwayFromZero gives 2.35 and ToEven gives 2.34.
        /// </summary>
        internal static decimal RoundDecimal(decimal e, int f, MidpointRounding m)
        {
            return Math.Round(e, f, m);
        }

        /// <summary>
        /// Midpoints are judged on the stored binary value: 2.675 is held slightly below 2.675, so
        /// rounding to 2 digits gives 2.67 even with AwayFromZero.
        /// </summary>
        internal static double RoundDouble(double e, int f, MidpointRounding m)
        {
            return Math.Round(e, f, m);
        }

        internal static decimal DlMathRound(decimal e)
        {
            return DlMath.Round(e);
        }

        /// <summary>
        /// The comparison helpers are plain operators. Equal operands give true only for
        /// IsLessOrEqual and IsEqual.
        /// </summary>
        internal static bool IsLessOrEqual(decimal e, decimal f)
        {
            return e <= f;
        }

        internal static bool IsGreater(decimal e, decimal f)
        {
            return e > f;
        }

        internal static bool IsEqual(decimal e, decimal f)
        {
            return e == f;
        }

        internal static bool IsLess(decimal e, decimal f)
        {
            return e < f;
        }

        /// <summary>
        /// Strictly later: two equal DateTime values give false.
        /// </summary>
        internal static bool IsLater(DateTime e, DateTime f)
        {
            return e > f;
        }
        #endregion

        #region 控件操作
        internal static void InitDateTimeOf(object e)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DateEdit)e);
        }

        /// <summary>
        /// EditValue is the editor's typed value, which can differ from the display text that
        /// SetControlText and GetControlText work on.
        /// </summary>
        internal static void SetEditValue(object e, object f)
        {
            ((BaseEdit)e).EditValue = f;
        }

        internal static object GetEditValue(object e)
        {
            return ((BaseEdit)e).EditValue;
        }

        internal static bool IsEditorActiveOf(object e)
        {
            return ((BaseEdit)e).IsEditorActive;
        }

        internal static void SelectAllOf(object e)
        {
            ((BaseEdit)e).SelectAll();
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice for the same handler runs that
        /// handler twice per key press.
        /// </summary>
        internal static void AddKeyDown(object e, object f)
        {
            ((Control)e).KeyDown += (KeyEventHandler)f;
        }

        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// Setting true also marks the event as handled, so the key's KeyPress and KeyUp do not
        /// reach the control.
        /// </summary>
        internal static void SetSuppressKeyPress(object e, bool f)
        {
            ((KeyEventArgs)e).SuppressKeyPress = f;
        }

        /// <summary>
        /// The string uses SendKeys syntax, so "{TAB}" sends Tab; the keys go to whichever window
        /// is active when they are processed.
        /// </summary>
        internal static void SendKeysOf(object e)
        {
            SendKeys.Send((string)e);
        }

        internal static void SetControlText(object e, object f)
        {
            ((Control)e).Text = (string)f;
        }

        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }

        /// <summary>
        /// Tag holds any object the caller chooses, and GetControlTag returns it unchanged.
        /// </summary>
        internal static void SetControlTag(object e, object f)
        {
            ((Control)e).Tag = f;
        }

        internal static object GetControlTag(object e)
        {
            return ((Control)e).Tag;
        }

        internal static void SelectControl(object e)
        {
            ((Control)e).Select();
        }

        internal static object GetCalcEditProperties(object e)
        {
            return ((CalcEdit)e).Properties;
        }

        /// <summary>
        /// Sets the numeric value directly, so no display text is parsed.
        /// </summary>
        internal static void SetCalcValue(object e, decimal f)
        {
            ((CalcEdit)e).Value = f;
        }

        internal static decimal GetCalcValue(object e)
        {
            return ((CalcEdit)e).Value;
        }

        internal static bool RoundCalcEdit(object e)
        {
            return ZalneNex.Dev.DevFunc.Round((CalcEdit)e);
        }

        internal static bool RoundCalcEdit(object e, int f)
        {
            return ZalneNex.Dev.DevFunc.Round((CalcEdit)e, f);
        }

        internal static void SetChecked(object e, bool f)
        {
            ((CheckEdit)e).Checked = f;
        }

        internal static bool GetChecked(object e)
        {
            return ((CheckEdit)e).Checked;
        }

        /// <summary>
        /// e is a repository item, such as the Properties of an editor, and the read-only state
        /// applies to the editor that uses it.
        /// </summary>
        internal static void SetRepositoryReadOnly(object e, bool f)
        {
            ((RepositoryItem)e).ReadOnly = f;
        }

        /// <summary>
        /// Any character other than '\0' masks the typed text, and '\0' shows it plainly.
        /// </summary>
        internal static void SetPasswordChar(object e, char f)
        {
            ((RepositoryItemTextEdit)e).PasswordChar = f;
        }

        internal static object GetTextEditProperties(object e)
        {
            return ((TextEdit)e).Properties;
        }

        internal static object GetComboBoxProperties(object e)
        {
            return ((ComboBoxEdit)e).Properties;
        }

        internal static object GetCheckEditProperties(object e)
        {
            return ((CheckEdit)e).Properties;
        }

        internal static object GetDateEditProperties(object e)
        {
            return ((DateEdit)e).Properties;
        }

        internal static object GetMemoEditProperties(object e)
        {
            return ((MemoEdit)e).Properties;
        }

        /// <summary>
        /// e must be the RepositoryItemDateEdit from GetDateEditProperties, not the DateEdit
        /// itself, or the cast throws.
        /// </summary>
        internal static object GetVistaTimeProperties(object e)
        {
            return ((RepositoryItemDateEdit)e).VistaTimeProperties;
        }
        #endregion

        #region 界面布局
        /// <summary>
        /// Releases the object's resources; it should not be used after this call.
        /// </summary>
        internal static void DisposeOf(object e)
        {
            ((IDisposable)e).Dispose();
        }

        /// <summary>
        /// Property changes are held back until EndInit is called on the same object.
        /// </summary>
        internal static void BeginInitOf(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        /// <summary>
        /// Layout is deferred until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        internal static void SuspendFormLayout(object e)
        {
            ((XtraForm)e).SuspendLayout();
        }

        internal static object GetLabelAppearance(object e)
        {
            return ((LabelControl)e).Appearance;
        }

        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        /// <summary>
        /// On a DevExpress appearance the colour takes effect only once SetUseForeColor sets true
        /// on the Options from GetAppearanceOptions.
        /// </summary>
        internal static void SetForeColor(object e, Color f)
        {
            ((AppearanceObject)e).ForeColor = f;
        }

        internal static object GetAppearanceOptions(object e)
        {
            return ((AppearanceObject)e).Options;
        }

        internal static void SetUseForeColor(object e, bool f)
        {
            ((AppearanceOptions)e).UseForeColor = f;
        }

        internal static void SetLocation(object e, Point f)
        {
            ((Control)e).Location = f;
        }

        internal static void SetControlName(object e, object f)
        {
            ((Control)e).Name = (string)f;
        }

        internal static void SetControlSize(object e, Size f)
        {
            ((Control)e).Size = f;
        }

        internal static void SetTabIndex(object e, int f)
        {
            ((Control)e).TabIndex = f;
        }

        /// <summary>
        /// When true, pressing Enter in the editor moves focus to the next control in tab order.
        /// </summary>
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((TextEdit)e).EnterMoveNextControl = f;
        }

        internal static object GetButtons(object e)
        {
            return ((RepositoryItemButtonEdit)e).Buttons;
        }

        /// <summary>
        /// f must be an EditorButton[]; a List or an object[] throws at the cast.
        /// </summary>
        internal static void AddButtons(object e, object f)
        {
            ((EditorButtonCollection)e).AddRange((EditorButton[])f);
        }

        internal static void SetDropDownRows(object e, int f)
        {
            ((RepositoryItemComboBox)e).DropDownRows = f;
        }

        internal static void SetToolTipText(object e, object f)
        {
            ((ToolTipItem)e).Text = (string)f;
        }

        internal static object GetToolTipItems(object e)
        {
            return ((SuperToolTip)e).Items;
        }

        /// <summary>
        /// Returns the int given back by the collection's Add. The item appears only once the
        /// SuperToolTip is attached through SetSuperTip.
        /// </summary>
        internal static int AddToolTipItem(object e, object f)
        {
            return ((ToolTipItemCollection)e).Add((BaseToolTipItem)f);
        }

        internal static void SetSuperTip(object e, object f)
        {
            ((BaseControl)e).SuperTip = (SuperToolTip)f;
        }

        internal static object GetRepositoryAppearance(object e)
        {
            return ((RepositoryItem)e).Appearance;
        }

        /// <summary>
        /// Alignment set through GetTextOptions and SetHAlignment is applied only when this option
        /// is true.
        /// </summary>
        internal static void SetUseTextOptions(object e, bool f)
        {
            ((AppearanceOptions)e).UseTextOptions = f;
        }

        internal static object GetTextOptions(object e)
        {
            return ((AppearanceObject)e).TextOptions;
        }

        internal static void SetHAlignment(object e, HorzAlignment f)
        {
            ((TextOptions)e).HAlignment = f;
        }

        internal static void SetImeMode(object e, ImeMode f)
        {
            ((Control)e).ImeMode = f;
        }

        /// <summary>
        /// Sets the number of digits kept after the decimal point by the CalcEdit repository item.
        /// </summary>
        internal static void SetPrecision(object e, int f)
        {
            ((RepositoryItemCalcEdit)e).Precision = f;
        }
        #endregion
    }
}
