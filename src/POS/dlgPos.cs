/*
 * Declares the controls and running state of a point-of-sale form built on the DevExpress
 * XtraForm, as one part of a partial class. The controls include barcode and member-card entry
 * boxes, a grid for the goods of the current sale, a second grid with bill columns, cash and
 * change editors, a status bar, and context menus for payment kinds and price changes. Plain
 * fields hold the sale's totals, tax, points, rounding and payment amounts. Dispose releases the
 * form's component container on an explicit dispose, then hands over to the base form.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.POS.Print;

namespace obriTro.POS
{
	public partial class dlgPos : XtraForm
	{
		/// <summary>
		/// Runs the container release only when disposing is true, that is, on an explicit Dispose
		/// call. During finalization, disposing is false, and managed objects must not be touched
		/// then. The base call runs in both cases so that the form still frees its own controls and
		/// window handle.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check covers a form whose designer never created a components container, so
			// disposing such a form does not throw.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private BarManager barManager1;

		private Bar bar2;

		private PanelControl panelControl1;

		private PanelControl panelControl2;

		private PanelControl panelControl3;

		private LabelControl labelControl1;

		private ButtonEdit ed_Barcode;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private GridControl grdShop;

		private GridView gridView1;

		private PanelControl panelControl4;

		private LabelControl labResult;

		private LabelControl labelControl4;

		private LabelControl labelControl5;

		private LabelControl labelControl6;

		private SimpleButton btnMoney;

		private LabelControl labelControl7;

		private TextEdit ed_ganzhi;

		private SimpleButton btnGanZhi;

		private TextEdit ed_youtai;

		private TextEdit ed_Str0;

		private LabelControl labelControl8;

		private GridColumn colGoodsNo;

		private GridColumn colGoodsName;

		private GridColumn colGoodsAmount;

		private GridColumn colGoodsPrice;

		private GridColumn colGoodsSingle;

		private BarStaticItem barMsgLabel;

		private BarStaticItem barPrintPort;

		private BarCheckItem barCheckItemVIP;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem ToolStripMenuPriceEdit;

		private ToolStripMenuItem ToolStripMenuReducePay;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem tsmuWeiXinPay;

		private ToolStripMenuItem tsmiAliPay;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem tsmnBankPay;

		private ToolStripMenuItem tsmuWeiXinPayOrQQ;

		private ToolStripMenuItem 尾数调整ToolStripMenuItem;

		private ToolStripMenuItem 其它支付ToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem1;

		private LabelControl labYijian;

		private GridColumn colSalerName;

		private SimpleButton btnOption;

		private PanelControl panelControl5;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBarcode;

		private SimpleButton btnHoldOrder;

		private SimpleButton btnQuit;

		private SimpleButton simpleButton4;

		private ButtonEdit beMemberBarcode;

		private LabelControl labelControl9;

		private LabelControl labelMemberInfo;

		private LabelControl labelGoodsCount;

		private LabelControl neExchangeMoney;

		private LabelControl labSetMaLing;

		private CalcEdit ed_Cash;

		private GridColumn colExchangePrice;

		private SimpleButton btnRefresh;

		private ComboBoxEdit comboBoxEdit跨单折扣;

		private ComboBoxEdit cbo_vip_price;

		private LabelControl labelControl14;

		private GridColumn colGoodsNo1;

		private GridColumn colGoodsName1;

		private GridColumn colGoodsAmount1;

		private GridColumn colGoodsPrice1;

		private BarStaticItem barTimerLabel;

		private BarButtonItem barPattern;

		private BarButtonItem barCheckin;

		private NotifyIcon notifyIcon1;

		private BarButtonItem barRefresh;

		private ContextMenuStrip BottomContextMenuStrip1;

		private ToolStripMenuItem 改单打印ToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem testMenuItem;

		private SimpleButton simpleButton1;

		private LabelControl labDescription;

		private GridControl grdHangBills;

		private GridView gridView2;

		private GridColumn colName;

		private GridColumn colHava_vip_priceBill;

		private GridColumn colContactBill;

		private GridColumn colCashBill;

		private GridColumn colExchangeMoneyBill;

		private GridColumn colStoreBill;

		private GridColumn colSingleTotalBill;

		private GridColumn colTotalBill;

		private GridColumn colTimeBill;

		private ContextMenuStrip contextMenuStrip3;

		private ToolStripMenuItem toolStripMenuItem2;

		private GridColumn colMIDBill;

		private GridColumn colRemarks;

		private GridColumn colOpened;

		private GridColumn colNO;

		private GridColumn colguid;

		private GridColumn colValidMoney;

		private GridColumn colSinglePointOver;

		private GridColumn colSingleTotalOver;

		private GridColumn colTotalPoinOverent;

		private GridColumn colTotalOver;

		private GridColumn colReturnMoney;

		/// <summary>
		/// Like the other double fields below without an initializer, this starts at 0.0 until it
		/// is assigned.
		/// </summary>
		private double ReXDTJ;
		private double realityMoney;

		private double ReturnMoney;

		private double totalMoney;

		private double payMoney;
		private TaxType taxType;

        private double TaxMoney;

        private double TaxRate;

        private double cashBack;

		public double m_dbTotalPoint;

		public double m_dbExchangePoint;

		public double m_dbExchangeMoney;

		public double m_dbReturn;

		public double m_dbRound;

		public double m_dbMaLing;

		public bool m_bFirstMaling;

		/// <summary>
		/// Static, so this value is shared by every dlgPos instance in the process instead of being
		/// reset when a new form is created.
		/// </summary>
		private static string strComputerName;

		/// <summary>
		/// Also static. A long holds the full range of a millisecond or tick count without
		/// overflowing where an int would.
		/// </summary>
		private static long lTimeTick;

		private string m_strName;

		/// <summary>
		/// Starts false. It is explicitly initialized only for clarity, since a bool field already
		/// defaults to false.
		/// </summary>
		private bool bLock = false;

		private double m_dbMaLingStore;

		private System.Data.DataTable dtMoreCheckInfo;

		public double m_dbCash;

		public double m_dbStore;

		public PayType m_ptType;

		public string m_strPayType;

		/// <summary>
		/// Has no initializer, so it stays null until it is assigned. Code that indexes it must
		/// check for null first.
		/// </summary>
		public double[] m_dbCustomPays;

		private ZalneNex.Dev.DevForm.PayTypeHandler m_eventPay;

		private string _strSubPayType;

		/// <summary>
		/// Unlike m_member, which may be null, this field starts as a new MemberInfo object. It is
		/// therefore non-null from construction on, unless it is later set to null.
		/// </summary>
		private MemberInfo _pMember = new MemberInfo();

		private bool _bHaveMemberCard;

		/// <summary>
		/// A repository item is an editor template that grid cells share. This one is created with
		/// the form, whereas m_rpyComBatch has no initializer and starts null.
		/// </summary>
		private RepositoryItemComboBox m_rpyComSalerName = new RepositoryItemComboBox();

		private double old自动折扣Factor;

        /// <summary>
        /// Set to null explicitly, so any use of the scale must check that it has been created.
        /// </summary>
        private SerialControlScale m_SerialScale = null;

		// 应收 (after rounding), total quantity, amount before discount, goods amount, profit,
		// discount, tax and amount after tax of the current sale.
		private double m_dbShouldPay;

		private double m_dbTotalCount;

		private double m_dbTotalAmount;

		private double m_dbTotalMoney;

		private double m_dbTotalProfit;

		private double m_dbTotalDiscount;

		private double m_dbTotalTax;

		private double m_dbTotalAfterTax;

		private TaxType m_taxType;

		// The member of the current sale; null when there is none.
		private MemberInfo m_member;

		private ZalneNex.Dev.DevForm.PayTypeHandler m_PayHandler;

		// Flow number of the held bill taken back, and the memo of the current sale.
		private string m_strHoldFlowNo = "";

		private string m_strMemo = "";

		// Flow number and ID of the last sale saved, for printing it.
		private static string m_strLastFlowNo;

		/// <summary>
		/// Static, like the flow number above it. Both values therefore stay reachable after this
		/// form closes and another dlgPos opens.
		/// </summary>
		private static long m_lLastSaleID;

		private DataTable m_tableGoodsQuery;

		/// <summary>
		/// Starts true, while m_bForceClose below starts false by default. Code that reads them
		/// before assigning them sees these defaults.
		/// </summary>
		private bool m_bCanSetMember = true;

		private bool m_bForceClose;

		/// <summary>
		/// Defaults to 0.0, so a reading that has not yet been taken looks the same as a weight of
		/// zero.
		/// </summary>
		private double m_dbScaleWeight;

		private RepositoryItemComboBox m_rpyComBatch;

    }
}
