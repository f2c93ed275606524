/*
 * Runs the sale screen of the point-of-sale form: three grids each get an empty three-column
 * table, shortcut keys are mapped to sale actions, and the goods code typed in txtGoodsCode is
 * looked up in m_dtGoodsCode to fill the name and rate boxes. Adding goods first checks stock with
 * DataCRUD.GetRemainent, then ReAddPos finds any existing line in dtPosReSale and passes the new
 * total quantity to AsyncAddTDGoods. Keys are compared through KeyCodeHolder against codes held in
 * ThisPublic, and most form-level shortcuts act only while their menu item is visible. The
 * constructor sets up menus and controls, then grid data, and attaches event handlers last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using obriTro.Data;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.POS;
using ZalneNex.Utility;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies the saved window state and hooks Load before any setup, so positioning in
        /// dlgPos_Load sees the final WindowState.
        /// </summary>
        public dlgPos()
        {
            InitializeComponent();

            this.WindowState = ThisPublic.PosFrmWindowState;
            this.Load += dlgPos_Load;

            this.Init_Pos_Menu();

            Init_OwnControl();
            Init_Layout();

            Init_Grid(GridViewForReSale);
            Init_Grid(GridViewForTempSale);
            Init_Grid(GridViewForPos);

            // Init_Data gives every grid control its own new table, replacing whatever DataSource
            // it had after InitializeComponent.
            Init_Data(GridControlForReSale);
            Init_Data(GridControlForTempSale);
            Init_Data(GridControlForPos);

            // Handlers are attached only after the data sources are set, so focus and text
            // handlers such as FocusedRowChanged do not run during setup.
            InitEvent();

            // Applies pending layout now that every control, grid and handler is configured.
            this.ResumeLayout(false);
            this.PerformLayout();

            DevExpress.Utils.Paint.XPaint.ForceTextRenderPaint();
            DevExpress.Utils.Paint.XPaint.ForceAPIPaint();

        }

        #region Event For Sys

        #region Event For Key

        /// <summary>
        /// Ctrl+F4 closes the form, and the checks below still run afterwards. Each remaining
        /// shortcut works only while its menu item is visible, so hiding a menu item also disables
        /// its key. Any exception is shown as a message box.
        /// </summary>
        private void dlg_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.F4) && (e.Control == true))
                {
                    this.Close();
                }

                // Wraps the pressed key so it can be compared with the configurable key codes in
                // ThisPublic.
                KeyCodeHolder codeHolder = new KeyCodeHolder(e.KeyCode);

                // 收银盒子
                if (this.tsmiCashBoxVerify.Visible)
                {
                    if (codeHolder.CompareKeyCode(ThisPublic.B_CASH_BOX_SET) == true)
                    {
                        this.OpenCashBox(null);
                    }
                }

                // 商品价格修改
                if (this.tsmiPosGoodSetPrice.Visible)
                {
                    if (codeHolder.CompareKeyCode(ThisPublic.B_GOOD_PRICE_SET) == true)
                    {
                        this.SetPosPrice();
                    }
                }

                // 上传销售记录
                if (this.tsmiUploadAll.Visible)
                {
                    if (codeHolder.CompareKeyCode(ThisPublic.B_UPLOAD_ALL) == true)
                    {
                        // The toolbar handlers are called directly with null sender and arguments.
                        this.tsbtnUploadAll_Click(null, null);
                    }
                }

                // 调出最近销售记录
                if (this.tsmiGotoRecentGoods.Visible)
                {
                    if (codeHolder.CompareKeyCode(ThisPublic.B_RENEW_GRID_POS) == true)
                    {
                        this.tsbtnRenewLog_Click(null, null);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #endregion  // Event For Sys

        #region Event For Buttons

        private void txtGoodsCode_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            string strCode = "";

            strCode = ZalneNex.Utility.DbcToSbc.ToSBC(this.txtGoodsCode.Text);

            DataTable tbl = DataCRUD.GetGoodsInfo_Pos(m_dtGoodsCode, this.txtGoodsCode.Text);
            if (tbl.Rows.Count > 0)
            {
                this.txtGoodsName.Text = tbl.Rows[0]["goodsName"].ToString();
                this.txtRate.Text = DlMath.Round(Convert.ToDouble(tbl.Rows[0]["rate"].ToString())).ToString();
            }
            else
            {
                this.txtGoodsName.Text = "";
                this.txtRate.Text = "0.00";
            }
        }

        /// <summary>
        /// Fills through txtGoodsCode_Fill only when the code is exactly 13 characters long, e.g.
        /// "123" does no lookup here, while a matching 13-character code fills name and rate and
        /// clears bHasOffer.
        /// </summary>
        private void txtGoodsCode_EditValueChanged(object sender, EventArgs e)
        {
            string strCode = this.txtGoodsCode.Text;

            if ((strCode != "") && (strCode.Length == 13))     // 精确处理
            {
                DataTable tbl = DataCRUD.GetGoodsInfo_Pos(m_dtGoodsCode, strCode);
                if ((tbl != null) && (tbl.Rows.Count > 0))
                {
                    this.txtGoodsCode_Fill(tbl.Rows[0]);
                }
            }
        }

        /// <summary>
        /// A null row is ignored. Filling a new goods row also clears bHasOffer, so the flag never
        /// carries over to the next goods.
        /// </summary>
        private void txtGoodsCode_Fill(DataRow dr)
        {
            if (dr == null)
            {
                return;
            }

            this.txtGoodsName.Text = dr["goodsName"].ToString();
            this.txtRate.Text = dlRate(dr["rate"]);
            this.bHasOffer = false;
        }

        /// <summary>
        /// Each key test is a separate if, so when two configured codes equal the same key, both
        /// actions run. Every matched key sets Handled so the control does not process it further.
        /// </summary>
        private void posReSale_KeyDown(object sender, KeyEventArgs e)
        {
            KeyCodeHolder kch = new KeyCodeHolder(e.KeyCode);
            if (kch.CompareKeyCode(ThisPublic.B_PAY_POS))
            {
                this.Btn_Pos_Pay_Click(null, null);
                e.Handled = true;
            }

            // 添加剂指定价格商品
            if (kch.CompareKeyCode(ThisPublic.B_GOODS_PRICE))
            {
                this.AddSpecialPriceGoods();
                e.Handled = true;
            }

            // 休眠
            if (kch.CompareKeyCode(ThisPublic.B_OVER_POS))
            {
                this.RecorderPOS(true);
                e.Handled = true;
            }

            // 重新开单
            if (kch.CompareKeyCode(ThisPublic.B_RESTART_POS))
            {
                this.Btn_ReStart_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the same pay, sleep and restart keys as posReSale, plus moving out of the grid
        /// at its edges: the next-item key on the last row calls GoodsCodeFocus(10), and the
        /// previous-item key on the first row returns focus to txtGoodsCode.
        /// </summary>
        private void GridViewForReSale_KeyDown(object sender, KeyEventArgs e)
        {
            KeyCodeHolder kch = new KeyCodeHolder(e.KeyCode);

            if (kch.CompareKeyCode(ThisPublic.B_PAY_POS))
            {
                this.Btn_Pos_Pay_Click(null, null);
                e.Handled = true;
            }

            // 休眠
            if (kch.CompareKeyCode(ThisPublic.B_OVER_POS))
            {
                this.RecorderPOS(true);
                e.Handled = true;
            }

            // 重新开单
            if (kch.CompareKeyCode(ThisPublic.B_RESTART_POS))
            {
                this.Btn_ReStart_Click(null, null);
                e.Handled = true;
            }

            if (this.GridViewForReSale.IsLastRow)
            {
                // 向下
                if (kch.CompareKeyCode(ThisPublic.B_NEXT_ITEM_POS))
                {
                    this.GoodsCodeFocus(10);
                    e.Handled = true;
                }
            }

            if (this.GridViewForReSale.IsFirstRow)
            {
                // 向上
                if (kch.CompareKeyCode(ThisPublic.B_LAST_ITEM_POS))
                {
                    this.txtGoodsCode.Focus();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Adds one unit of the typed goods. The quantity starts at 1, and if the goods already has
        /// a line in dtPosReSale it becomes that line's num plus 1, e.g. num 2 becomes 3, with
        /// goodsRemained taken from the same line. Goods not yet listed keep goodsRemained at 0.
        /// Any exception, including a null lookup table, goes to handledEx.Execute.
        /// </summary>
        private void ReAddPos()
        {
            HandledException handledEx = new HandledException();
            try
            {
                DataTable tbl = DataCRUD.GetGoodsInfo_Pos(m_dtGoodsCode, this.txtGoodsCode.Text);
                if (tbl.Rows.Count > 0)
                {
                    string goodsID = tbl.Rows[0]["goodsId"].ToString();
                    double num = 1.0;
                    double goodsRemained = 0;
                    // Only the first line with a matching goodsID is used because of the break.
                    foreach (DataRow row in this.dtPosReSale.Rows)
                    {
                        if (row["goodsID"].ToString() == goodsID)
                        {
                            num = Convert.ToDouble(row["num"].ToString()) + 1.0;
                            goodsRemained = Convert.ToDouble(row["goodsRemained"].ToString());
                            break;
                        }
                    }

                    // 库存处理

                    // 有权限
                    if (handledEx.IsTrue_Show("pos"))
                    {

                    }
                    else
                    {
                        if (RemainCheck(goodsRemained, num))
                        {
                            return;
                        }
                    }

                    // Passes the total quantity for the line, not the increment.
                    this.AsyncAddTDGoods(goodsID, num);
                }
            }
            catch (Exception exception)
            {
                handledEx.Execute(exception, "");
            }
        }

        #endregion  // Event For Buttons

        /// <summary>
        /// The cash-box menu item is shown only when the cash box is enabled and either a
        /// serial-port or LPT drawer is configured, which also gates its shortcut in dlg_KeyDown.
        /// </summary>
        private void Init_OwnControl()
        {
            this.tsmiCashBoxVerify.Visible = ThisPublic.IsUseCashBox
                && (DataMgr.Instance.BUseCashSerialPort || DataMgr.Instance.BUseCashLpt);

            foreach (DevExpress.XtraBars.BarItem bk in dialogMain.barManager1.Items)
            {
                // Bar items are matched by caption in both languages, so a changed caption stops
                // this item from following BtnAreaAdjust's visibility.
                if ((bk.Caption == "品牌模式") || (bk.Caption == "Trademark Mode"))
                {
                    bk.Visibility = this.BtnAreaAdjust.Visibility;
                }
            }

            ThisPublic.InitComboPayType(this.cbxPayType_PosCtrl);
            ThisPublic.InitComboSellers(this.cbxSeller_PosCtrl);
        }

        private void Init_Layout()
        {
            // 窗体布局


        }

        /// <summary>
        /// On closing, saves control settings and the column layout of GridViewForPos and
        /// GridViewForReSale under the keys "ctrls" and "cols".
        /// </summary>
        private void InitEvent()
        {
            // 窗体事件
            this.FormClosing += (s, e) =>
            {
                DevFunc.AutoSaveUserRestoreEx("ctrls", this, this);

                DevFunc.AutoSaveUserRestoreEx("cols", this.GridViewForPos,
                    this.GridViewForPos,
                    this.GridViewForReSale);
            };

            this.KeyDown += dlg_KeyDown;

            DevFunc.InitGrid(this.GridViewForReSale, new GridColumn[] { this.customColumn1 });
            this.GridViewForReSale.DoubleClick += GridViewForReSale_DoubleClick;
            this.GridViewForReSale.FocusedRowChanged += GridViewForReSale_FocusedRowChanged;
            this.GridViewForReSale.KeyDown += GridViewForReSale_KeyDown;

            this.txtGoodsCode.Leave += txtGoodsCode_Leave;
            this.txtGoodsCode.KeyDown += txtGoodsCode_KeyDown;
            this.txtGoodsCode.EditValueChanged += txtGoodsCode_EditValueChanged;
            this.txtGoodsCode.EditValueChanging += txtGoodsCode_EditValueChanging;

            this.btnAdd.Click += btnAdd_Click;

            this.posReSale.KeyDown += posReSale_KeyDown;

            // Each time the code box gains focus, the colours of the member, promotion, seller and
            // bottom labels are set up again.
            this.txtGoodsCode.Enter += (s, e) => { PosColorHandler.Instance.Init(this.lblMember, this.lblPromotion, this.lblSeller, this.lblBottom); };
        }

        #region Sys
        /// <summary>
        /// Shows the language-switch bar item only while LangManage.Instance.BLangRun is true. Like
        /// the brand item, it is found by its Chinese or English caption.
        /// </summary>
        private void Init_Pos_Menu()
        {
            foreach (BarItem bk in dialogMain.barManager1.Items)
            {
                if ((bk.Caption == "中英模式") || (bk.Caption == "Change Language"))
                {
                    bk.Visibility = obriTro.POS.Print.LangManage.Instance.BLangRun ?
                        BarItemVisibility.Always : BarItemVisibility.Never;
                }
            }
        }
        #endregion  // Sys

        /// <summary>
        /// Each grid gets a separate table with three string columns: goodsID, goodsOnlyID and
        /// goodsName.
        /// </summary>
        private static void Init_Data(GridControl gc)
        {
            DataTable dtPos = new DataTable();
            dtPos.Columns.Add("goodsID", Type.GetType("System.String"));
            dtPos.Columns.Add("goodsOnlyID", Type.GetType("System.String"));
            dtPos.Columns.Add("goodsName", Type.GetType("System.String"));

            gc.DataSource = dtPos;
        }

        /// <summary>
        /// The member label stays empty unless m_bChangeLang is set; then the language template
        /// receives the configured member name as its first format argument. In Normal state the
        /// form sits at 0,0 and fills the screen minus the taskbar, e.g. height 1080 and taskbar 40
        /// give 1040.
        /// </summary>
        private void dlgPos_Load(object sender, EventArgs e)
        {
            this.lblMember.Text = "";
            if (this.m_bChangeLang)
            {
                string langMember = ZalneNex.POS.PosLabelLang.Instance.GetLabelLang("lblMember");
                langMember = string.Format(langMember, ThisPublic.SysOption_Language_MemberDefine);
                this.lblMember.Text = langMember;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                this.Top = 0;
                this.Left = 0;
                this.Width = ThisPublic.SCREEN_WIDTH;
                this.Height = ThisPublic.SCREEN_HEIGHT - ThisPublic.PosFrmTaskbar;
            }
        }

        /// <summary>
        /// Only a stock of exactly 0 stops the add here with an error message; any other value goes
        /// on to ReAddPos, which applies its own permission-based check.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // 库存
                if (DataCRUD.GetRemainent(this.txtGoodsCode.Text) == 0)
                {
                    ZalneNex.Dev.PublicFunc.MsgError("没有库存.");
                    return;
                }

                this.ReAddPos();
            }
            catch (Exception)
            {
            }
        }

        private void GridViewForReSale_DoubleClick(object sender, EventArgs e)
        {
            this.GoodsCodeFocus(10);
        }

        /// <summary>
        /// Copies the focused line's goodsOnlyID into the code box, which also fires the code box's
        /// change handlers, then fills name and rate from that code again.
        /// </summary>
        private void GridViewForReSale_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow drCurr = this.GridViewForReSale.GetFocusedDataRow();
            if (drCurr != null)
            {
                int rowhandle = this.GridViewForReSale.FocusedRowHandle;
                string strCode = drCurr["goodsOnlyID"].ToString();
                this.txtGoodsCode.Text = strCode;

                DataTable tbl = DataCRUD.GetGoodsInfo_Pos(m_dtGoodsCode, strCode);
                if ((tbl != null) && (tbl.Rows.Count > 0))
                {
                    this.txtGoodsCode_Fill(tbl.Rows[0]);
                }
            }
        }

        private void txtGoodsCode_Leave(object sender, System.EventArgs e)
        {
            this.txtGoodsCode.UseAdvanceRenderer = true; //设置输入框是否平滑
        }

        /// <summary>
        /// Unlike the grid handlers, this one does not set Handled, so the key still reaches the
        /// text box.
        /// </summary>
        private void txtGoodsCode_KeyDown(object sender, KeyEventArgs e)
        {
            KeyCodeHolder codeHolder = new KeyCodeHolder(e.KeyCode);
            if (codeHolder.CompareKeyCode(ThisPublic.B_ADD_POS))
            {
                this.btnAdd_Click(null, null);
            }

            // 添加剂指定价格商品
            if (codeHolder.CompareKeyCode(ThisPublic.B_GOODS_PRICE))
            {
                this.AddSpecialPriceGoods();
            }
        }

        /// <summary>
        /// Adds goods at a fixed price. Nothing is added when the stock is 0 or the code matches no
        /// goods. If the goods already has a line in dtPosReSale, a message is shown and nothing
        /// changes, so a fixed price can only be set when the goods is first added.
        /// </summary>
        public void AddSpecialPrice(string price, double number)
        {
            // 库存
            if (DataCRUD.GetRemainent(this.txtGoodsCode.Text) == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError("没有库存.");
                return;
            }

            DataTable tbl = DataCRUD.GetGoodsInfo_Pos(m_dtGoodsCode, this.txtGoodsCode.Text);
            DataRow dr = ((tbl != null) && (tbl.Rows.Count > 0)) ? tbl.Rows[0] : null;
            if (dr != null)
            {
                this.txtGoodsName.Text = dr["goodsName"].ToString();
                string goodsID = dr["goodsId"].ToString();

                foreach (DataRow info in this.dtPosReSale.Rows)
                {
                    if (info["goodsID"].ToString() == goodsID)
                    {
                        MessageBox.Show("该商品已添加，不能更改固定价格");
                        return;
                    }
                }

                this.AddSpecialPriceToDtPosReSale(goodsID, price, number.ToString(), this.dtPosReSale);
            }
        }

        /// <summary>
        /// Mirrors the pay type chosen in the POS-area combo into cbxPayType.
        /// </summary>
        private void cbxPayType_PosCtrl_EditValueChanged(object sender, System.EventArgs e)
        {
            var curval = this.cbxPayType_PosCtrl.EditValue;
            this.cbxPayType.EditValue = curval;
        }

        /// <summary>
        /// Mirrors the seller chosen in the POS-area combo into cbxSeller.
        /// </summary>
        private void cbxSeller_PosCtrl_EditValueChanged(object sender, System.EventArgs e)
        {
            var curval = this.cbxSeller_PosCtrl.EditValue;
            this.cbxSeller.EditValue = curval;
        }
    }
}
