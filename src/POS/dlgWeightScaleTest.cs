/*
 * Opens the configured electronic scale over a serial connection and shows two things live: the
 * raw data it sends, as hex, and the weights it reports. Load sets the display delegates, opens
 * the port, attaches the data and weight handlers and only then sets Start. Both handlers post to
 * the form's thread with BeginInvoke. FormClosed closes the port.
 */
#region 命名空间
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
#endregion

namespace obriTro.POS
{
    public class dlgWeightScaleTest : DevExpress.XtraEditors.XtraForm
    {
        #region 接收数据函数
        /// <summary>
        /// The delegate fields hold the display methods so the event handlers can hand them to
        /// BeginInvoke; both are assigned in Load before any scale event is attached.
        /// </summary>
        public delegate void ShowData(string strData);
        public ShowData m_ShowData;
        #endregion

        #region 接收重量函数
        public delegate void ShowWeight(decimal dcWeight);
        public ShowWeight m_ShowWeight;
        #endregion

        public dlgWeightScaleTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created in Load and closed by dlgWeightScaleTest_FormClosed.
        /// </summary>
        obriTro.POS.Print.SerialControlScale m_SerialScale = null;
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void dlgWeightScaleTest_Load(object sender, EventArgs e)
        {
            // Registered before Open, so Close still runs on exit when opening fails and Load
            // returns early.
            this.FormClosed += new FormClosedEventHandler(dlgWeightScaleTest_FormClosed);
            m_ShowData = ShowTextRawData;
            m_ShowWeight = ShowTextWeight;
            // Shows the port (stored whole, e.g. "COM1"), then a space and m_WeightScale_Bounds.
            txtSerialConfig.Text = string.Format("{0} {1}", obriTro.Data.SysCfg.m_WeightScale_Port, obriTro.Data.SysCfg.m_WeightScale_Bounds);

            m_SerialScale = new Print.SerialControlScale();
            //打开电子秤的接口
            if (m_SerialScale.Open() == false)
            {
                // On failure the error goes to the status label and a message box, and no handlers
                // are attached, so the raw box stays empty and the weight stays "0".
                txtSerialConnStatus.Text = m_SerialScale.Error;
                ZalneNex.Dev.PublicFunc.MsgError(m_SerialScale.Error);
                return;
            }
            m_SerialScale.eReceiveData += new Print.SerialControlScale.DelegateReceiveData(m_SerialScale_eReceiveData);
            m_SerialScale.eReceiveWeight += new Print.SerialControlScale.DelegateReceiveWeight(m_SerialScale_eReceiveWeight);
            m_SerialScale.Start = true;
        }
        private void dlgWeightScaleTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SerialScale.Close();
        }

        /// <summary>
        /// 显示埠重信息
        /// </summary>
        /// <param name="strData"></param>
        private void m_SerialScale_eReceiveData(string strData)
        {
            Console.WriteLine(strData.ToString());
            // BeginInvoke queues the display update on the form's thread without blocking the
            // caller.
            this.BeginInvoke(m_ShowData, strData);
        }

        /// <summary>
        /// 显示重量的回调函数
        /// </summary>
        private void m_SerialScale_eReceiveWeight(decimal dcWeight)
        {
            Console.WriteLine(dcWeight);
            this.BeginInvoke(m_ShowWeight, dcWeight);
        }

        /// <summary>
        /// 显示称接收到的数据
        /// </summary>
        /// <param name="strData"></param>
        private void ShowTextRawData(string strData)
        {
            string strDataTmp = "";
            for (int i = 0; i < strData.Length; i++)
            {
                char cDataTmp = strData[i];
                // Each character becomes at least two uppercase hex digits plus two spaces. For
                // example, "A" (65) gives "41  ", and a code above 255 gives more digits.
                strDataTmp += ((int)cDataTmp).ToString("X2") + "  ";//16进制
            }
            txtRawData.Text += strDataTmp;

            // The cap is checked after appending, and the whole dump is cleared rather than
            // trimmed, so a long stream empties the box periodically.
            if (txtRawData.Text.Length > 5000)
            {
                txtRawData.Text = "";
            }
        }

        private void ShowTextWeight(decimal dcWeight)
        {
            txtWeight.Text = dcWeight.ToString();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Trim drops the two spaces after the last hex pair.
            ZalneNex.PublicFunc.CopyText(txtRawData.Text.Trim());
            ZalneNex.PublicFunc.PlayOKSound();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            txtRawData.Text = "";
        }

