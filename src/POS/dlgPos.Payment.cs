/*
 * Handles checkout on the POS form: an order-level discount, cash payment, and bank-card payment
 * with no cash. The cash and bank-card paths both validate the sale, build a fresh PayTypeHandler,
 * split the amount due between cash, the member's stored-value balance and other payment types,
 * and then call btnJiezhang_Click. btnJiezhang_Click turns the form state and handler into a
 * PosInfo, saves it in one transaction, then prints, updates the customer display and resets the
 * form. CreatePayHandler must run before CreateXmlSale, because the sale reads its amounts from
 * m_PayHandler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.DevForm;
using System.Timers;
using obriTro.Data.Model;
using obriTro.Data;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 点击确定 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnOK_Click(object sender, EventArgs e)
        {
            // A zero total would cause a division by zero in the discount rate computed below, so
            // it is rejected first.
            if (this.m_dbTotalAmount == 0){ MsgInformation("未知打折（没有选择打折率）"); return; }

            if (HasPowerWithMsg(PowerType.商品销售_销售打折) == false)
                return;
            // The rate is the share of the total still payable, as a percentage. For example, a
            // total of 200 with 30 discounted gives (200-30)/200*100 = 85.00.
            double dbZhekou = RoundDouble((this.m_dbTotalAmount - this.m_dbTotalDiscount) / this.m_dbTotalAmount * 100, 2);
            // If the discount dialog returns false, the order is left unchanged.
            if (ShowDiscount(this.m_dbTotalAmount, dbZhekou, false) == false)
                return;
            ApplyOrderDiscount();
            // Focus returns to the cash box with its text selected, so the next amount typed
            // replaces it.
            this.txtAmount2.Select();
            this.txtAmount2.SelectAll();
        }
        /// <summary>
        /// 保存结账单
        /// </summary>
        void btnJiezhang_Click()
        {
            PosInfo xmlSale = this.CreateXmlSale();
            // The cash drawer opens only when cash is taken in or change is given.
            if (xmlSale.现金 > 0 || xmlSale.找零 > 0)
                OpenBox(false);

            // 保存数据
            BeginTrans(GetDataMgr());
            // Both inserts share one transaction, so a failure in either rolls back the whole
            // sale. The customer display, printing and screen clearing run only after the commit.
            // Pieces the sale takes below zero are made up by opening their boxes (拆装).
            if (SavePosInfo(xmlSale) == false || SaveSeller(this.cboTop.Text.Trim()) == false
                || DataCRUD.HandleUnbox(xmlSale.ID, xmlSale.流水号) == false)
            {
                RollbackTrans(GetDataMgr());
                MsgInformation("保存结账数据失败！");
                this.buttonEditTop.Focus();
                return;
            }
            CommitTrans(GetDataMgr());
            // The customer display receives the amount paid and the change only after the commit
            // succeeds.
            obriTro.POS.Print.DisplayHandler.SendData(obriTro.POS.Print.DisplayHandler.DisplayCommand.saleRefreshDisplay, new object[] { xmlSale.实收, xmlSale.找零 });
            // The flow number and ID of the last sale are kept after CmdReset clears the form.
            m_strLastFlowNo = xmlSale.流水号;
            m_lLastSaleID = xmlSale.ID;
            if (SysCfg.m_bManualPrint == false)
            {
                // Receipts print automatically m_nPrintCount times unless manual printing is set.
                for (int i = 0; i < SysCfg.m_nPrintCount; i++)
                {
                    this.Print(false);
                }
            }
            // If this sale was recalled from a held order, the held copy is deleted once the sale
            // is saved.
            if (string.IsNullOrEmpty(this.m_strHoldFlowNo) == false)
                DeletePosInfoReset(this.m_strHoldFlowNo);
            obriTro.POS.Print.DisplayHandler.SendData(obriTro.POS.Print.DisplayHandler.DisplayCommand.Clear, new object[] { 0d, 0d });
            if (SysCfg.m_bShowPosOK)
                ShowPosOK(xmlSale.实收, xmlSale.找零);
            this.CmdReset();
            this.buttonEditTop.Focus();
        }
        /// <summary>
        /// 现金付款
        /// </summary>
        private void btnCashPay_Click(object sender, EventArgs e)
        {
            if (this.CheckPosDataIsOk() == false)
                return;
            this.CreatePayHandler();
            decimal dcCash = 0;
            // A blank cash box counts as zero, so a member balance or the bank-card dialog can
            // still cover the sale.
            if (this.txtAmount2.Text.Trim() == "")
                this.txtAmount2.Text = "0";
            if (decimal.TryParse(this.txtAmount2.Text.Trim(), out dcCash) == false)
            {
                this.txtAmount2.ErrorText = "输入的金额无效";
                return;
            }
            // A negative entry is treated as its absolute value.
            dcCash = Math.Abs(dcCash);
            if (dcCash > DataConst.MAX_COUNT)
            {
                this.txtAmount2.ErrorText = "输入的金额过大";
                return;
            }
            this.txtAmount2.Text = dcCash.ToString("0.00");
            // This change is shown before any stored value is applied.
            this.txtAmount3.Text = (dcCash - this.m_PayHandler.dcShoudPay).ToString("0.00");
            this.m_PayHandler.dcCash = dcCash;
            // The stored-value card covers the shortfall only up to the member's balance. For
            // example, with 100 due, 30 cash and a balance of 50, dcStore is capped at 50 and
            // dcReturn is 30+50-100 = -20.
            if (this.m_PayHandler.dcCash < this.m_PayHandler.dcShoudPay && this.m_member != null)
            {  //储值卡支付金额=应收-现金支付额
                this.m_PayHandler.dcStore = this.m_PayHandler.dcShoudPay - this.m_PayHandler.dcCash;
                if (Convert.ToDecimal(this.m_member.账户余额) < this.m_PayHandler.dcStore)
                    this.m_PayHandler.dcStore = Convert.ToDecimal(this.m_member.账户余额);
            }
            this.m_PayHandler.dcReturn = this.m_PayHandler.dcCash + this.m_PayHandler.dcStore - this.m_PayHandler.dcShoudPay;
            // A negative return means the payment is short. Depending on settings, the shortfall
            // is filled automatically with cash, offered to the bank-card dialog, or reported as
            // an error.
            if (this.m_PayHandler.dcReturn < 0)
            {
                if (SysCfg.m_bAutoPay)
                {
                    // Cash is raised to what the stored value leaves unpaid, so the sale balances
                    // with no change.
                    this.m_PayHandler.dcCash = this.m_PayHandler.dcShoudPay - this.m_PayHandler.dcStore;
                    this.m_PayHandler.dcReturn = 0;
                    this.txtAmount2.Text = this.m_dbShouldPay.ToString("0.00");
                }
                else if (SysCfg.m_bUseUnionPay)
                {
                    if (this.ShowUnionPay() == false)
                        return;
                }
                else
                {
                    this.txtAmount2.ErrorText = "付款金额不足";
                    return;
                }
            }
            this.btnJiezhang_Click();
        }

        /// <summary>
        /// Lets a bank card pay the whole sale without a cash entry. It does nothing unless union
        /// pay is enabled.
        /// </summary>
        public void UnionPayIndependent()//银行释放卡独立支付方法
        {
            if (SysCfg.m_bUseUnionPay == false)
            {
                return;
            }
            if (this.CheckPosDataIsOk() == false)
                return;
            this.CreatePayHandler();
            if (this.ShowUnionPay())
            {
                btnJiezhang_Click();
            }
        }

        /// <summary>
        /// A new handler is built for each payment attempt, so amounts from an earlier attempt
        /// never carry over. A sale with no member gets a balance of 0.
        /// </summary>
        private PayTypeHandler CreatePayHandler()
        {
            this.m_PayHandler = new PayTypeHandler();
            this.m_PayHandler.dcShoudPay = Convert.ToDecimal(this.m_dbShouldPay);
            decimal dcBalance = 0;
            if (this.m_member != null)
                dcBalance = Convert.ToDecimal(this.m_member.账户余额);
            this.m_PayHandler.dcBalance = dcBalance;
            return this.m_PayHandler;
        }

        /// <summary>
        /// The dialog works on the current m_PayHandler. The payment goes ahead only if the dialog
        /// closes with OK.
        /// </summary>
        private bool ShowUnionPay()
        {
            dlgUnionPay dlg = new dlgUnionPay(this.m_PayHandler);
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private bool CheckPosDataIsOk()
        {
            // The grid's DataSource is read as the sale's detail table. An empty table blocks
            // payment.
            DataTable dt = this.gridMain.DataSource as DataTable;
            if (dt.Rows.Count == 0)
            {
                this.buttonEditTop.ErrorText = "没有销售商品";
                return false;
            }
            // A missing sales guide is only checked when the setting asks for it, and the cashier
            // can choose to continue anyway.
            if (SysCfg.m_bPosGuideEmptyConfirm && this.cboTop.Text.Trim() == "")
            {
                if (MsgQuestion("没有选择导购员，是否继续？") == false)
                {
                    this.cboTop.Focus();
                    return false;
                }
            }
            return true;
        }

        private PosInfo CreateXmlSale()
        {
            DataTable dt = this.gridMain.DataSource as DataTable;
            // The cash box is empty when a bank card pays on its own, so its text is only tried.
            double.TryParse(this.txtAmount2.Text.Trim(), out _);
            PosInfo xmlSale = new PosInfo();
            xmlSale.流水号 = this.lblTop1.Text;
            xmlSale.收银员 = DataUser.CurrentUser.姓名;
            xmlSale.数量 = this.m_dbTotalCount;
            xmlSale.金额 = this.m_dbTotalAmount;
            xmlSale.折扣额 = this.m_dbTotalDiscount;
            xmlSale.商品额 = this.m_dbTotalMoney;
            xmlSale.税类型 = this.m_taxType;
            xmlSale.税额 = this.m_dbTotalTax;
            // The tax rate is recorded only when a tax type applies.
            if (xmlSale.税类型 != TaxType.无)
                xmlSale.税率 = obriTro.POS.Print.LangManage.Instance.m_dbTax;
            xmlSale.税后额 = this.m_dbTotalAfterTax;
            // Amounts dropped by rounding down (抹零) and by rounding are stored together as one
            // figure.
            xmlSale.抹零 = this.m_dbMaLing + this.m_dbRound;
            xmlSale.应收 = this.m_dbShouldPay;
            xmlSale.实收 = ToDouble(GetTotalPay(this.m_PayHandler));
            // Cash is stored net of change. For example, 100 tendered with 12 change is recorded
            // as 88.
            xmlSale.现金 = Convert.ToDouble(this.m_PayHandler.dcCash - this.m_PayHandler.dcReturn);
            xmlSale.储值卡 = Convert.ToDouble(this.m_PayHandler.dcStore);
            CopyCustomPays(this.m_PayHandler, xmlSale.CustomPay);
            xmlSale.付款方式 = GetPayType(xmlSale.现金, xmlSale.储值卡, xmlSale.CustomPay);
            xmlSale.找零 = Convert.ToDouble(this.m_PayHandler.dcReturn);
            xmlSale.利润 = this.m_dbTotalProfit;
            xmlSale.类型 = PosType.销售;
            xmlSale.结账方式 = this.cboPay.Text.Trim();
            xmlSale.导购员 = this.cboTop.Text.Trim();
            xmlSale.备注 = this.m_strMemo;
            // The member ID and points are written only when a member is attached to the sale.
            if (this.m_member != null)
            {
                xmlSale.会员ID = this.m_member.ID;
                xmlSale.积分 = this.m_dbTotalPoint;
            }
            xmlSale.DataPosDetail = dt;
            return xmlSale;
        }

        /// <summary>
        /// Each positive amount counts as one payment type. If more than one is positive, the sale
        /// is a combined payment (联合结账). For example, cash 20 and one other type of 30 give a count
        /// of 2. If all amounts are zero, the default is cash (现金).
        /// </summary>
        public PayType GetPayType(double dbCash, double dbStore, double[] dbCustomPays)
        {
            PayType payType = PayType.现金;
            int nCount = 0;
            if (dbCash > 0)
            {
                nCount++;
                payType = PayType.现金;
            }
            if (dbStore > 0)
            {
                nCount++;
                payType = PayType.储值卡;
            }
            for (int i = 0; i < dbCustomPays.Length; i++)
            {
                if (dbCustomPays[i] > 0)
                {
                    nCount++;
                    payType = PayType.其它;
                }
            }
            if (nCount > 1)
                payType = PayType.联合结账;
            return payType;
        }
    }
}
