/*
 * Saves the settings dialog when OK is clicked. It first checks the scale barcode column layout
 * and returns early, leaving the dialog open, if any segment conflicts or none is chosen. Only
 * after that check does it copy each control's value into the static SysCfg fields, saving the
 * language settings along the way. It then starts or stops the timed backup, persists everything
 * with SysCfg.Save, and refreshes the main window's open forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO.Ports;

using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.SysManage
{
    /// <summary>
    /// 对话框：参数设置
    /// </summary>
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region 价签机选项
            // The barcode layout is checked before any SysCfg field is assigned, so a rejected
            // layout returns with the stored configuration untouched and DialogResult unset, which
            // keeps the dialog open.
            if (this.cbUseScaleBarPrice.Checked)
            {
                // Holds the inclusive column ranges already accepted for the barcode; each new
                // segment is tested against every range added before it.
                List<KeyValuePair<decimal, decimal>> lstKeyValuePair = new List<KeyValuePair<decimal, decimal>>();
                // The goods segment always starts at column 1 and ends at the goods length, so it
                // is the first range every other segment is checked against.
                KeyValuePair<decimal, decimal> o = new KeyValuePair<decimal, decimal>(1, this.spinBarWidthLen4.Value);
                lstKeyValuePair.Add(o);

                if (this.cbUseScaleBarPrice_Price.Checked)
                {
                    // Position plus length minus one gives the last column, so the range is
                    // inclusive: position 8 with length 5 covers columns 8 through 12.
                    o = new KeyValuePair<decimal, decimal>(this.spinBarWidthPos3.Value, this.spinBarWidthPos3.Value + this.spinBarWidthLen3.Value - 1);
                    // If the check rejects the range, the error is shown on the price position
                    // spinner and the save stops.
                    if (!IsAllPriceRangeBetween(lstKeyValuePair, o))
                    {
                        this.spinBarWidthPos3.ErrorText = "设置的打印列间距有冲突，请重新设置！";
                        return;
                    }
                    lstKeyValuePair.Add(o);
                }

                if (this.cbUseScaleBarPrice_Weight.Checked)
                {
                    // Weight is checked after price, so it is tested against the goods range and,
                    // when enabled, the price range.
                    o = new KeyValuePair<decimal, decimal>(this.spinBarWidthPos1.Value, this.spinBarWidthPos1.Value + this.spinBarWidthLen1.Value - 1);
                    if (!IsAllPriceRangeBetween(lstKeyValuePair, o))
                    {
                        this.spinBarWidthPos1.ErrorText = "设置的打印列间距有冲突，请重新设置！";
                        return;
                    }
                    lstKeyValuePair.Add(o);
                }

                if (this.cbUseScaleBarPrice_Money.Checked)
                {
                    // Money is checked last, against every range accepted so far.
                    o = new KeyValuePair<decimal, decimal>(this.spinBarWidthPos2.Value, this.spinBarWidthPos2.Value + this.spinBarWidthLen2.Value - 1);
                    if (!IsAllPriceRangeBetween(lstKeyValuePair, o))
                    {
                        this.spinBarWidthPos2.ErrorText = "设置的打印列间距有冲突，请重新设置！";
                        return;
                    }
                    lstKeyValuePair.Add(o);
                }

                // The goods range alone gives a count of 1, so at least one of price, weight or
                // money must be enabled.
                if (lstKeyValuePair.Count <= 1)
                {
                    this.spinBarWidthPos3.ErrorText = "请至少选择一项价签内容！";
                    return;
                }
            }
            #endregion

            #region 销售设置
            // The setting is stored as 0 when settling by sales and 1 otherwise.
            SysCfg.m_nCostSettleType = this.rdoBySales.Checked ? 0 : 1;
            SysCfg.m_bUseLibAlarm = this.cbUseLibAlarm.Checked;
            SysCfg.m_dbAlarmCount = (double)this.spinAlarmCount.Value;
            SysCfg.m_bShowGoodsViewOnStart = this.cbShowGoodsViewOnStart.Checked;
            SysCfg.m_bEditWhenStocktaking = this.cbEditWhenStocktaking.Checked;
            SysCfg.m_bShowSpecialGoods = this.cbShowSpecialGoods.Checked;
            SysCfg.m_nProfitRateType = this.rdoProfitRateBySale.Checked ? 0 : 1;
            #endregion

            #region 商品计数
            // The first checked option wins in the order 3, 2, 1, 0 decimals; when none of these
            // is checked, automatic is used.
            if (rdoGoodsCountDemacials_3.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_3;
            }
            else if (rdoGoodsCountDemacials_2.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_2;
            }
            else if (rdoGoodsCountDemacials_1.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_1;
            }
            else if (rdoGoodsCountDemacials_0.Checked)
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_0;
            }
            else
            {
                SysCfg.m_gcdType = GoodsCountDemacials.gcd_Auto;
            }
            #endregion

            SysCfg.m_bClearWhenGoodsIn = this.cbClearWhenGodownEntry.Checked;
            SysCfg.m_bEditGoodsWhenGoodsIn = this.cbEditWhenGodownEntry.Checked;
            SysCfg.m_bUseExpirationAlarm = this.cbUseExpirationAlarm.Checked;
            SysCfg.m_nExpirationDaysAlarm = (int)this.spinExpirationDaysAlarm.Value;
            SysCfg.SetBillTitle(this.txtBillTitle.Text);
            SysCfg.SetBillFooter(this.txtBillFooter.Text);

            #region 系统选项
            SysCfg.m_bAutorun = this.cbAutorun.Checked;
            SysCfg.m_bAutoBackup = this.cbAutoBackup.Checked;
            SysCfg.m_bAlarmBackup = this.cbAlarmBackup.Checked;
            SysCfg.m_strBackupPath = this.txtBackupPath.Text;
            #endregion

            #region 打印机
            // Rounds to two decimals with midpoint values away from zero, so 9.125 is stored as
            // 9.13.
            SysCfg.m_dcBill_FontSize = Math.Round(this.spinBillFontSize.Value, 2, MidpointRounding.AwayFromZero);
            SysCfg.m_nPrintAdditionalLines = (int)this.spinEditPrintAdditionalLines.Value;
            SysCfg.m_nPrintAdditionalLinesCmd = this.cboPrintAdditionalLinesCmd.SelectedIndex;
            SysCfg.m_nPrintLenCharCount = (int)this.spinPrintLenCharCount.Value;
            SysCfg.m_nPrintStyle = this.cboPrintStyle.SelectedIndex;

            // The checked-items editor gives its selection as one text value, and each print flag
            // is true when that text contains the matching item label.
            string strPrintItems = this.cboPrintItems.EditValue as string;
            SysCfg.m_bPrintSalerName = strPrintItems.Contains("收银员");
            SysCfg.m_bPrintAssistantName = strPrintItems.Contains("导购员");
            SysCfg.m_bPrintPayType = strPrintItems.Contains("支付方式");
            SysCfg.m_bPrintProductionDate = strPrintItems.Contains("生产日期");
            SysCfg.m_bPrintShelfLife = strPrintItems.Contains("保质期");
            SysCfg.m_bPrintProductionBatch = strPrintItems.Contains("生产批次");

            SysCfg.m_bPrintDefaultFont = this.cbPrintDefaultFont.Checked;
            SysCfg.m_strPrintFont_Title_Name = this.cboPrintTitleFont.Text;
            SysCfg.m_dcPrintFont_Title_Size = Convert.ToDecimal(this.spinPrintTitleFontSize.Value);
            SysCfg.m_bPrintFont_Title_Bold = this.cbPrintTitleBold.Checked;
            SysCfg.m_strPrintFont_Info_Name = this.cboPrintInfoFont.Text;
            SysCfg.m_dcPrintFont_Info_Size = Convert.ToDecimal(this.spinPrintInfoFontSize.Value);
            SysCfg.m_bPrintFont_Info_Bold = this.cbPrintInfoBold.Checked;
            SysCfg.m_strPrintFont_Footer_Name = this.cboPrintFooterFont.Text;
            SysCfg.m_dcPrintFont_Footer_Size = Convert.ToDecimal(this.spinPrintFooterFontSize.Value);
            SysCfg.m_bPrintFont_Footer_Bold = this.cbPrintFooterBold.Checked;
            #endregion

            #region 语言选项
            // The language setting is saved through this dialog's manager first, so the shared
            // instance reloads the new value when LoadConfig runs next.
            m_langManage.m_bUseLang = this.cbUseLang.Checked;
            m_langManage.SaveConfig();
            LangManage.Instance.LoadConfig();
            #endregion

            SysCfg.m_bImeInform = this.cbImeInform.Checked;
            SysCfg.m_bUpdateInform = this.cbUpdateInform.Checked;
            SysCfg.m_bUsePrinter = cbPrint.Checked;
            // The printer type is stored as the combo box index, so it depends on the order of the
            // list items.
            SysCfg.m_nPrinterType = cboPrinterType.SelectedIndex;
            SysCfg.m_bInformWhenNotPrint = this.cbInformWhenNotPrint.Checked;
            SysCfg.m_bManualPrint = this.cbManualPrint.Checked;
            SysCfg.m_nPrintCount = (int)this.spinPrintCount.Value;

            #region 显示器
            SysCfg.m_bUseDisplay = cbDisplayUse.Checked;
            // The printer port is read from its combo box text and saved with the display
            // settings.
            SysCfg.m_strPrinterPort = cboPrinterPort.Text;
            SysCfg.m_strDisplayPort = this.cboDisplayPort.Text;
            // Casting the selected index to DisplayType assumes the combo items are listed in the
            // same order as the enum's values.
            SysCfg.m_dtDisplayType = (DisplayType)cboDisplayType.SelectedIndex;
            #endregion

            #region 蓝牙秤
            SysCfg.m_bUseBox = this.cbBox.Checked;
            SysCfg.m_strBoxPort = this.cboBoxPort.Text;
            SysCfg.m_bUseBoxAuto = this.cbBox_AutoStart.Checked;
            SysCfg.m_bUseBoxManual = this.cbBox_IsManual.Checked;
            SysCfg.m_bUseBoxVerify = this.cbBox_VerifyPort.Checked;
            #endregion

            #region 价签机选项
            SysCfg.m_bUseScaleBar = cbUseScaleBarPrice.Checked;
            // The int casts drop any fractional part of the spinner values; these are the same
            // positions and lengths validated above.
            SysCfg.m_nScaleBarGoodsLen = (int)this.spinBarWidthLen4.Value;
            SysCfg.m_bUseScaleBar_Price = cbUseScaleBarPrice_Price.Checked;
            SysCfg.m_nScaleBarPricePos = (int)this.spinBarWidthPos3.Value;
            SysCfg.m_nScaleBarPriceLen = (int)this.spinBarWidthLen3.Value;
            SysCfg.m_bUseScaleBar_Weight = cbUseScaleBarPrice_Weight.Checked;
            SysCfg.m_nScaleBarWeightPos = (int)this.spinBarWidthPos1.Value;
            SysCfg.m_nScaleBarWeightLen = (int)this.spinBarWidthLen1.Value;
            SysCfg.m_bUseScaleBar_Money = cbUseScaleBarPrice_Money.Checked;
            SysCfg.m_nScaleBarMoneyPos = (int)this.spinBarWidthPos2.Value;
            SysCfg.m_nScaleBarMoneyLen = (int)this.spinBarWidthLen2.Value;
            SysCfg.m_bUseScaleBarPriceAsDetailPrice = this.cbUseScaleBarPriceAsDetailPrice.Checked;
            SysCfg.m_bScaleBarCombine = this.cbScaleCombine.Checked;
            #endregion

            SysCfg.m_bAlarmWhenGoodsNeg = this.cbAlarmWhenGoodsNeg.Checked;

            #region 前台选项
            SysCfg.m_bPosQueryImediately = this.cbPosQueryImediately.Checked;
            // Each of these casts turns a combo index into an enum value and depends on the item
            // order matching the enum's declaration order.
            SysCfg.m_PosDecimalType = (DecimalHandleType)this.cboPosCountHandleType.SelectedIndex;
            SysCfg.m_PosDecimalCount = (DecimalCountType)this.cboPosDecimalType.SelectedIndex;
            SysCfg.m_GoodsDecimalType = (DecimalHandleType)this.cboGoodsInCountHandleType.SelectedIndex;
            SysCfg.m_GoodsDecimalCount = (DecimalCountType)this.cboGoodsInDecimalType.SelectedIndex;
            SysCfg.m_bUseUnionPay = this.cbUseUnionPay.Checked;
            SysCfg.m_bPosGuideEmptyConfirm = this.cbPosGuideEmptyConfirm.Checked;
            SysCfg.m_bPosGuideAuteClear = this.cbPosGuideAuteClear.Checked;
            SysCfg.m_bUseScannerSound = this.cbScannerSound.Checked;
            SysCfg.m_bPosShowShoudPayMoney = this.cbPosShowShoudPayMoney.Checked;
            SysCfg.m_bCanSaleWhenNegative = this.cbSaveMinusGoods.Checked;
            SysCfg.m_bAutoPay = this.cbPosAutoRecivedMoney.Checked;
            SysCfg.m_bShowPosOK = this.cbShowPosOK.Checked;
            SysCfg.m_bPosAutoCombineNo = this.cbPosAutoCombineNo.Checked;
            #endregion

            #region 内购提示选项
            SysCfg.m_bUseHourTip = this.cbUseHourTip.Checked;
            #endregion

            // Page closing, settlement and till name options are copied directly from their
            // controls.
            SysCfg.m_bClosePage = this.cbClosePage.Checked;
            SysCfg.m_bSettleOnlySeller = this.cbSettleOnlySeller.Checked;
            SysCfg.m_bUsePosName = this.cbUsePosName.Checked;
            SysCfg.m_strPosName = this.txtPosName.Text;

            #region 备份选项
            SysCfg.m_bUseBackupTiming = this.cbUseBackupTiming.Checked;
            // The interval and cleanup days are cast from the spinners to whole numbers.
            SysCfg.m_nBackupTimingInterval = (int)this.spinEditBackupTimingInterval.Value;
            SysCfg.m_bAutoCleanBackupFile = this.cbAutoCleanBackupFile.Checked;
            SysCfg.m_nCleanBackupFileDays = (int)this.spinCleanBackupFileDays.Value;
            #endregion

            SysCfg.m_bLoginMustInput = this.cbLoginMustInput.Checked;

            // The timer is started or stopped from the value just assigned, so it follows the new
            // setting even before the configuration is saved.
            if (SysCfg.m_bUseBackupTiming)
            {
                AutoBackup.Instance.Start();
            }
            else
            {
                AutoBackup.Instance.Stop();
            }

            // Saving happens only after every field is assigned. The main window's open windows are
            // refreshed afterwards, so they read the new values (in till mode there is no main window).
            SysCfg.Save();
            // The null-conditional call skips the refresh when no main window instance exists.
            Main.Instance?.RefreshAllForm();
            // Setting DialogResult to OK closes the modal dialog and reports success to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
