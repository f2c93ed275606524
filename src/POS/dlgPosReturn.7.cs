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

        private void DeleteFocusedRow(bool confirm)
        {
            DataRow row = (DataRow)RYywoSPreAGxyGS629ex(gcXXaTmnix);
            // With no focused row, nothing is deleted and the totals are left as they are.
            if (row == null)
            {
                return;
            }

            // Without confirm the row is deleted straight away. With confirm it is deleted only if
            // the user agrees.
            if (!confirm || H5iFX2P3THMLI2GEwEbM(GXLHsZPrCXNaxTUKvL8w(61610)))
            {
                coB15VP3AImYashXCnBm(gcXXaTmnix, Jwt6LbP3bXkmi3HPohv5(gcXXaTmnix));
                // Totals are recalculated only when a row was actually removed.
                CalcTotals();
            }
            return;
        }

        //读取小票上的汇总单据
        private void CalcTotals()
        {
            // Every total is reset before the rows are summed. Without the reset, each call would
            // add the rows on top of the previous result.
            this.m_dbMaLing = 0;
            m_dbRound = 0;
            gR2X5XXiKE = 0;
            aZ2XNRXNqa = 0;
            jfQXILuBxc = 0;
            abcXrKEmDJ = 0;
            FmNXwySF1W = 0;
            m_dbTotalPoint = 0;
            EaqXc5Csus = 0;
            double dbShareAmount = 0;
            DataTable table = ExcXZ3aOQN.DataSource as DataTable;
            // The totals are rebuilt from every row of the grid's table on each call, so a deleted
            // or edited row is reflected the next time this runs.
            foreach (DataRow row in table.Rows)
            {
                // 统计合计金额
                gR2X5XXiKE += (double)IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(3946));
                jfQXILuBxc += (double)IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(7908));
                // 统计共优惠了多少金额
                abcXrKEmDJ += (double)IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(4576));
                FmNXwySF1W += (double)IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(60562));
                // 统计积分
                m_dbTotalPoint += (double)IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(8492));

                //统计需分摊折扣的商品金额(  ！赠品 , !礼品 , 折扣==1 )
                if (1 == (int)(long) IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(9080)))
                    dbShareAmount += (double)IA3TpEPrptwPM4doekT6(row, GXLHsZPrCXNaxTUKvL8w(7908));


            }////foreach 

            // Both sums are rounded before they are added together, so aZ2XNRXNqa is built only
            // from rounded parts.
            jfQXILuBxc = JyPJ48PrQan7gTLurhq0(jfQXILuBxc);
            FmNXwySF1W = JyPJ48PrQan7gTLurhq0(FmNXwySF1W);
            aZ2XNRXNqa = jfQXILuBxc + FmNXwySF1W;
            hWSXiq7s26 = jfQXILuBxc;



            if (PqIX2p6nHq != default(obriTro.Data.TaxType))
            {
                // Tax is charged only on the amount outside the shared-discount rows: (jfQXILuBxc
                // - dbShareAmount) times the language tax rate. For example, 100 total with 30
                // shared gives 70 × 0.05 = 3.5 with a 5% rate.
                EaqXc5Csus = JyPJ48PrQan7gTLurhq0((jfQXILuBxc - dbShareAmount) * ((LangManage)cQbyfXPVLhtFLO8JTn5Z()).m_dbTax);

                // 如果是外税计算方式
                if (PqIX2p6nHq == obriTro.Data.TaxType.价外税)
                    hWSXiq7s26 = jfQXILuBxc + EaqXc5Csus;
            }

            // Rounding happens after tax, so any cents that tax adds are covered by the rounding
            // as well.
            T7lXS9wpbY = g6QTFDP3HSuXPKkPmnad(hWSXiq7s26);
            // m_dbRound keeps the difference removed by rounding, so the payable amount plus
            // m_dbRound always gives back the unrounded amount.
            m_dbRound = hWSXiq7s26 - T7lXS9wpbY;

            DCgfWnP33ajN9F9EGT8o(u6UbJibsLZ, oqm11TP3V1mUBjjrreD2((double)oN0gg5P3XD3MUVpTl1Ku(m_dbTotalPoint)));
            // The point total is read back from the control, so m_dbTotalPoint holds the value as
            // the editor formats it, not the raw sum.
            m_dbTotalPoint = (double)Gu0RTAP3sKjCQhPkTZ5j(bso4fLP3wiHXJZLGGGIA(u6UbJibsLZ));

            xWMu3B8hwc();
            return;
        }

        // 创建账号行的控件
        private void CreateAccountEditor(GridView view)
        {
            // 初始化账户选择控件
            MyIXHH3hMt = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();

            if (wZClPNPrktmQWq82bVr6(VpRjcZPrPAmudUa0c5hp(this), GXLHsZPrCXNaxTUKvL8w(59982)))
            {
                hBChESP3d9cMXaDXsoAv(NDfn0DP3x55MeGKPBtKm(MyIXHH3hMt), new System.Drawing.Font(GXLHsZPrCXNaxTUKvL8w(7548), 14f));
                MtW91XP3mg2VvoWgysTM(AluQUsP3FgxoJKipD1ex(NDfn0DP3x55MeGKPBtKm(MyIXHH3hMt)), true);
            }

            qC2ALFP3UTv11r5pVj5J(MyIXHH3hMt, false);
            QsP6coP3nLy8R41HKMG5(MyIXHH3hMt, GXLHsZPrCXNaxTUKvL8w(61632));
            // 设置控件
            t8CR9QP3YBueiOfaq1H1(adybhg2Ivk, MyIXHH3hMt);
            // 选择项列表样式
            m1el4EP3oXnn0deL5agf(MyIXHH3hMt, DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor);
            // 加载列表项
            J1GrtmP3QhnUjBs51fGM(gcXXaTmnix, new System.EventHandler(OnShownEditor));

            // 加载账户修改前的事件
            keu8E1P3L5cHtruKCMwJ(MyIXHH3hMt, new System.EventHandler(OnAccountChanged));
        }

        /// <summary>
        /// 支付账户改变的事件
        /// </summary>
        private void OnAccountChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit co = sender as DevExpress.XtraEditors.ComboBoxEdit;

            // 获取账户信息
            IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b account = IOfx6KP3hPcnQpUnL9RD(co) as IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b;

            // All three account fields are written to the focused row, so the row always matches
            // the picked account as a whole.
            F5dbTfP3yLT6giCtXwLC(gcXXaTmnix, Jwt6LbP3bXkmi3HPohv5(gcXXaTmnix), GXLHsZPrCXNaxTUKvL8w(8862), account.Xovydnc8ep);
            F5dbTfP3yLT6giCtXwLC(gcXXaTmnix, Jwt6LbP3bXkmi3HPohv5(gcXXaTmnix), GXLHsZPrCXNaxTUKvL8w(8918), account.xmWyqWSBsa);
            F5dbTfP3yLT6giCtXwLC(gcXXaTmnix, Jwt6LbP3bXkmi3HPohv5(gcXXaTmnix), GXLHsZPrCXNaxTUKvL8w(8976), account.ikbyDukuTj);
        }

        /// <summary>
        /// 显示编辑器时加载支付账户列表
        /// </summary>
        private void OnShownEditor(object sender, EventArgs e)
        {
            GridView co = sender as GridView;
            if (!wZClPNPrktmQWq82bVr6(nAPhf3P3MqkRhcy88koG(SvtHeBP3lgNs6ti0pm4l(co)), GXLHsZPrCXNaxTUKvL8w(9028)))
                return;

            long v = (long)s5Om14P3vnb44jBtx0xq(WENihqP34B6ojsLju0ph(co, Jwt6LbP3bXkmi3HPohv5(co), GXLHsZPrCXNaxTUKvL8w(60544)), 0L);
            // Account values of 2 or below get no account list loaded, so the editor keeps
            // whatever items it already had.
            if (v <= 2)
                return;

            DevExpress.XtraEditors.ComboBoxEdit combo = (DevExpress.XtraEditors.ComboBoxEdit)hWMwxjP3zpLF4cKTqFnC(co);
            // The list is cleared before loading, so items from the previously edited row never
            // carry over.
            combo.Properties.Items.Clear(); // 清空列表

            DataTable table = (DataTable)Av6u07PZtgoO3i403xDf(v);
            // An empty result leaves the list cleared, so no account can be picked for this row.
            if (zAevbkPrfHDEYHJPAbx9(tkKggyPrsvltxIyLaJLo(table)) == 0)
                return;

            foreach (DataRow r in table.Rows)
            {
                // 添加支付账户
                cBoXL4PZEw4QMUssLL3e(D3mldaPZPK7O5Kmn4YXi(o6lADJPZIKL1U6wZS3G6(combo)), new IYVePx9sPayTVRMvko.xMjxMjkKn0qG3Wlj3b(
                            (DateTime)IA3TpEPrptwPM4doekT6(r, GXLHsZPrCXNaxTUKvL8w(8862)),
                            (Int64)IA3TpEPrptwPM4doekT6(r, GXLHsZPrCXNaxTUKvL8w(8918)),
                            (DateTime)IA3TpEPrptwPM4doekT6(r, GXLHsZPrCXNaxTUKvL8w(8976)),
                            (String)IA3TpEPrptwPM4doekT6(r, GXLHsZPrCXNaxTUKvL8w(9028))));
            }
        }

        /// <summary>
        /// 加载电子秤
        /// </summary>
        /// <param name="bSwitch"></param>
        private void SwitchScale(bool bSwitch)
        {
            // The scale object and its weight handler are created once and reused, so later calls
            // never attach the handler a second time.
            if (gLHX3SUVTs == null)
            {
                gLHX3SUVTs = new obriTro.POS.Print.SerialControlScale();
                DtW1DKPZ7p4aKsXvN549(gLHX3SUVTs, new SerialControlScale.DelegateReceiveWeight(OnReceiveWeight));
            }

            // 加载电子称
            if (obriTro.Data.SysCfg.m_WeightScale_Use && bSwitch)
            {
                // The port is opened only when the scale is enabled in settings and switching on
                // is requested. A failed open shows a message instead of throwing.
                if (F61x7tPZc9Yi9c6LKksb(gLHX3SUVTs))
                    BluuoOPZKy1nxFeqWHpS(gLHX3SUVTs, true);
                else
                    // 提示
                    b4jshrP3SKmj6RULUVV3(uWe2Y4P3klx04L3IiFle(GXLHsZPrCXNaxTUKvL8w(61682), NELTroPZ9uU7ZJXE94bC(gLHX3SUVTs)));

                return;
            }

            // 退出是关闭电子秤
            LGhfRHPZD1JFdP1uiNDZ(gLHX3SUVTs);
        }

        private void OnReceiveWeight(decimal Weight)
        {
            GMXXtqTKLo =(double)Gu0RTAP3sKjCQhPkTZ5j(Weight);
        }

        /// <summary>
        /// 编辑商品
        /// </summary>
        private void InitGoodsQuery()
        {
            SMcaY6PZaRlsrDiC9r1H(this, new EventHandler(OnFormResize));
            aQ62ZpPrTxxqpWlPCqDA(DtAblkAeKt, false);
            // The query list's size is kept at half of the item grid's, and it is updated again on
            // every resize.
            WhQj26PZSd9awnd6EK2b(DtAblkAeKt, JkRuhhPZqkKUFMYEdeuN(ExcXZ3aOQN) / 2);



            dtovMgPVncqLqYn6tEaV(eSsb6TRi64,  new GridColumn[0]);

            gti83YPVYpALxnnS2y3S(eSsb6TRi64, new EventHandler(OnGoodsQueryDoubleClick));
            YNOxaePVoJMaXaobuKZj(eSsb6TRi64, new KeyEventHandler(OnGoodsQueryKeyDown));
            Go0mDgPZT8vWvrab1wSe(oJuba2MK1Q, new EventHandler(OnSelectGoodsMenuClick));

            bool bColumnConfig = qFP2oZPVzHg6LyFSyRMq(obriTro.Data.PowerType.其他功能_列配置);
            CyRCWwPr1r3RSoUv2rsy(JvxyGnPrIYuBEldGRRje(), eSsb6TRi64, durbZ5nAxp, uWe2Y4P3klx04L3IiFle(VpRjcZPrPAmudUa0c5hp(this), GXLHsZPrCXNaxTUKvL8w(61702)),
                bColumnConfig, bColumnConfig);

            if (SysCfg.m_bPosQueryImediately)
            {
                vmHSU4Prw4r2lXypVMJ8(TableGoodsQuery, "");
            }
            return;
        }//EditGoods()

        private void OnFormResize(object sender, EventArgs e)
        {
            WhQj26PZSd9awnd6EK2b(DtAblkAeKt, JkRuhhPZqkKUFMYEdeuN(ExcXZ3aOQN) / 2);
        }

        private void OnGoodsQueryKeyDown(object sender, KeyEventArgs e)
        {
            Keys key = agbJuUPr9QA33C7G5qbB(e);
            // Backspace hides the query list and gives focus back, so the user can keep editing
            // the search text.
            if (key == Keys.Back)
            {
                aQ62ZpPrTxxqpWlPCqDA(DtAblkAeKt, false);
                sN2jfRPrSMWWjCPcbSS9(CVwXehVH0T);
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
            DataRow r = (DataRow)RYywoSPreAGxyGS629ex(eSsb6TRi64);
            if (r == null)
            {
                return;
            }
            GoodsInfo good = (GoodsInfo)hBNfaOPrYPnykRfuLejV(r);
            // After the product is added, the list is hidden and the search text is cleared for
            // the next entry.
            NvMuHbIYQ2(good.编号, good);
            aQ62ZpPrTxxqpWlPCqDA(DtAblkAeKt, false);
            jm2RghPr0tjqu99pWG6M(CVwXehVH0T, "");
            sN2jfRPrSMWWjCPcbSS9(CVwXehVH0T);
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
            // Only the managed resource held here is released, and only on explicit disposal.
            if (disposing && (xXyXMaHteT != null))
            {
                xXyXMaHteT.Dispose();
            }
            base.Dispose(disposing);
            return;
        }//Dispose

        #endregion
    }//dlgPosReturn

}
