/*
 * Device settings on the configuration dialog: the display and printer inputs follow their
 * checkboxes, the rounding choice is locked when two decimal places are picked, and test buttons
 * send output to the chosen device. Each test saves the global SysCfg values it needs, puts the
 * dialog's unsaved choices in their place, calls the static DisplayHandler or PrinterHandler, then
 * writes the saved values back. This lets a test use the current selections while the stored
 * configuration stays as it was.
 */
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
        private void ck使用客显_CheckedChanged(object sender, EventArgs e)
        {
            // The display port, type, baud rate and test button are all enabled or disabled by the
            // display checkbox.
            this.cboDisplayPort.Enabled = this.cbDisplayUse.Checked;
            this.cboDisplayType.Enabled = this.cbDisplayUse.Checked;
            this.btnTestDisplay.Enabled = this.cbDisplayUse.Checked;
            this.cboDisplayBaudRate.Enabled = this.cbDisplayUse.Checked;
        }

        private void ck使用打印机_CheckedChanged(object sender, EventArgs e)
        {
            // The two printer labels are hidden as well as disabled. The port, item list and test
            // button are only disabled, and the printer type combo is not touched here.
            this.cboPrinterPort.Enabled = this.cbPrint.Checked;
            this.btnTestPrinter.Enabled = this.cbPrint.Checked;
            this.lblPrinterType.Enabled = this.cbPrint.Checked;
            this.lblPrinterPort.Enabled = this.cbPrint.Checked;
            this.cboPrintItems.Enabled = this.cbPrint.Checked;
            this.lblPrinterType.Visible = this.cbPrint.Checked;
            this.lblPrinterPort.Visible = this.cbPrint.Checked;
        }

        private void cb数量小数位_EditValueChanged(object sender, EventArgs e)
        {
            // This cast assumes EditValue holds a DecimalCountType. With 二位 the handle type is set
            // to 四舍五入 and locked. Any other count unlocks it and keeps the current choice.
            DecimalCountType type = ((DecimalCountType)(this.cboGoodsInDecimalType.EditValue));
            this.cboGoodsInCountHandleType.Enabled = !(type == DecimalCountType.二位);
            if (type == DecimalCountType.二位)
            {
                this.cboGoodsInCountHandleType.EditValue = DecimalHandleType.四舍五入;
            }
        }

        private void cb金额小数位_EditValueChanged(object sender, EventArgs e)
        {
            // This does the same for the amount settings: 二位 forces 四舍五入 and disables the combo.
            DecimalCountType type = ((DecimalCountType)(this.cboPosDecimalType.EditValue));
            this.cboPosCountHandleType.Enabled = !(type == DecimalCountType.二位);
            if (type == DecimalCountType.二位)
            {
                this.cboPosCountHandleType.EditValue = DecimalHandleType.四舍五入;
            }
        }

        private void btnLangs_Click(object sender, EventArgs e)
        {
            dlgLang dlg = new dlgLang(this.m_langManage);
            dlg.ShowDialog();
        }

        private void btn客显测试_Click(object sender, EventArgs e)
        {
            int nBaudRate;
            Ini ini;
            bool m_bUseDisplay;
            DisplayType m_dtDisplayType;
            string m_strDisplayPort;
            // An empty port is filled with the COM1 default and the method returns without
            // testing, so the user must click again.
            if (this.cboDisplayPort.Text == "")
            {
                this.cboDisplayPort.Text = "COM1";
                return;
            }
            // A baud rate that is not numeric, such as "abc", is reset to 2400 and no test is
            // sent.
            if (!int.TryParse((string)this.cboDisplayBaudRate.Text, out nBaudRate))
            {
                this.cboDisplayBaudRate.Text = "2400";
                return;
            }
            ini = new Ini();
            // The baud rate is written to the port's section of Config.ini, where SerialControl reads
            // it, before the test and is kept even after the SysCfg values below are restored.
            ini.IniWriteInt(this.cboDisplayPort.Text, "Baudrate", nBaudRate);
            m_bUseDisplay = SysCfg.m_bUseDisplay;
            m_strDisplayPort = SysCfg.m_strDisplayPort;
            m_dtDisplayType = SysCfg.m_dtDisplayType;
            SysCfg.m_bUseDisplay = true;
            SysCfg.m_strDisplayPort = (string)this.cboDisplayPort.Text;
            // This cast only works if the combo's item order matches the order of the DisplayType
            // values.
            SysCfg.m_dtDisplayType = (DisplayType)this.cboDisplayType.SelectedIndex;
            // The test is a Clear command with both amounts set to zero.
            DisplayHandler.SendData(DisplayHandler.DisplayCommand.Clear, 0d, 0d);
            SysCfg.m_bUseDisplay = m_bUseDisplay;
            SysCfg.m_strDisplayPort = m_strDisplayPort;
            SysCfg.m_dtDisplayType = m_dtDisplayType;
        }

        private void btn打印测试_Click(object sender, EventArgs e)
        {
            if (this.cboPrinterPort.Text == "")
            {
                this.cboPrinterPort.Text = "LPT1";
                return;
            }
            // USB is only accepted when UsbPrint.dll sits beside the executable. Otherwise the
            // port falls back to LPT1 and the method returns.
            if (this.cboPrinterPort.Text == "USB" && !File.Exists(Path.Combine(Application.StartupPath, "UsbPrint.dll")))
            {
                this.cboPrinterPort.Text = "LPT1";
                return;
            }
            // The "none" port needs at least one installed printer. If none is found, a message is
            // shown and nothing is printed.
            if (this.cboPrinterPort.Text == "none" && ZalneNex.Print.PublicFunc.GetPrinters().Length == 0)
            {
                MessageBox.Show("找不到打印机端口。");
                return;
            }
            int m_nPrinterType = SysCfg.m_nPrinterType;
            // The printer type is swapped only for the length of the DoPrintTest call.
            SysCfg.m_nPrinterType = this.cboPrinterType.SelectedIndex;
            PrinterHandler.DoPrintTest("打印测试", this.cboPrinterPort.Text);
            SysCfg.m_nPrinterType = m_nPrinterType;
            XtraMessageBox.Show("打印测试已发送。");
        }
    }
}
