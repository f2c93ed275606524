/*
 * Runs the member panel, checkout reset, menu actions and tray hiding of the point-of-sale form,
 * sharing the sale state held in fields such as m_member, m_dbExchangePoint, m_dbExchangeMoney,
 * m_dbTotalPoint and m_strMemo. A card lookup goes from the trimmed card text to the cached
 * members, then to the member query dialog, and ends in ApplyMemberInfo, which decides whether
 * SetMemberInfo is called. Point entry and point exchange read and write calcEditBottom and the
 * sale grid rows. Lock hides the form to the notify icon and brings it back, behind the lock
 * dialog when SysCfg.m_bPosLock is set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using obriTro.Data;
using obriTro.Data.Model;
using obriTro.POS.Print;

namespace obriTro.POS
{
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm
    {
        #region 结帐

        /// <summary>
        /// Clears the exchange and discount totals, both amount boxes, the grid rows, the card
        /// text, the held flow number and the memo, then tells the customer display to clear with
        /// two zero values.
        /// </summary>
        void CmdReset()
        {
            UpdateStatusLabel();
            m_dbTotalDiscount = 0;
            m_dbExchangePoint = 0;
            m_dbExchangeMoney = 0;
            SetControlText(txtAmount2, "0");
            SetControlText(txtAmount3, "0");
            (GetDataSource(gridMain) as DataTable).Rows.Clear();
            RecalcSaleTotals();
            SetControlText(buttonEditBottom, "");
            m_strHoldFlowNo = "";
            m_strMemo = "";

            // The guide box is cleared only when this setting is on, so otherwise it carries over
            // to the next sale.
            if (SysCfg.m_bPosGuideAuteClear)
                SetControlText(cboTop, "");

            DisplayHandler.SendData(DisplayHandler.DisplayCommand.Clear, new object[] { 0d, 0d });
        }
        #endregion


        #region 会员设置
        private void cmdMemberInfo_Click(object sender, EventArgs e)
        {
            GetCard();
        }

        private void cmdSearchMember_Click(object sender, EventArgs e)
        {
            SearchMember();
        }

        private void cmdNewMember_Click(object sender, EventArgs e)
        {
            Main.Instance.增加会员();
        }

        /// <summary>
        /// Nothing changes if the question is declined; otherwise the member flag is switched off
        /// and saved before the panel hides, so the panel stays closed after the configuration is
        /// reloaded.
        /// </summary>
        private void cmdCloseMemberPanel_Click(object sender, EventArgs e)
        {
            PlayOKSound();
            if (!MsgQuestion(MsgString.Common_SureCloseMemberPanel))
                return;
            SysCfg.m_bUseMemberInPos = false;
            SaveDbConfig();
            CloseMemberPanel();
        }

        /// <summary>
        /// Passing null goes through the same path as a lookup that found no member.
        /// </summary>
        private void cmdClearMember_Click(object sender, EventArgs e)
        {
            SetMemberInfo(null);
        }

        /// <summary>
        /// Only hides the panel and leaves SysCfg.m_bUseMemberInPos as it is.
        /// </summary>
        public void CloseMemberPanel()
        {
            SetVisible(panelBottom, false);
        }
        #endregion

        #region 刷卡
        
        private void txtCard_KeyDown(object sender, KeyEventArgs e)
        {
            if (GetKeyCode(e) == Keys.Return)
            {
                GetCard();
            }
        }

        /// <summary>
        /// Button index 0 looks up the typed card; any other button opens the query with an empty
        /// filter, and an id of zero or less means nothing was chosen.
        /// </summary>
        private void txtCard_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (GetButtonIndex(GetPressedButton(e)) == 0)
            {
                GetCard();
                return;
            }
            long lCardID = ShowMemberQuery("");
            if (lCardID <= 0)
                return;
            MemberInfo oMemberInfo = DataCRUD.GetMemberInfo(lCardID);
            ApplyMemberInfo(oMemberInfo);
        }

        // 查找会员：会员查询窗口选中的会员
        void SearchMember()
        {
            // The current member is left as it is when the query returns no positive id.
            long lCardID = ShowMemberQuery("");
            if (lCardID > 0)
                ApplyMemberInfo(DataCRUD.GetMemberInfo(lCardID));
        }

        /// <summary>
        /// The trimmed card text is first matched against cached members, and only on a miss is the
        /// query dialog opened with that text as its filter. If both fail, ApplyMemberInfo receives
        /// null and the current member is cleared.
        /// </summary>
        void GetCard()
        {
            long lCardID;
            string strCard;

            strCard = (string)TrimString(GetControlText(buttonEditBottom));
            MemberInfo oMemberInfo = (MemberInfo)GetMemberInfo(strCard);       // 先在已缓存会员查找
            if (oMemberInfo == null)
            {    // 在数据库中查找
                lCardID = ShowMemberQuery(strCard);
                if (lCardID > 0)
                {
                    oMemberInfo = DataCRUD.GetMemberInfo(lCardID);
                }
            }
            ApplyMemberInfo(oMemberInfo);
        }

        /// <summary>
        /// A member whose 状态 is 1 is refused with a message, and the current member stays set. Null
        /// is passed on to SetMemberInfo, and the scanner sound plays only for a real member.
        /// </summary>
        void ApplyMemberInfo(MemberInfo oMemberInfo)
        {
            if (oMemberInfo != null && (int)oMemberInfo.状态 == 1)
            {
                MsgInformation(GetString(61184));
                return;
            }
            SetMemberInfo(oMemberInfo);
            if (oMemberInfo != null)
            {
                PlayScannerSound();
            }
        }

        /// <summary>
        /// Without a member, the panel shows the default text and an empty card box. With one, it
        /// shows the name, a 类型 part only when 类型 is non-empty, the points, then points plus the
        /// entered value (积分 120 and 35 entered show 155), and finally 账户余额.
        /// </summary>
        void ShowMemberInfo()
        {
            string strInfo = (string)GetString(61210);
            if (m_member != null)
            {
                strInfo = (string)Format2(GetString(61218), m_member.姓名, IsNullOrEmpty(m_member.类型) ? "" : Format1(GetString(61290), m_member.类型));
                strInfo = (string)Concat(strInfo, Format1(GetString(61304), m_member.积分.ToString((string)GetString(58256))));
                // This line shows the member's points plus the value now in calcEditBottom.
                strInfo = (string)Concat(strInfo, Format1(GetString(61380), (m_member.积分 + (double)ToDouble(GetCalcValue(calcEditBottom))).ToString((string)GetString(58256))));
                strInfo = (string)Concat(strInfo, Format1(GetString(61456), m_member.账户余额.ToString((string)GetString(7634))));
            }
            SetControlText(lblBottom4, strInfo);
            SetControlText(buttonEditBottom, m_member != null ? m_member.卡号 : "");
        }

        /// <summary>
        /// The entered points pass through GetPosTotalPoint. If that returns a different value, the
        /// value is written back and the method returns at once. m_dbTotalPoint and the info text
        /// are updated only when the entered value already equals what GetPosTotalPoint returns.
        /// </summary>
        private void calcPoint_EditValueChanged(object sender, EventArgs e)
        {
            decimal dcPoint;

            if (!RoundCalcEdit(calcEditBottom))
                return;
            dcPoint = GetCalcValue(calcEditBottom);
            dcPoint = ToDecimal((double)GetPosTotalPoint((double)ToDouble(dcPoint)));
            if (DecimalNotEqual(dcPoint, GetCalcValue(calcEditBottom)))
            {
                SetCalcValue(calcEditBottom, dcPoint);
                return;
            }
            m_dbTotalPoint = (double)ToDouble(dcPoint);
            ShowMemberInfo();
        }
        #endregion

        #region 结算
        /// <summary>
        /// Without a member, an error is set on the card box and focus is left where it is. In
        /// every other case, whether the dialog was confirmed or not, focus ends in calcEditBottom.
        /// </summary>
        private void cmdExchange_Click(object sender, EventArgs e)
        {
            DataRow oRow;

            if (m_member == null)
            {
                SetErrorText(buttonEditBottom, GetString(61530));
                return;
            }
            if (ShowExchangeCalc(m_dbExchangePoint, m_dbExchangeMoney))
            {
                // The exchange is stored and the deduction row written with that money and zero
                // only when both the point and money results are non-zero.
                if (dlgExchangeCalc.m_dbPoint != 0 && dlgExchangeCalc.m_dbMoney != 0)
                {
                    m_dbExchangePoint = dlgExchangeCalc.m_dbPoint;
                    m_dbExchangeMoney = dlgExchangeCalc.m_dbMoney;
                    SetDeductionRow(m_dbExchangeMoney, 0d);
                }
                else
                {
                    // The row with id 2 is handed to HandleFocusedSaleRow only if the grid has
                    // one.
                    oRow = (DataRow)SelectRowById(gridViewMain, 2L);
                    if (oRow != null)
                    {
                        HandleFocusedSaleRow(false);
                    }
                }
            }
            FocusControl(calcEditBottom);
        } 
        #endregion


        #region  菜单设置

        private void btnShortcutHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowHelp(GetHelpManager(), this, ZalneNex.Utility.HelpType.快捷键);
        }

        #endregion

        #region 系统--安全操作

        void ShowCurrentUser()
        {
            SetControlText(lblTop4, Format1(GetString(46304), DataUser.CurrentUser.姓名));
        }

        private void btnPassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            obriTro.SysManage.dlgPassword dlg = new obriTro.SysManage.dlgPassword();
            ShowFormDialog(dlg);
        }

        private void btnReLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            obriTro.SysManage.dlgReLogin dlg;
            dlg = new obriTro.SysManage.dlgReLogin();
            // The user label is refreshed only after a confirmed re-login.
            if (ShowFormDialog(dlg) != DialogResult.OK)
            {
                return;
            }
            ShowCurrentUser();
        }

        private void btnSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The scale is closed while the setup dialog is open and reopened afterwards, whatever
            // the dialog returns. The panel's visibility follows the member flag only when setup
            // reports true.
            OpenWeightScale(false);
            if (ShowPosSetup())
            {
                SetVisible(panelBottom, SysCfg.m_bUseMemberInPos);
            }
            OpenWeightScale(true);
        }

        #endregion


        #region 更多窗口
        /// <summary>
        /// With bShow true, an already visible form is only maximized. A hidden form is shown only
        /// after the lock dialog succeeds, when locking is enabled. With bShow false, a balloon tip
        /// is shown on the tray icon and the form is hidden.
        /// </summary>
        public void Lock(bool bShow)
        {
            if (bShow)
            {
                if (IsVisible(this))
                {
                    SetWindowState(this, FormWindowState.Maximized);
                    return;
                }
                if (SysCfg.m_bPosLock == true)
                {
                    if (!ShowLock(null))
                    {
                        return;
                    }
                }
                CallSetVisibleCore(this, true);
                return;
            }

            ShowBalloonTip(notifyIcon, 100, MsgString.POS_LockInfo, MsgString.POS_LockInfoTip, ToolTipIcon.Info);

            CallSetVisibleCore(this, false);
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
            Lock(true);
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Lock(true);
        }

        #endregion

        #region 根据条码获取商品代码
        /// <summary>
        /// Any change to this label closes the form.
        /// </summary>
        private void lblBarCode_Changed(object sender, EventArgs e)
        {
            // m_bForceClose is true only for the length of this call.
            m_bForceClose = true;
            CloseForm(this);
            m_bForceClose = false;
        }

        private void cmdLocateGoods_Click(object sender, EventArgs e)
        {
            LocateGoodsByBarCode();
        }

        /// <summary>
        /// Opens the memo dialog with the text of lblTop1, the value true and the current memo; no
        /// goods are looked up here.
        /// </summary>
        void LocateGoodsByBarCode()
        {
            bool bResult = false;

            // The saved memo is replaced only when the lookup succeeds and the memo dialog chose
            // to save. Otherwise m_strMemo keeps its value.
            bResult = ShowPosMemo(GetControlText(lblTop1), true, m_strMemo);
            if (bResult)
            {
                if (dlgPosMemo.m_bSaveSalingMemo == false)
                {
                    return;
                }
                m_strMemo = dlgPosMemo.m_strInputMemo;
            }
        }

        #endregion

        #region 会员优惠设置
        /// <summary>
        /// Returns unchanged when CanDiscount refuses the row. The dialog receives 折扣额 plus 金额, so
        /// a line with 金额 90 and 折扣额 10 opens it with 100.
        /// </summary>
        void SetDiscount(DataRow oRow)   // 设置会员折扣
        {
            if (!CanDiscount(oRow))
                return;
            // The line is changed only when the discount dialog (折扣额 plus 金额 as the full amount,
            // 折扣 as the old rate) is confirmed.
            if (!ShowDiscount((double)GetRowValue(oRow, "折扣额") + (double)GetRowValue(oRow, "金额"), (double)GetRowValue(oRow, "折扣"), true))
                return;

            // In rate mode 折扣 is written, and otherwise 金额. 折扣类型 is set to match the field that
            // was written.
            if (SysCfg.m_bUseDiscountRateInPos == true)
            {
                SetRowValue(oRow, "折扣", dlgDisaccount.m_dcDiscount);
                SetRowValue(oRow, "折扣类型", DiscountType.dtDiscountRate);
            }
            else
            {
                SetRowValue(oRow, "金额", dlgDisaccount.m_dcRealMoney);
                SetRowValue(oRow, "折扣类型", DiscountType.dtMoney);
            }
            // Recomputes the row after either field is written, so the other amounts follow the
            // new 折扣 or 金额.
            CalculateRow(oRow, true);
        }
        #endregion
    }
}
