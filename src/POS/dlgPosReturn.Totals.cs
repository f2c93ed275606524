/*
 * Manages the goods grid of a return form and the controls around it. Deleting the focused row
 * triggers CalcTotals, which rebuilds every total from all rows of the table bound to gcGoods. A
 * combo editor on one grid column lists the rows returned by GetGoodsProductionBatch for the
 * focused item, and choosing an entry copies its dates and day count into that grid row. A serial
 * scale is created once and then opened or closed, with its latest weight kept in m_dbGoodsWeight.
 * Enter, double-click and a menu item on the query grid all go through SelectQueriedGoods, which
 * passes the chosen row to PreReturnGoods and then hides the query grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using ZalneNex;
using ZalneNex.Dev;
using obriTro;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.POS.Print;

namespace obriTro.POS
{
    public partial class dlgPosReturn : DevExpress.XtraEditors.XtraForm
    {
        #region 设置格局

        /// <summary>
        /// When confirm is false the row is deleted without a prompt. When it is true the row is
        /// deleted only if the user answers yes to MsgQuestion. If no row has focus, nothing
        /// happens.
        /// </summary>
        private void DeleteFocusedRow(bool confirm)
        {
            DataRow row = gvGoodsList.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            if (!confirm || ZalneNex.Dev.PublicFunc.MsgQuestion(GXLHsZPrCXNaxTUKvL8w(61610)))
            {
                DeleteViewRow(gvGoodsList, GetFocusedRowHandle(gvGoodsList));
                // The totals are recomputed from the rows that are left, so the labels always
                // match the grid after a deletion.
                CalcTotals();
            }
            return;
        }

        //读取小票上的汇总单据
        private void CalcTotals()
        {
            // These totals are fields that keep adding up across calls. Without this reset, a
            // second call would count every row twice.
            this.m_dbMaLing = 0;
            m_dbRound = 0;
            m_dbTotalCount = 0;
            m_dbTotalAmount = 0;
            m_dbTotalMoney = 0;
            m_dbTotalProfit = 0;
            m_dbTotalDiscount = 0;
            m_dbTotalPoint = 0;
            m_dbTotalTax = 0;
            double dbShareAmount = 0;
            // Every row must hold boxed doubles in the summed columns. The flag column must hold a
            // boxed long, because the cast below unboxes it as long before narrowing to int.
            DataTable table = gcGoods.DataSource as DataTable;
            foreach (DataRow row in table.Rows)
            {
                // 统计合计金额
                m_dbTotalCount += (double)row[GXLHsZPrCXNaxTUKvL8w(3946)];
                m_dbTotalMoney += (double)row[GXLHsZPrCXNaxTUKvL8w(7908)];
                // 统计共优惠了多少金额
                m_dbTotalProfit += (double)row[GXLHsZPrCXNaxTUKvL8w(4576)];
                m_dbTotalDiscount += (double)row[GXLHsZPrCXNaxTUKvL8w(60562)];
                // 统计积分
                m_dbTotalPoint += (double)row[GXLHsZPrCXNaxTUKvL8w(8492)];

                //统计需分摊折扣的商品金额(  ！赠品 , !礼品 , 折扣==1 )
                if (1 == (int)(long) row[GXLHsZPrCXNaxTUKvL8w(9080)])
                    dbShareAmount += (double)row[GXLHsZPrCXNaxTUKvL8w(7908)];


            }////foreach 

            // Both sums are rounded before they are added together, so m_dbTotalAmount is built only
            // from rounded parts.
            m_dbTotalMoney = GetPosRowMoney(m_dbTotalMoney);
            m_dbTotalDiscount = GetPosRowMoney(m_dbTotalDiscount);
            m_dbTotalAmount = m_dbTotalMoney + m_dbTotalDiscount;
            m_dbTotalAfterTax = m_dbTotalMoney;



            // When the tax type is the default value, m_dbTotalTax stays 0 and m_dbTotalAfterTax
            // stays equal to m_dbTotalMoney.
            if (m_taxType != default(obriTro.Data.TaxType))
            {
                // Tax is charged only on the amount outside the shared-discount rows: (m_dbTotalMoney
                // - dbShareAmount) times the language tax rate. For example, 100 total with 30
                // shared gives 70 × 0.05 = 3.5 with a 5% rate.
                m_dbTotalTax = GetPosRowMoney((m_dbTotalMoney - dbShareAmount) * LangManage.Instance.m_dbTax);

                // 如果是外税计算方式
                if (m_taxType == obriTro.Data.TaxType.价外税)
                    m_dbTotalAfterTax = m_dbTotalMoney + m_dbTotalTax;
            }

            // m_dbRound is the gap between the after-tax total and the amount due. For example, if
            // GetPosShoudPay turns 103.5 into 103, m_dbRound is 0.5.
            m_dbShouldPay = GetPosShoudPay(m_dbTotalAfterTax);
            m_dbRound = m_dbTotalAfterTax - m_dbShouldPay;

            // The point total goes through calcEdit1 and is read back, so m_dbTotalPoint always
            // equals the value the editor shows.
            SetCalcValue(calcEdit1, DoubleToDecimal((double)GetPosTotalPoint(m_dbTotalPoint)));
            m_dbTotalPoint = (double)DecimalToDouble(GetCalcValue(calcEdit1));

            // UpdateTotalLabel is called after every field above has been set, so the label
            // reflects the finished calculation.
            UpdateTotalLabel();
            return;
        }

        // 创建账号行的控件
        private void CreateAccountEditor(GridView view)
        {
            // 初始化账户选择控件
            m_repositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

            // The larger drop-down font is applied only when the form's Name matches this one
            // value.
            if (this.Name == GXLHsZPrCXNaxTUKvL8w(59982))
            {
                SetAppearanceFont(GetAppearanceDropDown(m_repositoryItem), new System.Drawing.Font(GXLHsZPrCXNaxTUKvL8w(7548), 14f));
                SetUseFont(GetAppearanceOptions(GetAppearanceDropDown(m_repositoryItem)), true);
            }

            // The combo gets a fixed row height and hides its text box, so the user can only pick
            // from the list.
            SetRepositoryAutoHeight(m_repositoryItem, false);
            SetRepositoryName(m_repositoryItem, GXLHsZPrCXNaxTUKvL8w(61632));
            // 设置控件
            SetColumnEdit(colGoods14, m_repositoryItem);
            // 选择项列表样式
            SetTextEditStyle(m_repositoryItem, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);
            // 加载列表项
            AddShownEditorHandler(gvGoodsList, new System.EventHandler(OnShownEditor));

            // 加载账户修改前的事件
            AddSelectedIndexChangedHandler(m_repositoryItem, new System.EventHandler(OnAccountChanged));
        }

        /// <summary>
        /// 支付账户改变的事件
        /// </summary>
        private void OnAccountChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit co = sender as DevExpress.XtraEditors.ComboBoxEdit;

            // 获取账户信息
            IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b account = GetComboSelectedItem(co) as IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b;

            // The three values come from the selected item and are written into the row that has
            // focus, not into any row tied to the combo itself.
            SetRowCellValue(gvGoodsList, GetFocusedRowHandle(gvGoodsList), GXLHsZPrCXNaxTUKvL8w(8862), account.m_dtProduce);
            SetRowCellValue(gvGoodsList, GetFocusedRowHandle(gvGoodsList), GXLHsZPrCXNaxTUKvL8w(8918), account.m_nDays);
            SetRowCellValue(gvGoodsList, GetFocusedRowHandle(gvGoodsList), GXLHsZPrCXNaxTUKvL8w(8976), account.m_dtExpire);
        }

        /// <summary>
        /// 显示编辑器时加载支付账户列表
        /// </summary>
        private void OnShownEditor(object sender, EventArgs e)
        {
            GridView co = sender as GridView;
            // The handler runs for every editor the grid shows, so it ignores every column except
            // this one.
            if ((string)GetFieldName(GetFocusedColumn(co)) != GXLHsZPrCXNaxTUKvL8w(9028))
                return;

            long nGoodsID = (long)IsNull(GetRowCellValue(co, GetFocusedRowHandle(co), GXLHsZPrCXNaxTUKvL8w(60544)), 0L);
            // An ID of 2 or less, or a null ID that IsNull turns into 0, returns before Clear. In
            // that case the editor keeps whatever items it already had.
            if (nGoodsID <= 2)
                return;

            DevExpress.XtraEditors.ComboBoxEdit combo = (DevExpress.XtraEditors.ComboBoxEdit)GetActiveEditor(co);
            // The list is cleared before loading so that entries from a previously edited row do
            // not pile up.
            combo.Properties.Items.Clear(); // 清空列表

            DataTable table = (DataTable)GetGoodsProductionBatch(nGoodsID);
            if (table.Rows.Count == 0)
                return;

            // Each row of the result becomes one combo item built from four columns. The casts
            // require non-null values in every column.
            foreach (DataRow r in table.Rows)
            {
                // 添加支付账户
                AddComboItem(GetComboItems(GetComboProperties(combo)), new IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b(
                            (DateTime)r[GXLHsZPrCXNaxTUKvL8w(8862)],
                            (Int64)r[GXLHsZPrCXNaxTUKvL8w(8918)],
                            (DateTime)r[GXLHsZPrCXNaxTUKvL8w(8976)],
                            (String)r[GXLHsZPrCXNaxTUKvL8w(9028)]));
            }
        }

        /// <summary>
        /// 加载电子秤
        /// </summary>
        /// <param name="bSwitch"></param>
        private void SwitchScale(bool bSwitch)
        {
            // The scale object and its weight handler are created only on the first call. Later
            // calls reuse them, so the handler is never attached twice.
            if (m_serialControl == null)
            {
                m_serialControl = new obriTro.POS.Print.SerialControlScale();
                AddReceiveWeightHandler(m_serialControl, new SerialControlScale.DelegateReceiveWeight(OnReceiveWeight));
            }

            // 加载电子称
            if (obriTro.Data.SysCfg.m_WeightScale_Use && bSwitch)
            {
                // The scale opens only when the configuration enables it and bSwitch is true. If
                // opening fails, the scale's own error text is shown. In every other case,
                // including bSwitch being true while the configuration disables the scale, the
                // scale is closed.
                if (OpenScale(m_serialControl))
                    SetScaleStart(m_serialControl, true);
                else
                    // 提示
                    ZalneNex.Dev.PublicFunc.MsgError((string)ConcatStrings(GXLHsZPrCXNaxTUKvL8w(61682), GetScaleError(m_serialControl)));

                return;
            }

            // 退出是关闭电子秤
            CloseScale(m_serialControl);
        }

        private void OnReceiveWeight(decimal Weight)
        {
            // Each reading overwrites the previous one, so only the latest weight is kept.
            m_dbGoodsWeight =(double)DecimalToDouble(Weight);
        }

        /// <summary>
        /// 编辑商品
        /// </summary>
        private void InitGoodsQuery()
        {
            // The query grid starts hidden, and the resize handler keeps it at half the height of
            // the goods grid.
            AddSizeChangedHandler(this, new EventHandler(OnFormResize));
            gcQuery.Visible = false;
            SetControlHeight(gcQuery, GetControlHeight(gcGoods) / 2);



            // InitGrid receives an empty column array.
            DevFunc.InitGrid(gvQuery,  new GridColumn[0]);

            gvQuery.DoubleClick += new EventHandler(OnGoodsQueryDoubleClick);
            gvQuery.KeyDown += new KeyEventHandler(OnGoodsQueryKeyDown);
            AddToolStripClickHandler(menuQuery1, new EventHandler(OnSelectGoodsMenuClick));

            // The same permission decides both configuration flags passed below.
            bool bColumnConfig = DataUser.HasPower(obriTro.Data.PowerType.其他功能_列配置);
            DevColumnConfig.Instance.InitGridColumnConfig(gvQuery, cmsQuery, (string)ConcatStrings(this.Name, GXLHsZPrCXNaxTUKvL8w(61702)),
                bColumnConfig, bColumnConfig);

            // When the setting is on, the query table is filled up front using an empty filter
            // string.
            if (SysCfg.m_bPosQueryImediately)
            {
                DataCRUD.GetGoodsInfo_Pos(TableGoodsQuery, "");
            }
            return;
        }//EditGoods()

        private void OnFormResize(object sender, EventArgs e)
        {
            SetControlHeight(gcQuery, GetControlHeight(gcGoods) / 2);
        }

        private void OnGoodsQueryKeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            // Backspace hides the query grid and returns focus to text_bh. Enter picks the focused
            // row. All other keys are ignored.
            if (key == Keys.Back)
            {
                gcQuery.Visible = false;
                text_bh.Focus();
                return;
            }

            if (key == Keys.Return)
            {
                SelectQueriedGoods();
                return;
            }

            return;
        }

        //模糊查询商品
        private void SelectQueriedGoods()
        {
            // If no row has focus, the query grid stays visible and nothing changes.
            DataRow r = gvQuery.GetFocusedDataRow();
            if (r == null)
            {
                return;
            }
            GoodsInfo good = (GoodsInfo)DataCRUD.GetGoodsInfo(r);
            // PreReturnGoods gets the item's code and the full info object. After that, the input
            // is cleared and refocused so the next code can be entered.
            PreReturnGoods(good.编号, good);
            gcQuery.Visible = false;
            text_bh.Text = "";
            text_bh.Focus();
            return;
        }

        private void OnGoodsQueryDoubleClick(object sender, EventArgs e)
        {
            SelectQueriedGoods();
            return;
        }

        private void OnSelectGoodsMenuClick(object sender, EventArgs e)
        {
            SelectQueriedGoods();
            return;
        }
        #endregion

        /*-------------------------------------------------------------------------*/
        #region 资源释放

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose where the container exists. The
            // base class is always called after that.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            return;
        }//Dispose

        #endregion
    }//dlgPosReturn

}
