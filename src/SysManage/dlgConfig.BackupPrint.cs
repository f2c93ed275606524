/*
 * Handles the backup and receipt-printing parts of the configuration dialog. Checking the
 * auto-backup box enables the backup path controls, and the browse button fills the path with a
 * chosen folder ending in a backslash. The print-save handler first snapshots the current SysCfg
 * print values and language object into the form's temp fields, once per dialog. It then writes
 * the form's values straight into SysCfg and LangManage.Instance and shows a preview. When the
 * dialog closes with any result other than OK, the snapshot is written back, so previewed changes
 * are undone.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZalneNex;

using obriTro.Data;
using obriTro.POS.Print;


namespace obriTro.SysManage
{
    /// <summary>
    /// dlgConfig 的摘要说明。
    /// </summary>
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        #region UI事件

        private void cbBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The path box and its label follow cbAutoBackup rather than sender, so the result is
            // the same whichever control raised the event.
            txtBackupPath.Enabled = cbAutoBackup.Checked;
            lblBackupPath.Enabled = cbAutoBackup.Checked;
        }

        /// <summary>
        /// 选择服务器备份数据保存路径
        /// </summary>
        private void btnBackupBrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            // The folder dialog starts at the path stored in SysCfg, not at the current text box
            // value, so an unsaved edit is not the starting folder.
            dlg.SelectedPath = SysCfg.m_strBackupPath;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Trimming and then appending guarantees exactly one trailing backslash, so
                // "D:\Backup" and "D:\Backup\\" both become "D:\Backup\".
                txtBackupPath.Text = dlg.SelectedPath.TrimEnd('\\') + "\\";
            }
        }

        #region 保存打印设置

        private void btnSavePrintSetting_Click(object sender, EventArgs e)
        {
            // Saving is refused while printing is disabled, so this handler only ever stores true
            // into SysCfg.m_bUsePrinter.
            if (!cbPrint.Checked)
            {
                XtraMessageBox.Show("请先启用打印机!");
                return;
            }

            // The snapshot is taken only on the first save. Closing without OK therefore restores
            // the state from before the first preview, not the state from the previous preview.
            if (!m_bPrintSettingSaved)
            {
                strTemp = SysCfg.m_strBill_Header;
                strTemp1 = SysCfg.m_strBill_Footer;
                strTemp0 = SysCfg.m_strBill_HeaderFree;
                strTemp2 = SysCfg.m_strBill_FooterFree;
                dTemp16 = SysCfg.m_dcBill_FontSize;
                bTemp23 = SysCfg.m_bPrintMember_Point;
                nTemp20 = SysCfg.m_nPrintAdditionalLines;
                nTemp22 = SysCfg.m_nPrintLenCharCount;
                nTemp24 = SysCfg.m_nPrintStyle;
                bTemp9 = SysCfg.m_bPrintDefaultFont;
                sTemp11 = SysCfg.m_strPrintFont_Title_Name;
                dTemp10 = SysCfg.m_dcPrintFont_Title_Size;
                bTemp12 = SysCfg.m_bPrintFont_Title_Bold;
                sTemp14 = SysCfg.m_strPrintFont_Info_Name;
                dTemp13 = SysCfg.m_dcPrintFont_Info_Size;
                bTemp15 = SysCfg.m_bPrintFont_Info_Bold;
                sTemp18 = SysCfg.m_strPrintFont_Footer_Name;
                dTemp17 = SysCfg.m_dcPrintFont_Footer_Size;
                bTemp19 = SysCfg.m_bPrintFont_Footer_Bold;
                bTemp6 = SysCfg.m_bPrintSalerName;
                bTemp7 = SysCfg.m_bPrintAssistantName;
                bTemp8 = SysCfg.m_bPrintPayType;
                bTemp3 = SysCfg.m_bPrintProductionDate;
                bTemp4 = SysCfg.m_bPrintShelfLife;
                bTemp5 = SysCfg.m_bPrintProductionBatch;
                bUsePrinter = SysCfg.m_bUsePrinter;
                strTemp21 = SysCfg.m_strPrinterPort;
                // The language settings are cloned rather than referenced, because
                // LangManage.Instance is replaced below and the restore needs the previous object.
                m_OldLangConfig = LangManage.Instance.Copy();
                // This flag tells dlgConfig_FormClosed that a snapshot exists to restore.
                m_bPrintSettingSaved = true;
            }

            m_langManage.m_bUseLang = cbUseLang.Checked;
            // The form's language object becomes the live instance immediately, before the preview
            // runs.
            LangManage.Instance = m_langManage;

            SysCfg.m_strBill_Header = txtBillTitle.Text;

            // The header and its Free variant receive the same text, and so does the footer pair
            // below.
            SysCfg.m_strBill_HeaderFree = txtBillTitle.Text;

            SysCfg.m_strBill_Footer = txtBillFooter.Text;

            SysCfg.m_strBill_FooterFree = this.txtBillFooter.Text;

            // The IsPrintItemChecked indexes map as follows: 0 seller name, 1 assistant name, 2
            // pay type, 3 production date, 4 shelf life, 5 batch.
            SysCfg.m_bPrintProductionDate = IsPrintItemChecked(3);

            SysCfg.m_bPrintShelfLife = IsPrintItemChecked(4);

            SysCfg.m_bPrintProductionBatch = IsPrintItemChecked(5);

            SysCfg.m_bPrintSalerName = IsPrintItemChecked(0);

            SysCfg.m_bPrintAssistantName = IsPrintItemChecked(1);

            SysCfg.m_bPrintPayType = IsPrintItemChecked(2);

            SysCfg.m_bPrintDefaultFont = cbPrintDefaultFont.Checked;

                        SysCfg.m_dcPrintFont_Title_Size = spinPrintTitleFontSize.Value;

            SysCfg.m_strPrintFont_Title_Name = cboPrintTitleFont.Text.Trim();

            SysCfg.m_bPrintFont_Title_Bold = cbPrintTitleBold.Checked;

            SysCfg.m_dcPrintFont_Info_Size = spinPrintInfoFontSize.Value;

            SysCfg.m_strPrintFont_Info_Name = cboPrintInfoFont.Text.Trim();

            SysCfg.m_bPrintFont_Info_Bold = cbPrintInfoBold.Checked;

            // Only the bill font size is rounded, to two decimals with midpoints away from zero,
            // so 9.125 becomes 9.13. The other sizes are stored as given.
            SysCfg.m_dcBill_FontSize = Math.Round(spinBillFontSize.Value, 2, MidpointRounding.AwayFromZero);

            SysCfg.m_dcPrintFont_Footer_Size = spinPrintFooterFontSize.Value;

            SysCfg.m_strPrintFont_Footer_Name = cboPrintFooterFont.Text.Trim();

            SysCfg.m_bPrintFont_Footer_Bold = cbPrintFooterBold.Checked;

            SysCfg.m_nPrintAdditionalLines = (int)spinEditPrintAdditionalLines.Value;

            SysCfg.m_bUsePrinter = cbPrint.Checked;

            SysCfg.m_nPrintLenCharCount = (int)spinPrintLenCharCount.Value;

            // SelectedIndex is -1 when nothing is selected, and that value is stored unchanged.
            SysCfg.m_nPrintStyle = cboPrintStyle.SelectedIndex;

            // The port is checked after every other field has been written. An empty port leaves
            // those writes in SysCfg, keeps the previous port and skips the preview, but a later
            // non-OK close still restores them from the snapshot.
            if (cboPrinterPort.Text.Trim() != "")
            {
                SysCfg.m_strPrinterPort = cboPrinterPort.Text.Trim();
            }
            else
            {
                XtraMessageBox.Show("打印机连接口不得为空!");
                return;
            }

            PrinterHandler.DoPrintPOS_Preview();
        }

        private void dlgConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The preview window is closed on every close, before the OK and snapshot checks.
            dlgPrintPreview.CloseWin();

            // An OK result keeps whatever the save handler wrote.
            if (this.DialogResult == DialogResult.OK)
                return;

            if (!m_bPrintSettingSaved)
                return;

            SysCfg.m_strBill_Header = strTemp;
            SysCfg.m_strBill_Footer = strTemp1;
            SysCfg.m_strBill_HeaderFree = strTemp0;
            SysCfg.m_strBill_FooterFree = strTemp2;
            SysCfg.m_dcBill_FontSize = dTemp16;
            // The save handler never writes m_bPrintMember_Point, but it is restored together with
            // the other values.
            SysCfg.m_bPrintMember_Point = bTemp23;
            SysCfg.m_nPrintAdditionalLines = nTemp20;
            SysCfg.m_nPrintLenCharCount = nTemp22;
            SysCfg.m_nPrintStyle = nTemp24;
            SysCfg.m_bPrintDefaultFont = bTemp9;
            SysCfg.m_strPrintFont_Title_Name = sTemp11;
            SysCfg.m_dcPrintFont_Title_Size = dTemp10;
            SysCfg.m_bPrintFont_Title_Bold = bTemp12;
            SysCfg.m_strPrintFont_Info_Name = sTemp14;
            SysCfg.m_dcPrintFont_Info_Size = dTemp13;
            SysCfg.m_bPrintFont_Info_Bold = bTemp15;
            SysCfg.m_strPrintFont_Footer_Name = sTemp18;
            SysCfg.m_dcPrintFont_Footer_Size = dTemp17;
            SysCfg.m_bPrintFont_Footer_Bold = bTemp19;
            SysCfg.m_bPrintSalerName = bTemp6;
            SysCfg.m_bPrintAssistantName = bTemp7;
            SysCfg.m_bPrintPayType = bTemp8;
            SysCfg.m_bPrintProductionDate = bTemp3;
            SysCfg.m_bPrintShelfLife = bTemp4;
            SysCfg.m_bPrintProductionBatch = bTemp5;
            SysCfg.m_bUsePrinter = bUsePrinter;
            SysCfg.m_strPrinterPort = strTemp21;
            // The copy taken on the first save replaces the form's m_langManage as the live
            // instance.
            LangManage.Instance = m_OldLangConfig;
        }

        #endregion

        #endregion
    }
}
