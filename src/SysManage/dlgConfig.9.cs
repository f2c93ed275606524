/*
 * Event handlers for settings controls. Many of them copy a check box's or radio button's Checked
 * value onto the Enabled state of dependent controls, so a sub-option can only be used while its
 * parent option is on. Two handlers take the receipt port typed in txt小票端口 and route it through
 * PrintHelper: one checks and tests an LPT or COM port, and the other prints a test line after
 * resolving a printer name to a port. m_bLoaded gates the port test, and the print test
 * temporarily swaps SysCfg.m_strPrinterPort. OnLimitOptionChanged calls OnSubLimitOptionChanged so
 * that the dependent states update in order.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.SysManage
{
    /// <summary>
    /// 参数配置中属于其他版本设置页的处理函数(不编译): 它们所用的控件在本版本中没有声明，
    /// 对应的选项也不在本版本的设置(SysCfg)里。
    /// 取自 dlgConfig.5.cs: 翻页方式、只检查小数位的 btnOK_Click(完整的在 DlgConfigure.cs)、系统打印机面板；
    /// dlgConfig.6.cs: 端口测试、小票打印测试、联网模式、会员管理、EX100 选项；
    /// dlgConfig.7.cs: 模式、重启、桌面快捷方式、限制、只读、按钮选项(代理调用和文字解码)。
    /// </summary>
    public partial class dlgConfig : XtraForm
    {
        private void rbTurnPageWithCount_CheckedChanged(object sender, EventArgs e)
        {
            // The record-count box can be edited only while paging by count is selected. The
            // scroll-wheel handler below does the same for its rows box and label.
            edRecordsCount.Enabled = rbTurnPageWithCount.Checked;
        }

        private void rbTurnPageWithScrollWheel_CheckedChanged(object sender, EventArgs e)
        {
            edTurnRows.Enabled = rbTurnPageWithScrollWheel.Checked;
            lblTurnRows.Enabled = rbTurnPageWithScrollWheel.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double nTemp = 0;
            try
            {
                // WsdDecimals.Value is turned into text and parsed back as a double, and any text
                // that fails to parse shows the input-error message and stops. For example, a
                // value of 2 passes both checks, while -1 parses but is stopped by the negative
                // check below.
                nTemp = double.Parse(WsdDecimals.Value.ToString());
            }
            catch
            {
                MessageBox.Show("价格保留小数位数输入错误, 请重新输入!");
                return;
            }
            
            if(nTemp < 0)
            {
                MessageBox.Show("价格保留小数位数不得小于0!");
                return;
            }
        }

        private void cbbPrinterProc_CheckedChanged(object sender, EventArgs e)
        {
            edtPrinterPort.Enabled = cbbPrinterProc.Checked;
            lblPrinterPort.Enabled = cbbPrinterProc.Checked;
            // The port settings and the system-printer panel exclude each other. Checking
            // cbbPrinterProc enables the port label, the port edit, the line-length label and both
            // print buttons, and disables pnlSystemPrinter; unchecking it does the reverse.
            pnlSystemPrinter.Enabled = !cbbPrinterProc.Checked;
            lblPrintLenCharCount.Enabled = cbbPrinterProc.Checked;
            btnTestPrinter.Enabled = cbbPrinterProc.Checked;
            btnSavePrintSetting.Enabled = cbbPrinterProc.Checked;
        }

        private void btn端口测试_Click(object e, EventArgs f)
        {
            POS.Print.LPTControl m_LPTControl;
            POS.Print.SerialControl m_SerialControl;
            // Does nothing until m_bLoaded is set, so a click that arrives before loading has
            // finished runs no port test.
            if (!this.m_bLoaded)
            {
                return;
            }
            string portname = (string)this.txt小票端口.Text;
            // The text "none" means no port. Other values are matched by prefix with
            // case-sensitive StartsWith: "LPT1" takes the parallel branch and "COM2" the serial
            // one, while "lpt1" or a printer name falls through both branches with no message.
            if (portname != "none")
            {
                if (portname.StartsWith("LPT"))
                {
                    m_LPTControl = (POS.Print.LPTControl)PrintHelper.GetLPTControl(portname);
                    // Each branch checks the port before testing it. A failed check is reported
                    // through ShowPortError with the port name, for example "端口不可用：LPT1".
                    if (PrintHelper.CheckPort(m_LPTControl))
                    {
                        PrintHelper.TestPort(m_LPTControl);
                    }
                    else
                    {
                        this.ShowPortError(portname);
                    }
                    return;
                }
                if (portname.StartsWith("COM"))
                {
                    m_SerialControl = (POS.Print.SerialControl)PrintHelper.GetSerialControl(portname);
                    if (PrintHelper.CheckPort(m_SerialControl))
                    {
                        PrintHelper.TestPort(m_SerialControl);
                    }
                    else
                    {
                        this.ShowPortError(portname);
                    }
                }
            }
        }

        private void ShowPortError(string e)
        {
            MessageBox.Show("端口不可用：" + e);
        }

        private void ck联网模式_CheckedChanged(object e, EventArgs f)
        {
            // Only the Enabled flags follow the network-mode box. The six boxes keep their Checked
            // values and their own handlers do not run again, so the radio buttons those handlers
            // control keep whatever state was last set.
            this.ck上传实时销售.Enabled = this.ck联网模式.Checked;
            this.ck服务器入库单.Enabled = this.ck联网模式.Checked;
            this.ck实时更新库存.Enabled = this.ck联网模式.Checked;
            this.ck上传会员.Enabled = this.ck联网模式.Checked;
            this.ck下载商品.Enabled = this.ck联网模式.Checked;
            this.ck下载会员.Enabled = this.ck联网模式.Checked;
        }

        private void ck服务器入库单_CheckedChanged(object e, EventArgs f)
        {
            // This handler and the next two each enable a pair of radio buttons from their own
            // check box, one level below the network-mode options.
            this.rb打印预览.Enabled = this.ck服务器入库单.Checked;
            this.rb直接打印.Enabled = this.ck服务器入库单.Checked;
        }

        private void ck实时更新库存_CheckedChanged(object e, EventArgs f)
        {
            this.rb更新库存1.Enabled = this.ck实时更新库存.Checked;
            this.rb更新库存2.Enabled = this.ck实时更新库存.Checked;
        }

        private void ck上传会员_CheckedChanged(object e, EventArgs f)
        {
            this.rb打印小票1.Enabled = this.ck上传会员.Checked;
            this.rb打印小票2.Enabled = this.ck上传会员.Checked;
        }

        private void ck会员管理_CheckedChanged(object e, EventArgs f)
        {
            this.edt积分比例.Enabled = this.ck启用积分.Checked;
            // The nine member option controls follow ck会员管理, while edt积分比例 above follows ck启用积分
            // instead.
            this.ctl会员选项1.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项2.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项3.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项4.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项5.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项6.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项7.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项8.Enabled = this.ck会员管理.Checked;
            this.ctl会员选项9.Enabled = this.ck会员管理.Checked;
        }

        private void ckEX100_CheckedChanged(object e, EventArgs f)
        {
            this.gb移动端.Enabled = this.ckEX100.Checked;
        }

        private void btn小票打印测试_Click(object e, EventArgs f)
        {
            // An empty port is filled with LPT1 and the handler returns without printing, so a
            // second click is needed to run the test.
            if (this.txt小票端口.Text == "")
            {
                this.txt小票端口.Text = "LPT1";
                return;
            }
            string strMessage = (string)("打印测试");
            string strTmpPrinterPort = SysCfg.m_strPrinterPort;
            string strCheckResult = (string)this.txt小票端口.Text;
            // Text that starts with neither LPT nor COM is taken as a printer name and resolved
            // through PrintHelper.GetPrinterPort. An empty result shows the not-found message and
            // skips printing.
            if (!strCheckResult.StartsWith("LPT") && !strCheckResult.StartsWith("COM"))
            {
                strCheckResult = (string)PrintHelper.GetPrinterPort(strCheckResult);
                if (strCheckResult == "")
                {
                    MessageBox.Show("找不到打印机端口。");
                }
            }
            if (strCheckResult != "")
            {
                // SysCfg.m_strPrinterPort holds the tested port only while PrintText runs. The
                // saved value is restored at the end whether or not a line was printed, so a test
                // leaves the configured port unchanged.
                SysCfg.m_strPrinterPort = strCheckResult;
                PrintHelper.PrintText(strMessage, strCheckResult);
                XtraMessageBox.Show("测试完成，请检查打印结果。");
            }
            SysCfg.m_strPrinterPort = strTmpPrinterPort;
        }

        private void OnModeSelectionChanged(object e, System.EventArgs f)
        {
            // josYNxtqyrRspd8bhOZp is applied to IRv8w5Kh0uv only when uC4F8ytSwrFKBruCDv3n
            // returns true and xVHe6RtSnsyNKyO5R5vn returns false.
            if (uC4F8ytSwrFKBruCDv3n(xTDimhtqxpFStHZaiqVA(P4fBEMtqHZfLnA6Eqt6f(IRv8w5Kh0uv)), GetText(253388))
                && !xVHe6RtSnsyNKyO5R5vn(PnyGW3tSBVV2ssUBoxDF(FQfggmtSUiI0dwc1RF7V(), GetText(253444))))
            {
                josYNxtqyrRspd8bhOZp(IRv8w5Kh0uv, GetText(283092));
            }
        }

        private void OnRestartCheckedChanged(object e, System.EventArgs f)
        {
            // When inALqmtqoXaiGyrp4rlZ(myV8SJxU6PS) is true, the box is passed to
            // AFa3Dxtq5bj8SjHKBcHO with false and nothing else runs. Otherwise the steps below run
            // only if Dvt4OFtSQ2MWuguwlwW0 returns true.
            if (inALqmtqoXaiGyrp4rlZ(myV8SJxU6PS))
            {
                AFa3Dxtq5bj8SjHKBcHO(myV8SJxU6PS, false);
                return;
            }
            if (Dvt4OFtSQ2MWuguwlwW0())
            {
                MdAXYetSCYe5mpCU6dfV(GetText(283200));
                KIyA3QtShG0rS2CUfyRa(hApFuJtSLJeeG1OK4N9d());
                object target = rGgEbXtSy1tBgTik2ApT();
                // The single argument is the ToString of gwyViEtSM37beilkET1C's result, and it is
                // passed with target and false to EoUSeatS4Cii8j0HoWsN.
                string[] args = new string[] { gwyViEtSM37beilkET1C(TOopvGtSlj3AqKm6tPUu()).ToString() };
                EoUSeatS4Cii8j0HoWsN(target, false, args);
            }
        }

        private void OnShortcutCheckedChanged(object e, System.EventArgs f)
        {
            // Uses the same early exit as the restart handler, here on gxU8SmLonA4.
            if (inALqmtqoXaiGyrp4rlZ(gxU8SmLonA4))
            {
                AFa3Dxtq5bj8SjHKBcHO(gxU8SmLonA4, false);
                return;
            }
            // The third argument depends on RmdFNmtquZw6aqk0JMYV. When it returns true, a
            // different GetText value is used; otherwise the same text as the second argument is
            // used.
            string path = (string)XYZQcktSzTXeA3tukxww(bxbuECtSvw8Ue7X2JyRv().ToString(), GetText(283234), RmdFNmtquZw6aqk0JMYV() ? GetText(283242) : GetText(283234));
            GC18JjtTI4OqE6caqNa2(PnyGW3tSBVV2ssUBoxDF(path, GetText(283254)), CqJDEPtSf8HshgdPwRjW(GetText(283262), path));
            // The result of pS8iNRtTPTsI0fsRKgQt picks the message call: true goes to
            // MdAXYetSCYe5mpCU6dfV and false goes to M9rx3StSsTYP8SKXA8qN.
            if (pS8iNRtTPTsI0fsRKgQt(PnyGW3tSBVV2ssUBoxDF(path, GetText(283294)), PnyGW3tSBVV2ssUBoxDF(FQfggmtSUiI0dwc1RF7V(), GetText(283302)), GetText(210390), CqJDEPtSf8HshgdPwRjW(GetText(283320), path)))
            {
                MdAXYetSCYe5mpCU6dfV(GetText(283348));
            }
            else
            {
                M9rx3StSsTYP8SKXA8qN(GetText(283374));
            }
        }

        private void OnLimitOptionChanged(object e, System.EventArgs f)
        {
            WCG8SuPdxY7.Enabled = inALqmtqoXaiGyrp4rlZ(D3C8SamW0pr);
            BuC8SVfilVZ.Enabled = inALqmtqoXaiGyrp4rlZ(D3C8SamW0pr);
            // Calling OnSubLimitOptionChanged right after BuC8SVfilVZ.Enabled changes re-evaluates
            // P7y8SbSx2by, so it follows both the parent limit option and its own sub-option.
            OnSubLimitOptionChanged(null, System.EventArgs.Empty);
        }

        private void OnSubLimitOptionChanged(object e, System.EventArgs f)
        {
            // Enabled only when both calls on BuC8SVfilVZ return true.
            P7y8SbSx2by.Enabled = dQr0EmtT1aOPIlG4cSFk(BuC8SVfilVZ) && inALqmtqoXaiGyrp4rlZ(BuC8SVfilVZ);
        }

        /// <summary>
        /// The edit is read-only exactly when the test on Oqv8SydFKEJ returns false. The next
        /// handler copies its own test onto Enabled instead.
        /// </summary>
        private void OnReadOnlyOptionChanged(object e, System.EventArgs f) => kpp8SG5uTyO.Properties.ReadOnly = !inALqmtqoXaiGyrp4rlZ(Oqv8SydFKEJ);

        private void OnButtonOptionChanged(object e, System.EventArgs f) => YfE8AcEHlpM.Enabled = inALqmtqoXaiGyrp4rlZ(lc38Sl0c2W0);
    }
}
