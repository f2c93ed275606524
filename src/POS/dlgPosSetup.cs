/*
 * Shows the point-of-sale setup dialog: it loads the POS options and the weighing-scale serial
 * settings from the static SysCfg fields into the controls, and on OK it checks them and writes
 * them back before calling SysCfg.SaveDbConfig. Load must run InitFormData, which fills the combo
 * lists and then sets their text from SysCfg. The test-read button puts the form's scale values
 * into SysCfg for as long as dlgWeightScaleTest is open, then restores the saved ones. The
 * lock-hotkey label is read from the ini section that the hotkey setup dialog writes.
 */
using DevExpress.XtraEditors;
using ZalneNex.Dev;
using ZalneNex.MelbeTor.Shortcut;
using ZalneNex.Utility;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using obriTro.Data;
using obriTro.POS.Print;
using obriTro.Properties;
using obriTro.SysManage;


namespace obriTro.POS
{
    public partial class dlgPosSetup : XtraForm
    {
        /// <summary>
        /// Returns true only when the dialog closes with DialogResult.OK, which btnOK_Click sets
        /// after saving; the Cancel button closes with DialogResult.Cancel and yields false.
        /// </summary>
        public static bool Show()
        {
            dlgPosSetup frm = new dlgPosSetup();
            return (frm.ShowDialog() == DialogResult.OK);
        }

        public dlgPosSetup()
        {
            InitializeComponent();
        }

        private void dlgPosSetup_Load(object sender, EventArgs e)
        {
            // The two after-pay checkboxes share RadioGroupIndex 0, so both are driven by the
            // single hide flag as opposites: hide = true checks "hide" and clears "exit".
            chkExitAfterPay.Checked = !SysCfg.m_bPosCloseHide;
            chkHideAfterPay.Checked = SysCfg.m_bPosCloseHide;
            chkAutoLock.Checked = SysCfg.m_bPosLock;
            chkUseMember.Checked = SysCfg.m_bUseMemberInPos;

            InitFormData();
            ShowLockHotkey();
            InitHelp();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.前台设置);
            HelpManager.Instance.AddClick(btnHelp, HelpType.前台设置);
        }

        #region 界面初始化及数据

