using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.POS;
using obriTro.POS.Print;

namespace obriTro.SysManage
{
    public partial class dlgConfig : XtraForm
    {
        private void ck使用客显_CheckedChanged(object e, EventArgs f)
        {
            this.txt客显端口.Enabled = this.ck使用客显.Checked;
            this.cb客显类型.Enabled = this.ck使用客显.Checked;
            this.btn客显测试.Enabled = this.ck使用客显.Checked;
            this.txt客显波特率.Enabled = this.ck使用客显.Checked;
        }

        private void ck使用打印机_CheckedChanged(object e, EventArgs f)
        {
            this.txt打印机端口.Enabled = this.ck使用打印机.Checked;
            this.btn打印测试.Enabled = this.ck使用打印机.Checked;
            this.lbl打印机1.Enabled = this.ck使用打印机.Checked;
            this.lbl打印机2.Enabled = this.ck使用打印机.Checked;
            this.cb打印机选项.Enabled = this.ck使用打印机.Checked;
            // The two printer labels are hidden as well as disabled when no printer is used.
            this.lbl打印机1.Visible = this.ck使用打印机.Checked;
            this.lbl打印机2.Visible = this.ck使用打印机.Checked;
        }

        private void btn端口测试_Click(object e, EventArgs f)
        {
            POS.Print.LPTControl m_LPTControl;
            POS.Print.SerialControl m_SerialControl;
            // Skipped until the form has finished loading.
            if (!this.m_bLoaded)
            {
                return;
            }
            string portname = (string)this.txt小票端口.Text;
            // "none" means no receipt port, and names that start with neither LPT nor COM are also
            // ignored. StartsWith is case-sensitive, so "lpt1" is not tested.
            if (portname != "none")
            {
                if (portname.StartsWith("LPT"))
                {
                    m_LPTControl = (POS.Print.LPTControl)PrintHelper.GetLPTControl(portname);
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
            this.ck上传实时销售.Enabled = this.ck联网模式.Checked;
            this.ck服务器入库单.Enabled = this.ck联网模式.Checked;
            this.ck实时更新库存.Enabled = this.ck联网模式.Checked;
            this.ck上传会员.Enabled = this.ck联网模式.Checked;
            this.ck下载商品.Enabled = this.ck联网模式.Checked;
            this.ck下载会员.Enabled = this.ck联网模式.Checked;
        }

        private void ck服务器入库单_CheckedChanged(object e, EventArgs f)
        {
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

        private void cb数量小数位_EditValueChanged(object e, EventArgs f)
        {
            DecimalCountType type = ((DecimalCountType)(this.cb数量小数位.EditValue));
            // Two decimal places always round half up, so the rounding choice is forced and
            // locked.
            this.rg数量小数进位.Enabled = !(type == DecimalCountType.二位);
            if (type == DecimalCountType.二位)
            {
                this.rg数量小数进位.EditValue = DecimalHandleType.四舍五入;
            }
        }

        private void cb金额小数位_EditValueChanged(object e, EventArgs f)
        {
            DecimalCountType type = ((DecimalCountType)(this.cb金额小数位.EditValue));
            this.rg金额小数进位.Enabled = !(type == DecimalCountType.二位);
            if (type == DecimalCountType.二位)
            {
                this.rg金额小数进位.EditValue = DecimalHandleType.四舍五入;
            }
        }

        private void ck会员管理_CheckedChanged(object e, EventArgs f)
        {
            // The points ratio follows the points checkbox, not member management.
            this.edt积分比例.Enabled = this.ck启用积分.Checked;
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

        private void btnLangs_Click(object e, EventArgs f)
        {
            dlgLang dlg = new dlgLang(this.cbLangs);
            dlg.ShowDialog();
        }

        private void btn小票打印测试_Click(object e, EventArgs f)
        {
            if (this.txt小票端口.Text == "")
            {
                this.txt小票端口.Text = "LPT1";
                return;
            }
            string strMessage = (string)("打印测试");
            string strTmpPrinterPort = SysCfg.m_strPrinterPort;
            string strCheckResult = (string)this.txt小票端口.Text;
            // A value that starts with neither LPT nor COM is taken as a printer name and resolved
            // to its port. An empty result shows a message, and the print below is skipped.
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
                // The global printer port is switched to the tested port only for this print and
                // restored at the end, whether or not a port was found.
                SysCfg.m_strPrinterPort = strCheckResult;
                PrintHelper.PrintText(strMessage, strCheckResult);
                XtraMessageBox.Show("测试完成，请检查打印结果。");
            }
            SysCfg.m_strPrinterPort = strTmpPrinterPort;
        }

        private void btn客显测试_Click(object e, EventArgs f)
        {
            int type;
            Ini ini;
            bool m_bUseDisplay;
            DisplayType m_dtDisplayType;
            string m_strDisplayPort;
            // An empty port or a baud rate that does not parse as an integer is replaced by a
            // default (COM1 / 2400). The method then returns, so each correction needs another
            // press.
            if (this.txt客显端口.Text == "")
            {
                this.txt客显端口.Text = "COM1";
                return;
            }
            if (!int.TryParse((string)this.txt客显波特率.Text, out type))
            {
                this.txt客显波特率.Text = "2400";
                return;
            }
            ini = new Ini();
            // The baud rate is written to POS.ini before the test and is kept even after the
            // SysCfg values below are restored.
            ini.WriteInt(type, this.txt客显端口.Text, "POS.ini");
            m_bUseDisplay = SysCfg.m_bUseDisplay;
            m_strDisplayPort = SysCfg.m_strDisplayPort;
            m_dtDisplayType = SysCfg.m_dtDisplayType;
            SysCfg.m_bUseDisplay = true;
            SysCfg.m_strDisplayPort = (string)this.txt客显端口.Text;
            // This cast depends on the combo items being listed in the same order as the
            // DisplayType values.
            SysCfg.m_dtDisplayType = (DisplayType)this.cb客显类型.SelectedIndex;
            DisplayHelper.Test();
            SysCfg.m_bUseDisplay = m_bUseDisplay;
            SysCfg.m_strDisplayPort = m_strDisplayPort;
            SysCfg.m_dtDisplayType = m_dtDisplayType;
        }

        private void btn打印测试_Click(object e, EventArgs f)
        {
            // An empty field is only filled with LPT1 and nothing is printed; the user presses the
            // button again to test.
            if (this.txt打印机端口.Text == "")
            {
                this.txt打印机端口.Text = "LPT1";
                return;
            }
            // USB works only when UsbPrint.dll sits in the program folder; without it the field
            // falls back to LPT1 and nothing is printed until the button is pressed again.
            if (this.txt打印机端口.Text == "USB" && !File.Exists(Path.Combine(Application.StartupPath, "UsbPrint.dll")))
            {
                this.txt打印机端口.Text = "LPT1";
                return;
            }
            // "none" is accepted only when Windows has a printer installed; otherwise there is
            // nothing to send the test to.
            if (this.txt打印机端口.Text == "none" && !PrintHelper.HasWinPrinter(new object[0]))
            {
                MessageBox.Show("找不到打印机端口。");
                return;
            }
            // The selected printer type is placed in SysCfg only for the test print and restored
            // afterwards, so testing does not change the saved setting.
            int m_nPrinterType = SysCfg.m_nPrinterType;
            SysCfg.m_nPrinterType = this.cb打印机类型.SelectedIndex;
            PrintHelper.TestPrint(this.txt打印机端口.Text);
            SysCfg.m_nPrinterType = m_nPrinterType;
            XtraMessageBox.Show("打印测试已发送。");
        }
    }
}
