/*
 * Records a member recharge, either as a new record or as an edit of a stored one. Show decides
 * the mode and opens the dialog. OnLoad fills the lists, loads the stored record when editing,
 * shows the member's details and document number, computes the balance as of the recharge date,
 * and restores saved settings. Changing the cost copies it into the recharge amount, and that in
 * turn recomputes the balance after recharge. On OK the input is checked, and Add or Edit saves
 * inside a transaction and may print the slip.
 */
using System.Windows.Forms;

using obriTro.Data;
using obriTro.Data.Model;
using System;
using ZalneNex.Dev;
using ZalneNex.Utility;
using obriTro.Temp;
using obriTro.POS.Print;
using DevExpress.XtraEditors.Repository;

namespace obriTro.Member
{
    /// <summary>
    /// 会员充值对话框
    /// </summary>
    public partial class dlgMemberRecharge : dlgBaseAddEdit
    {
        /// <summary>
        /// Loaded by OnLoad only in edit mode; GetNewFlowNo and GetInfo read its 流水号 in that mode,
        /// so it must be loaded before they run.
        /// </summary>
        private MemberRechargeInfo m_Recharge;
        /// <summary>
        /// Set by Show for a new record and taken from the stored record for an edit; CalcBalance
        /// does nothing while it is zero or negative.
        /// </summary>
        private long m_nMemberID;           // 会员ID
        /// <summary>
        /// Cached by CalcBalance(true) and reused by CalcBalance(false), so editing the amount does
        /// not query the balance again.
        /// </summary>
        private double m_dOldBalance;       // 会员原始余额

        public dlgMemberRecharge()
        {
            InitializeComponent();
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// 显示 会员充值 对话框
        /// </summary>
        static public bool Show(long nEditID, long nMemberID)
        {
            // When this check returns false, the user sees an error and the dialog is never
            // created.
            if ( !DataCRUD.IsMemberUsing_Recharge(nEditID, nMemberID) )
            {
                PublicFunc.MsgError("该收款当前被人所使用,不能编辑!");
                return false;
            }

            dlgMemberRecharge dlg = new dlgMemberRecharge();
            // An edit ID of zero or less means a new record, and only then is nMemberID used; an
            // edit reads the member ID from the stored record in OnLoad.
            if ( nEditID <= 0 )
            {
                // 新增时,必须指定会员ID
                dlg.m_nMemberID = nMemberID;
            }
            else
            {
                dlg.EditID = nEditID;
            }
            // Returns true only when Add or Edit set DialogResult.OK after a committed save.
            return dlg.ShowDialog() == DialogResult.OK;
        }
        //----------------------------------------------------------------------
        private void OnLoad(object sender, EventArgs e)
        {
            MemberInfo memberInfo;

            // Hooked here rather than in the constructor, so settings are saved only for a dialog
            // that has loaded.
            this.FormClosing += new FormClosingEventHandler(dlgMemberRecharge_FormClosing);

            //--------------------------------------------------
            // 输入时间
            DevDateEdit.InitDateTime(dtpDate2);

            //--------------------------------------------------
            // 会员类型
            ThisPublic.InitMemberTypeInfo(cbType);

            //--------------------------------------------------
            // 支付方式
            ThisPublic.InitMemberRechargeTypeInfo(cbPayType);

            InitHelp();

            //--------------------------------------------------
            if (m_bIsEdit)
            {                
                // 显示 会员充值记录 信息
                m_Recharge = DataCRUD.GetMemberRechargeInfo(m_nEditID);

                // Assigning these values fires the change handlers. The cost handler copies cost
                // into price, so price is set after cost to keep the stored amount. The member ID
                // is still unset here, so CalcBalance returns early until the call further down.
                dtpDate2.EditValue = m_Recharge.充值日期;
                this.cbPayType.Text = m_Recharge.支付方式;
                this.calcCost.Value = (decimal)m_Recharge.付款金额;
                this.calcPrice.Value = (decimal)m_Recharge.充值金额;
                this.memberReal.Text = m_Recharge.备注;

                this.m_nMemberID = m_Recharge.会员ID;
            }
            else
            {
                // 充值日期由系统确定后,就不能被用户所修改.
                RepositoryItem rItem = dtpDate2.Properties;
                // A new record's date stays read-only unless the system setting allows editing it.
                rItem.ReadOnly = !SysCfg.m_bCanEditRechargeDate;
            }

            //--------------------------------------------------
            // 会员信息
            memberInfo = DataCRUD.GetMemberInfo(this.m_nMemberID, new string[0]);
            // calcBalance shows the member's current account balance; calcOldBalance, filled by
            // CalcBalance, shows the balance as of the recharge date.
            cbType.Text = memberInfo.类型;
            txtMemberNo.Text = memberInfo.卡号;
            txtMemberName.Text = memberInfo.姓名;
            calcBalance.Value = (decimal)memberInfo.账户余额;

            //--------------------------------------------------
            // 单据流水号
            GetNewFlowNo();

            // Fetches the balance for the chosen date and adds the amount; for example 100.00 plus
            // 50.00 shows 150.00.
            CalcBalance(true);

            // Runs after the record is loaded: a new record gets the saved pay type, while an edit
            // keeps the pay type from its record.
            LoadConfig();

            calcCost.Select();
        }
        //----------------------------------------------------------------------
        public void dlgMemberRecharge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written only when the close reason is UserClosing.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.SaveConfig();
            }
        }
        //----------------------------------------------------------------------
        // 注册帮助
        private void InitHelp()
        {
            // Registers the recharge help topic for the whole form and for a click on the help
            // label.
            HelpManager.Instance.Add( this, ZalneNex.Utility.HelpType.会员充值 );
            HelpManager.Instance.AddClick( lblHelp, ZalneNex.Utility.HelpType.会员充值);
        }
        //----------------------------------------------------------------------
        public void SaveConfig()
        {
            Ini ini = new Ini();
            // Stored as 1 or 0; LoadConfig treats any value above 0 as checked and defaults to 1.
            ini.IniWriteInt("Recharge", "DisPrint", chkIsDisPrint.Checked ? 1 : 0);

            ini.IniWriteValue("Recharge", "PayType", cbPayType.Text.Trim());
        }