        /// <summary>
        /// Runs once per Load, so the Add calls here never build on an earlier fill of the same
        /// lists.
        /// </summary>
        private void InitFormData()
        {
            // COM1 to COM30 go into the port list for each i, but index 1 is skipped for the index
            // combos, so those lists start at 2 and run to 30.
            for (int i = 1; i <= 30; i++)
            {
                cboPort.Properties.Items.Add("COM" + i.ToString());
                if (i == 1)
                {
                    continue;
                }
                cboIndex1.Properties.Items.Add(i.ToString());
                cboIndex2.Properties.Items.Add(i.ToString());
                cboIndex3.Properties.Items.Add(i.ToString());
                cboIndex4.Properties.Items.Add(i.ToString());
                cboIndex5.Properties.Items.Add(i.ToString());
                cboIndex6.Properties.Items.Add(i.ToString());
                cboIndexLast.Properties.Items.Add(i.ToString());
            }
            // Only these four index lists get a leading "0"; btnOK_Click treats 0 in these as an
            // unused slot and leaves it out of the duplicate and length checks.
            cboIndex1.Properties.Items.Insert(0, "0");
            cboIndex2.Properties.Items.Insert(0, "0");
            cboIndex6.Properties.Items.Insert(0, "0");
            cboIndexLast.Properties.Items.Insert(0, "0");

            cboBaudRate.Properties.Items.AddRange(new string[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200", "230400", "460800", "500000", "576000", "921600" });
            // Both delimiter lists hold 256 two-digit uppercase hex strings, e.g. 13 becomes "0D",
            // matching the X2 format used below to show the stored values.
            for (int i = 0; i <= 255; i++)
            {
                cboDataFirst.Properties.Items.Add(i.ToString("X2"));
                cboDataLast.Properties.Items.Add(i.ToString("X2"));
            }

            chkUseScale.Checked = SysCfg.m_WeightScale_Use;
            cboPort.Text = SysCfg.m_WeightScale_Port;
            cboBaudRate.Text = SysCfg.m_WeightScale_Bounds.ToString();
            cboDataFirst.Text = SysCfg.m_WeightScale_DataFirst.ToString("X2");
            // Concatenating with the empty string yields the decimal text, e.g. 12 becomes "12",
            // matching the items added above.
            cboIndex1.Text = "" + SysCfg.m_WeightScale_Index1;
            cboIndex2.Text = "" + SysCfg.m_WeightScale_Index2;
            cboIndex3.Text = "" + SysCfg.m_WeightScale_Index3;
            cboIndex4.Text = "" + SysCfg.m_WeightScale_Index4;
            cboIndex5.Text = "" + SysCfg.m_WeightScale_Index5;
            cboIndex6.Text = "" + SysCfg.m_WeightScale_Index6;
            cboIndexLast.Text = "" + SysCfg.m_WeightScale_IndexLast;
            cboDataLast.Text = SysCfg.m_WeightScale_DataLast.ToString("X2");
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The scale settings are checked only when the scale is enabled; with it off the old
            // scale values in SysCfg are kept as they were.
            if (chkUseScale.Checked)
            {
                // The port must open for the settings to pass; on failure the dialog stays open
                // and nothing is saved, and on success it is closed again at once.
                SerialControl serial = SerialControl.Instance(cboPort.Text);
                if (!serial.IsOpened)
                {
                    PublicFunc.MsgError(string.Format("无法打开端口 {0}！", cboPort.Text));
                    return;
                }
                serial.Close();

                // The start and end delimiters are compared as the hex strings shown, e.g. "0D"
                // against "0D".
                if (cboDataFirst.Text == cboDataLast.Text)
                {
                    DevFunc.TextEditMsgError(cboDataLast, "起点符和终点符相同\n会导致模块读取数据混乱");
                    return;
                }
                // DataIndex gathers each accepted index in turn, and each new index is checked
                // against those already gathered, so the first repeat stops the save with an error
                // on that combo.
                List<int> DataIndex = new List<int>();
                if (DataIndex.Contains(int.Parse(cboIndex1.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndex1, "数据index” 不能相同！");
                    return;
                }
                // A zero here is not recorded, so several unused slots may all be 0 without
                // counting as duplicates.
                if (cboIndex1.Text != "0")
                {
                    DataIndex.Add(int.Parse(cboIndex1.Text));
                }
                if (DataIndex.Contains(int.Parse(cboIndex2.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndex2, "数据index” 不能相同！");
                    return;
                }
                if (cboIndex2.Text != "0")
                {
                    DataIndex.Add(int.Parse(cboIndex2.Text));
                }
                if (DataIndex.Contains(int.Parse(cboIndex3.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndex3, "数据index” 不能相同！");
                    return;
                }
                DataIndex.Add(int.Parse(cboIndex3.Text));
                if (DataIndex.Contains(int.Parse(cboIndex4.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndex4, "数据index” 不能相同！");
                    return;
                }
                DataIndex.Add(int.Parse(cboIndex4.Text));
                if (DataIndex.Contains(int.Parse(cboIndex5.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndex5, "数据index” 不能相同！");
                    return;
                }
                DataIndex.Add(int.Parse(cboIndex5.Text));
                if (DataIndex.Contains(int.Parse(cboIndex6.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndex6, "数据index” 不能相同！");
                    return;
                }
                if (cboIndex6.Text != "0")
                {
                    DataIndex.Add(int.Parse(cboIndex6.Text));
                }
                if (DataIndex.Contains(int.Parse(cboIndexLast.Text)))
                {
                    DevFunc.TextEditMsgError(cboIndexLast, "数据index” 不能相同！");
                    return;
                }
                if (cboIndexLast.Text != "0")
                {
                    DataIndex.Add(int.Parse(cboIndexLast.Text));
                }
                // sd becomes the largest gathered index, or 0 if none was gathered; e.g. indexes
                // 2, 3, 4, 5, 6 and end index 7 give sd = 7.
                int sd = 0;
                foreach (int i in DataIndex)
                {
                    if (sd < i)
                    {
                        sd = i;
                    }
                }
                // With an end index set, it must be the largest, e.g. end index 5 while index 4 is
                // 6 gives sd = 6 and fails; with the end index at 0 the check is skipped.
                if (cboIndexLast.Text != "0" && sd != int.Parse(cboIndexLast.Text))
                {
                    DevFunc.TextEditMsgError(cboIndexLast, "终点符的下标必须是最大的下标！");
                    return;
                }
                // The frame length is the largest index, stored before the remaining fields below.
                SysCfg.m_WeightScale_DataLength = sd;
            }

            // The scale fields are written only when the scale is on, using the same combo text
            // that passed the checks above.
            SysCfg.m_WeightScale_Use = chkUseScale.Checked;
            if (SysCfg.m_WeightScale_Use)
            {
                SysCfg.m_WeightScale_Port = cboPort.Text;
                SysCfg.m_WeightScale_Bounds = int.Parse(cboBaudRate.Text);
                // Parses the hex text back, e.g. "0D" becomes 13, mirroring the X2 format used
                // when loading.
                SysCfg.m_WeightScale_DataFirst = int.Parse(cboDataFirst.Text, System.Globalization.NumberStyles.HexNumber);
                SysCfg.m_WeightScale_Index1 = int.Parse(cboIndex1.Text);
                SysCfg.m_WeightScale_Index2 = int.Parse(cboIndex2.Text);
                SysCfg.m_WeightScale_Index3 = int.Parse(cboIndex3.Text);
                SysCfg.m_WeightScale_Index4 = int.Parse(cboIndex4.Text);
                SysCfg.m_WeightScale_Index5 = int.Parse(cboIndex5.Text);
                SysCfg.m_WeightScale_Index6 = int.Parse(cboIndex6.Text);
                SysCfg.m_WeightScale_IndexLast = int.Parse(cboIndexLast.Text);
                SysCfg.m_WeightScale_DataLast = int.Parse(cboDataLast.Text, System.Globalization.NumberStyles.HexNumber);
            }
            SysCfg.m_bPosCloseHide = chkHideAfterPay.Checked;
            SysCfg.m_bPosLock = chkAutoLock.Checked;
            SysCfg.m_bUseMemberInPos = chkUseMember.Checked;

            // Only after the settings are saved is DialogResult set, which closes the modal dialog
            // with OK.
            SysCfg.SaveDbConfig();
            DialogResult = DialogResult.OK;
        }

        private void chkAdmin_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box clears it straight away, which raises this handler again with the
            // box unchecked; that second call opens the password dialog, so the box always ends up
            // unchecked.
            if (chkAdmin.Checked)
            {
                chkAdmin.Checked = false;
                return;
            }
            dlgPassword frm = new dlgPassword();
            frm.ShowDialog();
        }

        /// <summary>
        /// 按界面上的设置读取秤的数据，完成后恢复原设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTestRead_Click(object sender, EventArgs e)
        {
            //保存当前设置
            string port = SysCfg.m_WeightScale_Port;
            int bound = SysCfg.m_WeightScale_Bounds;
            int dataFirst = SysCfg.m_WeightScale_DataFirst;
            int index1 = SysCfg.m_WeightScale_Index1;
            int index2 = SysCfg.m_WeightScale_Index2;
            int index3 = SysCfg.m_WeightScale_Index3;
            int index4 = SysCfg.m_WeightScale_Index4;
            int index5 = SysCfg.m_WeightScale_Index5;
            int index6 = SysCfg.m_WeightScale_Index6;
            int indexLast = SysCfg.m_WeightScale_IndexLast;
            int dataLast = SysCfg.m_WeightScale_DataLast;
            int dataLength = SysCfg.m_WeightScale_DataLength;

            //临时使用界面上的设置
            SysCfg.m_WeightScale_Port = cboPort.Text;
            SysCfg.m_WeightScale_Bounds = int.Parse(cboBaudRate.Text);
            SysCfg.m_WeightScale_DataFirst = int.Parse(cboDataFirst.Text, System.Globalization.NumberStyles.HexNumber);
            SysCfg.m_WeightScale_Index1 = int.Parse(cboIndex1.Text);
            SysCfg.m_WeightScale_Index2 = int.Parse(cboIndex2.Text);
            SysCfg.m_WeightScale_Index3 = int.Parse(cboIndex3.Text);
            SysCfg.m_WeightScale_Index4 = int.Parse(cboIndex4.Text);
            SysCfg.m_WeightScale_Index5 = int.Parse(cboIndex5.Text);
            SysCfg.m_WeightScale_Index6 = int.Parse(cboIndex6.Text);
            SysCfg.m_WeightScale_IndexLast = int.Parse(cboIndexLast.Text);
            SysCfg.m_WeightScale_DataLast = int.Parse(cboDataLast.Text, System.Globalization.NumberStyles.HexNumber);

            // Unlike btnOK_Click, all seven indexes go into the list, zeros included and with no
            // duplicate check; zeros cannot raise the maximum, e.g. 2, 3, 4, 5, 6, 0, 0 gives a
            // length of 6.
            List<int> DataIndex = new List<int>();
            DataIndex.Add(SysCfg.m_WeightScale_Index1);
            DataIndex.Add(SysCfg.m_WeightScale_Index2);
            DataIndex.Add(SysCfg.m_WeightScale_Index3);
            DataIndex.Add(SysCfg.m_WeightScale_Index4);
            DataIndex.Add(SysCfg.m_WeightScale_Index5);
            DataIndex.Add(SysCfg.m_WeightScale_Index6);
            DataIndex.Add(SysCfg.m_WeightScale_IndexLast);
            int sd = 0;
            foreach (int i in DataIndex)
            {
                if (sd < i)
                {
                    sd = i;
                }
            }
            SysCfg.m_WeightScale_DataLength = sd;

            //读取所设置的数据
            dlgWeightScaleTest frm = new dlgWeightScaleTest();
            // ShowDialog blocks, so SysCfg holds the form's values only while the test dialog is
            // open, and the original values are put back once it closes.
            frm.ShowDialog();

            //恢复原设置
            SysCfg.m_WeightScale_Port = port;
            SysCfg.m_WeightScale_Bounds = bound;
            SysCfg.m_WeightScale_DataFirst = dataFirst;
            SysCfg.m_WeightScale_Index1 = index1;
            SysCfg.m_WeightScale_Index2 = index2;
            SysCfg.m_WeightScale_Index3 = index3;
            SysCfg.m_WeightScale_Index4 = index4;
            SysCfg.m_WeightScale_Index5 = index5;
            SysCfg.m_WeightScale_Index6 = index6;
            SysCfg.m_WeightScale_IndexLast = indexLast;
            SysCfg.m_WeightScale_DataLast = dataLast;
            SysCfg.m_WeightScale_DataLength = dataLength;
        }

        /// <summary>
        /// Enables or disables the scale editors and the test button together with the checkbox;
        /// cboStartIndex is not in this group and stays read-only.
        /// </summary>
        private void chkUseScale_CheckedChanged(object sender, EventArgs e)
        {
            bool useScale = chkUseScale.Checked;
            cboIndex1.Enabled
            = cboIndex4.Enabled
            = cboIndex5.Enabled
            = cboIndex6.Enabled
            = cboIndex2.Enabled
            = cboIndex3.Enabled = cboPort.Enabled
             = cboBaudRate.Enabled
             = cboDataFirst.Enabled
             = cboDataLast.Enabled
             = cboIndexLast.Enabled = btnTestRead.Enabled = useScale;
        }

        private void btnLockHotkey_Click(object sender, EventArgs e)
        {
            // The label is refreshed only when the shortcut dialog reports a change.
            if (dlgSetupShortcutLock.Show())
            {
                ShowLockHotkey();
            }

        }

        private void ShowLockHotkey()
        {
            uint i;
            Ini ini = new Ini();
            // Missing ini entries fall back to Ctrl and L, which shows as "Ctrl" with "L". The
            // section and keys are the ones dlgSetupShortcutLock writes.
            RegisterHotKeyClass.MODKEY key = (RegisterHotKeyClass.MODKEY)ini.IniReadInt("ShortcutLock", "ModKey", (int)RegisterHotKeyClass.MODKEY.CONTROL);
            i = (uint)ini.IniReadInt("ShortcutLock", "Key", Convert.ToInt32(Keys.L));
            string mod;
            // Maps the modifier to its display name; any value other than these four returns early
            // and leaves the label with its current text.
            switch (key)
            {
                case RegisterHotKeyClass.MODKEY.CONTROL:
                    mod = "Ctrl";
                    break;

                case RegisterHotKeyClass.MODKEY.ALT:
                    mod = "Alt";
                    break;

                case RegisterHotKeyClass.MODKEY.SHIFT:
                    mod = "Shift";
                    break;

                case RegisterHotKeyClass.MODKEY.WIN:
                    mod = "Win";
                    break;

                default:
                    return;
            }
            // The key code is shown through the Keys enum name, e.g. Keys.L shows as "L",
            // formatted together with the modifier by the resource string.
            lblLockHotkey.Text = string.Format(Strings.锁定软件热键详细, mod, ((Keys)i).ToString());

        }

        #endregion
    }
}
