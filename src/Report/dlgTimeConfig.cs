/*
 * Edits a time-of-day window that is kept per report key. Show loads the key's saved values into
 * the static fields, copies them into the controls and runs the dialog modally. On OK the handler
 * validates both times, updates the statics and writes them to the INI file. Callers then read
 * UsingTimePeriod, TimeStart and TimeEnd, which are the only in-memory copy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Utility;

namespace obriTro.Report
{
    /// <summary>
    /// 时间段设置: a time-of-day window (HH:mm:ss) that a report applies on top of its date range.
    /// Each report keeps its own setting in Config.ini, section TimeConfig, under its key.
    /// </summary>
    public class dlgTimeConfig : DevExpress.XtraEditors.XtraForm
    {
        private const string SECTION = "TimeConfig";
        public static bool UsingTimePeriod;
        public static string TimeStart = "00:00:00";
        public static string TimeEnd = "23:59:59";
        private string m_strKey;
        private CheckEdit chkUse;
        private LabelControl lblStart;
        private TextEdit tmStart;
        private LabelControl lblEnd;
        private TextEdit tmEnd;
        /// <summary>
        /// This button has no DialogResult of its own, so Enter or a click runs btnOK_Click, which
        /// closes the dialog only after valid input. Cancel closes without saving.
        /// </summary>
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgTimeConfig()
        {
            InitializeComponent();
        }

        public static bool LoadConfig(string strKey)
        {
            Ini ini = new Ini();
            // With no saved _Use entry, false is returned and the statics keep whatever the last
            // load or OK set. Any stored value other than "1" turns the window off.
            string strUse = ini.IniReadValue(SECTION, strKey + "_Use", "");
            if (strUse == "")
            {
                return false;
            }
            UsingTimePeriod = strUse == "1";
            TimeStart = ini.IniReadValue(SECTION, strKey + "_Start", "00:00:00");
            TimeEnd = ini.IniReadValue(SECTION, strKey + "_End", "23:59:59");
            return true;
        }

        public static bool ShowConfig(string strKey)
        {
            return Show(strKey);
        }

        public static bool Show(string strKey)
        {
            LoadConfig(strKey);
            using (dlgTimeConfig dlg = new dlgTimeConfig())
            {
                dlg.m_strKey = strKey;
                dlg.chkUse.Checked = UsingTimePeriod;
                dlg.tmStart.Text = TimeStart;
                dlg.tmEnd.Text = TimeEnd;
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            TimeSpan tsStart, tsEnd;
            // Both texts are parsed before anything changes, so a bad end time alters nothing.
            // Returning without setting DialogResult keeps the dialog open.
            if (!TimeSpan.TryParse(tmStart.Text.Trim(), out tsStart) || !TimeSpan.TryParse(tmEnd.Text.Trim(), out tsEnd))
            {
                ZalneNex.Dev.PublicFunc.MsgError("请输入时间，例如 08:30:00。");
                return;
            }
            UsingTimePeriod = chkUse.Checked;
            // The time is stored in normalized form: "8:30" parses as 8 hours 30 minutes and is
            // saved as "08:30:00".
            TimeStart = tsStart.ToString(@"hh\:mm\:ss");
            TimeEnd = tsEnd.ToString(@"hh\:mm\:ss");
            Ini ini = new Ini();
            ini.IniWriteValue(SECTION, m_strKey + "_Use", UsingTimePeriod ? "1" : "0");
            ini.IniWriteValue(SECTION, m_strKey + "_Start", TimeStart);
            ini.IniWriteValue(SECTION, m_strKey + "_End", TimeEnd);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.chkUse = new CheckEdit();
            this.lblStart = new LabelControl();
            this.tmStart = new TextEdit();
            this.lblEnd = new LabelControl();
            this.tmEnd = new TextEdit();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.chkUse.Location = new System.Drawing.Point(12, 12);
            this.chkUse.Name = "chkUse";
            this.chkUse.Properties.Caption = "只统计每天的这个时间段";
            this.chkUse.Size = new System.Drawing.Size(220, 19);
            this.lblStart.Location = new System.Drawing.Point(14, 44);
            this.lblStart.Name = "lblStart";
            this.lblStart.Text = "从";
            this.tmStart.Location = new System.Drawing.Point(40, 41);
            this.tmStart.Name = "tmStart";
            this.tmStart.Size = new System.Drawing.Size(90, 20);
            this.lblEnd.Location = new System.Drawing.Point(140, 44);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "至";
            this.tmEnd.Location = new System.Drawing.Point(160, 41);
            this.tmEnd.Name = "tmEnd";
            this.tmEnd.Size = new System.Drawing.Size(90, 20);
            this.btnOK.Location = new System.Drawing.Point(94, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(175, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(264, 110);
            this.Controls.Add(this.chkUse);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.tmStart);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.tmEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgTimeConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "时间段设置";
            this.ResumeLayout(false);
        }
    }
}
