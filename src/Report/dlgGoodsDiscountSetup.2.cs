using System;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Dev;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;

namespace obriTro.Report
{
    public partial class dlgGoodsDiscountSetup : DevExpress.XtraEditors.XtraForm
    {
        public dlgGoodsDiscountSetup()
        {
            InitializeComponent();
        }

        private void dlgGoodsDiscountSetup_Load(object sender, EventArgs e)
        {
            M9bH1P198gZx66GslZB1(BQApnnoNY4, GoodsPartInfo.类别);
            M9bH1P198gZx66GslZB1(j1rpfkyj4Y, GoodsPartInfo.类别);
            i4ET0c19OikOCG7OYfKf(CyKvqFteSE, new GridColumn[0]);
            zaL44G19BEdsgHOmF4uW(nTuvEA19RDyKnR9OxbdY(CyKvqFteSE), true);
            i4ET0c19OikOCG7OYfKf(bcWpMpA0Cw, new GridColumn[0]);
            zaL44G19BEdsgHOmF4uW(nTuvEA19RDyKnR9OxbdY(bcWpMpA0Cw), true);
            SetContextMenu();

            // The value picked here by the cost settlement type is passed into the query that
            // RefreshTheData builds.
            BldpDYsVh3 = (string)(SysCfg.m_nCostSettleType == 0 ? TUxUu71cArDAWTricTE6(8060) : TUxUu71cArDAWTricTE6(7870));
            // Without the view-cost permission, two columns in each grid are hidden, so cost
            // figures are not shown on either side.
            if (!nIxRQp1953Yi9uOvPRZm(PowerType.其他功能_查看成本))
            {
                tB5mhe19WjpSZpgZXNMF(aXpJB31chjUNNBdIy1HG(CyKvqFteSE), OnwpFvBtMX);
                tB5mhe19WjpSZpgZXNMF(aXpJB31chjUNNBdIy1HG(CyKvqFteSE), WGppvj2YTH);
                tB5mhe19WjpSZpgZXNMF(aXpJB31chjUNNBdIy1HG(bcWpMpA0Cw), hZippKuqs5);
                tB5mhe19WjpSZpgZXNMF(aXpJB31chjUNNBdIy1HG(bcWpMpA0Cw), xTmpPV7Aeh);
            }
            // The flag is set only after the editors and grids are set up. Any change events
            // raised during setup find it false, so RefreshTheData and Filter return without
            // querying or filtering.
            bZupdor5F4 = true;

            RefreshTheData(null, EventArgs.Empty);
        }
        /// <summary>
        /// 菜单设置
        /// </summary>
        private void SetContextMenu()
        {
            yf5Nn619eF4r1ZsNshDP(rWcQoQ19g1KxqYU02BpA(), this, HelpType.商品折扣设置);
            UiZMLZ19GeCIYnTrQ9b2(rWcQoQ19g1KxqYU02BpA(), U9tp6Dosjg, HelpType.商品折扣设置);
            UiZMLZ19GeCIYnTrQ9b2(rWcQoQ19g1KxqYU02BpA(), PZMpktrDt0, HelpType.商品折扣设置);
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // RefreshTheData does nothing until loading has finished.
            if (!bZupdor5F4)
                return;

            string strSql = (string)k1TGJC19CJQFLFXVawRR(TUxUu71cArDAWTricTE6(185188), TUxUu71cArDAWTricTE6(566), TUxUu71cArDAWTricTE6(12), BldpDYsVh3);
            DataTable dt = (DataTable)GDWW2M19kaAlweAYlVXo(AT8usK19uwtdEqyfpo8T(), strSql);
            KhtnGH19wf5aS93HcWQ4(Et5vDHytxZ, dt);
            // The left grid gets the loaded table. The right grid gets a table derived from the
            // same result.
            KhtnGH19wf5aS93HcWQ4(znUp3tk1gM, qSJAJt19sysRw9Hahij9(dt));

            // The left filter is applied again so the reloaded rows match the current filter
            // values.
            Filter();
        }
        /// <summary>
        /// 数据过滤
        /// </summary>
        protected void Filter()
        {
            if (!bZupdor5F4)
                return;

            string cs = "";
            if (fqLvaD19VU90h8dNEuiy(Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(BQApnnoNY4)), ""))
            {
                cs = (string)hX3VnZ193oHql95HhSDm(cs, vQVPA219rmKSteppilyp(TUxUu71cArDAWTricTE6(20310), Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(BQApnnoNY4))));
            }
            if (Xo6Ec319ZZEyE1Nkb60g(FAapwvbNBF) != null && fqLvaD19VU90h8dNEuiy(Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(FAapwvbNBF)), ""))
            {
                cs = (string)hX3VnZ193oHql95HhSDm(cs, vQVPA219rmKSteppilyp(TUxUu71cArDAWTricTE6(78548), Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(FAapwvbNBF))));
            }
            // This only runs when at least one condition was added. The leading part, as long as
            // that constant string, is cut off before the filter is applied.
            if (D8Myde19NpD3dJriS8md(cs) > 0)
            {
                cs = (string)QsTu3t1924qhyXXUi9nc(cs, 0, D8Myde19NpD3dJriS8md(TUxUu71cArDAWTricTE6(20862)));
            }

            try
            {
                // Any exception from applying the filter is reported with the filter text and is
                // not rethrown, so a bad filter value leaves the dialog open.
                VC7UGC19brPXj90XpcaR(jpgYpU19pt5ucqb3nJoV(q69FB8196beKBMEyUPhh(Et5vDHytxZ) as DataTable), cs);
            }
            catch (System.Exception ex)
            {
                qsvkSB19A0NQatbIqVNx(ex, new string[] { cs });
            }
        }
        /// <summary>
        /// 右边数据过滤
        /// </summary>
        protected void FilterRight()
        {
            if (!bZupdor5F4)
                return;

            string cs = "";
            if (fqLvaD19VU90h8dNEuiy(Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(j1rpfkyj4Y)), ""))
            {
                cs = (string)hX3VnZ193oHql95HhSDm(cs, vQVPA219rmKSteppilyp(TUxUu71cArDAWTricTE6(20310), Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(j1rpfkyj4Y))));
            }
            if (Xo6Ec319ZZEyE1Nkb60g(Dmnptr87Hr) != null && fqLvaD19VU90h8dNEuiy(Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(Dmnptr87Hr)), ""))
            {
                cs = (string)vQVPA219rmKSteppilyp(TUxUu71cArDAWTricTE6(186262), Vp1sXi19XhwXxyQLblla(epK0Vi19fMFCR3wTlly2(Dmnptr87Hr)));
            }
            if (D8Myde19NpD3dJriS8md(cs) > 0)
            {
                cs = (string)QsTu3t1924qhyXXUi9nc(cs, 0, D8Myde19NpD3dJriS8md(TUxUu71cArDAWTricTE6(20862)));
            }

            try
            {
                VC7UGC19brPXj90XpcaR(jpgYpU19pt5ucqb3nJoV(q69FB8196beKBMEyUPhh(znUp3tk1gM) as DataTable), cs);
            }
            catch (System.Exception ex)
            {
                qsvkSB19A0NQatbIqVNx(ex, new string[] { cs });
            }
        }

        private void LeftFilter_Changed(object sender, EventArgs e)
        {
            Filter();
        }

        private void ClearLeftFilter_Click(object sender, EventArgs e)
        {
            Ru9uha19IsoemDYm5e1X(FAapwvbNBF, null);
        }

        private void RightFilter_Changed(object sender, EventArgs e)
        {
            FilterRight();
        }

        private void ClearRightFilter_Click(object sender, EventArgs e)
        {
            Ru9uha19IsoemDYm5e1X(Dmnptr87Hr, null);
        }
        /// <summary>
        /// 确定
        /// </summary>
        private void MoveToRight_Click(object sender, EventArgs e)
        {
            bool bDiscount = false;
            bool bPercent = false;
            double fPercent = 100d;
            double fReduce = 0d;
            bool bSetFlag = false;
            bool bFlag = true;

            // The defaults of 100 percent and a reduction of 0 only matter if the discount option
            // is off.
            if (GawDiJ19HaxTsdKSPirx(mpZpCps1IG))
            {
                bDiscount = true;
                if (GawDiJ19HaxTsdKSPirx(jMmpZCIPGp))
                {
                    bPercent = true;
                    fPercent = (double)Wfi05d19FnZPrHIbecgE(dJyAQP19diNpSdSlI99N(I7FDd819xVS22lkoDjv4(pJ1pc4S746)));
                    // A negative percentage is rejected at its editor. A value of 0 is allowed.
                    if (fPercent < 0d)
                    {
                        X9b4NA19mvZcxSoEiNCp(pJ1pc4S746, TUxUu71cArDAWTricTE6(186422));
                        return;
                    }
                }
                else
                {
                    bPercent = false;
                    fReduce = (double)Wfi05d19FnZPrHIbecgE(dJyAQP19diNpSdSlI99N(I7FDd819xVS22lkoDjv4(nBkpXYe6JA)));
                    // A negative reduction is rejected at its editor. A value of 0 is allowed.
                    if (fReduce < 0d)
                    {
                        X9b4NA19mvZcxSoEiNCp(nBkpXYe6JA, TUxUu71cArDAWTricTE6(186450));
                        return;
                    }
                }
            }

            if (GawDiJ19HaxTsdKSPirx(MgEpuQLdiG))
            {
                bSetFlag = true;
                bFlag = GawDiJ19HaxTsdKSPirx(HdBpiJnP2M);
            }

            // At least one of discount or flag must be chosen, or nothing is moved.
            if (!bDiscount && !bSetFlag)
            {
                JPQF7A19Urkj1amaVwco(TUxUu71cArDAWTricTE6(186480));
                return;
            }

            Ql6aHM19n3Tl1TxbFySY(CyKvqFteSE, -1);
            DataTable dt = q69FB8196beKBMEyUPhh(Et5vDHytxZ) as DataTable;
            DataTable dtRight = q69FB8196beKBMEyUPhh(znUp3tk1gM) as DataTable;

            bool bMoved = false;
            // The loop runs backwards because rows are removed from this collection inside it. A
            // forward loop would skip the row after each removal.
            for (int i = uQKgti19o6iOXqJFFRS6(pDlrjZ19YSTFip3ysMiC(dt)) - 1; i >= 0; i--)
            {
                DataRow dr = (DataRow)O87Z0w19QtMhQHlDF5Ov(pDlrjZ19YSTFip3ysMiC(dt), i);
                if (!(bool)wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(7094)))
                    continue;

                // The check mark is cleared before the move, so the row arrives unchecked.
                gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(7094), false);

                if (bDiscount)
                {
                    double amount = (double)wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(8158));
                    // For example, an amount of 200 at 85 percent gives 170. With a reduction of
                    // 30 instead, 200 gives 170 as well.
                    if (bPercent)
                        gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184388), YxThFA19yHoYeo822Ppb(amount * fPercent / 100d));
                    else
                        gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184388), YxThFA19yHoYeo822Ppb(amount - fReduce));

                    double basePrice = (double)wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(7624));
                    double curPrice = (double)wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(184388));
                    // The ratio is (current - base) / current, rounded to 4 places. For example, a
                    // current of 170 and a base of 120 give 0.2941. A current value of zero or
                    // less gives 0 instead of dividing by it.
                    gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184452), curPrice <= 0d ? 0d : N84buW19l2NrrkN9Kdb3((curPrice - basePrice) / curPrice, 4));
                }
                else
                {
                    // When only the flag is set, the price and ratio are copied from other columns
                    // of the same row.
                    gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184388), wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(184076)));
                    gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184452), wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(184140)));
                }

                if (bSetFlag)
                    gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184404), bFlag);
                else
                    gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(184404), wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(184092)));

                // The row is added to the right table first and then removed from the left one.
                vQNRmM19MhOPi538xPnR(dtRight, dr);
                uhOnZq194W7FWUqSWMDN(pDlrjZ19YSTFip3ysMiC(dt), dr);
                bMoved = true;
            }

            if (!bMoved)
                JPQF7A19Urkj1amaVwco(TUxUu71cArDAWTricTE6(64476));
        }

        private void MoveToLeft_Click(object sender, EventArgs e)
        {
            Ql6aHM19n3Tl1TxbFySY(bcWpMpA0Cw, -1);
            DataTable dt = q69FB8196beKBMEyUPhh(Et5vDHytxZ) as DataTable;
            DataTable dtRight = q69FB8196beKBMEyUPhh(znUp3tk1gM) as DataTable;

            bool bMoved = false;
            // The loop runs backwards for the same reason as in MoveToRight, because checked rows
            // are removed while iterating.
            for (int i = uQKgti19o6iOXqJFFRS6(pDlrjZ19YSTFip3ysMiC(dtRight)) - 1; i >= 0; i--)
            {
                DataRow dr = (DataRow)O87Z0w19QtMhQHlDF5Ov(pDlrjZ19YSTFip3ysMiC(dtRight), i);
                bool bitem = (bool)wf2gbY19Lykj2f9tk0fp(dr, TUxUu71cArDAWTricTE6(7094));
                if (bitem)
                {
                    gS5VJa19h5xamOd63Pbj(dr, TUxUu71cArDAWTricTE6(7094), false);
                    vQNRmM19MhOPi538xPnR(dt, dr);
                    uhOnZq194W7FWUqSWMDN(pDlrjZ19YSTFip3ysMiC(dtRight), dr);
                    bMoved = true;
                }
            }

            if (!bMoved)
                JPQF7A19Urkj1amaVwco(TUxUu71cArDAWTricTE6(64512));
        }

        private void CheckAll_Click(object sender, EventArgs e)
        {
            // A reference comparison decides the side. Any object other than the left table means
            // the right side.
            bool bLeft = GqHtVG19vi7EYtJQt4vm(sEGvgRAqow) == (object)Et5vDHytxZ;
            XxVvbrGysv(true, bLeft);
        }

        private void UncheckAll_Click(object sender, EventArgs e)
        {
            bool bLeft = GqHtVG19vi7EYtJQt4vm(sEGvgRAqow) == (object)Et5vDHytxZ;
            XxVvbrGysv(false, bLeft);
        }
    }
}