        #region 窗体设计
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblRawData;
        private DevExpress.XtraEditors.LabelControl lblConfig;
        private DevExpress.XtraEditors.MemoEdit txtRawData;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.LabelControl txtSerialConfig;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.LabelControl txtSerialConnStatus;
        private DevExpress.XtraEditors.SimpleButton btnClear;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnClose's Cancel DialogResult closes the dialog when it is shown modally, which raises
        /// FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTipRawData = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemRawData = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipWeight = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemWeight = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipCopy = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCopy = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipClear = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemClear = new DevExpress.Utils.ToolTipItem();
            this.lblRawData = new DevExpress.XtraEditors.LabelControl();
            this.lblConfig = new DevExpress.XtraEditors.LabelControl();
            this.txtRawData = new DevExpress.XtraEditors.MemoEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.txtSerialConfig = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtSerialConnStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRawData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRawData
            // 
            this.lblRawData.Location = new System.Drawing.Point(9, 55);
            this.lblRawData.Name = "lblRawData";
            this.lblRawData.Size = new System.Drawing.Size(60, 14);
            this.lblRawData.TabIndex = 4;
            this.lblRawData.Text = "原始数据：";
            // 
            // lblConfig
            // 
            this.lblConfig.Location = new System.Drawing.Point(33, 11);
            this.lblConfig.Name = "lblConfig";
            this.lblConfig.Size = new System.Drawing.Size(36, 14);
            this.lblConfig.TabIndex = 0;
            this.lblConfig.Text = "配置：";
            // 
            // txtRawData
            // 
            this.txtRawData.Location = new System.Drawing.Point(75, 58);
            this.txtRawData.Name = "txtRawData";
            this.txtRawData.Size = new System.Drawing.Size(269, 268);
            toolTipItemRawData.Text = "衡器原始数据";
            superToolTipRawData.Items.Add(toolTipItemRawData);
            this.txtRawData.SuperTip = superToolTipRawData;
            this.txtRawData.TabIndex = 5;
            // 
            // txtWeight
            // 
            this.txtWeight.EditValue = "0";
            this.txtWeight.Location = new System.Drawing.Point(75, 332);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtWeight.Size = new System.Drawing.Size(269, 21);
            toolTipItemWeight.Text = "重量";
            superToolTipWeight.Items.Add(toolTipItemWeight);
            this.txtWeight.SuperTip = superToolTipWeight;
            this.txtWeight.TabIndex = 7;
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(33, 335);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(36, 14);
            this.lblWeight.TabIndex = 6;
            this.lblWeight.Text = "重量：";
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(350, 303);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(38, 23);
            toolTipItemCopy.Text = "复制原始数据";
            superToolTipCopy.Items.Add(toolTipItemCopy);
            this.btnCopy.SuperTip = superToolTipCopy;
            this.btnCopy.TabIndex = 9;
            this.btnCopy.Text = "复制";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // txtSerialConfig
            // 
            this.txtSerialConfig.Location = new System.Drawing.Point(75, 11);
            this.txtSerialConfig.Name = "txtSerialConfig";
            this.txtSerialConfig.Size = new System.Drawing.Size(160, 14);
            this.txtSerialConfig.TabIndex = 1;
            this.txtSerialConfig.Text = "COM";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(269, 374);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(33, 31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(36, 14);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "状态：";
            // 
            // txtSerialConnStatus
            // 
            this.txtSerialConnStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtSerialConnStatus.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.txtSerialConnStatus.Appearance.Options.UseFont = true;
            this.txtSerialConnStatus.Appearance.Options.UseForeColor = true;
            this.txtSerialConnStatus.Location = new System.Drawing.Point(75, 31);
            this.txtSerialConnStatus.Name = "txtSerialConnStatus";
            this.txtSerialConnStatus.Size = new System.Drawing.Size(65, 14);
            this.txtSerialConnStatus.TabIndex = 3;
            this.txtSerialConnStatus.Text = "连接状态";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(352, 60);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(38, 23);
            toolTipItemClear.Text = "清空原始数据";
            superToolTipClear.Items.Add(toolTipItemClear);
            this.btnClear.SuperTip = superToolTipClear;
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dlgWeightScaleTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 409);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.txtWeight);
            this.Controls.Add(this.txtRawData);
            this.Controls.Add(this.txtSerialConnStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtSerialConfig);
            this.Controls.Add(this.lblConfig);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblRawData);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgWeightScaleTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "电子秤测试";
            this.Load += new System.EventHandler(this.dlgWeightScaleTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRawData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
