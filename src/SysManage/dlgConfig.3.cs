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
            // Hooked here rather than in the designer, so the closing handler is attached only
            // once the dialog has actually loaded.
            this.FormClosed += new FormClosedEventHandler( dlgConfig_FormClosed );
            // 基本
            {
                itbShowPosOk.IsOn = Data.SysCfg.m_bShowPosOK;
                itbHourTip.IsOn = Data.SysCfg.m_bUseHourTip;
                itbInform.IsOn = Data.SysCfg.m_bUpdateInform;
                itbImeInform.IsOn = Data.SysCfg.m_bImeInform;
                itbShowPosSetDlg.IsOn = Data.SysCfg.m_bClosePage;
                itbLoginMustInput.IsOn = Data.SysCfg.m_bLoginMustInput;
                itbDisplay.IsOn = Data.SysCfg.m_bUseDisplay;
                itbAlarmUnion.IsOn = Data.SysCfg.m_bUseLibAlarm;
                itbAlarmCount.EditValue = Data.SysCfg.m_dbAlarmCount;
                itbEditWhenStocktaking.IsOn = Data.SysCfg.m_bEditWhenStocktaking;
                // The two switches act as a pair: type 0 turns on the first, and any other value
                // turns on the second.
                itbProfitRateType0.IsOn = Data.SysCfg.m_nProfitRateType == 0;
                itbProfitRateType1.IsOn = !( Data.SysCfg.m_nProfitRateType == 0 );
                itbAutoBackup.IsOn = Data.SysCfg.m_bAutoBackup;
            }
            // 版本
            {
                itbDisplayType.Properties.Items.AddRange( new string[] { "", "" } );
                // The enum value is used directly as the list index, so the enum order has to
                // follow the order of the items added above.
                itbDisplayType.SelectedIndex = (int)Data.SysCfg.m_dtDisplayType;
            }
            // 客显
            {
                itbDisplayPort.Properties.Items.AddRange( new string[] { "", "" } );
                // Text is set rather than SelectedIndex, so a stored port name that is not in the
                // list still shows as typed text.
                itbDisplayPort.Text = Data.SysCfg.m_strDisplayPort;

                itbDisplayBaudRate.Properties.Items.AddRange( new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "" } );
                ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
                // The baud rate is read per port, keyed by the trimmed port text, so the port must
                // be set first. 2400 is used when no value is stored for that port.
                int nBaudRate = ini.ReadInt( "", itbDisplayPort.Text.Trim(), 2400 );
                itbDisplayBaudRate.Text = nBaudRate.ToString();
            }
            // 小数位数
            {
                // The items are the enum values themselves, so assigning the stored enum to
                // EditValue selects the matching item without any index mapping.
                Data.DecimalHandleType[] handleTypes = (Data.DecimalHandleType[])Enum.GetValues( typeof( Data.DecimalHandleType ) );
                Data.DecimalCountType[] countTypes = (Data.DecimalCountType[])Enum.GetValues( typeof( Data.DecimalCountType ) );

                itbPosDecimalType.Properties.Items.AddRange( handleTypes );
                itbPosDecimalType.EditValue = Data.SysCfg.m_PosDecimalType;
                itbPosDecimalCount.Properties.Items.AddRange( countTypes );
                itbPosDecimalCount.EditValue = Data.SysCfg.m_PosDecimalCount;
                itbGoodsDecimalType.Properties.Items.AddRange( handleTypes );
                itbGoodsDecimalType.EditValue = Data.SysCfg.m_GoodsDecimalType;
                itbGoodsDecimalCount.Properties.Items.AddRange( countTypes );
                itbGoodsDecimalCount.EditValue = Data.SysCfg.m_GoodsDecimalCount;
            }
            // 输入
            {
                // Only one of these switches is on for a given stored count type. A value outside
                // the five listed leaves all of them off.
                itbIntOnly.IsOn = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_0;
                itbInt2.IsOn = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_1;
                itbInt3.IsOn = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_2;
                itbIntDec.IsOn = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_3;
                itbAutoInt2Dec1.IsOn = Data.SysCfg.m_gcdType == Data.GoodsCountDemacials.gcd_Auto;
            }
            // 收银机客户端
            {
                // Only cost settle types 0 and 1 have a switch, so any other stored value leaves
                // both switches off.
                itbSettleSale.IsOn = Data.SysCfg.m_nCostSettleType == 0;
                itbSettleVip.IsOn = Data.SysCfg.m_nCostSettleType == 1;
                itbSettleOnlySeller.IsOn = Data.SysCfg.m_bSettleOnlySeller;

                itbPosGuideEmptyConfirm.IsOn = Data.SysCfg.m_bPosGuideEmptyConfirm;

                itbEditGoodsWhenIn.IsOn = Data.SysCfg.m_bEditGoodsWhenGoodsIn;
                itbClearWhenIn.IsOn = Data.SysCfg.m_bClearWhenGoodsIn;

                itbCanNegSale.IsOn = Data.SysCfg.m_bCanSaleWhenNegative;
                itbPosShowShoudPay.IsOn = Data.SysCfg.m_bPosShowShoudPayMoney;
                itbPosHideShoudPay.IsOn = !Data.SysCfg.m_bPosShowShoudPayMoney;
                itbPosAutoCombineNo.IsOn = Data.SysCfg.m_bPosAutoCombineNo;

                itbShowGoodsViewOnStart.IsOn = Data.SysCfg.m_bShowGoodsViewOnStart;
                itbShowSpecialGoods.IsOn = Data.SysCfg.m_bShowSpecialGoods;

                itbPosAuteClear.IsOn = Data.SysCfg.m_bPosGuideAuteClear;
                itbFormQueryImed.IsOn = Data.SysCfg.m_bPosQueryImediately;
                itbAutoPay.IsOn = Data.SysCfg.m_bAutoPay;
                itbUseUnionPay.IsOn = Data.SysCfg.m_bUseUnionPay;
                
                itbPosNameMode.IsOn = Data.SysCfg.m_bUsePosName;
                itbPosName.EditValue = Data.SysCfg.m_strPosName;
                
                itbManualPrint.IsOn = Data.SysCfg.m_bManualPrint;
            }
            // 条码秤
            {
                itbUseScaleBar.IsOn = Data.SysCfg.m_bUseScaleBar;
                // 售价
                itbShowScaleBar_Price.IsOn = Data.SysCfg.m_bUseScaleBar_Price;
                itbScaleBarPricePos.EditValue = Data.SysCfg.m_nScaleBarPricePos;
                itbScaleBarPriceLen.EditValue = Data.SysCfg.m_nScaleBarPriceLen;

                itbPriceAsDetail.IsOn = Data.SysCfg.m_bUseScaleBarPriceAsDetailPrice;
                // 重量
                itbShowScaleBar_Weight.IsOn = Data.SysCfg.m_bUseScaleBar_Weight;
                itbScaleBarWeightPos.EditValue = Data.SysCfg.m_nScaleBarWeightPos;
                itbScaleBarWeightLen.EditValue = Data.SysCfg.m_nScaleBarWeightLen;
                // 金额
                itbShowScaleBar_Money.IsOn = Data.SysCfg.m_bUseScaleBar_Money;
                itbScaleBarMoneyPos.EditValue = Data.SysCfg.m_nScaleBarMoneyPos;
                itbScaleBarMoneyLen.EditValue = Data.SysCfg.m_nScaleBarMoneyLen;
                // 商品
                itbScaleBarGoodsLen.EditValue = Data.SysCfg.m_nScaleBarGoodsLen;
                itbScaleBarCombine.IsOn = Data.SysCfg.m_bScaleBarCombine;

                lblScaleBarTip.Text = "";
            }
            // 烟箱扫描客户端
            {
                itbBoxPort.Properties.Items.AddRange( new string[] { "", "", "", "", "", "" } );
                itbBoxPort.Text = Data.SysCfg.m_strBoxPort;

                itbPosModeUseBox.IsOn = Data.SysCfg.m_bUseBox;
                itbPosModeManual.IsOn = Data.SysCfg.m_bUseBoxManual;
                itbPosModeAuto.IsOn = Data.SysCfg.m_bUseBoxAuto;
                itbPosModeVerify.IsOn = Data.SysCfg.m_bUseBoxVerify;
                itbPosUseScanSound.IsOn = Data.SysCfg.m_bUseScannerSound;
            }
            // 打印客户端
            {
                // 样式
                itbPrinStyleName.Properties.Items.AddRange( new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" } );
                // A stored style index past the end of the list falls back to the first style
                // rather than making SelectedIndex throw. A negative stored value is not caught by
                // this check.
                if( Data.SysCfg.m_nPrintStyle < itbPrinStyleName.Properties.Items.Count )
                    itbPrinStyleName.SelectedIndex = Data.SysCfg.m_nPrintStyle;
                else
                    itbPrinStyleName.SelectedIndex = 0;
                // 语言
                {

                    LangManage lang = (LangManage)Controllers.SysInfoMg.GetLangManage();
                    {
                        itbUseLangPrint.IsOn = lang.m_bUseLang;
                    }
                    m_langManage = (LangManage)lang.Clone();
                }

                itbPrinterType.Properties.Items.AddRange( new string[] { "", "" } );
                itbPrinterType.SelectedIndex = Data.SysCfg.m_nPrinterType;

                itbPrinterPort.Properties.Items.AddRange( new string[] { "", "", "", "", "" } );
                // Installed printers come after the fixed port entries, so the stored port value
                // can name either kind of target.
                itbPrinterPort.Properties.Items.AddRange( ZalneNex.Print.PublicFunc.GetPrinters() );
                // EditValue is set after both lists are filled so that a stored printer name can
                // match an item.
                itbPrinterPort.EditValue = Data.SysCfg.m_strPrinterPort;   // 端口设置

                itbLenChar.EditValue = Data.SysCfg.m_nPrintLenCharCount;
                itbPrinterCount.EditValue = Data.SysCfg.m_nPrintCount;

                itbUsePrinter.IsOn = Data.SysCfg.m_bUsePrinter;
                itbInformWhenNotPrint.IsOn = Data.SysCfg.m_bInformWhenNotPrint;

                // The items are added in a fixed order, and each one is checked or unchecked from
                // its own flag. Code that reads the checks back must use the same order.
                itbPrintItems.Properties.Items.Add( "", "", ( Data.SysCfg.m_bPrintSalerName ) ? CheckState.Checked : CheckState.Unchecked, true );
                itbPrintItems.Properties.Items.Add( "", "", ( Data.SysCfg.m_bPrintAssistantName ) ? CheckState.Checked : CheckState.Unchecked, true );
                itbPrintItems.Properties.Items.Add( "", "", ( Data.SysCfg.m_bPrintPayType ) ? CheckState.Checked : CheckState.Unchecked, true );
                itbPrintItems.Properties.Items.Add( "", "", ( Data.SysCfg.m_bPrintProductionDate ) ? CheckState.Checked : CheckState.Unchecked, true );
                itbPrintItems.Properties.Items.Add( "", "", ( Data.SysCfg.m_bPrintShelfLife ) ? CheckState.Checked : CheckState.Unchecked, true );
                itbPrintItems.Properties.Items.Add( "", "", ( Data.SysCfg.m_bPrintProductionBatch ) ? CheckState.Checked : CheckState.Unchecked, true );

                itbPrinterAdditionalLines.EditValue = Data.SysCfg.m_nPrintAdditionalLines;
                itbLenProfit2Lines.Properties.Items.AddRange( new string[] { "", "" } );
                // When the stored command index is out of range no item is selected, and the combo
                // keeps its designer default.
                if( Data.SysCfg.m_nPrintAdditionalLinesCmd < itbLenProfit2Lines.Properties.Items.Count )
                    itbLenProfit2Lines.SelectedIndex = Data.SysCfg.m_nPrintAdditionalLinesCmd;

                // The font lists are filled before the stored names are assigned further down, so
                // those names can match list entries.
                LoadFontNames( itbPrintFont_Title_Name );
                LoadFontNames( itbPrintFont_Footer_Name );
                LoadFontNames( itbPrintFont_Info_Name );

                itbPrintDefaultFont.IsOn = Data.SysCfg.m_bPrintDefaultFont;
                itbPrintCustomFont.IsOn = !Data.SysCfg.m_bPrintDefaultFont;

                itbBill_FontSize.EditValue = Data.SysCfg.m_dcBill_FontSize;

                itbPrintFont_Title_Name.Text = Data.SysCfg.m_strPrintFont_Title_Name;
                itbPrintFont_Title_Size.EditValue = Data.SysCfg.m_dcPrintFont_Title_Size;
                itbPrintFont_Title_Bold.IsOn = Data.SysCfg.m_bPrintFont_Title_Bold;

                itbPrintFont_Info_Name.Text = Data.SysCfg.m_strPrintFont_Info_Name;
                itbPrintFont_Info_Size.EditValue = Data.SysCfg.m_dcPrintFont_Info_Size;
                itbPrintFont_Info_Bold.IsOn = Data.SysCfg.m_bPrintFont_Info_Bold;

                itbPrintFont_Footer_Name.Text = Data.SysCfg.m_strPrintFont_Footer_Name;
                itbPrintFont_Footer_Size.EditValue = Data.SysCfg.m_dcPrintFont_Footer_Size;
                itbPrintFont_Footer_Bold.IsOn = Data.SysCfg.m_bPrintFont_Footer_Bold;

                // Called by hand because setting IsOn above may not raise Toggled for an unchanged
                // value; this enables or disables the custom font controls to match the default
                // font switch.
                itbPrintDefaultFont_Toggled( null, EventArgs.Empty );
            }
            // 自动程序
            {
                itbTimingBackup.IsOn = Data.SysCfg.m_bUseBackupTiming;
                itbTimingBackupInterval.EditValue = Data.SysCfg.m_nBackupTimingInterval;
            }
            // 同步
            {
                itbSyncAutorun.IsOn = Data.SysCfg.m_bAutorun;
            }
            // 有效期管理
            {
                itbUseExpirationAlarm.IsOn = Data.SysCfg.m_bUseExpirationAlarm;
                itbExpiraDaysAlarm.EditValue = Data.SysCfg.m_nExpirationDaysAlarm;
                itbAlarmBackup.IsOn = Data.SysCfg.m_bAlarmBackup;
                itbBackupPath.Text = Data.SysCfg.m_strBackupPath;
                itbAlarmNeg.IsOn = Data.SysCfg.m_bAlarmWhenGoodsNeg;
            }
                // 自动清理
            {
                itbAutoCleanBakupFile.IsOn = Data.SysCfg.m_bAutoCleanBackupFile;
                itbCleanBackupDays.EditValue = Data.SysCfg.m_nCleanBackupFileDays;
            }

            // Runs after every control holds its stored value, so enabled states are worked out
            // from the loaded settings and not from designer defaults.
            RefreshControlStates();
            // Set last so that change handlers fired while the controls are being filled can check
            // this flag and skip their work during loading.
            m_bLoaded = true;
        }
    }
}