        public void LoadConfig()
        {
            Ini ini = new Ini();
            int nValue = ini.IniReadInt("Recharge", "DisPrint", 1);
            this.chkIsDisPrint.Checked = nValue > 0;

            string szValue;
            if (m_bIsEdit == false)
            {
                // "POS机" is used only when nothing is saved, and only for new records.
                szValue = (string)ini.IniReadValue("Recharge", "PayType", "POS机");
                this.cbPayType.Text = szValue;
            }
        }
        //----------------------------------------------------------------------
        // 显示单据流水号
        private void GetNewFlowNo()
        {
            string szFlowNo;
            if (m_bIsEdit)
            {
                // For a new record the number shown is requested separately from the one GetInfo
                // requests at save time.
                szFlowNo = m_Recharge.流水号;
            }
            else
            {
                szFlowNo = DataCRUD.GetNewFlowNo_Recharge();
            }

            this.lblFlowNo.Text = string.Format("单据编号:{0}", szFlowNo);        
        }
        //----------------------------------------------------------------------
        // 保存设置
        void OnOK(object sender, EventArgs e)
        {
            // Add and Edit run CheckInput again themselves.
            if (CheckInput() == false)
                return;

            this.Exec();
        }
        //----------------------------------------------------------------------
        // 添加
        protected override bool Add()
        {
            if (false == CheckInput())
                return false;

            MemberRechargeInfo rechargeInfo = GetInfo();
            // The save runs in a transaction; on failure it rolls back, reports an error and
            // returns false, and the dialog stays open.
            DataMgr.Instance.BeginTrans();
            if ( DataCRUD.SaveMemberRechargeInfo(rechargeInfo) == false )
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError("添加会员充值记录失败!");
                return false;
            }

            // ------------------------------------------------
            DataMgr.Instance.Commit();

            // Printing starts only after the commit, so the saved record does not depend on the
            // print.
            if (this.chkIsDisPrint.Checked)
            {
                PrinterHandler.DoPrintRecharge(rechargeInfo.ID);
            }

            PublicFunc.MsgSuccess("添加成功!");

