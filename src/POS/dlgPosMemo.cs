/*
 * Shows a modal dialog for viewing and editing the memo of a POS record, given its number. The
 * static Show method sets the form's fields, then opens it. Load fills the memo box from the
 * record or from the memo passed in. Two radio-grouped check edits switch the view between the
 * previous record ("update") and the current one ("browse"). OK either writes the trimmed memo to
 * the chosen record by ID, or, during a sale, keeps it in static fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obriTro.Data;
using ZalneNex.Dev;

namespace obriTro.POS
{
    public class dlgPosMemo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 小窗口的 初始化函数
        /// </summary>
        public dlgPosMemo(){
            InitializeComponent();
        }
        /// <summary>
        /// 显示 小窗口 
        /// </summary>
        public static bool Show(string strCurrNo, bool bIsSaling, string strOldMemo)
        {
            // These fields must be set before ShowDialog, because the Load handler reads them.
            var dlg = new dlgPosMemo();
            dlg.m_strOldMemo = strOldMemo;
            dlg.m_strCurrNo = strCurrNo;
            dlg.m_bIsSaling = bIsSaling;
            // Outside a sale, the current record must exist. If the lookup returns null, an error
            // is shown and false is returned without opening the form.
            if (!bIsSaling)
            {
                dlg.m_CurrPosInfo = DataCRUD.GetPosInfo(strCurrNo);
                if (dlg.m_CurrPosInfo == null)
                {
                    PublicFunc.MsgError(string.Format("[140640]", strCurrNo));
                    return false;
                }
            }
            // This is true only when btnOK_Click sets DialogResult.OK. btnCancel returns Cancel.
            return dlg.ShowDialog() == DialogResult.OK;
        }
        /// <summary>
        /// 小窗口的 [Load] 函数
        /// </summary>
        
        private void dlgPosMemo_Load(object sender, EventArgs e) {
            // When the form is opened through Show, only one of these two branches runs, because
            // m_CurrPosInfo is loaded only outside a sale.
            if (m_bIsSaling)
            {
                txtMemo.Text = m_strOldMemo;
            }

            if (m_CurrPosInfo != null)
            {
                txtMemo.Text = m_CurrPosInfo.备注;
            }

            txtMemo.Select();
            // KeyPreview lets the form see Up and Down before the focused editor handles them.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(this.dlgPosMemo_KeyDown);
            // The flag is static, so it is reset here to clear a value left by an earlier dialog.
            m_bSaveSalingMemo = false;
            txtCurrNo.Text = m_strCurrNo;
            this.chbUpdate.Enabled = m_bIsSaling;
        }
        /// <summary>
        /// 按键事件 的 过程函数
        /// </summary>
        
        private void dlgPosMemo_KeyDown(object sender, KeyEventArgs e) {
            // Both check edits share RadioGroupIndex 1, so checking one unchecks the other and
            // fires both CheckedChanged handlers.
            switch (e.KeyCode)
            {

                case Keys.Up:
                    if (chbUpdate.Enabled)
                    {
                        chbUpdate.Checked = true;
                    }
                    break;
                case Keys.Down:
                    chbBrowse.Checked = true;
                    break;
                default:
                    return;
            }
        }
        /// <summary>
        /// 点击事件 的 过程函数
        /// </summary>
        
        private void chbUpdate_CheckedChanged(object sender, EventArgs e) {
            // Ignores the uncheck event raised when Browse is chosen.
            if (!chbUpdate.Checked)
            {
                return;
            }

            // The previous record is fetched once and cached. If none exists, the box reverts to
            // unchecked.
            if (m_PrevPosInfo == null)
            {
                m_PrevPosInfo = DataCRUD.GetPosPrevInfo(m_strCurrNo);
                if (m_PrevPosInfo == null)
                {
                    chbUpdate.Checked = false;
                }
            }

            if (m_PrevPosInfo == null)
            {
                return;
            }

            txtCurrNo.Text = m_PrevPosInfo.流水号;
            txtMemo.Text = m_PrevPosInfo.备注;
        }
        /// <summary>
        /// 点击事件 的 过程函数
        /// </summary>
        
        private void chbBrowse_CheckedChanged(object sender, EventArgs e)
        {
            if (!chbBrowse.Checked)
            {
                return;
            }

            // Restores the current number, plus the database memo outside a sale or the passed-in
            // memo during one.
            txtCurrNo.Text = m_strCurrNo;

            if (m_CurrPosInfo == null)
            {
                txtMemo.Text = m_strOldMemo;
            }
            else
            {
                txtMemo.Text = m_CurrPosInfo.备注;
            }
        }
        /// <summary>
        /// 点击事件 的 过程函数
        /// </summary>

        private void btnOK_Click(object sender, EventArgs e)
        {
            // nID stays 0 in a sale with Browse checked, so nothing is saved. For example, "  abc
            // " becomes m_strInputMemo "abc" with m_bSaveSalingMemo true.
            long nID = 0L;
            m_strInputMemo = txtMemo.Text.Trim();
            if (chbUpdate.Checked)
            {
                nID = m_PrevPosInfo.ID;
            }
            else
            {
                if (m_bIsSaling)
                {
                    m_bSaveSalingMemo = true;
                }
                else
                {
                    nID = m_CurrPosInfo.ID;
                }
            }

            if (nID > 0L)
            {
                // If the save fails, the dialog stays open and DialogResult is left unset.
                if (!DataCRUD.SavePosMemo(nID, m_strInputMemo))
                {
                    PublicFunc.MsgError("[64634]");
                    return;
                }
            }

            this.DialogResult = DialogResult.OK;
        }
        
        /// <summary>
        /// chbBrowse gets EditValue true before its CheckedChanged handler is attached, so the form
        /// starts in browse mode without running that handler.
        /// </summary>
        private void InitializeComponent() {
            this.gcMemo = new DevExpress.XtraEditors.GroupControl();
            this.txtCurrNo = new DevExpress.XtraEditors.TextEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.lblCurrNo = new DevExpress.XtraEditors.LabelControl();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.chbUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.chbBrowse = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.gcMemo)).BeginInit();
            this.gcMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBrowse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMemo
            // 
            this.gcMemo.Controls.Add(this.chbBrowse);
            this.gcMemo.Controls.Add(this.chbUpdate);
            this.gcMemo.Controls.Add(this.lblMemo);
            this.gcMemo.Controls.Add(this.lblCurrNo);
            this.gcMemo.Controls.Add(this.txtMemo);
            this.gcMemo.Controls.Add(this.txtCurrNo);
            this.gcMemo.Location = new System.Drawing.Point(12, 12);
            this.gcMemo.Name = "gcMemo";
            this.gcMemo.Size = new System.Drawing.Size(311, 208);
            this.gcMemo.TabIndex = 0;
            this.gcMemo.Text = "[140688]";
            // 
            // txtCurrNo
            // 
            this.txtCurrNo.EnterMoveNextControl = true;
            this.txtCurrNo.Location = new System.Drawing.Point(70, 61);
            this.txtCurrNo.Name = "txtCurrNo";
            this.txtCurrNo.Properties.ReadOnly = true;
            this.txtCurrNo.Size = new System.Drawing.Size(224, 21);
            this.txtCurrNo.TabIndex = 3;
            // 
            // txtMemo
            // 
            this.txtMemo.EnterMoveNextControl = true;
            this.txtMemo.Location = new System.Drawing.Point(70, 88);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(224, 106);
            this.txtMemo.SuperTip = superToolTip1;
            this.txtMemo.TabIndex = 5;
            // 
            // lblCurrNo
            // 
            this.lblCurrNo.Location = new System.Drawing.Point(16, 64);
            this.lblCurrNo.Name = "lblCurrNo";
            this.lblCurrNo.Size = new System.Drawing.Size(48, 14);
            this.lblCurrNo.TabIndex = 2;
            this.lblCurrNo.Text = "[652]单号";
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(16, 90);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(48, 14);
            this.lblMemo.TabIndex = 4;
            this.lblMemo.Text = "[651]备注";
            // 
            // chbUpdate
            // 
            this.chbUpdate.Location = new System.Drawing.Point(68, 32);
            this.chbUpdate.Name = "chbUpdate";
            this.chbUpdate.Properties.Caption = "[1126]更新";
            chbUpdate.Properties.RadioGroupIndex = 1;
            chbUpdate.TabStop = false;
            this.chbUpdate.Size = new System.Drawing.Size(99, 19);
            this.chbUpdate.TabIndex = 0;
            this.chbUpdate.CheckedChanged += new System.EventHandler(this.chbUpdate_CheckedChanged);
            // 
            // chbBrowse
            // 
            this.chbBrowse.EditValue = true;
            this.chbBrowse.Location = new System.Drawing.Point(195, 32);
            this.chbBrowse.Name = "chbPickIn";
            this.chbBrowse.Properties.Caption = "[1127]浏览";
            chbBrowse.Properties.RadioGroupIndex = 1;
            this.chbBrowse.Size = new System.Drawing.Size(99, 19);
            this.chbBrowse.TabIndex = 1;
            this.chbBrowse.CheckedChanged += new System.EventHandler(this.chbBrowse_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(150, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "[3746]确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(248, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "[3142]取消";
            // 
            // ToolTipItem1
            // 
            toolTipItem1.Text = "[140792]\r\n[140826]\r\n[140427]\r\n[140547]";
            // 
            // superToolTip1
            // 
            superToolTip1.Items.Add(toolTipItem1);
            // 
            // dlgMemo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 264);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gcMemo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "[140640]";
            this.Load += new System.EventHandler(this.dlgPosMemo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMemo)).EndInit();
            this.gcMemo.ResumeLayout(false);
            this.gcMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBrowse.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #region 自动生成的小秘密

        /// <summary>
        /// 资源卸载
        /// </summary>
        /// <param name="disposing"></param>
		
        protected override void Dispose(bool disposing) {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

       
        public string m_strOldMemo;
        public string m_strCurrNo;
        public Data.Model.PosInfo m_PrevPosInfo;
        public Data.Model.PosInfo m_CurrPosInfo;
        public bool m_bIsSaling;
        /// <summary>
        /// These are static so their values outlive the dialog instance created in Show.
        /// </summary>
        public static string m_strInputMemo;
        public static bool m_bSaveSalingMemo;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcMemo;
        private DevExpress.XtraEditors.TextEdit txtCurrNo;
        private DevExpress.XtraEditors.LabelControl lblCurrNo;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.CheckEdit chbUpdate;
        private DevExpress.XtraEditors.CheckEdit chbBrowse;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
