/*
 * Runs the shift-settlement dialog. Querying is gated by a password check against the current
 * user's stored hash. SetInfoToUI copies the totals held in the shared settlement field into text
 * boxes and derives combined figures from them. The settle button saves that same object inside a
 * database transaction and records the chosen end time. Print and export both need the settlement
 * to carry a positive ID and pass that ID on. GetSettlementTime and SaveSettlementTime share one
 * key, so a time written on settlement is what the next read returns; the remaining static helpers
 * are thin casts onto WinForms and DevExpress members.
 */
namespace obriTro.Basic
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using obriTro.Data;
    using obriTro.Properties;
    using obriTro.Temp;

    public partial class dlgSettlement : dlgBaseAddEdit
    {
        /// <summary>
        /// Fills every figure box from this.settlement, so the field must be non-null before this
        /// runs or the first line throws. Quantities, amounts and points each use their own format
        /// string, shared across all boxes of that kind, and all formatting follows the current
        /// culture; the two ticket counts are printed without a format.
        /// </summary>
        public void SetInfoToUI()
        {
            this.txt入库数量.Text = this.settlement.入库_商品数量.ToString(DecryptString(3978));
            this.txt入库金额.Text = this.settlement.入库_商品金额.ToString(DecryptString(7634));
            this.txt出库数量.Text = this.settlement.出库_商品数量.ToString(DecryptString(3978));
            this.txt出库金额.Text = this.settlement.出库_商品金额.ToString(DecryptString(7634));
            this.txt销售数量.Text = this.settlement.销售_商品数量.ToString(DecryptString(3978));
            this.txt零售金额.Text = this.settlement.销售_零售金额.ToString(DecryptString(7634));
            this.txt折扣金额.Text = this.settlement.销售_折扣金额.ToString(DecryptString(7634));
            this.txt销售票数.Text = this.settlement.销售_小票数量.ToString();
            this.txt销售积分.Text = this.settlement.销售_会员积分.ToString(DecryptString(8552));
            this.txt实收金额.Text = this.settlement.销售_实收金额.ToString(DecryptString(7634));
            this.txt充值收款.Text = this.settlement.销售_充值收款.ToString(DecryptString(7634));
            this.txt充值金额.Text = this.settlement.销售_充值金额.ToString(DecryptString(7634));
            this.txt退货数量.Text = this.settlement.退货_商品数量.ToString(DecryptString(3978));
            this.txt实退金额.Text = this.settlement.退货_实退金额.ToString(DecryptString(7634));
            this.txt退货票数.Text = this.settlement.退货_小票数量.ToString();
            this.txt退货积分.Text = this.settlement.退货_会员积分.ToString(DecryptString(8552));
            // Ticket totals add sales and returns because both are tickets issued, while quantity,
            // points and money below subtract returns from sales. For example, 12 sale tickets and
            // 3 return tickets give 15, while 10 items sold and 2 returned give a net quantity of
            // 8.
            double totalTickets = this.settlement.销售_小票数量 + this.settlement.退货_小票数量;
            this.txt合计票数.Text = totalTickets.ToString();
            double netQuantity = this.settlement.销售_商品数量 - this.settlement.退货_商品数量;
            this.txt合计数量.Text = netQuantity.ToString(DecryptString(3978));
            this.txt合计积分.Text = (this.settlement.销售_会员积分 - this.settlement.退货_会员积分).ToString(DecryptString(8552));
            // Net money is takings minus refunds, not retail minus discount: takings of 500 and
            // refunds of 40 show 460 here, whatever the retail and discount boxes hold.
            this.txt合计金额.Text = (this.settlement.销售_实收金额 - this.settlement.退货_实退金额).ToString(DecryptString(7634));
            this.txt现金.Text = this.settlement.销售_现金.ToString(DecryptString(7634));
            this.txt储值卡.Text = this.settlement.销售_储值卡.ToString(DecryptString(7634));
            this.txt其它合计.Text = this.settlement.销售_其它合计.ToString(DecryptString(7634));
            this.txt其它说明.Text = this.settlement.销售_其它说明;
        }

        /// <summary>
        /// The entered password is trimmed, so leading or trailing spaces are ignored, then hashed
        /// and compared with the current user's stored value. Only on a match does GetInfo run and
        /// the success tip appear; on a mismatch the error is shown against the password box and
        /// nothing is queried.
        /// </summary>
        private void btn查询_Click(object sender, EventArgs e)
        {
            string password = (string)TrimValue(GetEditText(this.txt密码));
            // TextEquals is an ordinal, case-sensitive string comparison, so the hash text
            // produced here must match the stored form character for character.
            if (!TextEquals(EncodePassword(password), DataUser.CurrentUser.密码))
            {
                ShowControlError(this.txt密码, DecryptString(98604));
                return;
            }
            this.GetInfo();
            ShowTipMessage(DecryptString(98632));
        }

        /// <summary>
        /// Settling requires a loaded settlement; without one it stops with an error before
        /// touching the database.
        /// </summary>
        private void btn结算_Click(object sender, EventArgs e)
        {
            if (this.settlement == null)
            {
                ShowErrorMessage(DecryptString(98654));
                return;
            }
            // The remark is copied onto the settlement object before saving, so it is stored along
            // with the totals.
            this.settlement.备注 = (string)TrimValue(GetEditText(this.txt备注));
            BeginTransaction(GetDatabase());
            // A failed save rolls back and returns, which leaves the stored settlement time and
            // both buttons unchanged, so the user can try again.
            if (!SaveSettlement(this.settlement))
            {
                RollbackTransaction(GetDatabase());
                ShowErrorMessage(DecryptString(64634));
                return;
            }
            // The end time is written before the commit, and only after a successful save, so a
            // failed settlement never moves the start point of the next shift.
            SaveSettlementTime((DateTime)GetDateTime(this.tm时间));
            CommitTransaction(GetDatabase());
            NotifySettlementSaved();
            // Both buttons are disabled after a successful save, so this dialog cannot save the
            // same settlement a second time or replace it by querying again.
            SetEnabled(this.btn结算, false);
            SetEnabled(this.btn查询, false);
        }

        private void btn打印_Click(object sender, EventArgs e)
        {
            // Printing and export both test for a positive ID rather than just a loaded object.
            // Everything downstream works from the ID, not from the in-memory totals.
            if (this.settlement == null || this.settlement.ID <= 0L)
            {
                ShowErrorMessage(DecryptString(98680));
                return;
            }
            PrintSettlement(this.settlement.ID);
        }

        private void btn导出_Click(object sender, EventArgs e)
        {
            if (this.settlement == null || this.settlement.ID <= 0L)
            {
                ShowErrorMessage(DecryptString(98710));
                return;
            }
            // A user without the export right is returned silently here, without any message.
            if (!IsPermitted(GetCurrentUser()))
            {
                return;
            }
            // The file name is built from the cashier name and the current time, using the
            // two-placeholder format in FormatText.
            string fileName = (string)FormatText(DecryptString(98740), this.settlement.收银员, GetNow().ToString(DecryptString(98776)));
            // The content is built before the dialog opens, so it reflects the settlement as it
            // stands at the click, even if the user then takes a while to choose a path.
            string content = (string)BuildExportContent(this.settlement.ID);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            SetFileName(saveFileDialog, fileName);
            SetFilter(saveFileDialog, DecryptString(98810));
            // Any result other than OK, such as Cancel, returns without writing anything.
            if (ShowSaveDialog(saveFileDialog) != DialogResult.OK)
            {
                return;
            }
            WriteExportFile(content, GetFileName(saveFileDialog));
        }

        /// <summary>
        /// Turns a null text into an empty string before trimming, so callers never receive null. A
        /// non-string argument throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string TrimValue(object e)
        {
            return ((string)e ?? "").Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditText(object e)
        {
            return ((BaseEdit)e).Text;
        }

        /// <summary>
        /// Two nulls compare equal, and a null against any string is unequal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object e, object f)
        {
            return (string)e == (string)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EncodePassword(object e)
        {
            // Delegates to the MD5 helper; its output text is what the stored user password is
            // compared against.
            return ZalneNex.Utility.MD5Hashing.HashString((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControlError(object e, object f)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((TextEdit)e, (string)f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowTipMessage(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowErrorMessage(object e)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDatabase()
        {
            return DataCRUD.GetDb();
        }

        /// <summary>
        /// These three wrappers act on whatever GetDatabase returns, so begin, commit and rollback
        /// must all receive that same object for them to pair up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginTransaction(object e)
        {
            ((ZalneNex.Db.Sqlite)e).BeginTrans();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CommitTransaction(object e)
        {
            ((ZalneNex.Db.Sqlite)e).Commit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RollbackTransaction(object e)
        {
            ((ZalneNex.Db.Sqlite)e).Rollback();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveSettlement(object e)
        {
            return DataCRUD.SaveSettlement((obriTro.Data.Model.SettlementInfo)e);
        }

        /// <summary>
        /// The end of a saved shift is kept in the database, and the next settlement starts from it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveSettlementTime(DateTime e)
        {
            // The fixed pattern keeps whole seconds only, so an end time of 18:30:15.750 is stored
            // and read back as 18:30:15.
            ZalneNex.Db.Ini.IniDbWriteString(SETTLEMENT_TIME_KEY, e.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetSettlementTime()
        {
            DateTime dtLast;
            // Before the first settlement the shift starts at midnight today.
            if (DateTime.TryParse(ZalneNex.Db.Ini.IniDbReadString(SETTLEMENT_TIME_KEY, ""), out dtLast))
            {
                return dtLast;
            }
            return DateTime.Now.Date;
        }

        /// <summary>
        /// Shared by the reader and the writer above. Changing it makes previously stored times
        /// unreachable, so the next read falls back to midnight.
        /// </summary>
        internal const string SETTLEMENT_TIME_KEY = "SettlementTime";

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void NotifySettlementSaved()
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess("交班结算已保存。");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool f)
        {
            ((Control)e).Enabled = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateTime(object e)
        {
            // Returns the editor's DateTime boxed as object; btn结算 unboxes it straight back to
            // DateTime.
            return ((DateEdit)e).DateTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDateEdit(object e)
        {
            ZalneNex.Dev.DevDateEdit.InitDateTime((DateEdit)e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintSettlement(long e)
        {
            // Printing is driven purely by the settlement ID; the printer code receives nothing
            // else from this dialog.
            obriTro.POS.Print.PrinterHandler.DoPrintSettlement(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser()
        {
            return DataUser.CurrentUser;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsPermitted(object e)
        {
            // Checks the single export right on the user object passed in; any other argument type
            // throws InvalidCastException.
            return ((obriTro.Data.Model.UserInfo)e).IsInPower(PowerType.其他功能_导出);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatText(object e, object f, object g)
        {
            // Only two arguments are supplied, so a format naming an index above 1 throws
            // FormatException.
            return string.Format((string)e, f, g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BuildExportContent(long e)
        {
            return obriTro.POS.Print.TicketBuilder.GetTicketSettlement(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFileName(object e, object f)
        {
            ((FileDialog)e).FileName = (string)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilter(object e, object f)
        {
            ((FileDialog)e).Filter = (string)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowSaveDialog(object e)
        {
            return ((CommonDialog)e).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetFileName(object e)
        {
            return ((FileDialog)e).FileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteExportFile(object e, object f)
        {
            // Always writes UTF-8, replacing any existing file at that path, with the export
            // content as the body.
            System.IO.File.WriteAllText((string)f, (string)e, System.Text.Encoding.UTF8);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((IDisposable)e).Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextEditProperties(object e)
        {
            return ((TextEdit)e).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object e)
        {
            ((ISupportInitialize)e).BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((Control)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMemoEditProperties(object e)
        {
            return ((MemoEdit)e).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object e)
        {
            return ((DateEdit)e).Properties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object e)
        {
            return ((RepositoryItemDateEdit)e).VistaTimeProperties;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SuspendFormLayout(object e)
        {
            ((XtraForm)e).SuspendLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((TextEdit)e).EnterMoveNextControl = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, Point f)
        {
            ((Control)e).Location = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string DecryptString(int e)
        {
            // Maps an integer to the message, format and filter strings used throughout this
            // class; the same integer always stands for the same role here.
            return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetName(object e, object f)
        {
            ((Control)e).Name = (string)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItemAppearance(object e)
        {
            return ((RepositoryItem)e).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object e)
        {
            return ((AppearanceObject)e).Options;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseTextOptions(object e, bool f)
        {
            ((AppearanceOptions)e).UseTextOptions = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTextOptions(object e)
        {
            return ((AppearanceObject)e).TextOptions;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetHAlignment(object e, DevExpress.Utils.HorzAlignment f)
        {
            ((TextOptions)e).HAlignment = f;
        }

        /// <summary>
        /// Setting a non-zero character masks what the user types, as needed for the password box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPasswordChar(object e, char f)
        {
            ((RepositoryItemTextEdit)e).PasswordChar = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, Size f)
        {
            ((Control)e).Size = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetToolTipItemText(object e, object f)
        {
            ((ToolTipItem)e).Text = (string)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object e)
        {
            return ((SuperToolTip)e).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object e, object f)
        {
            // Returns the index at which the item was added to the collection.
            return ((ToolTipItemCollection)e).Add((BaseToolTipItem)f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object e, object f)
        {
            ((BaseControl)e).SuperTip = (SuperToolTip)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int f)
        {
            ((Control)e).TabIndex = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object e, object f)
        {
            ((Control)e).Text = (string)f;
        }

        /// <summary>
        /// Uses +=, so calling this twice for one handler subscribes it twice, and every click then
        /// runs it twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object e, object f)
        {
            ((Control)e).Click += (EventHandler)f;
        }

        /// <summary>
        /// On a form shown modally, clicking a button that carries a DialogResult sets the form's
        /// result to that value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogResult(object e, DialogResult f)
        {
            ((BaseButton)e).DialogResult = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGroupCaptionAppearance(object e)
        {
            return ((GroupControl)e).AppearanceCaption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object f)
        {
            ((AppearanceObject)e).Font = (Font)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseFont(object e, bool f)
        {
            ((AppearanceOptions)e).UseFont = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object f)
        {
            ((Control.ControlCollection)e).Add((Control)f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool f)
        {
            ((RepositoryItem)e).ReadOnly = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxLength(object e, int f)
        {
            ((RepositoryItemTextEdit)e).MaxLength = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object e, object f)
        {
            ((BaseEdit)e).EditValue = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditorButtons(object e)
        {
            return ((RepositoryItemButtonEdit)e).Buttons;
        }

        /// <summary>
        /// Appends the given buttons after any already present rather than replacing them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object e, object f)
        {
            ((EditorButtonCollection)e).AddRange((EditorButton[])f);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNullText(object e, object f)
        {
            ((RepositoryItem)e).NullText = (string)f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLabelAppearance(object e)
        {
            return ((LabelControl)e).Appearance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetBlueColor()
        {
            return Color.Blue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, Color f)
        {
            ((AppearanceObject)e).ForeColor = f;
        }

        /// <summary>
        /// The UseForeColor flag is set separately from ForeColor, and the appearance applies the
        /// colour only when it is true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(object e, bool f)
        {
            ((AppearanceOptions)e).UseForeColor = f;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceImage()
        {
            // Returns an image from the project resources, which SetImage then casts to Image.
            return Resources.M4uGkmSqaK();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImage(object e, object f)
        {
            ((AppearanceObject)e).Image = (Image)f;
        }

        /// <summary>
        /// Like the other Use flags here, UseImage makes the appearance honour the image set
        /// through SetImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseImage(object e, bool f)
        {
            ((AppearanceOptions)e).UseImage = f;
        }

        /// <summary>
        /// Applies the label's size mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSizeMode(object e, LabelAutoSizeMode f)
        {
            ((LabelControl)e).AutoSizeMode = f;
        }
    }
}
