/*
 * Holds the state fields and the startup wiring of a modal point-of-sale return dialog. The static
 * Show opens it with an optional flow number, and the Load handler then wires the grid, code box
 * and member box, sets up help and column configuration, switches the scale on, clears the bill
 * and totals, and only then loads the flow number if one was given. Closing the form switches the
 * scale off again. frmPosReturn_KeyDown maps keys to focus moves and actions, and every key branch
 * returns so only one action runs per key. The total, weight and member fields are kept on the
 * instance for the form's other members to share.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using obriTro.Data;
using ZalneNex.Dev;
using ZalneNex;
using ZalneNex.Utility;
using obriTro.Data.Model;
using obriTro.POS.Print;

namespace obriTro.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Public so the caller can read it after the dialog closes; nothing shown here writes it.
        /// </summary>
        public double m_dbTotalPoint = 0;
        
        double m_dbLastFk = 0;
        double m_dbLastSsrk = 0;
        double m_dbLastYe = 0;
        double m_dbPreYe = 0;
        TaxType m_taxType;

        /// <summary>
        /// Static, so one value is shared by every instance of the dialog and outlives each one.
        /// </summary>
        private static string mstr_strSerial = "";

        double m_dbTotal1 = 0;
        double m_dbTotal2 = 0;
        double m_dbTotal3 = 0;
        double m_dbTotal4 = 0;

        public double m_dbRound = 0;
        public double m_dbMaLing = 0;

        private DataTable m_tableGoodsQuery = null;
        public DataTable TableGoodsQuery
        {
            get
            {
                // Loaded on first access and cached for this instance's lifetime; if GetGoodsInfo
                // returns null, the next access queries again.
                if (m_tableGoodsQuery == null)
                {
                    m_tableGoodsQuery = DataCRUD.GetGoodsInfo();
                }

                return m_tableGoodsQuery;
            }
        }

        private string m_strFydh = "";
        private string m_strLastCode = "";

        /// <summary>
        /// Static, like mstr_strSerial, so it is shared across dialogs and not reset when a new one
        /// opens.
        /// </summary>
        private static long mINT_m_ntransID = 0;

        private bool m_bFirstShow = true;

      #region 构造函数
        public dlgPosReturn()
        {
            InitializeComponent();
        }

        private long m_lMemberId = 0;
        private MemberInfo m_member = null;
      #endregion

      #region 显示画面
        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.OK. When bNeedRender is true,
        /// the modal call is wrapped in FormRender.Begin and FormRender.End, and the same flag
        /// guards both so they stay paired.
        /// </summary>
        public static bool Show(bool bNeedRender, string strFlowNo)
        {
            if (bNeedRender)
            {
                FormRender.Begin();
            }

            dlgPosReturn frm = new dlgPosReturn();
            // Must be set before ShowDialog, because the Load handler reads it during that call to
            // decide whether to load a flow.
            frm.m_strFydh= strFlowNo;

            bool bResult = frm.ShowDialog() == DialogResult.OK;

            if (bNeedRender)
            {
                FormRender.End();
            }

            return bResult;
        }
      #endregion

        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox m_repositoryItem = null;

      #region 称重处理
        private double m_dbGoodsWeight = 0;
        private SerialControlScale m_serialControl = null;
      #endregion

      #region 界面控件
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblBarcode;
        private DevExpress.XtraEditors.ButtonEdit text_member;
        private DevExpress.XtraEditors.LabelControl lblMember;
        private DevExpress.XtraEditors.ButtonEdit text_bh;
        private DevExpress.XtraEditors.PanelControl panelGoods;
        private DevExpress.XtraGrid.GridControl gcGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsList;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods2;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods3;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods4;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods5;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods6;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarCheckItem itemFullScreen;
        private System.Windows.Forms.ContextMenuStrip cmsGoods;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripSeparator menuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripSeparator menuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private DevExpress.XtraBars.BarStaticItem itemStatus;
        private DevExpress.XtraEditors.LabelControl lblHelp;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.CalcEdit calcEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit text_pay;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods7;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cbxType;
        private DevExpress.XtraEditors.SimpleButton btnType;
        private DevExpress.XtraGrid.GridControl gcQuery;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuery;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery4;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery5;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery6;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery7;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery8;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery9;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery10;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery11;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery12;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery13;
        private DevExpress.XtraGrid.Columns.GridColumn colQuery14;
        private System.Windows.Forms.ContextMenuStrip cmsQuery;
        private System.Windows.Forms.ToolStripMenuItem menuQuery1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods8;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods9;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods10;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods11;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods12;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods13;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods14;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods15;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods16;
        private DevExpress.XtraGrid.Columns.GridColumn colGoods17;
      #endregion

      #region SetFrmStyle
        /// <summary>
        /// Order matters here: handlers and grid styles are set first, the bill is cleared and
        /// totalled next, and the flow number is loaded last.
        /// </summary>
        void dlgPosReturn_Load(object sender, EventArgs e)
        {
            // With members off in the POS configuration, the member panel is closed, but the
            // text_member handlers are still attached below.
            if (obriTro.Data.SysCfg.m_bUseMemberInPos == false)
            {
                CloseMemberPanel();
            }

            // Pairs with SwitchScale(true) further down, so the scale opened on load is turned off
            // on every close path, including Escape and the OK or Cancel buttons.
            this.FormClosing += new FormClosingEventHandler(dlgPosSell_FormClosing);

            // Only colGoods14 is passed as the editable column of the goods list.
            GridStyle.SetEditColumns(gvGoodsList, new DevExpress.XtraGrid.Columns.GridColumn[] { colGoods14 });

            gvGoodsList.DoubleClick += new EventHandler(gvGoodsList_DoubleClick);
            gvGoodsList.KeyDown += new KeyEventHandler(DetailView_KeyDown);

            SetGridViewStyle(gvGoodsList);

            ThisPublic.InitComboSellers(cbxType);

            // m_taxType is assigned only when the language setting is on; otherwise it keeps the
            // enum's default zero value.
            if (LangManage.Instance.m_bUseLang == true)
            {
                m_taxType = LangManage.Instance.m_taxType;
            }

            GridStyle.SetGridStyle(gcGoods);

            text_bh.EditValueChanged += new EventHandler(GoodsEdit_TextChanged);
            text_bh.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(EditButton_Click);
            text_bh.KeyDown += new System.Windows.Forms.KeyEventHandler(GoodsEdit_KeyDown);

            text_member.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnMemberCardID_ButtonClick);
            text_member.KeyDown += new System.Windows.Forms.KeyEventHandler(btnCheckInMemberCardID_KeyDown);

            // checkEdit1 always starts checked and checkEdit2 always starts hidden, whatever state
            // the designer left them in.
            checkEdit1.Checked = true;
            checkEdit2.Visible = false;

            // One permission check feeds both permission arguments of the column configuration.
            bool bPower = DataUser.HasPower(PowerType.其他功能_列配置);

            DevColumnConfig.Instance.InitGridColumnConfig(gvGoodsList, cmsGoods, this.Name, bPower, bPower);

            InitHelp();

            // The goods pick list and the batch editor of the lines are set up here; nothing else
            // calls them.
            InitGoodsQuery();
            CreateAccountEditor(gvGoodsList);

            // Opened after the grid and editors are ready and before the bill is initialised; the
            // matching off call is in the FormClosing handler.
            SwitchScale(true);

            InitBill();
            CalcTotals();

            // Runs after InitBill and CalcTotals, so loading starts from a cleared bill.
            if (m_strFydh != "")
            {
                ShowPos_F(m_strFydh);
            }
        }

        void dlgPosSell_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, so the serial scale is never left switched on by this dialog.
            SwitchScale(false);
        }

        /// <summary>
        /// Registers the same help topic on the form, the help label, the help menu item, the code
        /// box, the member box and the OK button.
        /// </summary>
        void InitHelp()
        {
            HelpManager.Instance.SetFormHelp(this, HelpType.销售退货);
            HelpManager.Instance.SetItemHelp(lblHelp, HelpType.销售退货);
            HelpManager.Instance.SetItemHelp(menuHelp, HelpType.销售退货);

            HelpManager.Instance.Add(lblHelp, HelpType.销售退货);
            HelpManager.Instance.Add(text_bh, HelpType.销售退货);
            HelpManager.Instance.Add(text_member, HelpType.销售退货);
            HelpManager.Instance.Add(btnOk, HelpType.销售退货);
        }

        /// <summary>
        /// Each key is handled by at most one branch, which returns immediately. Keys not listed
        /// fall through with no effect.
        /// </summary>
        void frmPosReturn_KeyDown(object sender, KeyEventArgs e)
        {
            // Writes every key code to the console before any handling.
            Console.WriteLine(e.KeyCode);

            Keys key = e.KeyCode;

            if (key == Keys.Enter)
            {
                // With the code box or the pick list focused, Enter is left to those controls' own
                // handlers.
                if (text_bh.Focused)
                {
                    return;
                }
                if (gcQuery.Focused)
                {
                    return;
                }
                // From the goods grid, Enter only moves focus to OK; it does not confirm the bill.
                if (gcGoods.Focused)
                {
                    btnOk.Focus();
                }
                return;
            }
            if (key == Keys.Escape)
            {
                // Escape steps back one layer per press: hide the pick list, else clear a
                // non-empty code box, else leave full screen, else close. For example, with "123"
                // typed and the list hidden, the first Escape clears the box and the second closes
                // the form when not in full screen.
                if (gcQuery.Focused)
                {
                    gcQuery.Visible = false;
                    text_bh.Text = "";
                    text_bh.Focus();
                    return;
                }
                if (text_bh.Text.Trim() != "")
                {
                    text_bh.Text = "";
                    text_bh.Focus();
                    return;
                }
                // In full-screen mode Escape never closes the form; it only unchecks
                // itemFullScreen.
                if (obriTro.Data.SysCfg.m_bPosFullScreen)
                {
                    itemFullScreen.Checked = false;
                }
                else
                {
                    this.Close();
                }
                return;
            }
            if (key == Keys.Left)
            {
                // Left moves back from the type combo to the code box and selects its text, so the
                // next scan replaces it.
                if (cbxType.Focused)
                {
                    text_bh.Select();
                    text_bh.SelectAll();
                }
                return;
            }
            if (key == Keys.Up)
            {
                // Up is left to the pick list and the code box so they can use it themselves.
                if (gcQuery.Focused || text_bh.Focused)
                {
                    return;
                }
                // From the payment box Up goes to the code box; from anywhere else outside the
                // goods grid it goes to the grid.
                if (text_pay.Focused)
                {
                    text_bh.Focus();
                }
                else if (gcGoods.Focused == false)
                {
                    gcGoods.Focus();
                }
                return;
            }
            if (key == Keys.Right)
            {
                // Right moves forward along code box, then type combo, and from the payment box
                // straight to OK.
                if (text_bh.Focused)
                {
                    cbxType.Select();
                    cbxType.SelectAll();
                }
                else if (text_pay.Focused)
                {
                    btnOk.Focus();
                }
                return;
            }
            if (key == Keys.Down)
            {
                // Down is left to the pick list; otherwise it brings focus to the goods grid.
                if (gcQuery.Focused)
                {
                    return;
                }
                if (gcGoods.Focused == false)
                {
                    gcGoods.Focus();
                }
                return;
            }
            if (key == Keys.F2)
            {
                text_bh.Focus();
                return;
            }
            if (key == Keys.F3)
            {
                text_member.Focus();
                return;
            }
            if (key == Keys.F4)
            {
                // PerformClick runs the same path as pressing OK with the mouse.
                btnOk.PerformClick();
                return;
            }
            if (key == Keys.F6)
            {
                gcGoods.Focus();
                return;
            }
            if (key == Keys.F7)
            {
                // The grid is focused first so EditCount acts on the grid's current row.
                gcGoods.Focus();
                EditCount();
                return;
            }
            if (key == Keys.F8)
            {
                BoxHandler.OpenBox();
                return;
            }
            if (key == Keys.F9)
            {
                // Ctrl+F9 opens the receipt list only after the permission check passes; plain F9
                // prints directly with no permission check.
                if (e.Control)
                {
                    if (HasPowerWithMsg(PowerType.商品销售_选择小票打印))
                    {
                        dlgPosPrintList.Show();
                    }
                }
                else
                {
                    this.Print(true);
                }
                return;
            }
        }
      #endregion
    }
}
