/*
 * Fills the configuration dialog's controls from the static Data.SysCfg settings when the form
 * loads, section by section: basic options, customer display, decimal handling, input, cashier
 * client, barcode scale, box scanner, printing, timed backup, sync, expiry alarms and backup
 * cleanup. Most controls get a direct copy of one setting. Some combo boxes first get their item
 * lists, and the display baud rate comes from an INI file rather than SysCfg. After everything is
 * filled, the method refreshes the dependent control states. Only then does it set m_bLoaded, so
 * that flag stays false while the controls are being populated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;

using ZalneNex;
using obriTro.POS.Print;

namespace obriTro.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        private void dlgConfig_Load(object sender, EventArgs e)
        {
            // The close handler is attached here rather than in the designer, so it is subscribed
            // once each time this Load handler runs.
            this.FormClosed += new FormClosedEventHandler( dlgConfig_FormClosed );
            // The parameterless overload runs before any setting is copied into the controls.
            dlgConfig_Load();
            // 基本
            {
                cbShowPosOK.Checked = Data.SysCfg.m_bShowPosOK;
                cbUseHourTip.Checked = Data.SysCfg.m_bUseHourTip;
                cbUpdateInform.Checked = Data.SysCfg.m_bUpdateInform;
                cbImeInform.Checked = Data.SysCfg.m_bImeInform;
                cbClosePage.Checked = Data.SysCfg.m_bClosePage;
                cbLoginMustInput.Checked = Data.SysCfg.m_bLoginMustInput;
                cbDisplayUse.Checked = Data.SysCfg.m_bUseDisplay;
                cbUseLibAlarm.Checked = Data.SysCfg.m_bUseLibAlarm;
                spinAlarmCount.EditValue = Data.SysCfg.m_dbAlarmCount;
                cbEditWhenStocktaking.Checked = Data.SysCfg.m_bEditWhenStocktaking;
                // Profit rate type 0 selects the by-sale option, and any other value selects
                // by-cost; for example, a stored 2 checks rdoProfitRateByCost.
                rdoProfitRateBySale.Checked = Data.SysCfg.m_nProfitRateType == 0;
                rdoProfitRateByCost.Checked = !( Data.SysCfg.m_nProfitRateType == 0 );
                cbAutoBackup.Checked = Data.SysCfg.m_bAutoBackup;
            }
            // 版本
            {
                cboDisplayType.Properties.Items.AddRange( new string[] { "", "" } );
                // The enum's numeric value is used directly as the list position, so the item
                // order must match the enum's declaration order.
                cboDisplayType.SelectedIndex = (int)Data.SysCfg.m_dtDisplayType;
            }
            // 客显
            {
                cboDisplayPort.Properties.Items.AddRange( new string[] { "", "" } );
                cboDisplayPort.Text = Data.SysCfg.m_strDisplayPort;

                cboDisplayBaudRate.Properties.Items.AddRange( new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" } );
                ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
                // This must come after the port text is set above, because the trimmed port name
                // is the INI section. When the "Baudrate" key is absent, the shown value falls
                // back to 2400.
                int nBaudRate = ini.IniReadInt( cboDisplayPort.Text.Trim(), "Baudrate", 2400 );
                cboDisplayBaudRate.Text = nBaudRate.ToString();
            }
            // 小数位数
            {
                // Enum.GetValues returns the values ordered by their underlying numbers. Each
                // array is shared by both the POS combo and the goods-in combo, so both list the
                // same choices in the same order.
                Data.DecimalHandleType[] handleTypes = (Data.DecimalHandleType[])Enum.GetValues( typeof( Data.DecimalHandleType ) );
                Data.DecimalCountType[] countTypes = (Data.DecimalCountType[])Enum.GetValues( typeof( Data.DecimalCountType ) );

                cboPosCountHandleType.Properties.Items.AddRange( handleTypes );
                cboPosCountHandleType.EditValue = Data.SysCfg.m_PosDecimalType;
                cboPosDecimalType.Properties.Items.AddRange( countTypes );
                cboPosDecimalType.EditValue = Data.SysCfg.m_PosDecimalCount;
                cboGoodsInCountHandleType.Properties.Items.AddRange( handleTypes );
                cboGoodsInCountHandleType.EditValue = Data.SysCfg.m_GoodsDecimalType;
                cboGoodsInDecimalType.Properties.Items.AddRange( countTypes );
                cboGoodsInDecimalType.EditValue = Data.SysCfg.m_GoodsDecimalCount;
            }
            // 输入
            {
                // Each radio button compares against one of five enum values, so at most one ends
                // up checked. If m_gcdType matches none of them, all five stay unchecked.
                rdoGoodsCountDemacials_0.Checked = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_0;
                rdoGoodsCountDemacials_1.Checked = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_1;
                rdoGoodsCountDemacials_2.Checked = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_2;
                rdoGoodsCountDemacials_3.Checked = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_3;
                rdoGoodsCountDemacials_Auto.Checked = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_Auto;
            }
            // 收银机客户端
            {
                // Only 0 and 1 map to a button here; any other stored value leaves both cost
                // settlement options unchecked.
                rdoBySales.Checked = Data.SysCfg.m_nCostSettleType == 0;
                rdoByAverage.Checked = Data.SysCfg.m_nCostSettleType == 1;
                cbSettleOnlySeller.Checked = Data.SysCfg.m_bSettleOnlySeller;

                cbPosGuideEmptyConfirm.Checked = Data.SysCfg.m_bPosGuideEmptyConfirm;

                cbEditWhenGodownEntry.Checked = Data.SysCfg.m_bEditGoodsWhenGoodsIn;
                cbClearWhenGodownEntry.Checked = Data.SysCfg.m_bClearWhenGoodsIn;

                cbSaveMinusGoods.Checked = Data.SysCfg.m_bCanSaleWhenNegative;
                cbPosShowShoudPayMoney.Checked = Data.SysCfg.m_bPosShowShoudPayMoney;
                // The show and hide boxes are always set as opposites of the same flag.
                cbPosHideShoudPayMoney.Checked = !Data.SysCfg.m_bPosShowShoudPayMoney;
                cbPosAutoCombineNo.Checked = Data.SysCfg.m_bPosAutoCombineNo;

                cbShowGoodsViewOnStart.Checked = Data.SysCfg.m_bShowGoodsViewOnStart;
                cbShowSpecialGoods.Checked = Data.SysCfg.m_bShowSpecialGoods;

                cbPosGuideAuteClear.Checked = Data.SysCfg.m_bPosGuideAuteClear;
                cbPosQueryImediately.Checked = Data.SysCfg.m_bPosQueryImediately;
                cbPosAutoRecivedMoney.Checked = Data.SysCfg.m_bAutoPay;
                cbUseUnionPay.Checked = Data.SysCfg.m_bUseUnionPay;
                
                cbUsePosName.Checked = Data.SysCfg.m_bUsePosName;
                txtPosName.EditValue = Data.SysCfg.m_strPosName;
                
                cbManualPrint.Checked = Data.SysCfg.m_bManualPrint;
            }
            // 条码秤
            {
                cbUseScaleBarPrice.Checked = Data.SysCfg.m_bUseScaleBar;
                // 售价
                cbUseScaleBarPrice_Price.Checked = Data.SysCfg.m_bUseScaleBar_Price;
                // The control suffixes do not follow field order. Price uses Pos3/Len3, weight
                // uses Pos1/Len1, money uses Pos2/Len2, and the goods length uses Len4.
                spinBarWidthPos3.EditValue = Data.SysCfg.m_nScaleBarPricePos;
                spinBarWidthLen3.EditValue = Data.SysCfg.m_nScaleBarPriceLen;

                cbUseScaleBarPriceAsDetailPrice.Checked = Data.SysCfg.m_bUseScaleBarPriceAsDetailPrice;
                // 重量
                cbUseScaleBarPrice_Weight.Checked = Data.SysCfg.m_bUseScaleBar_Weight;
                spinBarWidthPos1.EditValue = Data.SysCfg.m_nScaleBarWeightPos;
                spinBarWidthLen1.EditValue = Data.SysCfg.m_nScaleBarWeightLen;
                // 金额
                cbUseScaleBarPrice_Money.Checked = Data.SysCfg.m_bUseScaleBar_Money;
                spinBarWidthPos2.EditValue = Data.SysCfg.m_nScaleBarMoneyPos;
                spinBarWidthLen2.EditValue = Data.SysCfg.m_nScaleBarMoneyLen;
                // 商品
                spinBarWidthLen4.EditValue = Data.SysCfg.m_nScaleBarGoodsLen;
                cbScaleCombine.Checked = Data.SysCfg.m_bScaleBarCombine;

                // The scale barcode tip starts empty each time the dialog loads.
                lblScaleBarTip.Text = "";
            }
            // 烟箱扫描客户端
            {
                cboBoxPort.Properties.Items.AddRange( new string[] { "", "", "", "", "", "" } );
                cboBoxPort.Text = Data.SysCfg.m_strBoxPort;

                cbBox.Checked = Data.SysCfg.m_bUseBox;
                cbBox_IsManual.Checked = Data.SysCfg.m_bUseBoxManual;
                cbBox_AutoStart.Checked = Data.SysCfg.m_bUseBoxAuto;
                cbBox_VerifyPort.Checked = Data.SysCfg.m_bUseBoxVerify;
                cbScannerSound.Checked = Data.SysCfg.m_bUseScannerSound;
            }
            // 打印客户端
            {
                // 样式
                cboPrintStyle.Properties.Items.AddRange( new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" } );
                // This guards against a stored style beyond the list. With 16 items, a stored 20
                // falls back to index 0.
                if( Data.SysCfg.m_nPrintStyle < cboPrintStyle.Properties.Items.Count )
                    cboPrintStyle.SelectedIndex = Data.SysCfg.m_nPrintStyle;
                else
                    cboPrintStyle.SelectedIndex = 0;
                // 语言
                {

                    // Only the use-language switch is shown from the shared LangManage instance.
                    // The result of Copy() is what the dialog keeps in m_langManage.
                    LangManage lang = LangManage.Instance;
                    {
                        cbUseLang.Checked = lang.m_bUseLang;
                    }
                    m_langManage = lang.Copy();
                }

                cboPrinterType.Properties.Items.AddRange( new string[] { "", "" } );
                cboPrinterType.SelectedIndex = Data.SysCfg.m_nPrinterType;

                cboPrinterPort.Properties.Items.AddRange( new string[] { "", "", "", "", "" } );
                // The fixed port entries come first, followed by the printer names returned by
                // GetPrinters. The stored port is then applied as EditValue, so it can match
                // either kind of entry.
                cboPrinterPort.Properties.Items.AddRange( ZalneNex.Print.PublicFunc.GetPrinters() );
                cboPrinterPort.EditValue = Data.SysCfg.m_strPrinterPort;   // 端口设置

                spinPrintLenCharCount.EditValue = Data.SysCfg.m_nPrintLenCharCount;
                spinPrintCount.EditValue = Data.SysCfg.m_nPrintCount;

                cbPrint.Checked = Data.SysCfg.m_bUsePrinter;
                cbInformWhenNotPrint.Checked = Data.SysCfg.m_bInformWhenNotPrint;

                // The six print item options are added in this order, each checked or unchecked
                // from its own SysCfg flag.
                cboPrintItems.Properties.Items.Add( "收银员", "", ( Data.SysCfg.m_bPrintSalerName ) ? CheckState.Checked : CheckState.Unchecked, true );
                cboPrintItems.Properties.Items.Add( "导购员", "", ( Data.SysCfg.m_bPrintAssistantName ) ? CheckState.Checked : CheckState.Unchecked, true );
                cboPrintItems.Properties.Items.Add( "支付方式", "", ( Data.SysCfg.m_bPrintPayType ) ? CheckState.Checked : CheckState.Unchecked, true );
                cboPrintItems.Properties.Items.Add( "生产日期", "", ( Data.SysCfg.m_bPrintProductionDate ) ? CheckState.Checked : CheckState.Unchecked, true );
                cboPrintItems.Properties.Items.Add( "保质期", "", ( Data.SysCfg.m_bPrintShelfLife ) ? CheckState.Checked : CheckState.Unchecked, true );
                cboPrintItems.Properties.Items.Add( "生产批次", "", ( Data.SysCfg.m_bPrintProductionBatch ) ? CheckState.Checked : CheckState.Unchecked, true );

                spinEditPrintAdditionalLines.EditValue = Data.SysCfg.m_nPrintAdditionalLines;
                txtBillTitle.Text = Data.SysCfg.Bill_Header;
                txtBillFooter.Text = Data.SysCfg.Bill_Footer;
                cboPrintAdditionalLinesCmd.Properties.Items.AddRange( new string[] { "", "" } );
                // Unlike the print style, an out-of-range command index has no fallback. The
                // selection is simply left as it was.
                if( Data.SysCfg.m_nPrintAdditionalLinesCmd < cboPrintAdditionalLinesCmd.Properties.Items.Count )
                    cboPrintAdditionalLinesCmd.SelectedIndex = Data.SysCfg.m_nPrintAdditionalLinesCmd;

                // The font lists are filled before the stored font names are assigned below, so
                // those names can match entries in the lists.
                Data.ThisPublic.InitComboxFontName( cboPrintTitleFont );
                Data.ThisPublic.InitComboxFontName( cboPrintFooterFont );
                Data.ThisPublic.InitComboxFontName( cboPrintInfoFont );

                // The default and custom font boxes are set as opposites of m_bPrintDefaultFont.
                cbPrintDefaultFont.Checked = Data.SysCfg.m_bPrintDefaultFont;
                cbPrintCustomFont.Checked = !Data.SysCfg.m_bPrintDefaultFont;

                // The bill font size is a single value, separate from the per-section title, info
                // and footer sizes below.
                spinBillFontSize.EditValue = Data.SysCfg.m_dcBill_FontSize;

                cboPrintTitleFont.Text = Data.SysCfg.m_strPrintFont_Title_Name;
                spinPrintTitleFontSize.EditValue = Data.SysCfg.m_dcPrintFont_Title_Size;
                cbPrintTitleBold.Checked = Data.SysCfg.m_bPrintFont_Title_Bold;

                cboPrintInfoFont.Text = Data.SysCfg.m_strPrintFont_Info_Name;
                spinPrintInfoFontSize.EditValue = Data.SysCfg.m_dcPrintFont_Info_Size;
                cbPrintInfoBold.Checked = Data.SysCfg.m_bPrintFont_Info_Bold;

                cboPrintFooterFont.Text = Data.SysCfg.m_strPrintFont_Footer_Name;
                spinPrintFooterFontSize.EditValue = Data.SysCfg.m_dcPrintFont_Footer_Size;
                cbPrintFooterBold.Checked = Data.SysCfg.m_bPrintFont_Footer_Bold;

                // Called by hand because setting Checked above may not raise CheckedChanged for an unchanged
                // value; this enables or disables the custom font controls to match the default
                // font switch.
                cbPrintDefaultFont_CheckedChanged( null, EventArgs.Empty );
            }
            // 自动程序
            {
                // The backup timing interval is shown even when timed backup is off. The enabling
                // of related controls is left to the state refresh at the end.
                cbUseBackupTiming.Checked = Data.SysCfg.m_bUseBackupTiming;
                spinEditBackupTimingInterval.EditValue = Data.SysCfg.m_nBackupTimingInterval;
            }
            // 同步
            {
                cbAutorun.Checked = Data.SysCfg.m_bAutorun;
            }
            // 有效期管理
            {
                // The expiry alarm days and the alarm backup path are loaded together with their
                // switches.
                cbUseExpirationAlarm.Checked = Data.SysCfg.m_bUseExpirationAlarm;
                spinExpirationDaysAlarm.EditValue = Data.SysCfg.m_nExpirationDaysAlarm;
                cbAlarmBackup.Checked = Data.SysCfg.m_bAlarmBackup;
                txtBackupPath.Text = Data.SysCfg.m_strBackupPath;
                cbAlarmWhenGoodsNeg.Checked = Data.SysCfg.m_bAlarmWhenGoodsNeg;
            }
                // 自动清理
            {
                // The number of days for backup file cleanup is loaded whether or not automatic
                // cleanup is enabled.
                cbAutoCleanBackupFile.Checked = Data.SysCfg.m_bAutoCleanBackupFile;
                spinCleanBackupFileDays.EditValue = Data.SysCfg.m_nCleanBackupFileDays;
            }

            // This runs only after every value above is in place, so enabled and visible states
            // are computed from the loaded settings and not from designer defaults.
            RefreshControlStates();
            // This is set last, so it is false during the whole population above and becomes true
            // only once loading has finished.
            m_bLoaded = true;
        }
    }
}
