using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.Interface;
using obriTro.POS.Print;
using DevExpress.XtraEditors.Repository;
using obriTro.POS.Interface;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /*150503 x++减负功能*/
        void DeleteGoodsCountAndMoney(DataRow dr, double count)
        {
            // A zero or negative count is ignored, so the row keeps its old quantity.
            if (count <= 0)
            {
                return;
            }
            // The row is left unchanged when selling into negative stock is refused for this goods
            // ID and quantity.
            if (!CanSaleWhenNegativeInventory(long.Parse(dr[Language.m_str_GoodsGID].ToString()), count))
            {
                return;
            }
            dr[Language.m_str_OfflinQty] = count;

            DiscountType discountType = (DiscountType)(long)dr[Language.m_str_DiscountType];
            // A money-type discount is switched to a discount-price type before the row is
            // recomputed.
            if (discountType == DiscountType.dtMoney)
            {
                dr[Language.m_str_DiscountType] = DiscountType.dtDiscountPrice;
            }
            oTSwegg2y9(dr, true);
            ShowLibNegMsg(dr[Language.m_str_OfflinName].ToString(), count);
        }

        /*110329*/
        private void HandleFocusedSaleRow(bool check)
        {
            DataRow dr = (DataRow)CEXSJY40Et.GetFocusedDataRow();

            if (dr == null)
            {
                return;
            }

            // When check is true, the row is handled only if the purchase check passes.
            if (check)
            {
                if (!e8WQpfZUNJTglTxrTXU(SysCfg.m_Buy))
                {
                    return;
                }
            }

            tfnqIx6aZLABQnKAvCF(CEXSJY40Et, CEXSJY40Et.FocusedRowHandle);
            // The totals are recalculated after the focused row is processed, because the
            // processing can change its amounts.
            RecalcSaleTotals();
        }

        /*110319*/
        private void RecalcSaleTotals()
        {
            // Every running total is reset first because the loop below only adds to them. Without
            // the reset, each recalculation would add onto the previous sums.
            m_bFirstMaling = true;
            m_dbMaLing = 0;
            m_dbRound = 0;
            tAeAa1y5Yf = 0;
            PZoA0SHEjK = 0;
            zUrAX6Lvu3 = 0;
            DXCAbuQaaT = 0;
            wXnAuWj6Ld = 0;
            m_dbTotalPoint = 0;
            cMZACv84Ta = 0;

            double dbTemp = 0;
            // The loop assumes the grid source is a DataTable whose amount columns hold doubles
            // and whose subtotal-type column holds a long. A null source or a different column
            // type throws.
            System.Data.DataTable dt = WQnSOTFHCM.DataSource as System.Data.DataTable;

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                tAeAa1y5Yf += (double)dr[Language.m_str_OfflinQty];
                zUrAX6Lvu3 += (double)dr[Language.m_str_OfflinXSJE];
                DXCAbuQaaT += (double)dr[Language.m_str_OfflinBackPoint];
                wXnAuWj6Ld += (double)dr[Language.m_str_OfflinYSJe];
                m_dbTotalPoint += (double)dr[Language.m_str_OfflinSXJF];

                if ((int)(long)dr[Language.m_str_SubTotalType] == 1)
                    dbTemp += (double)dr[Language.m_str_OfflinXSJE];
            }

            // During a points exchange the row points are dropped and the total becomes the
            // negative of the exchanged points. This does not happen when the config allows
            // earning points while exchanging.
            if (m_dbExchangePoint != 0 && m_dbExchangeMoney != 0 && !obriTro.Data.SysCfg.m_bPlusPointWhenExchange)
            {
                m_dbTotalPoint = -m_dbExchangePoint;
            }

            // Sales and receivable totals pass through SuPa0oNICsRFth84Nf7 before they feed the
            // grand total and the tax base, so tax is always worked out from the processed sum,
            // not the raw row sum.
            zUrAX6Lvu3 = SuPa0oNICsRFth84Nf7(zUrAX6Lvu3);
            wXnAuWj6Ld = SuPa0oNICsRFth84Nf7(wXnAuWj6Ld);
            PZoA0SHEjK = zUrAX6Lvu3 + wXnAuWj6Ld;
            ouGAhQfqv1 = zUrAX6Lvu3;

            if (e0CAVXLpyU != obriTro.Data.TaxType.不计税)
            {
                // Tax applies only to the amount of rows whose subtotal type is not 1. For
                // example, with a sales total of 100, 20 of it in type-1 rows and a tax rate of
                // 0.05, the tax is 80 * 0.05 = 4.
                cMZACv84Ta = SuPa0oNICsRFth84Nf7((zUrAX6Lvu3 - dbTemp) * LangManage.GetInstance().m_dbTax);
                // Only exclusive tax raises the payable amount. Under inclusive tax the tax is
                // kept in cMZACv84Ta, but the payable amount stays at the sales total.
                if (e0CAVXLpyU == obriTro.Data.TaxType.价外税)
                {
                    ouGAhQfqv1 = zUrAX6Lvu3 + cMZACv84Ta;
                }
            }

            lRmAEOSEXQ = c5BbCm6quf52HI8VEZV(ouGAhQfqv1);
            // The rounding difference is the payable amount before adjustment minus the adjusted
            // amount, so it is positive when c5BbCm6quf52HI8VEZV lowers the amount.
            m_dbRound = ouGAhQfqv1 - lRmAEOSEXQ;

            JPsPCm2U3LqP3wbfpvv(ADJSPrYuGX, GyX9Bu2t68Uf3NtRHDU((double)jJPVr32v15Dpire0kY5(m_dbTotalPoint)));

            // The point total is read back from ADJSPrYuGX after it is written, so the stored
            // value matches what the control shows.
            m_dbTotalPoint = (double)YCsVoR2D6AR74svRt0w(WxcZsb2Mr0ZwILZ2Bke(ADJSPrYuGX));

            oMLiCclo49();
        }

        /*110319*/
        private void InitSaleHistoryEditor(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            RpsADtv1mk = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            if (RBBVZANcyS32nNZjNTF(SE2mIVZAvdtMQ94Icp0(this), SysCfg.m_bGiftGoodsDisc))
            {
                c48BgmrATmD7wVFlHF0(Plvpqc6Sjf4DtuZNBch(RpsADtv1mk), new Font("", 14f));
                nI1njPrH9BPeDaOC4rd(RTp4LkrsxIBxxQZrwrD(Plvpqc6Sjf4DtuZNBch(RpsADtv1mk)), true);
            }
            IDBSEarGNT2Jsi7r8PJ(RpsADtv1mk, false);
            lH1FYxrCYbMfraiK0Gt(RpsADtv1mk, "0007202");

            PwlGEv6TywNVxJ3bdtF(aowAYT9DWt, RpsADtv1mk);
            QRW18J603LcxHdekR9J(RpsADtv1mk, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);
            dwY7uB6Jyj8Qo2IpfS4(CEXSJY40Et, new EventHandler(SaleView_ShownEditor));
            wd7FDT6jSEh5MX6gXYN(RpsADtv1mk, new EventHandler(SaleHistory_SelectedIndexChanged));
        }

        private void SaleHistory_SelectedIndexChanged(object e, EventArgs f)
        {
            ComboBoxEdit cb = e as ComboBoxEdit;
            IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b item = CFm0sC6iwKR9ZQ831fH(cb) as IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b;
            ISQX0768AOFFyvnJOVG(CEXSJY40Et, kVxdfrNftlwsChU0yVs(CEXSJY40Et), (string)Language.m_str_OfflinRQ, (object)item.Xovydnc8ep);
            ISQX0768AOFFyvnJOVG(CEXSJY40Et, kVxdfrNftlwsChU0yVs(CEXSJY40Et), (string)Language.m_str_OfflinId, (object)item.xmWyqWSBsa);
            ISQX0768AOFFyvnJOVG(CEXSJY40Et, kVxdfrNftlwsChU0yVs(CEXSJY40Et), (string)Language.m_str_OfflinSJ, (object)item.ikbyDukuTj);
        }


        /*110318*/
        private void SaleView_ShownEditor(object e, EventArgs f)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = e as DevExpress.XtraGrid.Views.Grid.GridView;

            if (RBBVZANcyS32nNZjNTF(Va61Rt6RxDreVhQpMPi(EcP5SG6OlYvVkPb74mX(gv)), SysCfg.m_IsSalebook))
            {
                long iSeq;
                DataTable dt;
                iSeq = (long)mXIyCs65E4MsKvp7ka8(ccvvAK6BS4djfih1BXx(gv, kVxdfrNftlwsChU0yVs(gv), Language.m_str_GoodsGID), (object)0L);
                // Earlier sales are looked up only when the goods ID is above 2. Rows with a
                // smaller or missing ID (missing counts as 0) keep their current list.
                if (iSeq > 2)
                {
                    DevExpress.XtraEditors.ComboBoxEdit eit = (ComboBoxEdit)Plk8LU6WNX5GLaBnlPF(gv);
                    // The drop-down list is cleared before refilling so that history from the
                    // previously focused goods does not remain.
                    eit.Properties.Items.Clear();
                    dt = (DataTable)UOXe3J6GmMmiSBxiBIy(iSeq);
                    if (dt.Rows.Count != 0)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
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

        private void OpenWeightScale(bool e)
        {
            // The scale object and its weight handler are created only once, so opening the scale
            // again does not attach a second handler.
            if (gjWAGA4Fke == null)
            {
                gjWAGA4Fke = new SerialControlScale();
                gjWAGA4Fke.m_evWeight += new SerialControlScale.DelegateReceiveWeight(OnScaleWeight);
            }
            if (SysCfg.m_WeightScale_Use && e)
            {
                // If the port fails to open, an error is shown and the scale is not started.
                if (!y9AKt46kIsLEvc74XwF(gjWAGA4Fke))
                {
                    VAj8wKNFvSyO7fVwqSx(m6CXSS2nXITiwYLphxL(Language.m_str_OPENComDefaultErr, ODht6K6sEI64sGBEUce(gjWAGA4Fke)));
                    return;
                }
                k8LIUx6waEJJkghY9mq(gjWAGA4Fke, true);
            }
            else
                s7AOkk6fM8bF6kItCO4(gjWAGA4Fke);
        }

        private void OnScaleWeight(decimal e)
        {
            uWtAqD607T = (double)YCsVoR2D6AR74svRt0w(e);
        }

        /*100916*/
        void InitGoodsQuery()
        {
            jl6voX6XjVmXc5o5AGW(this, new EventHandler(ResizeQueryGrid));
            MSpgp0NJDdgXumlCVD4(ORdA2SlIwY, false);
            // The query grid's size is set to half of the sale grid's value. ResizeQueryGrid
            // repeats this on every resize to keep the ratio.
            lEqQSW6rrKJFdcMJ3Ad(ORdA2SlIwY, cMyDL16V0ZF1je31pCZ(WQnSOTFHCM) / 2);
            kI8xWrZw6aPwnnLCDEI(aBfAcqSgPK, new DevExpress.XtraGrid.Columns.GridColumn[0]);
            X2rHXyZs5jQdCSkmrfA(aBfAcqSgPK, new EventHandler(pjCwFfOf0l));
            tlBZ1SZXKvjXDP6kowp(aBfAcqSgPK, new KeyEventHandler(GoodsQueryView_KeyDown));
            mJrIto3WMbQPFZDvBvf(ztqATWT0lp, new EventHandler(rZawvjuV7f));
            bool ba = tZr4nDZpSoHaXAIGDWY(PowerType.其他功能_列配置);
            v84fxnZHuj326qyyuUu(Uob6jRZbGdQQoYD4vvZ(), aBfAcqSgPK, F2bAMWQKjZ, m6CXSS2nXITiwYLphxL(SE2mIVZAvdtMQ94Icp0(this), Language.m_str_ColumnSetting), ba, ba);

            if (SysCfg.m_bPosQueryImediately)
            {
                VBlKPANCyMXmVsUTEpc(TableGoodsQuery, "");
            }
        }

        void GoodsQueryView_KeyDown(object e, KeyEventArgs f)
        {
            Keys key = Keys.A;
            key = lvLuTBZy57k96u2KvTm(f);
            // Only Enter and Backspace are handled in the query view. Backspace hides the query
            // grid and sends a value derived from zcgS849jTZ back to it.
            if (key == Keys.Return)
            {
                seewxlBmvC();
            }
            else if (key == Keys.Back)
            {
                MSpgp0NJDdgXumlCVD4(ORdA2SlIwY, false);
                AwU2A363KpenDWdAsIA(zcgS849jTZ, UgIk9aNV3X3Qq6BXW92(zQDggOZj99ZkrmQS9I8(zcgS849jTZ)), 0);
            }
            else
            {
                return;
            }

        }

        void ResizeQueryGrid(object e, EventArgs f)
        {
            lEqQSW6rrKJFdcMJ3Ad(ORdA2SlIwY, cMyDL16V0ZF1je31pCZ(WQnSOTFHCM) / 2);
        }
    }



}
