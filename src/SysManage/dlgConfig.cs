/*
 * Declares the state of a DevExpress XtraForm dialog and its disposal: private fields for check
 * boxes, combo boxes, spin and calc editors, memo and text boxes, buttons, labels and six tab page
 * fields, followed by bookkeeping and scratch fields with explicit starting values. The class is
 * partial, so any other part of it can read and write these private fields directly. Dispose(bool)
 * releases the components container first and then hands off to the base form, so the container's
 * contents are released before the form's own resources.
 */
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.Dev;
using Newtonsoft.Json.Linq;
using obriTro.POS.Print;
namespace obriTro.SysManage
{
    public partial class dlgConfig : XtraForm
    {
        /// <summary>
        /// Starts as null, so Dispose must check for null before releasing it; if it is never
        /// assigned, disposal skips straight to the base class.
        /// </summary>
        private IContainer components = null;
        private CheckEdit cbShowPosOK;
        private CheckEdit cbUseHourTip;
        private LabelControl lblPrinterType;
        private LabelControl lblPrinterPort;
        private LabelControl lblBackupPath;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        /// <summary>
        /// One tab control field and six XtraTabPage fields (this one, the next two, and three
        /// further down the list) are declared; how the pages are attached to the control is not
        /// set in these declarations.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private CheckEdit cbUpdateInform;
        private LabelControl labelControl4;
        private TextEdit txtPosName;
        private CheckEdit cbImeInform;
        private SimpleButton btnHelp;
        private LabelControl labelControl5;
        private CalcEdit spinAlarmCount;
        private LabelControl labelControl6;
        private CheckEdit cbClosePage;
        private SimpleButton btnBackupBrowse;
        private MemoEdit txtBillTitle;
        private CalcEdit spinBillFontSize;
        private SimpleButton btnTestDisplay;
        private MemoEdit txtBillFooter;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private CheckEdit cbLoginMustInput;
        private CheckEdit cbShowGoodsViewOnStart;
        private CheckEdit cbAutorun;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private CheckEdit cbShowSpecialGoods;
        private LabelControl labelControl9;
        private ComboBoxEdit cboPosCountHandleType;
        private ComboBoxEdit cboPosDecimalType;
        private LabelControl labelControl10;
        private CheckEdit cbUseLibAlarm;
        private ComboBoxEdit cboGoodsInCountHandleType;
        private LabelControl labelControl11;
        private CheckEdit cbEditWhenStocktaking;
        private LabelControl labelControl12;
        /// <summary>
        /// This and the next field are CheckEdit instances, not a radio group, so nothing in their
        /// types makes the two options exclusive.
        /// </summary>
        private CheckEdit rdoProfitRateBySale;
        private CheckEdit rdoProfitRateByCost;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private SpinEdit spinExpirationDaysAlarm;
        private SpinEdit spinBarWidthPos3;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private CheckEdit rdoBySales;
        private LabelControl labelControl15;
        /// <summary>
        /// The only plain System.Windows.Forms Label among the fields; every other label here is a
        /// DevExpress LabelControl, so styling or skinning applied to LabelControl does not reach
        /// this one.
        /// </summary>
        private System.Windows.Forms.Label lblScaleBarTip;
        private CheckEdit rdoByAverage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private CheckEdit rdoGoodsCountDemacials_0;
        private CheckEdit rdoGoodsCountDemacials_1;
        private LabelControl labelControl16;
        private SpinEdit spinBarWidthLen3;
        private LabelControl labelControl17;
        private SpinEdit spinBarWidthPos1;
        private SpinEdit spinBarWidthLen1;
        private LabelControl labelControl18;
        private CheckEdit rdoGoodsCountDemacials_2;
        private CheckEdit rdoGoodsCountDemacials_3;
        private CheckEdit rdoGoodsCountDemacials_Auto;
        private LabelControl labelControl19;
        private SpinEdit spinBarWidthPos2;
        private ComboBoxEdit cboGoodsInDecimalType;
        private CheckEdit cbClearWhenGodownEntry;
        private LabelControl labelControl20;
        private CheckEdit cbEditWhenGodownEntry;
        private CheckEdit cbUseExpirationAlarm;
        private CalcEdit spinPrintTitleFontSize;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private ComboBoxEdit cboDisplayPort;
        private ComboBoxEdit cboDisplayBaudRate;
        private CheckEdit cbAlarmWhenGoodsNeg;
        private CheckEdit cbSettleOnlySeller;
        private CalcEdit spinPrintInfoFontSize;
        private CalcEdit spinPrintFooterFontSize;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private CheckEdit cbPosGuideEmptyConfirm;
        private CheckEdit cbPosGuideAuteClear;
        private CheckEdit cbSaveMinusGoods;
        private ComboBoxEdit cboDisplayType;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private CheckEdit cbPosShowShoudPayMoney;
        private CheckEdit cbPosHideShoudPayMoney;
        private CheckEdit cbPosAutoCombineNo;
        private SimpleButton btnTestPrinter;
        private CheckEdit cbPosQueryImediately;
        private CheckEdit cbPosAutoRecivedMoney;
        private CheckEdit cbUseUnionPay;
        private CheckEdit cbUsePosName;
        private CheckEdit cbScannerSound;
        private CheckEdit cbUseScaleBarPrice;
        private CheckEdit cbUseScaleBarPrice_Price;
        private LabelControl labelControl29;
        private CheckEdit cbUseScaleBarPrice_Weight;
        private CheckEdit cbUseScaleBarPrice_Money;
        private ComboBoxEdit cboBoxPort;
        private LabelControl labelControl30;
        private ComboBoxEdit cboPrinterType;
        private CheckEdit cbUseScaleBarPriceAsDetailPrice;
        private ComboBoxEdit cboPrinterPort;
        private ComboBoxEdit cboPrintStyle;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private CheckEdit cbScaleCombine;
        private CalcEdit spinCleanBackupFileDays;
        private LabelControl labelControl33;
        private SimpleButton btnSavePrintSetting;
        private SimpleButton btnLangs;
        private SimpleButton btnCustomPay;
        private CheckEdit cbDisplayUse;
        private CheckEdit cbBox;
        private SimpleButton simpleButton10;
        private CheckEdit cbBox_IsManual;
        private ComboBoxEdit cboPrintAdditionalLinesCmd;
        private LabelControl labelControl34;
        private CheckEdit cbBox_AutoStart;
        private LabelControl labelControl35;
        private SpinEdit spinBarWidthLen2;
        private LabelControl labelControl36;
        private SpinEdit spinBarWidthLen4;
        private CheckEdit cbBox_VerifyPort;
        private LabelControl labelControl37;
        private CheckEdit cbPrint;
        private ComboBoxEdit cboPrintTitleFont;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private CheckEdit cbInformWhenNotPrint;
        private CheckEdit cbManualPrint;
        private CheckEdit cbPrintDefaultFont;
        private ComboBoxEdit cboPrintInfoFont;
        private LabelControl labelControl40;
        private CheckEdit cbPrintCustomFont;
        private SpinEdit spinPrintCount;
        private SpinEdit spinPrintLenCharCount;
        private LabelControl labelControl41;
        private CheckEdit cbPrintTitleBold;
        private TextEdit txtBackupPath;
        private CheckEdit cbPrintInfoBold;
        private CheckEdit cbPrintFooterBold;
        private ComboBoxEdit cboPrintFooterFont;
        private SpinEdit spinEditPrintAdditionalLines;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        /// <summary>
        /// The only CheckedComboBoxEdit, so it is the one editor here that can hold several checked
        /// items at once in a single drop-down.
        /// </summary>
        private CheckedComboBoxEdit cboPrintItems;
        private LabelControl labelControl44;
        private CheckEdit cbUseLang;
        private CheckEdit cbAutoBackup;
        private CheckEdit cbAlarmBackup;
        private CheckEdit cbUseBackupTiming;
        private CheckEdit cbAutoCleanBackupFile;
        private CheckEdit checkEdit61;
        private SpinEdit spinEditBackupTimingInterval;
        private LabelControl labelControl45;
        private CheckEdit checkEdit62;
        private SimpleButton simpleButton11;
        /// <summary>
        /// Starts false; together with the next two fields it is instance state, so its value lasts
        /// for the life of the dialog rather than for a single call.
        /// </summary>
        private bool m_bLoaded = false;
        /// <summary>
        /// Starts as null, so any code that reads it before it is assigned must handle the null
        /// case.
        /// </summary>
        private LangManage m_langManage = null;
        private bool m_bPrintSettingSaved = false;
        /// <summary>
        /// The scratch fields from here on have explicit starting values: strings start empty,
        /// decimals and ints start at 0, and bools start false. As instance fields they keep
        /// whatever was last stored in them between method calls on the same dialog.
        /// </summary>
        private string strTemp = "";
        private string strTemp1 = "";
        private string strTemp0 = "";
        private string strTemp2 = "";
        private decimal dTemp16 = 0;
        private bool bTemp23 = false;
        private int nTemp20 = 0;
        private int nTemp22 = 0;
        private int nTemp24 = 0;
        private bool bTemp9 = false;
        private string sTemp11 = "";
        private decimal dTemp10 = 0;
        private bool bTemp12 = false;
        private string sTemp14 = "";
        private decimal dTemp13 = 0;
        private bool bTemp15 = false;
        private string sTemp18 = "";
        private decimal dTemp17 = 0;
        private bool bTemp19 = false;
        private bool bTemp6 = false;
        private bool bTemp7 = false;
        private bool bTemp8 = false;
        private bool bTemp3 = false;
        private bool bTemp4 = false;
        private bool bTemp5 = false;
        /// <summary>
        /// Starts false, like the other boolean scratch fields above it.
        /// </summary>
        private bool bUsePrinter = false;
        private string strTemp21 = "";
        /// <summary>
        /// Has no initializer, so it starts as null, the same starting value as m_langManage.
        /// </summary>
        private LangManage m_OldLangConfig;
        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from a finalizer, and only the true path touches the managed components
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. On the finalizer path, managed objects may already have
            // been finalized, and if the container was never created, calling Dispose on it would
            // throw a NullReferenceException.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on both paths and after the container cleanup, so the base form always releases
            // its own handle and any child controls it holds, even when the container is null.
            base.Dispose(disposing);
        }
    }
}