            // Setting DialogResult closes the modal dialog and makes Show return true.
            this.DialogResult = DialogResult.OK;
            return true;
        }
        //----------------------------------------------------------------------
        // 修改
        protected override bool Edit()
        {
            if (this.CheckInput() == false)
                return false;

            MemberRechargeInfo rechargeInfo = this.GetInfo();

            // Same flow as Add; here GetInfo has put the edited record's ID into rechargeInfo.
            DataMgr.Instance.BeginTrans();
            if (DataCRUD.SaveMemberRechargeInfo(rechargeInfo) == false)
            {
                DataMgr.Instance.Rollback();
                PublicFunc.MsgError("添加会员充值记录失败!");
                return false;
            }


            DataMgr.Instance.Commit();

            // 是否打印！！！！
            if ( this.chkIsDisPrint.Checked )
            {
                PrinterHandler.DoPrintRecharge(rechargeInfo.ID);
            }

            PublicFunc.MsgSuccess("添加成功!");

            this.DialogResult = DialogResult.OK;
            return true;
        }
        //----------------------------------------------------------------------
        // 检原始数据输入格式:如充值金额不能为0 
        protected bool CheckInput()
        {
            // Only exactly zero is rejected; negative amounts pass this check.
            if ( this.calcPrice.Value == 0 )
            {
                DevFunc.TextEditMsgError(calcPrice, "充值金额不能为0!");
                return false;
            }

            return true;
        }
        //----------------------------------------------------------------------
        // 取得界面数据
        protected MemberRechargeInfo GetInfo()
        {
            MemberRechargeInfo rechargeInfo = new MemberRechargeInfo();

            //--------------------------------------------------
            rechargeInfo.充值日期 = (DateTime)dtpDate2.EditValue;
            // For an edit this is the member ID taken from the loaded record.
            rechargeInfo.会员ID = this.m_nMemberID;   // 会员ID
            rechargeInfo.支付方式 = cbPayType.Text.Trim();

            //--------------------------------------------------
            rechargeInfo.付款金额 = (double)this.calcCost.Value;
            // The paid amount and the recharge amount are kept as separate values and may differ
            // after the user edits the price.
            rechargeInfo.充值金额 = (double)calcPrice.Value;

            // 保护备注内容，防止单引号将其切成两半，反正会自动替换成效果几乎相似的全角符号
            rechargeInfo.备注 = memberReal.Text.Trim().Replace('\'', '＇');

            //--------------------------------------------------
            rechargeInfo.操作员 = DataUser.CurrentUser.姓名;

            //--------------------------------------------------
            if ( !m_bIsEdit )
            {
                // 新增时 取新流水号
                rechargeInfo.流水号 = DataCRUD.GetNewFlowNo_Recharge();
            }
            else
            {
                // Only the edit branch sets the ID, so a new record goes to the save with its
                // default ID.
                rechargeInfo.ID = m_nEditID;    // 记录ID

                // 修改时 保持流水号不变
                rechargeInfo.流水号 = m_Recharge.流水号;
            }
            return rechargeInfo;
        }
        //----------------------------------------------------------------------
        // 更改了日期，需要重新计算余额
        private void OnAfterChangeDate(object sender, EventArgs e)
        {
            // A new date can change the historical balance, so the old balance is fetched again.
            CalcBalance(true);
        }
        //----------------------------------------------------------------------
        // 更改了实收，需要计算
        private void OnAfterChangeCost(object sender, EventArgs e)
        {
            // When Round returns false the cost is not copied. Otherwise, for example, a cost of
            // 88.00 sets the price to 88.00, which fires OnAfterChangePrice2 and updates the new
            // balance.
            if (!DevFunc.Round(calcCost))
                return;

            this.calcPrice.Value = this.calcCost.Value;
        }
        //----------------------------------------------------------------------
        // 更改了金额，需要计算余额
        private void OnAfterChangePrice2(object sender, EventArgs e)
        {
            // Uses the cached old balance instead of querying the database again.
            if ( !DevFunc.Round(calcPrice) )
                return;

            this.CalcBalance(false);
        }
        //----------------------------------------------------------------------
        //
        // bOld:true, 重新取得原余额；false:按原余额计算充值后余额。
        public void CalcBalance(bool bOld)
        {
            // Without a member ID (during early OnLoad, for instance) the balance fields are left
            // unchanged.
            if (m_nMemberID <= 0)
                return;

            if (bOld)
            {
                // Balance as of the date in dtpDate2, passed with the flag false; the date editor
                // refuses null input, so the cast has a value.
                m_dOldBalance = DataCRUD.GetMemberBalance(m_nMemberID, (DateTime)dtpDate2.EditValue, false);

                calcOldBalance.Value = (decimal)m_dOldBalance;
            }

            // New balance = cached old balance + amount; for example an old balance of 20.00 and
            // an amount of 30.00 give 50.00.
            this.calcNewBalance.Value = (decimal)m_dOldBalance + this.calcPrice.Value;
        }
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when called from Dispose, not from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
} 
