/*
 * Declares and lays out the member dialog built on dlgBaseAddEdit: every editor sits in one group
 * box, with OK, Cancel and a help label below it. InitializeComponent runs from the constructor.
 * It creates the controls, sets defaults such as today's date and a checked normal-status box, and
 * wires the initial-points editor, discount editor, OK button and form Load to handlers of this
 * class. Dispose releases the component container before the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.Member
{
    public partial class dlgMember : obriTro.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Holds non-control components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gvMemberInfo;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.LabelControl lblCode;
        /// <summary>
        /// Takes the ID document number, as its label 证件号码 shows.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit terenWuYuanMa;
        private DevExpress.XtraEditors.LabelControl lblRenWuYuanMa;
        private DevExpress.XtraEditors.LabelControl lblKeHuZhuangTai;
        private DevExpress.XtraEditors.TextEdit teZuoJi;
        private DevExpress.XtraEditors.LabelControl lblZuoJi;
        private DevExpress.XtraEditors.MemoEdit meBeiZhu;
        private DevExpress.XtraEditors.DateEdit deShengRi;
        private DevExpress.XtraEditors.LabelControl lblShengRi;
        private DevExpress.XtraEditors.LabelControl lblBeiZhu;
        /// <summary>
        /// Type selector; its caption is lblMemberMobile, whose text reads 类型 (type).
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboxLeiXing;
        /// <summary>
        /// AcceptButton, so Enter clicks it; it has no DialogResult, so closing the form is left to
        /// btnOK_Click.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOk;
        /// <summary>
        /// Closes the form with DialogResult.Cancel, and Esc does the same because it is the
        /// CancelButton.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.LabelControl lblManager;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblYuE;
        private DevExpress.XtraEditors.LabelControl lblPoints;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.DateEdit deOpenTime;
        /// <summary>
        /// Labelled 邮箱 (e-mail) by lblMemberWeixin.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teMemberWeixin;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit teMemberAddress;
        private DevExpress.XtraEditors.LabelControl lblMemberHuDong;
        /// <summary>
        /// Labelled QQ by lblQianDan; its designer Name is teQianDan.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teQQ;
        private DevExpress.XtraEditors.LabelControl lblQianDan;
        private DevExpress.XtraEditors.LabelControl lblNeiWai;
        /// <summary>
        /// Starts checked, so a new member shows 正常 (normal) status.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ceStatusNormal;
        private DevExpress.XtraEditors.CheckEdit ceStatusDisabled;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.TextEdit teMemberName;
        private DevExpress.XtraEditors.LabelControl lblMemberMobile;
        private DevExpress.XtraEditors.LabelControl lblMemberWeixin;
        /// <summary>
        /// Initial points, with designer Name ceJJJ; each edit raises calcPoints_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit ceInitPoints;
        private DevExpress.XtraEditors.LabelControl lblJingBanJinE;
        /// <summary>
        /// Initial balance, shown beside lblYuE, whose account-balance text starts at 0.000.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit ceInitBalance;
        private DevExpress.XtraEditors.LabelControl lblQianKuan;
        private DevExpress.XtraEditors.LabelControl lblMemberDiQu;
        /// <summary>
        /// Birthday reminder choice; its designer Name is cboxMemberDiQu, so lookups by Name must
        /// use that string.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboxBirthdayInform;
        private DevExpress.XtraEditors.LabelControl lblModifyDate;
        private DevExpress.XtraEditors.LabelControl lblCreateDate;
        private DevExpress.XtraEditors.LabelControl lblCreator;
        private DevExpress.XtraEditors.LabelControl lblModifier;
        /// <summary>
        /// Both this and tePasswordConfirm mask input with '*'.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.LabelControl lblC2L;
        private DevExpress.XtraEditors.TextEdit tePasswordConfirm;
        private DevExpress.XtraEditors.CheckEdit ceUseMemberPrice;
        private DevExpress.XtraEditors.CheckEdit ceUseDiscountRate;
        /// <summary>
        /// Discount percent beside the use-discount-rate box; each edit raises
        /// calcDiscount_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit ceChengLv;
        private DevExpress.XtraEditors.LabelControl lblChengLv;
        private obriTro.Data.Model.MemberInfo cloneModel;

        private string fromWhere;

        public dlgMember()
        {
            // Builds and wires every control; the Load handler runs later, when the form is shown.
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            
			}

        /// <summary>
        /// The designer's layout of the fields above: member details on the left and right, the
        /// opening points and balance with the values they give, discount, password, state and
        /// note.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gvMemberInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.teMemberName = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberMobile = new DevExpress.XtraEditors.LabelControl();
            this.cboxLeiXing = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblZuoJi = new DevExpress.XtraEditors.LabelControl();
            this.teZuoJi = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.deOpenTime = new DevExpress.XtraEditors.DateEdit();
            this.lblRenWuYuanMa = new DevExpress.XtraEditors.LabelControl();
            this.terenWuYuanMa = new DevExpress.XtraEditors.TextEdit();
            this.lblShengRi = new DevExpress.XtraEditors.LabelControl();
            this.deShengRi = new DevExpress.XtraEditors.DateEdit();
            this.lblMemberDiQu = new DevExpress.XtraEditors.LabelControl();
            this.cboxBirthdayInform = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.teMemberAddress = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberWeixin = new DevExpress.XtraEditors.LabelControl();
            this.teMemberWeixin = new DevExpress.XtraEditors.TextEdit();
            this.lblQianDan = new DevExpress.XtraEditors.LabelControl();
            this.teQQ = new DevExpress.XtraEditors.TextEdit();
            this.lblJingBanJinE = new DevExpress.XtraEditors.LabelControl();
            this.ceInitPoints = new DevExpress.XtraEditors.CalcEdit();
            this.lblModifyDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPoints = new DevExpress.XtraEditors.LabelControl();
            this.lblQianKuan = new DevExpress.XtraEditors.LabelControl();
            this.ceInitBalance = new DevExpress.XtraEditors.CalcEdit();
            this.lblMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblYuE = new DevExpress.XtraEditors.LabelControl();
            this.lblC2L = new DevExpress.XtraEditors.LabelControl();
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.lblMemberHuDong = new DevExpress.XtraEditors.LabelControl();
            this.tePasswordConfirm = new DevExpress.XtraEditors.TextEdit();
            this.ceUseDiscountRate = new DevExpress.XtraEditors.CheckEdit();
            this.lblChengLv = new DevExpress.XtraEditors.LabelControl();
            this.ceChengLv = new DevExpress.XtraEditors.CalcEdit();
            this.ceUseMemberPrice = new DevExpress.XtraEditors.CheckEdit();
            this.lblKeHuZhuangTai = new DevExpress.XtraEditors.LabelControl();
            this.ceStatusNormal = new DevExpress.XtraEditors.CheckEdit();
            this.ceStatusDisabled = new DevExpress.XtraEditors.CheckEdit();
            this.lblBeiZhu = new DevExpress.XtraEditors.LabelControl();
            this.meBeiZhu = new DevExpress.XtraEditors.MemoEdit();
            this.lblManager = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gvMemberInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvMemberInfo
            // 
            this.gvMemberInfo.Location = new System.Drawing.Point(8, 8);
            this.gvMemberInfo.Name = "gvMemberInfo";
            this.gvMemberInfo.Size = new System.Drawing.Size(500, 420);
            this.gvMemberInfo.Text = "会员资料";
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 33);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(70, 14);
            this.lblCode.Text = "卡号:";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(94, 30);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(150, 21);
            // 
            // lblMemberName
            // 
            this.lblMemberName.Location = new System.Drawing.Point(262, 33);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(70, 14);
            this.lblMemberName.Text = "姓名:";
            // 
            // teMemberName
            // 
            this.teMemberName.Location = new System.Drawing.Point(344, 30);
            this.teMemberName.Name = "teMemberName";
            this.teMemberName.Size = new System.Drawing.Size(150, 21);
            // 
            // lblMemberMobile
            // 
            this.lblMemberMobile.Location = new System.Drawing.Point(12, 61);
            this.lblMemberMobile.Name = "lblMemberMobile";
            this.lblMemberMobile.Size = new System.Drawing.Size(70, 14);
            this.lblMemberMobile.Text = "类型:";
            // 
            // cboxLeiXing
            // 
            this.cboxLeiXing.Location = new System.Drawing.Point(94, 58);
            this.cboxLeiXing.Name = "cboxLeiXing";
            this.cboxLeiXing.Size = new System.Drawing.Size(150, 21);
            // 
            // lblZuoJi
            // 
            this.lblZuoJi.Location = new System.Drawing.Point(262, 61);
            this.lblZuoJi.Name = "lblZuoJi";
            this.lblZuoJi.Size = new System.Drawing.Size(70, 14);
            this.lblZuoJi.Text = "电话:";
            // 
            // teZuoJi
            // 
            this.teZuoJi.Location = new System.Drawing.Point(344, 58);
            this.teZuoJi.Name = "teZuoJi";
            this.teZuoJi.Size = new System.Drawing.Size(150, 21);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 89);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(70, 14);
            this.lblDate.Text = "开卡日期:";
            // 
            // deOpenTime
            // 
            this.deOpenTime.Location = new System.Drawing.Point(94, 86);
            this.deOpenTime.Name = "deOpenTime";
            this.deOpenTime.EditValue = System.DateTime.Today;
            this.deOpenTime.Size = new System.Drawing.Size(150, 21);
            // 
            // lblRenWuYuanMa
            // 
            this.lblRenWuYuanMa.Location = new System.Drawing.Point(262, 89);
            this.lblRenWuYuanMa.Name = "lblRenWuYuanMa";
            this.lblRenWuYuanMa.Size = new System.Drawing.Size(70, 14);
            this.lblRenWuYuanMa.Text = "证件号码:";
            // 
            // terenWuYuanMa
            // 
            this.terenWuYuanMa.Location = new System.Drawing.Point(344, 86);
            this.terenWuYuanMa.Name = "terenWuYuanMa";
            this.terenWuYuanMa.Size = new System.Drawing.Size(150, 21);
            // 
            // lblShengRi
            // 
            this.lblShengRi.Location = new System.Drawing.Point(12, 117);
            this.lblShengRi.Name = "lblShengRi";
            this.lblShengRi.Size = new System.Drawing.Size(70, 14);
            this.lblShengRi.Text = "生日:";
            // 
            // deShengRi
            // 
            this.deShengRi.Location = new System.Drawing.Point(94, 114);
            this.deShengRi.Name = "deShengRi";
            this.deShengRi.EditValue = System.DateTime.Today;
            this.deShengRi.Size = new System.Drawing.Size(150, 21);
            // 
            // lblMemberDiQu
            // 
            this.lblMemberDiQu.Location = new System.Drawing.Point(262, 117);
            this.lblMemberDiQu.Name = "lblMemberDiQu";
            this.lblMemberDiQu.Size = new System.Drawing.Size(70, 14);
            this.lblMemberDiQu.Text = "生日提醒:";
            // 
            // cboxBirthdayInform
            // 
            this.cboxBirthdayInform.Location = new System.Drawing.Point(344, 114);
            this.cboxBirthdayInform.Name = "cboxMemberDiQu";
            this.cboxBirthdayInform.Size = new System.Drawing.Size(150, 21);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 145);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(70, 14);
            this.lblAddress.Text = "地址:";
            // 
            // teMemberAddress
            // 
            this.teMemberAddress.Location = new System.Drawing.Point(94, 142);
            this.teMemberAddress.Name = "teMemberAddress";
            this.teMemberAddress.Size = new System.Drawing.Size(400, 21);
            // 
            // lblMemberWeixin
            // 
            this.lblMemberWeixin.Location = new System.Drawing.Point(12, 173);
            this.lblMemberWeixin.Name = "lblMemberWeixin";
            this.lblMemberWeixin.Size = new System.Drawing.Size(70, 14);
            this.lblMemberWeixin.Text = "邮箱:";
            // 
            // teMemberWeixin
            // 
            this.teMemberWeixin.Location = new System.Drawing.Point(94, 170);
            this.teMemberWeixin.Name = "teMemberWeixin";
            this.teMemberWeixin.Size = new System.Drawing.Size(150, 21);
            // 
            // lblQianDan
            // 
            this.lblQianDan.Location = new System.Drawing.Point(262, 173);
            this.lblQianDan.Name = "lblQianDan";
            this.lblQianDan.Size = new System.Drawing.Size(70, 14);
            this.lblQianDan.Text = "QQ:";
            // 
            // teQQ
            // 
            this.teQQ.Location = new System.Drawing.Point(344, 170);
            this.teQQ.Name = "teQianDan";
            this.teQQ.Size = new System.Drawing.Size(150, 21);
            // 
            // lblJingBanJinE
            // 
            this.lblJingBanJinE.Location = new System.Drawing.Point(12, 201);
            this.lblJingBanJinE.Name = "lblJingBanJinE";
            this.lblJingBanJinE.Size = new System.Drawing.Size(70, 14);
            this.lblJingBanJinE.Text = "初始积分:";
            // 
            // ceInitPoints
            // 
            this.ceInitPoints.Location = new System.Drawing.Point(94, 198);
            this.ceInitPoints.Name = "ceJJJ";
            this.ceInitPoints.Size = new System.Drawing.Size(150, 21);
            this.ceInitPoints.EditValueChanged += new System.EventHandler(this.calcPoints_EditValueChanged);
            // 
            // lblModifyDate
            // 
            this.lblModifyDate.Location = new System.Drawing.Point(262, 201);
            this.lblModifyDate.Name = "lblModifyDate";
            this.lblModifyDate.Size = new System.Drawing.Size(70, 14);
            this.lblModifyDate.Text = "当前积分:";
            // 
            // lblPoints
            // 
            this.lblPoints.Location = new System.Drawing.Point(344, 201);
            this.lblPoints.Name = "lblHuoKuan";
            this.lblPoints.Size = new System.Drawing.Size(100, 14);
            this.lblPoints.Text = "0.000";
            // 
            // lblQianKuan
            // 
            this.lblQianKuan.Location = new System.Drawing.Point(12, 229);
            this.lblQianKuan.Name = "lblQianKuan";
            this.lblQianKuan.Size = new System.Drawing.Size(70, 14);
            this.lblQianKuan.Text = "初始余额:";
            // 
            // ceInitBalance
            // 
            this.ceInitBalance.Location = new System.Drawing.Point(94, 226);
            this.ceInitBalance.Name = "ceQianKuan";
            this.ceInitBalance.Size = new System.Drawing.Size(150, 21);
            // 
            // lblMoney
            // 
            this.lblMoney.Location = new System.Drawing.Point(262, 229);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(70, 14);
            this.lblMoney.Text = "账户余额:";
            // 
            // lblYuE
            // 
            this.lblYuE.Location = new System.Drawing.Point(344, 229);
            this.lblYuE.Name = "lblYuE";
            this.lblYuE.Size = new System.Drawing.Size(100, 14);
            this.lblYuE.Text = "0.000";
            // 
            // lblC2L
            // 
            this.lblC2L.Location = new System.Drawing.Point(12, 285);
            this.lblC2L.Name = "lblC2L";
            this.lblC2L.Size = new System.Drawing.Size(70, 14);
            this.lblC2L.Text = "密码:";
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(94, 282);
            this.tePassword.Name = "teC2L";
            this.tePassword.Size = new System.Drawing.Size(150, 21);
            this.tePassword.Properties.PasswordChar = '*';
            // 
            // lblMemberHuDong
            // 
            this.lblMemberHuDong.Location = new System.Drawing.Point(262, 285);
            this.lblMemberHuDong.Name = "lblMemberHuDong";
            this.lblMemberHuDong.Size = new System.Drawing.Size(70, 14);
            this.lblMemberHuDong.Text = "确认密码:";
            // 
            // tePasswordConfirm
            // 
            this.tePasswordConfirm.Location = new System.Drawing.Point(344, 282);
            this.tePasswordConfirm.Name = "teMBJ";
            this.tePasswordConfirm.Size = new System.Drawing.Size(150, 21);
            this.tePasswordConfirm.Properties.PasswordChar = '*';
            // 
            // ceUseDiscountRate
            // 
            this.ceUseDiscountRate.Location = new System.Drawing.Point(92, 254);
            this.ceUseDiscountRate.Name = "ceIsBadMember";
            this.ceUseDiscountRate.Size = new System.Drawing.Size(90, 19);
            this.ceUseDiscountRate.Properties.Caption = "使用折扣率";
            // 
            // lblChengLv
            // 
            this.lblChengLv.Location = new System.Drawing.Point(184, 257);
            this.lblChengLv.Name = "lblChengLv";
            this.lblChengLv.Size = new System.Drawing.Size(50, 14);
            this.lblChengLv.Text = "折扣(%):";
            // 
            // ceChengLv
            // 
            this.ceChengLv.Location = new System.Drawing.Point(236, 254);
            this.ceChengLv.Name = "ceChengLv";
            this.ceChengLv.Size = new System.Drawing.Size(70, 21);
            this.ceChengLv.EditValueChanged += new System.EventHandler(this.calcDiscount_EditValueChanged);
            // 
            // ceUseMemberPrice
            // 
            this.ceUseMemberPrice.Location = new System.Drawing.Point(342, 254);
            this.ceUseMemberPrice.Name = "ceNotUsed";
            this.ceUseMemberPrice.Size = new System.Drawing.Size(90, 19);
            this.ceUseMemberPrice.Properties.Caption = "使用会员价";
            // 
            // lblKeHuZhuangTai
            // 
            this.lblKeHuZhuangTai.Location = new System.Drawing.Point(12, 313);
            this.lblKeHuZhuangTai.Name = "lblKeHuZhuangTai";
            this.lblKeHuZhuangTai.Size = new System.Drawing.Size(70, 14);
            this.lblKeHuZhuangTai.Text = "状态:";
            // 
            // ceStatusNormal
            // 
            this.ceStatusNormal.Location = new System.Drawing.Point(92, 310);
            this.ceStatusNormal.Name = "ceNei";
            this.ceStatusNormal.Size = new System.Drawing.Size(60, 19);
            this.ceStatusNormal.Properties.Caption = "正常";
            this.ceStatusNormal.Checked = true;
            // 
            // ceStatusDisabled
            // 
            this.ceStatusDisabled.Location = new System.Drawing.Point(160, 310);
            this.ceStatusDisabled.Name = "ceWai";
            this.ceStatusDisabled.Size = new System.Drawing.Size(60, 19);
            this.ceStatusDisabled.Properties.Caption = "停用";
            // 
            // lblBeiZhu
            // 
            this.lblBeiZhu.Location = new System.Drawing.Point(12, 341);
            this.lblBeiZhu.Name = "lblBeiZhu";
            this.lblBeiZhu.Size = new System.Drawing.Size(70, 14);
            this.lblBeiZhu.Text = "备注:";
            // 
            // meBeiZhu
            // 
            this.meBeiZhu.Location = new System.Drawing.Point(94, 338);
            this.meBeiZhu.Name = "meBeiZhu";
            this.meBeiZhu.Size = new System.Drawing.Size(400, 70);
            // 
            // lblManager
            // 
            this.lblManager.Location = new System.Drawing.Point(12, 442);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(40, 14);
            this.lblManager.Text = "帮助";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(340, 436);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.Location = new System.Drawing.Point(425, 436);
            this.sbtnCancel.Name = "sbtnCancel";
            this.sbtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sbtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnCancel.Text = "取消(&C)";
            // 
            // dlgMember
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.sbtnCancel;
            this.ClientSize = new System.Drawing.Size(516, 468);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员资料";
            this.Load += new System.EventHandler(this.dlgMember_Load);
            this.Controls.Add(this.gvMemberInfo);
            this.gvMemberInfo.Controls.Add(this.lblCode);
            this.gvMemberInfo.Controls.Add(this.teCode);
            this.gvMemberInfo.Controls.Add(this.lblMemberName);
            this.gvMemberInfo.Controls.Add(this.teMemberName);
            this.gvMemberInfo.Controls.Add(this.lblMemberMobile);
            this.gvMemberInfo.Controls.Add(this.cboxLeiXing);
            this.gvMemberInfo.Controls.Add(this.lblZuoJi);
            this.gvMemberInfo.Controls.Add(this.teZuoJi);
            this.gvMemberInfo.Controls.Add(this.lblDate);
            this.gvMemberInfo.Controls.Add(this.deOpenTime);
            this.gvMemberInfo.Controls.Add(this.lblRenWuYuanMa);
            this.gvMemberInfo.Controls.Add(this.terenWuYuanMa);
            this.gvMemberInfo.Controls.Add(this.lblShengRi);
            this.gvMemberInfo.Controls.Add(this.deShengRi);
            this.gvMemberInfo.Controls.Add(this.lblMemberDiQu);
            this.gvMemberInfo.Controls.Add(this.cboxBirthdayInform);
            this.gvMemberInfo.Controls.Add(this.lblAddress);
            this.gvMemberInfo.Controls.Add(this.teMemberAddress);
            this.gvMemberInfo.Controls.Add(this.lblMemberWeixin);
            this.gvMemberInfo.Controls.Add(this.teMemberWeixin);
            this.gvMemberInfo.Controls.Add(this.lblQianDan);
            this.gvMemberInfo.Controls.Add(this.teQQ);
            this.gvMemberInfo.Controls.Add(this.lblJingBanJinE);
            this.gvMemberInfo.Controls.Add(this.ceInitPoints);
            this.gvMemberInfo.Controls.Add(this.lblModifyDate);
            this.gvMemberInfo.Controls.Add(this.lblPoints);
            this.gvMemberInfo.Controls.Add(this.lblQianKuan);
            this.gvMemberInfo.Controls.Add(this.ceInitBalance);
            this.gvMemberInfo.Controls.Add(this.lblMoney);
            this.gvMemberInfo.Controls.Add(this.lblYuE);
            this.gvMemberInfo.Controls.Add(this.lblC2L);
            this.gvMemberInfo.Controls.Add(this.tePassword);
            this.gvMemberInfo.Controls.Add(this.lblMemberHuDong);
            this.gvMemberInfo.Controls.Add(this.tePasswordConfirm);
            this.gvMemberInfo.Controls.Add(this.ceUseDiscountRate);
            this.gvMemberInfo.Controls.Add(this.lblChengLv);
            this.gvMemberInfo.Controls.Add(this.ceChengLv);
            this.gvMemberInfo.Controls.Add(this.ceUseMemberPrice);
            this.gvMemberInfo.Controls.Add(this.lblKeHuZhuangTai);
            this.gvMemberInfo.Controls.Add(this.ceStatusNormal);
            this.gvMemberInfo.Controls.Add(this.ceStatusDisabled);
            this.gvMemberInfo.Controls.Add(this.lblBeiZhu);
            this.gvMemberInfo.Controls.Add(this.meBeiZhu);
            this.Controls.Add(this.lblManager);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.sbtnCancel);
            this.gvMemberInfo.ResumeLayout(false);
            this.gvMemberInfo.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
