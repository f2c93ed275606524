/*
 * Lets the user choose a modifier and a key for a global hot key, and stores them with an enabled
 * flag in the ShortcutLock section of the Ini settings. The Load handler fills both combo boxes
 * and then selects the stored values. The OK handler writes the settings back only when something
 * changed, and then closes with OK, so the static Show reports whether a save happened.
 * RegisterKey and StopKey are static, read the same three settings and act on one shared
 * RegisterHotKeyClass instance, so StopKey acts on whatever RegisterKey last configured.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ZalneNex.Dev;
using ZalneNex.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.MelbeTor.Shortcut
{
    public class dlgSetupShortcutLock : XtraForm
    {
        IContainer components;
        GroupControl groupControl1;
        CheckEdit chkEnabled;
        LabelControl lblKey;
        LabelControl lblModKey;
        ComboBoxEdit cboKey;
        ComboBoxEdit cboModKey;
        SimpleButton btnDefault;
        SimpleButton btnOK;
        SimpleButton btnCancel;
        /// <summary>
        /// Values read from the settings in Load; btnOK_Click compares the current selection
        /// against them to decide whether anything changed.
        /// </summary>
        RegisterHotKeyClass.MODKEY modKey;
        Keys key;
        /// <summary>
        /// Shared by every dialog instance and by RegisterKey and StopKey; it lives for the whole
        /// process.
        /// </summary>
        static RegisterHotKeyClass hotKey = new RegisterHotKeyClass();
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            groupControl1 = new GroupControl();
            cboKey = new ComboBoxEdit();
            cboModKey = new ComboBoxEdit();
            btnDefault = new SimpleButton();
            lblKey = new LabelControl();
            lblModKey = new LabelControl();
            chkEnabled = new CheckEdit();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.cboModKey.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEnabled.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cboKey);
            this.groupControl1.Controls.Add(this.cboModKey);
            this.groupControl1.Controls.Add(this.btnDefault);
            this.groupControl1.Controls.Add(this.lblKey);
            this.groupControl1.Controls.Add(this.lblModKey);
            this.groupControl1.Controls.Add(this.chkEnabled);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(361, 126);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "快捷键";
            // 
            // cboKey
            // 
            this.cboKey.Location = new System.Drawing.Point(111, 91);
            this.cboKey.Name = "cboKey";
            this.cboKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboKey.Size = new System.Drawing.Size(133, 21);
            toolTipItem1.Text = "清除此按键";
            superToolTip1.Items.Add(toolTipItem1);
            this.cboKey.SuperTip = superToolTip1;
            this.cboKey.TabIndex = 4;
            // 
            // cboModKey
            // 
            this.cboModKey.Location = new System.Drawing.Point(111, 62);
            this.cboModKey.Name = "cboModKey";
            this.cboModKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboModKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboModKey.Size = new System.Drawing.Size(133, 21);
            toolTipItem2.Text = "清除此按键";
            superToolTip2.Items.Add(toolTipItem2);
            this.cboModKey.SuperTip = superToolTip2;
            this.cboModKey.TabIndex = 2;
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(271, 89);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(75, 23);
            toolTipItem3.Text = "保存并退出";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnDefault.SuperTip = superToolTip3;
            this.btnDefault.TabIndex = 5;
            this.btnDefault.Text = "保存(&O)";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(77, 94);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(24, 14);
            this.lblKey.TabIndex = 3;
            this.lblKey.Text = "键盘";
            // 
            // lblModKey
            // 
            this.lblModKey.Location = new System.Drawing.Point(53, 64);
            this.lblModKey.Name = "lblModKey";
            this.lblModKey.Size = new System.Drawing.Size(48, 14);
            this.lblModKey.TabIndex = 1;
            this.lblModKey.Text = "组合键";
            // 
            // chkEnabled
            // 
            this.chkEnabled.EditValue = true;
            this.chkEnabled.Location = new System.Drawing.Point(32, 37);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Properties.Caption = "开机启动";
            this.chkEnabled.Size = new System.Drawing.Size(196, 19);
            toolTipItem4.Text = "开机自启动程序并保持当前设定";
            superToolTip4.Items.Add(toolTipItem4);
            this.chkEnabled.SuperTip = superToolTip4;
            this.chkEnabled.TabIndex = 0;
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.chkEnabled_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(182, 144);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            toolTipItem5.Text = "应用当前设置";
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOK.SuperTip = superToolTip5;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "应用(&A)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(283, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem6.Text = "取消并关闭";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnCancel.SuperTip = superToolTip6;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            // 
            // dlgSetupShortcutLock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 175);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSetupShortcutLock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "窗口锁定设置";
            this.Load += new System.EventHandler(this.dlgSetupShortcutLock_Load);
            ((System.ComponentModel.ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.cboKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.cboModKey.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.chkEnabled.Properties).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Returns true only when btnOK_Click wrote new settings; an unchanged save or the Cancel
        /// button both give false.
        /// </summary>
        public static bool Show()
        {
            return new dlgSetupShortcutLock().ShowDialog() == DialogResult.OK;
        }
        public dlgSetupShortcutLock()
        {
            this.InitializeComponent();
        }
        private void dlgSetupShortcutLock_Load(object sender, EventArgs e)
        {
            this.cboModKey.Properties.Items.Add(new KeyValuePairEx<RegisterHotKeyClass.MODKEY, string>(RegisterHotKeyClass.MODKEY.CTRL, "Ctrl"));
            this.cboModKey.Properties.Items.Add(new KeyValuePairEx<RegisterHotKeyClass.MODKEY, string>(RegisterHotKeyClass.MODKEY.ALT, "Alt"));
            this.cboModKey.Properties.Items.Add(new KeyValuePairEx<RegisterHotKeyClass.MODKEY, string>(RegisterHotKeyClass.MODKEY.SHIFT, "Shift"));
            this.cboModKey.Properties.Items.Add(new KeyValuePairEx<RegisterHotKeyClass.MODKEY, string>(RegisterHotKeyClass.MODKEY.WIN, "Win"));
            // Every member of the Keys enum is added as a boxed Keys value, so selecting by a Keys
            // value later matches by equality.
            foreach (Keys keyValue in (Keys[])Enum.GetValues(typeof(Keys)))
            {
                this.cboKey.Properties.Items.Add(keyValue);
            }
            Ini ini = new Ini();
            bool enabled = ini.IniReadInt("ShortcutLock", "Enabled", 1) == 1;
            this.modKey = (RegisterHotKeyClass.MODKEY)ini.IniReadInt("ShortcutLock", "ModKey", 2);
            this.key = (Keys)ini.IniReadInt("ShortcutLock", "Key", (int)Keys.L);
            // Assigning Checked raises chkEnabled_CheckedChanged when the value differs from the
            // designer's true, which disables the editors and the default button to match.
            this.chkEnabled.Checked = enabled;
            // If the stored modifier matches none of the four entries, no modifier is selected and
            // the combo stays empty.
            foreach (KeyValuePairEx<RegisterHotKeyClass.MODKEY, string> item in this.cboModKey.Properties.Items)
            {
                if (item.Key == this.modKey)
                {
                    this.cboModKey.SelectedItem = item;
                }
            }
            this.cboKey.SelectedItem = this.key;
        }
        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.cboModKey.Enabled = this.chkEnabled.Checked;
            this.cboKey.Enabled = this.chkEnabled.Checked;
            this.btnDefault.Enabled = this.chkEnabled.Checked;
        }
        private void btnDefault_Click(object sender, EventArgs e)
        {
            foreach (KeyValuePairEx<RegisterHotKeyClass.MODKEY, string> item in this.cboModKey.Properties.Items)
            {
                if (item.Key == RegisterHotKeyClass.MODKEY.CTRL)
                {
                    this.cboModKey.SelectedItem = item;
                }
            }
            this.cboKey.SelectedItem = Keys.L;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The empty checks run only when the hot key is enabled; each one shows its message
            // and stops the save.
            if (this.chkEnabled.Checked)
            {
                if (DevFunc.TextEditMsgEmpty(this.cboModKey, "组合按键不能为空"))
                {
                    return;
                }
                if (DevFunc.TextEditMsgEmpty(this.cboKey, "按键不能为空"))
                {
                    return;
                }
            }
            bool enabled = this.chkEnabled.Checked;
            // Both casts expect a selection: the modifier item is a KeyValuePairEx and the key
            // item is a boxed Keys.
            var selectedModKey = ((KeyValuePairEx<RegisterHotKeyClass.MODKEY, string>)this.cboModKey.SelectedItem).Key;
            var selectedKey = (Keys)this.cboKey.SelectedItem;
            // The enabled flag, modifier and key are compared with the stored settings. When all
            // match, nothing is written and the dialog closes with Cancel.
            if (this.modKey == selectedModKey && this.key == selectedKey && (new Ini().IniReadInt("ShortcutLock", "Enabled", 1) == 1) == enabled)
            {
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            Ini ini = new Ini();
            ini.IniWriteInt("ShortcutLock", "Enabled", enabled ? 1 : 0);
            ini.IniWriteInt("ShortcutLock", "ModKey", (int)selectedModKey);
            ini.IniWriteInt("ShortcutLock", "Key", (int)selectedKey);
            // Setting DialogResult on a modal form closes it once the success message returns.
            this.DialogResult = DialogResult.OK;
            Dev.PublicFunc.MsgSuccess("保存成功");
        }

        /// <summary>
        /// 注册快捷键
        /// </summary>
        /// <param name="handle">句柄</param>
        /// <param name="OnHotKey">委托指向一个处理函数</param>
        public static void RegisterKey(IntPtr handle, RegisterHotKeyClass.HotKeyPass OnHotKey)
        {
            var ini = new Ini();
            var enabled = ini.IniReadInt("ShortcutLock", "Enabled", 1) == 1;
            var modKey = (RegisterHotKeyClass.MODKEY)ini.IniReadInt("ShortcutLock", "ModKey", 2);
            var keyCode = (Keys)ini.IniReadInt("ShortcutLock", "Key", (int)Keys.L);
            // When the hot key is disabled, the shared instance is left untouched and no hot key
            // is registered.
            if (!enabled)
            {
                return;
            }
            try
            {
                // Key, modifier and window handle are set before StarHotKey so that it registers
                // with the current settings; any exception is only logged, so the caller gets no
                // sign of failure.
                hotKey.Keys = keyCode;
                hotKey.ModKey = modKey;
                hotKey.WindowHandle = handle;
                hotKey.HotKey += new RegisterHotKeyClass.HotKeyPass(OnHotKey);
                hotKey.StarHotKey();
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
        }
        /// <summary>
        /// 注消快捷键
        /// </summary>
        public static void StopKey()
        {
            try
            {
                // Whatever StopHotKey throws is logged and not rethrown, so StopKey always returns
                // normally.
                hotKey.StopHotKey();
            }
            catch (Exception ex)
            {
                DlLog.Log(ex);
            }
        }
    }
}
