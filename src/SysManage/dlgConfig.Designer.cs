using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace obriTro.SysManage
{
    public partial class dlgConfig : XtraForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 六页设置: 常规、库存、收银、设备、打印、备份；控件即 dlgConfig.cs 中声明的字段
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.xtraTabPage4 = new XtraTabPage();
            this.xtraTabPage5 = new XtraTabPage();
            this.xtraTabPage6 = new XtraTabPage();
            this.SuspendLayout();

            // 常规
            this.xtraTabPage1.Text = "常规";
            AddCheck(xtraTabPage1, ref cbShowPosOK, "结账后显示找零窗口", 16, 14, -1);
            AddCheck(xtraTabPage1, ref cbUseHourTip, "整点报时", 16, 40, -1);
            AddCheck(xtraTabPage1, ref cbUpdateInform, "提示新版本", 16, 66, -1);
            AddCheck(xtraTabPage1, ref cbImeInform, "提示安装输入法补丁", 16, 92, -1);
            AddCheck(xtraTabPage1, ref cbClosePage, "窗口标签上显示关闭按钮", 16, 118, -1);
            AddCheck(xtraTabPage1, ref cbLoginMustInput, "登录时必须输入用户名", 16, 144, -1);
            AddCheck(xtraTabPage1, ref cbShowGoodsViewOnStart, "启动时打开商品浏览", 16, 170, -1);
            AddCheck(xtraTabPage1, ref cbShowSpecialGoods, "显示特殊商品", 16, 196, -1);
            AddCheck(xtraTabPage1, ref cbAutorun, "开机自动运行", 16, 222, -1);
            AddCheck(xtraTabPage1, ref cbUseUnionPay, "使用联合结账", 300, 14, -1);
            AddButton(xtraTabPage1, ref btnCustomPay, "自定义付款方式...", 300, 40, 130);
            AddCheck(xtraTabPage1, ref cbUsePosName, "使用收银机名称", 300, 80, -1);
            AddLabel(xtraTabPage1, ref labelControl4, "收银机名称", 300, 109);
            AddEdit(xtraTabPage1, ref txtPosName, 380, 106, 150);

            // 库存
            this.xtraTabPage2.Text = "库存";
            AddCheck(xtraTabPage2, ref cbUseLibAlarm, "库存报警，数量低于", 16, 14, -1);
            AddEdit(xtraTabPage2, ref spinAlarmCount, 200, 13, 80);
            AddCheck(xtraTabPage2, ref cbAlarmWhenGoodsNeg, "库存为负时提示", 16, 40, -1);
            AddCheck(xtraTabPage2, ref cbEditWhenStocktaking, "盘点时允许修改商品资料", 16, 66, -1);
            AddCheck(xtraTabPage2, ref cbClearWhenGodownEntry, "入库保存后清空", 16, 92, -1);
            AddCheck(xtraTabPage2, ref cbEditWhenGodownEntry, "入库时允许修改商品资料", 16, 118, -1);
            AddCheck(xtraTabPage2, ref cbUseExpirationAlarm, "保质期提醒，提前天数", 16, 144, -1);
            AddEdit(xtraTabPage2, ref spinExpirationDaysAlarm, 200, 143, 80);
            AddLabel(xtraTabPage2, ref labelControl5, "成本计算", 16, 180);
            AddCheck(xtraTabPage2, ref rdoBySales, "按最近进价", 100, 176, 1);
            AddCheck(xtraTabPage2, ref rdoByAverage, "按平均进价", 220, 176, 1);
            AddLabel(xtraTabPage2, ref labelControl6, "毛利率", 16, 206);
            AddCheck(xtraTabPage2, ref rdoProfitRateBySale, "按售价计算", 100, 202, 2);
            AddCheck(xtraTabPage2, ref rdoProfitRateByCost, "按成本计算", 220, 202, 2);
            AddLabel(xtraTabPage2, ref labelControl7, "商品数量", 16, 232);
            AddCheck(xtraTabPage2, ref rdoGoodsCountDemacials_0, "整数", 100, 228, 3);
            AddCheck(xtraTabPage2, ref rdoGoodsCountDemacials_1, "1位小数", 160, 228, 3);
            AddCheck(xtraTabPage2, ref rdoGoodsCountDemacials_2, "2位小数", 240, 228, 3);
            AddCheck(xtraTabPage2, ref rdoGoodsCountDemacials_3, "3位小数", 320, 228, 3);
            AddCheck(xtraTabPage2, ref rdoGoodsCountDemacials_Auto, "自动", 400, 228, 3);
            AddLabel(xtraTabPage2, ref labelControl8, "收银金额小数", 16, 264);
            AddEdit(xtraTabPage2, ref cboPosDecimalType, 100, 261, 100);
            AddEdit(xtraTabPage2, ref cboPosCountHandleType, 210, 261, 100);
            AddLabel(xtraTabPage2, ref labelControl9, "入库数量小数", 16, 292);
            AddEdit(xtraTabPage2, ref cboGoodsInDecimalType, 100, 289, 100);
            AddEdit(xtraTabPage2, ref cboGoodsInCountHandleType, 210, 289, 100);

            // 收银
            this.xtraTabPage3.Text = "收银";
            AddCheck(xtraTabPage3, ref cbSettleOnlySeller, "交班只统计本收银员", 16, 14, -1);
            AddCheck(xtraTabPage3, ref cbPosGuideEmptyConfirm, "导购员为空时确认", 16, 40, -1);
            AddCheck(xtraTabPage3, ref cbPosGuideAuteClear, "结账后清空导购员", 16, 66, -1);
            AddCheck(xtraTabPage3, ref cbSaveMinusGoods, "允许负库存销售", 16, 92, -1);
            AddCheck(xtraTabPage3, ref cbPosShowShoudPayMoney, "显示应收金额", 16, 118, 4);
            AddCheck(xtraTabPage3, ref cbPosHideShoudPayMoney, "不显示应收金额", 150, 118, 4);
            AddCheck(xtraTabPage3, ref cbPosAutoCombineNo, "自动合并相同商品", 16, 144, -1);
            AddCheck(xtraTabPage3, ref cbPosQueryImediately, "输入时立即查询商品", 16, 170, -1);
            AddCheck(xtraTabPage3, ref cbPosAutoRecivedMoney, "实收默认为应收", 16, 196, -1);
            AddCheck(xtraTabPage3, ref cbScannerSound, "扫描提示音", 16, 222, -1);
            AddCheck(xtraTabPage3, ref cbUseScaleBarPrice, "使用条码秤条码", 300, 14, -1);
            AddLabel(xtraTabPage3, ref labelControl10, "商品码长度", 300, 43);
            AddEdit(xtraTabPage3, ref spinBarWidthLen4, 420, 40, 50);
            AddLabel(xtraTabPage3, ref labelControl11, "起始位", 420, 68);
            AddLabel(xtraTabPage3, ref labelControl12, "长度", 480, 68);
            AddCheck(xtraTabPage3, ref cbUseScaleBarPrice_Price, "售价", 300, 88, -1);
            AddEdit(xtraTabPage3, ref spinBarWidthPos3, 420, 88, 50);
            AddEdit(xtraTabPage3, ref spinBarWidthLen3, 480, 88, 50);
            AddCheck(xtraTabPage3, ref cbUseScaleBarPrice_Weight, "重量", 300, 114, -1);
            AddEdit(xtraTabPage3, ref spinBarWidthPos1, 420, 114, 50);
            AddEdit(xtraTabPage3, ref spinBarWidthLen1, 480, 114, 50);
            AddCheck(xtraTabPage3, ref cbUseScaleBarPrice_Money, "金额", 300, 140, -1);
            AddEdit(xtraTabPage3, ref spinBarWidthPos2, 420, 140, 50);
            AddEdit(xtraTabPage3, ref spinBarWidthLen2, 480, 140, 50);
            AddCheck(xtraTabPage3, ref cbUseScaleBarPriceAsDetailPrice, "以条码中的售价为销售价", 300, 166, -1);
            AddCheck(xtraTabPage3, ref cbScaleCombine, "合并相同的条码秤商品", 300, 192, -1);
            this.lblScaleBarTip = new Label();
            this.lblScaleBarTip.SetBounds(300, 222, 240, 40);
            this.xtraTabPage3.Controls.Add(this.lblScaleBarTip);

            // 设备
            this.xtraTabPage4.Text = "设备";
            AddCheck(xtraTabPage4, ref cbDisplayUse, "使用客显", 16, 14, -1);
            AddLabel(xtraTabPage4, ref labelControl13, "端口", 36, 43);
            AddEdit(xtraTabPage4, ref cboDisplayPort, 100, 40, 120);
            AddLabel(xtraTabPage4, ref labelControl14, "波特率", 36, 69);
            AddEdit(xtraTabPage4, ref cboDisplayBaudRate, 100, 66, 120);
            AddLabel(xtraTabPage4, ref labelControl15, "类型", 36, 95);
            AddEdit(xtraTabPage4, ref cboDisplayType, 100, 92, 120);
            AddButton(xtraTabPage4, ref btnTestDisplay, "客显测试", 230, 92, 80);
            AddCheck(xtraTabPage4, ref cbBox, "使用钱箱", 16, 136, -1);
            AddLabel(xtraTabPage4, ref labelControl16, "端口", 36, 165);
            AddEdit(xtraTabPage4, ref cboBoxPort, 100, 162, 120);
            AddCheck(xtraTabPage4, ref cbBox_IsManual, "允许手动打开钱箱", 36, 188, -1);
            AddCheck(xtraTabPage4, ref cbBox_AutoStart, "结账后自动打开钱箱", 36, 214, -1);
            AddCheck(xtraTabPage4, ref cbBox_VerifyPort, "打开前检查端口", 36, 240, -1);

            // 打印
            this.xtraTabPage5.Text = "打印";
            AddCheck(xtraTabPage5, ref cbPrint, "使用小票打印机", 16, 10, -1);
            AddLabel(xtraTabPage5, ref lblPrinterType, "类型", 36, 37);
            AddEdit(xtraTabPage5, ref cboPrinterType, 90, 34, 110);
            AddLabel(xtraTabPage5, ref lblPrinterPort, "端口", 210, 37);
            AddEdit(xtraTabPage5, ref cboPrinterPort, 244, 34, 150);
            AddButton(xtraTabPage5, ref btnTestPrinter, "打印测试", 400, 33, 80);
            AddCheck(xtraTabPage5, ref cbManualPrint, "手动打印", 16, 60, -1);
            AddCheck(xtraTabPage5, ref cbInformWhenNotPrint, "不打印时提示", 120, 60, -1);
            AddLabel(xtraTabPage5, ref labelControl17, "份数", 244, 63);
            AddEdit(xtraTabPage5, ref spinPrintCount, 280, 60, 50);
            AddLabel(xtraTabPage5, ref labelControl18, "样式", 16, 91);
            AddEdit(xtraTabPage5, ref cboPrintStyle, 90, 88, 110);
            AddLabel(xtraTabPage5, ref labelControl19, "每行字数", 210, 91);
            AddEdit(xtraTabPage5, ref spinPrintLenCharCount, 270, 88, 60);
            AddLabel(xtraTabPage5, ref labelControl20, "打印项目", 16, 117);
            AddEdit(xtraTabPage5, ref cboPrintItems, 90, 114, 240);
            AddLabel(xtraTabPage5, ref labelControl21, "附加行", 340, 117);
            AddEdit(xtraTabPage5, ref spinEditPrintAdditionalLines, 384, 114, 50);
            AddEdit(xtraTabPage5, ref cboPrintAdditionalLinesCmd, 440, 114, 90);
            AddLabel(xtraTabPage5, ref labelControl22, "小票抬头", 16, 143);
            AddEdit(xtraTabPage5, ref txtBillTitle, 90, 140, 200);
            AddLabel(xtraTabPage5, ref labelControl23, "小票结尾", 300, 143);
            AddEdit(xtraTabPage5, ref txtBillFooter, 356, 140, 174);
            this.txtBillTitle.Height = this.txtBillFooter.Height = 44;
            AddCheck(xtraTabPage5, ref cbPrintDefaultFont, "默认字体", 16, 192, 5);
            AddCheck(xtraTabPage5, ref cbPrintCustomFont, "自定义字体", 110, 192, 5);
            AddLabel(xtraTabPage5, ref labelControl24, "字号", 244, 195);
            AddEdit(xtraTabPage5, ref spinBillFontSize, 280, 192, 50);
            AddLabel(xtraTabPage5, ref labelControl25, "标题", 36, 221);
            AddEdit(xtraTabPage5, ref cboPrintTitleFont, 90, 218, 140);
            AddEdit(xtraTabPage5, ref spinPrintTitleFontSize, 236, 218, 50);
            AddCheck(xtraTabPage5, ref cbPrintTitleBold, "粗体", 292, 218, -1);
            AddLabel(xtraTabPage5, ref labelControl26, "内容", 36, 247);
            AddEdit(xtraTabPage5, ref cboPrintInfoFont, 90, 244, 140);
            AddEdit(xtraTabPage5, ref spinPrintInfoFontSize, 236, 244, 50);
            AddCheck(xtraTabPage5, ref cbPrintInfoBold, "粗体", 292, 244, -1);
            AddLabel(xtraTabPage5, ref labelControl27, "结尾", 36, 273);
            AddEdit(xtraTabPage5, ref cboPrintFooterFont, 90, 270, 140);
            AddEdit(xtraTabPage5, ref spinPrintFooterFontSize, 236, 270, 50);
            AddCheck(xtraTabPage5, ref cbPrintFooterBold, "粗体", 292, 270, -1);
            AddCheck(xtraTabPage5, ref cbUseLang, "双语打印", 16, 300, -1);
            AddButton(xtraTabPage5, ref btnLangs, "语言设置...", 110, 299, 90);
            AddButton(xtraTabPage5, ref btnSavePrintSetting, "预览小票", 400, 299, 80);

            // 备份
            this.xtraTabPage6.Text = "备份";
            AddCheck(xtraTabPage6, ref cbAutoBackup, "退出时自动备份", 16, 14, -1);
            AddCheck(xtraTabPage6, ref cbAlarmBackup, "退出时提示备份", 16, 40, -1);
            AddLabel(xtraTabPage6, ref lblBackupPath, "备份目录", 16, 71);
            AddEdit(xtraTabPage6, ref txtBackupPath, 80, 68, 360);
            AddButton(xtraTabPage6, ref btnBackupBrowse, "...", 446, 67, 30);
            AddCheck(xtraTabPage6, ref cbUseBackupTiming, "定时备份，间隔(分钟)", 16, 100, -1);
            AddEdit(xtraTabPage6, ref spinEditBackupTimingInterval, 200, 99, 60);
            AddCheck(xtraTabPage6, ref cbAutoCleanBackupFile, "自动清理备份，保留天数", 16, 126, -1);
            AddEdit(xtraTabPage6, ref spinCleanBackupFileDays, 200, 125, 60);

            this.xtraTabControl1.SetBounds(8, 8, 560, 360);
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3,
                this.xtraTabPage4, this.xtraTabPage5, this.xtraTabPage6 });
            AddButton(this, ref btnHelp, "帮助(&H)", 8, 376, 80);
            this.btnHelp.Image = global::obriTro.Properties.Resources.help;
            AddButton(this, ref btnOK, "确定(&O)", 408, 376, 75);
            AddButton(this, ref btnCancel, "取消(&C)", 493, 376, 75);
            this.btnCancel.DialogResult = DialogResult.Cancel;

            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCustomPay.Click += new EventHandler(this.OnConfigButtonClick);
            this.cbAutoBackup.CheckedChanged += new EventHandler(this.cbBackup_CheckedChanged);
            this.btnBackupBrowse.Click += new EventHandler(this.btnBackupBrowse_Click);
            this.btnSavePrintSetting.Click += new EventHandler(this.btnSavePrintSetting_Click);
            this.cbDisplayUse.CheckedChanged += new EventHandler(this.ck使用客显_CheckedChanged);
            this.cbPrint.CheckedChanged += new EventHandler(this.ck使用打印机_CheckedChanged);
            this.cbPrintDefaultFont.CheckedChanged += new EventHandler(this.cbPrintDefaultFont_CheckedChanged);
            this.cboGoodsInDecimalType.EditValueChanged += new EventHandler(this.cb数量小数位_EditValueChanged);
            this.cboPosDecimalType.EditValueChanged += new EventHandler(this.cb金额小数位_EditValueChanged);
            this.btnLangs.Click += new EventHandler(this.btnLangs_Click);
            this.btnTestDisplay.Click += new EventHandler(this.btn客显测试_Click);
            this.btnTestPrinter.Click += new EventHandler(this.btn打印测试_Click);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(576, 410);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "参数配置";
            this.Load += new EventHandler(this.dlgConfig_Load);
            this.ResumeLayout(false);
        }

        #endregion

        void AddCheck(Control parent, ref CheckEdit edit, string strCaption, int x, int y, int nRadioGroup)
        {
            edit = new CheckEdit();
            edit.Properties.Caption = strCaption;
            edit.Properties.RadioGroupIndex = nRadioGroup;
            edit.SetBounds(x, y, Math.Max(60, strCaption.Length * 14 + 24), 19);
            parent.Controls.Add(edit);
        }

        void AddLabel(Control parent, ref LabelControl label, string strText, int x, int y)
        {
            label = new LabelControl();
            label.Text = strText;
            label.Location = new Point(x, y);
            parent.Controls.Add(label);
        }

        void AddButton(Control parent, ref SimpleButton button, string strText, int x, int y, int nWidth)
        {
            button = new SimpleButton();
            button.Text = strText;
            button.SetBounds(x, y, nWidth, 23);
            parent.Controls.Add(button);
        }

        void AddEdit<T>(Control parent, ref T edit, int x, int y, int nWidth) where T : BaseEdit, new()
        {
            edit = new T();
            edit.SetBounds(x, y, nWidth, 21);
            parent.Controls.Add(edit);
        }
    }
}
