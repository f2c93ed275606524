/*
 * Static helpers on the main ribbon form, each forwarding exactly one property read, property
 * write, event subscription or method call to WinForms, DevExpress, the base class library or the
 * application's own libraries, and returning the result unchanged. None keeps state of its own:
 * anything shared lives in the objects passed in or in the static members they reach, such as
 * SysCfg, VerifyHandler and the various Instance properties. Every helper carries
 * MethodImplOptions.NoInlining, so each stays a separate frame on the call stack instead of being
 * merged into its caller. The order of calls is set by the wrapped APIs, for example enumerator
 * stepping, timer setup and enabling skins before forms are created.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;

using obriTro.Data;
using obriTro.SysManage;
using ZalneNex.Utility;
using ZalneNex.Utility.Check;
using ZalneNex.Utility.ChineseCalender;
using ZalneNex.Interface;
using ZalneNex.Msg;
using ZalneNex.Dev;
using ZalneNex.Reg;
using ZalneNex.Db;

namespace obriTro
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetActivePreviewLocalizer(PreviewLocalizer localizer)
        {
            // Assigning PreviewLocalizer.Active is process-wide in DevExpress, so every print
            // preview opened afterwards takes its strings from this localizer.
            PreviewLocalizer.Active = localizer;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CultureInfo GetCurrentCulture()
        {
            // CultureInfo.CurrentCulture belongs to the calling thread, so a culture set on
            // another thread is not seen here.
            return CultureInfo.CurrentCulture;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTimeFormatInfo GetDateTimeFormat(CultureInfo culture)
        {
            // Together with GetCurrentCulture this yields the current thread's date patterns; the
            // DateTimeFormatInfo of CultureInfo.CurrentCulture is read-only.
            return culture.DateTimeFormat;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppCaptionVersionNo()
        {
            // Returned as object, so callers that format or concatenate it go through ToString.
            return SysCfg.AppCaptionVersionNo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconText(NotifyIcon notifyIcon, string text)
        {
            // WinForms limits NotifyIcon tooltip text and throws an ArgumentException when that
            // length is exceeded, so long captions must be shortened before this call.
            notifyIcon.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitNewVersionChecker(NewVersionChecker checker)
        {
            checker.Init();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitImePatchChecker(ImePatchChecker checker)
        {
            checker.Init();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool UserHasPower(PowerType ptType)
        {
            // The check is delegated to DataUser.HasPower with the given PowerType; this helper
            // adds no caching, so each call asks again.
            return DataUser.HasPower(ptType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static AutoBackup GetAutoBackup()
        {
            return AutoBackup.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartAutoBackup(AutoBackup autoBackup)
        {
            // Start and StopAutoBackup take the instance from GetAutoBackup; a Stop issued while
            // closing is meant to pair with this Start.
            autoBackup.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatString(string format, object arg)
        {
            // With a single argument only the placeholder {0} can be filled; a format naming {1}
            // or higher throws FormatException, and a null format throws ArgumentNullException.
            return string.Format(format, arg);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemCaption(BarItem item, string caption)
        {
            item.Caption = caption;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CrackHandler GetCrackHandler()
        {
            return CrackHandler.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static BuildQueryData GetBuildQueryData()
        {
            return BuildQueryData.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MethodBase GetCurrentMethod()
        {
            // MethodBase.GetCurrentMethod describes the method that runs it, which here is this
            // helper; the NoInlining attribute keeps that frame from being folded into a caller.
            return MethodBase.GetCurrentMethod();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object WriteLog(MethodBase method, string[] lines)
        {
            // The method and the lines go straight to DlLog.Log, and its object result is passed
            // back unchanged.
            return DlLog.Log(method, lines);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppImage()
        {
            return SysCfg.GetAppImage_Main();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabbedMdiBackImage(ZalneNex.Dev.Utility.TabbedMdiManager manager, Image image)
        {
            // The image is assigned by reference, so disposing it elsewhere leaves the MDI
            // background pointing at a disposed image.
            manager.BackImage = image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HelpManager GetHelpManager()
        {
            return HelpManager.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddHelp(HelpManager manager, object item, HelpType htType)
        {
            // Forwards the pairing of a UI item and a HelpType to the HelpManager obtained from
            // GetHelpManager.
            manager.Add(item, htType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CloseReason GetCloseReason(FormClosingEventArgs args)
        {
            // CloseReason tells a user closing the window apart from, for example, Windows
            // shutting down, which lets the closing handler treat those cases differently.
            return args.CloseReason;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ConfirmBackup()
        {
            return dlgBackupConfirm.DoBackup();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(CancelEventArgs args, bool cancel)
        {
            // Setting Cancel to true in a FormClosing handler keeps the form open; false lets the
            // close go ahead.
            args.Cancel = cancel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AskQuestion(string message)
        {
            // The bool result comes straight from PublicFunc.MsgQuestion, so the caller branches
            // on the user's answer.
            return PublicFunc.MsgQuestion(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DataMgr GetDataMgr()
        {
            return DataMgr.Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RunDataBackup(DataMgr dataMgr)
        {
            // Runs the backup on the DataMgr passed in, normally the one from GetDataMgr, and
            // reports the result as a bool.
            return dataMgr.Backup();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopAutoBackup(AutoBackup autoBackup)
        {
            autoBackup.Stop();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CloseDatabase(Sqlite db)
        {
            // Closes the given Sqlite connection object; the bool from CloseDb is handed back for
            // the caller to check.
            return db.CloseDb();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemEnabled(BarItem item, bool enabled)
        {
            // A disabled BarItem stays visible but ignores clicks.
            item.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBarItemHint(BarItem item, string hint)
        {
            item.Hint = hint;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRegUserName(bool bServer)
        {
            // The bServer flag goes to VerifyHandler.GetUserName as is, and the result is returned
            // as object.
            return VerifyHandler.GetUserName(bServer);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckDogExist()
        {
            return VerifyHandler.IsDogExist();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RunDogVerify()
        {
            return VerifyHandler.DoDogVerify();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetKeyId()
        {
            return VerifyHandler.KeyID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitDlgMonitor()
        {
            DlgMonitor.InitMonitor();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatObjects(object first, object second)
        {
            // string.Concat(object, object) treats a null argument as an empty string, so for
            // example (null, 5) gives "5".
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteConsole(string text)
        {
            // Console output is discarded unless a console or debugger is attached to this
            // WinForms process.
            Console.WriteLine(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckReg(bool bDogExist)
        {
            // The result of CheckDogExist is usually passed in here, which makes that call come
            // first.
            return VerifyHandler.IsReg(bDogExist);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckCanReadReg()
        {
            return RegCommon.CanReadReg();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowError(string message)
        {
            PublicFunc.MsgError(message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTempId()
        {
            return VerifyHandler.GetTempID();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFreeVersion()
        {
            // Reads the static SysCfg.FreeVersion flag at the moment of the call.
            return SysCfg.FreeVersion;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long GetTotalPosCount()
        {
            // Returns a long, so counts beyond int range pass through without truncation.
            return DataCRUD.GetTotalPosCount();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowDeluxeInfo()
        {
            dlgDeluxeInfo.ShowDeluxe();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckCrackFile(CrackHandler handler)
        {
            return handler.CheckFile();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int NextRandom(Random random, int minValue, int maxValue)
        {
            // maxValue is exclusive: (1, 4) returns 1, 2 or 3, equal bounds return that bound, and
            // minValue greater than maxValue throws ArgumentOutOfRangeException.
            return random.Next(minValue, maxValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SleepFor(int milliseconds)
        {
            // Blocks the calling thread; on the UI thread the window stops repainting and taking
            // input for the whole period. A value of 0 only yields the rest of the time slice.
            System.Threading.Thread.Sleep(milliseconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IntPtr GetControlHandle(Control control)
        {
            // Reading Control.Handle creates the native window if it does not exist yet, so this
            // can have side effects on a control that has not been shown.
            return control.Handle;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNotifyIconVisible(NotifyIcon notifyIcon, bool visible)
        {
            // A NotifyIcon that is left visible can stay in the tray after exit until the mouse
            // passes over it, which is why it is hidden when closing.
            notifyIcon.Visible = visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Form[] GetMdiChildren(Form form)
        {
            // MdiChildren gives an empty array, not null, when the form has no MDI children.
            return form.MdiChildren;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshData(IRefresh target, object sender, EventArgs args)
        {
            // Calls RefreshTheData on an MDI child that implements IRefresh, passing sender and
            // args through unchanged.
            target.RefreshTheData(sender, args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Form GetActiveMdiChild(Form form)
        {
            // ActiveMdiChild is null when no child is open, so callers must check before using the
            // result.
            return form.ActiveMdiChild;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(Form form)
        {
            // Close raises FormClosing first, and a handler there can cancel it through SetCancel.
            form.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ActivateForm(Form form)
        {
            form.Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateObject(Type type)
        {
            // Activator.CreateInstance needs a public parameterless constructor; without one it
            // throws MissingMethodException.
            return Activator.CreateInstance(type);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiParent(Form child, Form parent)
        {
            // The parent must have IsMdiContainer set, or WinForms throws ArgumentException; set
            // this before ShowControl so the child opens inside the parent.
            child.MdiParent = parent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(Control control)
        {
            control.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XtraMdiTabPageCollection GetMdiPages(XtraTabbedMdiManager manager)
        {
            return manager.Pages;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(CollectionBase collection)
        {
            // Works on any CollectionBase, and the MDI page collection passed here is one, as
            // GetCollectionEnumerator relies on as well.
            return collection.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XtraMdiTabPage GetMdiPage(XtraMdiTabPageCollection pages, int index)
        {
            return pages[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Icon GetFormIcon(Form form)
        {
            return form.Icon;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Bitmap IconToBitmap(Icon icon)
        {
            // Icon.ToBitmap creates a new Bitmap that belongs to the caller; assigning it to a tab
            // page through SetMdiPageImage hands it to that page.
            return icon.ToBitmap();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiPageImage(XtraMdiTabPage page, Image image)
        {
            page.Image = image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetMdiPageText(XtraMdiTabPage page)
        {
            return page.Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ConcatStrings(string first, string second)
        {
            return string.Concat(first, second);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMdiPageText(XtraMdiTabPage page, string text)
        {
            page.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(string text)
        {
            // A null string throws NullReferenceException here instead of giving 0.
            return text.Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowNotifyBalloonTip(NotifyIcon notifyIcon, int timeout, string tipTitle, string tipText, ToolTipIcon tipIcon)
        {
            // ShowBalloonTip throws ArgumentException when tipText is null or empty, and current
            // Windows versions mostly ignore the timeout and use system settings.
            notifyIcon.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClosePageButtonShowMode(XtraTabbedMdiManager manager, ClosePageButtonShowMode mode)
        {
            // Sets where the tabbed MDI manager draws the buttons that close pages.
            manager.ClosePageButtonShowMode = mode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Main GetInstance()
        {
            // Gives static code access to the Instance member; it can be null if read before that
            // member is assigned.
            return Instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlWidth(Control control)
        {
            return control.Width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlWidth(Control control, int width)
        {
            // Setting Width and Height one at a time can trigger two layout passes; a form whose
            // size is limited by MinimumSize or MaximumSize clamps the value.
            control.Width = width;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(Control control)
        {
            return control.Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(Control control, int height)
        {
            control.Height = height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableMdiFormSkins()
        {
            // DevExpress applies skinned MDI child frames only to forms created after this call,
            // so it runs early at startup.
            SkinManager.EnableMdiFormSkins();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableFormSkins()
        {
            // Like the MDI variant, this affects forms created afterwards, which is why it comes
            // before the main form is built.
            SkinManager.EnableFormSkins();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RegisterBonusSkins()
        {
            // Registering the bonus skin library adds its skins to SkinManager.Default, so this
            // must run before GetSkins lists them.
            BonusSkins.Register();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddListItemClick(BarListItem item, ListItemClickEventHandler handler)
        {
            // Each call adds one more subscription, so calling it twice makes every click run the
            // handler twice.
            item.ListItemClick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SkinManager GetDefaultSkinManager()
        {
            return SkinManager.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSkins(SkinManager manager)
        {
            return manager.Skins;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IEnumerator GetCollectionEnumerator(CollectionBase collection)
        {
            // The enumerator starts before the first element, so MoveEnumeratorNext must return
            // true before GetEnumeratorCurrent is read.
            return collection.GetEnumerator();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEnumeratorCurrent(IEnumerator enumerator)
        {
            // Reading Current before the first MoveNext, or after MoveNext has returned false,
            // throws InvalidOperationException for standard enumerators.
            return enumerator.Current;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DevExpress.XtraBars.Strings GetListItemStrings(BarListItem item)
        {
            return item.Strings;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetSkinName(SkinContainer container)
        {
            // Each skin yielded by the enumeration is cast to SkinContainer by the caller and its
            // name is added to the bar list with AddString.
            return container.SkinName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddString(DevExpress.XtraBars.Strings strings, string text)
        {
            // Returns the index of the newly added string, so the first name added to an empty
            // list gets 0.
            return strings.Add(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveEnumeratorNext(IEnumerator enumerator)
        {
            // Returns false once the collection is used up, which ends the loop over the skins.
            return enumerator.MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(IDisposable disposable)
        {
            // The skin enumerator may implement IDisposable; when it does, the caller passes it
            // here once the loop is over.
            disposable.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ReadIniInt(ZalneNex.Utility.Ini ini, string section, string key, int defaultValue)
        {
            // The int comes back from IniReadInt on the given Ini object, with defaultValue passed
            // through to it.
            return ini.IniReadInt(section, key, defaultValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringsCount(DevExpress.XtraBars.Strings strings)
        {
            return strings.Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfString(DevExpress.XtraBars.Strings strings, string text)
        {
            // Returns -1 when the text is not in the list, for example when a saved skin name no
            // longer exists.
            return strings.IndexOf(text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetListItemIndex(BarListItem item, int index)
        {
            // Setting ItemIndex selects that entry in the bar list; -1 is how a not-found result
            // from IndexOfString would be passed on.
            item.ItemIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetListItemClickIndex(ListItemClickEventArgs args)
        {
            // The clicked entry's index, which GetStringAt turns back into its text, such as a
            // skin name.
            return args.Index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static long WriteIniInt(ZalneNex.Utility.Ini ini, string section, string key, int value)
        {
            // The long result of IniWriteInt is returned without being checked here.
            return ini.IniWriteInt(section, key, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetStringAt(DevExpress.XtraBars.Strings strings, int index)
        {
            return strings[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(string first, string second)
        {
            // The == operator for strings is ordinal and case-sensitive: "Black" and "black"
            // differ, and two nulls count as equal.
            return first == second;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static UserLookAndFeel GetLookAndFeel(DefaultLookAndFeel defaultLookAndFeel)
        {
            return defaultLookAndFeel.LookAndFeel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSkinName(UserLookAndFeel lookAndFeel, string skinName)
        {
            // Setting SkinName on the default look and feel restyles every control that follows
            // it; a name that is not registered will not apply the intended skin.
            lookAndFeel.SkinName = skinName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTimerInterval(System.Windows.Forms.Timer timer, int interval)
        {
            // Timer.Interval must be greater than zero, otherwise ArgumentOutOfRangeException is
            // thrown.
            timer.Interval = interval;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTimerTick(System.Windows.Forms.Timer timer, EventHandler handler)
        {
            // A WinForms Timer raises Tick on the UI thread, and each call here adds another
            // handler.
            timer.Tick += handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StartTimer(System.Windows.Forms.Timer timer)
        {
            // Start takes effect with the Interval set before it; the first Tick comes one
            // interval after starting.
            timer.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetAppVersionWeb()
        {
            return SysCfg.AppVersionWeb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMacNo()
        {
            return SysCfg.MacNo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatStringArgs(string format, object[] args)
        {
            // Unlike FormatString, this takes an array, so placeholders {0} to {n-1} can be filled
            // from n elements.
            return string.Format(format, args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitWebTimer(int interval, string address)
        {
            // The interval and address are handed to DlWeb.InitWebTimer unchanged.
            DlWeb.InitWebTimer(interval, address);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetChineseDateString()
        {
            return THQDate.ShowFullString2();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // DateTime.Now is local time, so it moves when the system clock or daylight saving
            // time changes.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetHardDiskSpaceAlarm(string drive, long minSpace)
        {
            // The drive and the minSpace threshold are handed to Computer.GetHardDiskSpaceAlarm
            // unchanged, and its result is returned as object.
            return Computer.GetHardDiskSpaceAlarm(drive, minSpace);
        }
    }
}
