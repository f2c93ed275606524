/*
 * Keeps the point-of-sale sale grid and its totals in step: rows are re-quantified or deleted, and
 * RecalcSaleTotals then rebuilds every total field from the rows of gridMain's table, applies tax
 * and the payable adjustment, and refreshes the labels. A batch combo box in the sale grid is
 * refilled from production batches whenever its editor opens, and the chosen batch's dates and
 * days are copied back into the focused row. The code also opens or closes a serial weighing scale
 * whose readings are stored in m_dbScaleWeight. It sets up a goods query grid that is kept at half
 * the height of gridMain and adds goods on Enter or double-click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.POS.Print;
using DevExpress.XtraEditors.Repository;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /*150503 x++减负功能*/
        void DeleteGoodsCountAndMoney(DataRow dr, double count)
        {
            // Zero or negative counts leave the row untouched, and so does a failed
            // CanSaleWhenNegativeInventory check on the row's goods ID; the quantity is
            // overwritten only after both checks pass.
            if (count <= 0)
            {
                return;
            }
            if (!CanSaleWhenNegativeInventory(long.Parse(dr[Language.m_str_GoodsGID].ToString()), count))
            {
                return;
            }
            dr[Language.m_str_OfflinQty] = count;

            // A row with a money-type discount is switched to the discount-price type before
            // CalculateRow recalculates it with the new quantity.
            DiscountType discountType = (DiscountType)(long)dr[Language.m_str_DiscountType];
            if (discountType == DiscountType.dtMoney)
            {
                dr[Language.m_str_DiscountType] = DiscountType.dtDiscountPrice;
            }
            CalculateRow(dr, true);
            // The message is shown only after the row has been recalculated, using the row's name
            // and the requested count.
            ShowLibNegMsg(dr[Language.m_str_OfflinName].ToString(), count);
        }

        /*110329*/
        private void HandleFocusedSaleRow(bool check)
        {
            DataRow dr = (DataRow)gridViewMain.GetFocusedDataRow();

            // With no focused row there is nothing to delete, and the totals are not recalculated.
            if (dr == null)
            {
                return;
            }

            // When check is set, declining the question leaves both the row and the totals as they
            // were.
            if (check)
            {
                if (!MsgQuestion(SysCfg.m_Buy))
                {
                    return;
                }
            }

            // The totals are rebuilt right after the deletion so that they no longer include the
            // removed row.
            DeleteGridRow(gridViewMain, gridViewMain.FocusedRowHandle);
            RecalcSaleTotals();
        }

        /*110319*/
        private void RecalcSaleTotals()
        {
            // Every total is reset first because the loop below accumulates with +=; without the
            // reset, each call would add the rows on top of the previous sums.
            m_bFirstMaling = true;
            m_dbMaLing = 0;
            m_dbRound = 0;
            m_dbTotalCount = 0;
            m_dbTotalAmount = 0;
            m_dbTotalMoney = 0;
            m_dbTotalProfit = 0;
            m_dbTotalDiscount = 0;
            m_dbTotalPoint = 0;
            m_dbTotalTax = 0;

            double dbTemp = 0;
            System.Data.DataTable dt = gridMain.DataSource as System.Data.DataTable;

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                m_dbTotalCount += (double)dr[Language.m_str_OfflinQty];
                m_dbTotalMoney += (double)dr[Language.m_str_OfflinXSJE];
                m_dbTotalProfit += (double)dr[Language.m_str_OfflinBackPoint];
                m_dbTotalDiscount += (double)dr[Language.m_str_OfflinYSJe];
                m_dbTotalPoint += (double)dr[Language.m_str_OfflinSXJF];

                // Rows whose SubTotalType is 1 add their sales amount to dbTemp, which is then
                // kept out of the tax base. For example, with a sales total of 100, dbTemp at 20
                // and a tax rate of 0.1, the tax is GetPosRowMoney(8).
                if ((int)(long)dr[Language.m_str_SubTotalType] == 1)
                    dbTemp += (double)dr[Language.m_str_OfflinXSJE];
            }

            // When both exchange values are nonzero and the configuration does not add points on
            // exchange, the points summed from the rows are discarded and replaced by the negated
            // exchange points.
            if (m_dbExchangePoint != 0 && m_dbExchangeMoney != 0 && !obriTro.Data.SysCfg.m_bPlusPointWhenExchange)
            {
                m_dbTotalPoint = -m_dbExchangePoint;
            }

            // Sales and receivable totals pass through GetPosRowMoney before they feed the
            // grand total and the tax base, so tax is always worked out from the processed sum,
            // not the raw row sum.
            m_dbTotalMoney = GetPosRowMoney(m_dbTotalMoney);
            m_dbTotalDiscount = GetPosRowMoney(m_dbTotalDiscount);
            // The gross amount is the processed sales total plus the processed receivable total.
            m_dbTotalAmount = m_dbTotalMoney + m_dbTotalDiscount;
            m_dbTotalAfterTax = m_dbTotalMoney;

            if (m_taxType != obriTro.Data.TaxType.无)
            {
                m_dbTotalTax = GetPosRowMoney((m_dbTotalMoney - dbTemp) * LangManage.Instance.m_dbTax);
                // Only exclusive tax raises the payable amount. Under inclusive tax the tax is
                // kept in m_dbTotalTax, but the payable amount stays at the sales total.
                if (m_taxType == obriTro.Data.TaxType.价外税)
                {
                    m_dbTotalAfterTax = m_dbTotalMoney + m_dbTotalTax;
                }
            }

            // For example, if GetPosShouldPay turns 100.37 into 100.30, m_dbShouldPay is 100.30
            // and m_dbRound becomes 0.07.
            m_dbShouldPay = GetPosShouldPay(m_dbTotalAfterTax);
            // The rounding difference is the payable amount before adjustment minus the adjusted
            // amount, so it is positive when GetPosShouldPay lowers the amount.
            m_dbRound = m_dbTotalAfterTax - m_dbShouldPay;

            // The point total is passed through GetPosTotalPoint and written to the control as a
            // decimal.
            SetCalcValue(calcEditBottom, ToDecimal((double)GetPosTotalPoint(m_dbTotalPoint)));

            // The point total is read back from calcEditBottom after it is written, so the stored
            // value matches what the control shows.
            m_dbTotalPoint = (double)ToDouble(GetCalcValue(calcEditBottom));

            // The labels are refreshed last, once every total field holds its new value.
            RefreshAmountLabels();
        }

        /*110319*/
        private void InitSaleHistoryEditor(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // Each call creates a new combo box and binds it to colMain14, replacing any earlier
            // one.
            m_rpyComBatch = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            // The 14-point drop-down font is applied only when the form's name equals
            // SysCfg.m_bGiftGoodsDisc.
            if (StringEquals(GetControlName(this), SysCfg.m_bGiftGoodsDisc))
            {
                SetAppearanceFont(GetAppearanceDropDown(m_rpyComBatch), new Font("", 14f));
                SetUseFont(GetAppearanceOptions(GetAppearanceDropDown(m_rpyComBatch)), true);
            }
            SetRepositoryItemAutoHeight(m_rpyComBatch, false);
            SetRepositoryItemName(m_rpyComBatch, "0007202");

            SetColumnEdit(colMain14, m_rpyComBatch);
            // HideTextEditor hides the text box, so a value can only be picked from the list.
            SetTextEditStyle(m_rpyComBatch, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);
            // The list stays empty until SaleView_ShownEditor fills it for whichever row is being
            // edited.
            AddShownEditorHandler(gridViewMain, new EventHandler(SaleView_ShownEditor));
            AddSelectedIndexChangedHandler(m_rpyComBatch, new EventHandler(SaleHistory_SelectedIndexChanged));
        }

        private void SaleHistory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The production date, days and expiry date of the chosen item are written into the
            // focused row.
            ComboBoxEdit cb = sender as ComboBoxEdit;
            IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b item = GetSelectedItem(cb) as IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b;
            SetRowCellValue(gridViewMain, GetFocusedRowHandle(gridViewMain), (string)Language.m_str_OfflinRQ, (object)item.m_dtProduce);
            SetRowCellValue(gridViewMain, GetFocusedRowHandle(gridViewMain), (string)Language.m_str_OfflinId, (object)item.m_nDays);
            SetRowCellValue(gridViewMain, GetFocusedRowHandle(gridViewMain), (string)Language.m_str_OfflinSJ, (object)item.m_dtExpire);
        }


        /*110318*/
        private void SaleView_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only the column whose field name equals SysCfg.m_IsSalebook gets batch items.
            if (StringEquals(GetFieldName(GetFocusedColumn(gv)), SysCfg.m_IsSalebook))
            {
                long iSeq;
                DataTable dt;
                // A missing goods ID counts as 0, and batches are loaded only for IDs above 2.
                iSeq = (long)IsNull(GetRowCellValue(gv, GetFocusedRowHandle(gv), Language.m_str_GoodsGID), (object)0L);
                if (iSeq > 2)
                {
                    DevExpress.XtraEditors.ComboBoxEdit eit = (ComboBoxEdit)GetActiveEditor(gv);
                    // The items are cleared before each fill so that batches from a previously
                    // edited row do not linger.
                    eit.Properties.Items.Clear();
                    dt = (DataTable)GetGoodsProductionBatch(iSeq);
                    if (dt.Rows.Count != 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Each batch row becomes one item, built from the same three columns
                            // the selection handler writes back plus the m_IsSalebook column.
                            eit.Properties.Items.Add(new IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b(
                                (DateTime)dr[Language.m_str_OfflinRQ],
                                (long)dr[Language.m_str_OfflinId],
                                (DateTime)dr[Language.m_str_OfflinSJ],
                                (string)dr[SysCfg.m_IsSalebook]));
                        }
                    }
                }
            }
        }

        private void OpenWeightScale(bool bOpen)
        {
            // The scale object and its weight handler are created only on the first call, so later
            // calls reuse them and do not attach the handler twice.
            if (m_SerialScale == null)
            {
                m_SerialScale = new SerialControlScale();
                AddReceiveWeightHandler(m_SerialScale, new SerialControlScale.DelegateReceiveWeight(OnScaleWeight));
            }
            // The scale is opened only when it is enabled in the configuration and bOpen is set;
            // in every other case it is closed.
            if (SysCfg.m_WeightScale_Use && bOpen)
            {
                if (!OpenScale(m_SerialScale))
                {
                    // If opening fails, the port error is shown and the scale is not started.
                    MsgInformation(Concat(Language.m_str_OPENComDefaultErr, GetScaleError(m_SerialScale)));
                    return;
                }
                SetScaleStart(m_SerialScale, true);
            }
            else
                CloseScale(m_SerialScale);
        }

        private void OnScaleWeight(decimal dcWeight)
        {
            // Each reading overwrites the last one, so m_dbScaleWeight holds the most recent
            // weight.
            m_dbScaleWeight = (double)ToDouble(dcWeight);
        }

        /*100916*/
        void InitGoodsQuery()
        {
            // The query grid starts hidden at half the main grid's height, and the resize handler
            // keeps that ratio.
            AddSizeChangedHandler(this, new EventHandler(ResizeQueryGrid));
            SetVisible(gridTop, false);
            SetControlHeight(gridTop, GetControlHeight(gridMain) / 2);
            InitGrid(gridViewTop, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            AddDoubleClickHandler(gridViewTop, new EventHandler(btnAdd_Click));
            AddViewKeyDownHandler(gridViewTop, new KeyEventHandler(GoodsQueryView_KeyDown));
            AddToolStripItemClick(menuTop1, new EventHandler(barBtnYHJM_ItemClick));
            // The same permission decides both column-configuration flags.
            bool ba = HasPower(PowerType.其他功能_列配置);
            InitGridColumnConfig(GetColumnConfig(), gridViewTop, contextMenuTop, Concat(GetControlName(this), Language.m_str_ColumnSetting), ba, ba);

            // When the configuration asks for it, goods are loaded into TableGoodsQuery with an
            // empty filter as soon as the form is set up.
            if (SysCfg.m_bPosQueryImediately)
            {
                DataCRUD.GetGoodsInfo_Pos(TableGoodsQuery, "");
            }
        }

        // 商品查询：查询窗口选中的商品加入购物车
        void ShowGoodsQuery()
        {
            // An empty string means nothing was chosen in the dialog, so FindGoods is not called.
            string strNo = dlgGoodsQuery.Show((string)GetControlText(buttonEditTop));
            if (strNo != "")
                FindGoods(strNo);
        }

        void GoodsQueryView_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = Keys.A;
            key = GetKeyCode(e);
            // Only Enter and Backspace are handled in the query view. Backspace hides the query
            // grid and sends a value derived from buttonEditTop back to it.
            if (key == Keys.Return)
            {
                // Enter adds the focused goods in the query grid to the sale.
                AddFocusedGoods();
            }
            else if (key == Keys.Back)
            {
                SetVisible(gridTop, false);
                SelectText(buttonEditTop, GetStringLength(GetControlText(buttonEditTop)), 0);
            }
            else
            {
                return;
            }

        }

        void ResizeQueryGrid(object sender, EventArgs e)
        {
            // The query grid keeps the same half-height rule that InitGoodsQuery applies at setup.
            SetControlHeight(gridTop, GetControlHeight(gridMain) / 2);
        }
    }



}
