/*
 * Shows the member settings held in SysCfg in a tabbed DevExpress dialog and writes them back when
 * OK is clicked. On Load, each control is filled from its SysCfg field and help is registered. On
 * OK, every field is copied back and SysCfg.SaveDbConfig persists them once. The two member-price
 * buttons skip that path: each asks for confirmation and then calls DataCRUD.SaveMemberConfig at
 * once. Cancel discards the on-screen edits but does not undo either button's save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalneNex;
using ZalneNex.Utility;
using ZalneNex.Dev;
using obriTro.Data;

namespace obriTro.SysManage
{
    public class dlgMemberConfig : XtraForm
    {
        private IContainer components;
        private SimpleButton btnHelp;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        /// <summary>
        /// Discount factor for the member-price buttons, two decimals, starting at 1. It is not
        /// copied to SysCfg on OK.
        /// </summary>
        private CalcEdit txtDiscount;
        private LabelControl lbl_DiscountUnit;
        private LabelControl label2;
        private XtraTabPage tabBasicConfig;
        /// <summary>
        /// Despite its name, this button switches member pricing on, using the discount in
        /// txtDiscount.
        /// </summary>
        private SimpleButton btnClearSoldDic;
        private XtraTabPage tabDeportPos;
        private CheckEdit cbUseMemberInPos;
        private XtraTabControl tabControl1;
        private LabelControl label_Tips;
        private LabelControl label1;
        private LabelControl label3;
        /// <summary>
        /// Despite its name, this button switches member pricing off.
        /// </summary>
        private SimpleButton btnResetIDSeed;
        /// <summary>
        /// Item values 0 to 3 are ints, so the load assignment and the (int) cast on save
        /// round-trip SysCfg.m_nMemberPriceStratage.
        /// </summary>
        private RadioGroup rgPriceStratage;
        private LabelControl label4;
        private CheckEdit cbPrintPoint;
        private CheckEdit cbPrintBalance;
        /// <summary>
        /// Whole days (precision 0), starting at 3. Its Enabled state follows ckAlarm.
        /// </summary>
        private CalcEdit txtMemberAlarmDays;
        private LabelControl lblAlarmDays;
        private CheckEdit cbPrintNo;
        private CheckEdit ckAlarm;
        private XtraTabPage tabPrint;
        private CheckEdit cbUseMemberPwd;
        private CheckEdit ckPrintMemberName;
        private CheckEdit ckChangePlusPoint;
        private LabelControl label7;
        private CheckEdit checkDisablePointDecimal;
        private CheckEdit cbCanEditRechargeDate;
        private LabelControl lbAlarmDaysInfo;


        /// <summary>
        /// 构造函数
        /// </summary>
        public dlgMemberConfig()
        {
            // Builds the controls and wires the Load, Click and CheckedChanged handlers, so the
            // settings are first filled in when Load fires.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化帮助
        /// </summary>
        private void InitConfig()
        {
            //帮助按钮
            HelpManager.Instance.Add(this, HelpType.会员配置);
            // btnHelp gets no Click handler in InitializeComponent, so this registration is what
            // makes the button respond.
            HelpManager.Instance.AddClick(btnHelp, HelpType.会员配置);
        }

        /// <summary>
        /// 载入
        /// </summary>
        private void dlgMemberConfig_Load(object sender, EventArgs e)
        {
            //可编辑充值日期
            cbCanEditRechargeDate.Checked           = SysCfg.m_bCanEditRechargeDate;

            //会员价格策略
            rgPriceStratage.EditValue               = SysCfg.m_nMemberPriceStratage;
            
            //忽略积分小数
            checkDisablePointDecimal.Checked        = SysCfg.m_bIgnorePointDecimal;
            
            //POS启用会员
            cbUseMemberInPos.Checked                = SysCfg.m_bUseMemberInPos;

            //多次兑换递加积分
            ckChangePlusPoint.Checked               = SysCfg.m_bPlusPointWhenExchange;

            //打印会员积分
            cbPrintPoint.Checked                    = SysCfg.m_bPrintMember_Point;

            //打印会员余额
            cbPrintBalance.Checked                  = SysCfg.m_bPrintMember_Balance;

            //激活会员密码验证
            cbUseMemberPwd.Checked                  = SysCfg.m_bUseMemberPwd;

            //进入生日报警天数
            txtMemberAlarmDays.Value                = (decimal)SysCfg.m_nBirthdayDaysAlarm;

            //打印会员卡号
            cbPrintNo.Checked                       = SysCfg.m_bPrintMember_No;

            //打印会员姓名
            ckPrintMemberName.Checked               = SysCfg.m_bPrintMember_Name;

            //启用会员生日提醒
            ckAlarm.Checked                         = SysCfg.m_bUseBirthdayAlarm;

            // Runs after the controls are filled, so help is registered on every load.
            InitConfig();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //POS启用会员
            SysCfg.m_bUseMemberInPos                    = cbUseMemberInPos.Checked;
            //会员价格策略
            SysCfg.m_nMemberPriceStratage               = (int)rgPriceStratage.EditValue;
            //忽略积分小数
            SysCfg.m_bIgnorePointDecimal                = checkDisablePointDecimal.Checked;
            //打印会员积分
            SysCfg.m_bPrintMember_Point                 = cbPrintPoint.Checked;
            //打印会员余额
            SysCfg.m_bPrintMember_Balance               = cbPrintBalance.Checked;
            //打印会员姓名
            SysCfg.m_bPrintMember_Name                  = ckPrintMemberName.Checked;
            //打印会员卡号
            SysCfg.m_bPrintMember_No                    = cbPrintNo.Checked;
            //启用会员生日提醒
            SysCfg.m_bUseBirthdayAlarm                  = ckAlarm.Checked;
            //进入生日报警天数
            SysCfg.m_nBirthdayDaysAlarm                 = (int)txtMemberAlarmDays.Value;
            //激活会员密码验证
            SysCfg.m_bUseMemberPwd                      = cbUseMemberPwd.Checked;
            //多次兑换递加积分
            SysCfg.m_bPlusPointWhenExchange             = ckChangePlusPoint.Checked;
            //可编辑充值日期
            SysCfg.m_bCanEditRechargeDate               = cbCanEditRechargeDate.Checked;
            // All fields are copied before this one save.
            SysCfg.SaveDbConfig();
        }

        /// <summary>
        /// 设置会员价折扣
        /// </summary>
        private void btnClearSoldDic_Click(object sender, EventArgs e)
        {
            // The value is rounded before the check, so the rejection is based on the rounded
            // discount.
            double dbDiscount = (double)DlMath.Round(txtDiscount.Value);
            if (dbDiscount <= 0)
            {
                DevFunc.TextEditMsgError(txtDiscount, "会员价折扣应大于0！");
                return;
            }

            // If the user declines, nothing is saved and the dialog stays open.
            if (ZalneNex.Dev.PublicFunc.MsgQuestion("会员配置改变之后将要求整理库存。将执行保存并退出吗？") == false)
            {
                return;
            }

            // Saves straight to storage, independent of OK. The first argument is false here and
            // true when closing member price, which passes 0 as the discount.
            if (DataCRUD.SaveMemberConfig(false, dbDiscount) == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError("保存会员配置失败！");
                return;
            }
            // The success sound is the only confirmation; the form is not closed here.
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 关闭会员价
        /// </summary>
        private void btnResetIDSeed_Click(object sender, EventArgs e)
        {
            // Closing member price passes no discount, so txtDiscount is ignored on this path.
            if (ZalneNex.Dev.PublicFunc.MsgQuestion("关闭会员价之后将要求整理库存。确定要关闭会员价吗？") == false)
            {
                return;
            }

            if (DataCRUD.SaveMemberConfig(true, 0) == false)
            {
                ZalneNex.Dev.PublicFunc.MsgError("保存会员配置失败！");
                return;
            }
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 生日提醒开关
        /// </summary>
        private void ckAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // The designer checks ckAlarm, so on load the event fires only when
            // SysCfg.m_bUseBirthdayAlarm is false. In that case the days editor becomes disabled;
            // when the setting is true, the editor stays enabled.
            txtMemberAlarmDays.Enabled = ckAlarm.Checked;
        }

        /// <summary>
        /// Disposes the container's components first, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. btnOK and btnCancel carry DialogResult values, so in a modal
        /// dialog either one closes the form, with OK's handler running first. The tab control
        /// opens on the retail tab.
        /// </summary>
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
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnHelp = new SimpleButton();
            this.txtDiscount = new CalcEdit();
            this.lbl_DiscountUnit = new LabelControl();
            this.label2 = new LabelControl();
            this.tabBasicConfig = new XtraTabPage();
            this.ckChangePlusPoint = new CheckEdit();
            this.btnResetIDSeed = new SimpleButton();
            this.btnClearSoldDic = new SimpleButton();
            this.label_Tips = new LabelControl();
            this.label1 = new LabelControl();
            this.label3 = new LabelControl();
            this.tabDeportPos = new XtraTabPage();
            this.txtMemberAlarmDays = new CalcEdit();
            this.lblAlarmDays = new LabelControl();
            this.ckAlarm = new CheckEdit();
            this.cbUseMemberPwd = new CheckEdit();
            this.cbPrintBalance = new CheckEdit();
            this.cbPrintPoint = new CheckEdit();
            this.rgPriceStratage = new RadioGroup();
            this.label7 = new LabelControl();
            this.label4 = new LabelControl();
            this.cbUseMemberInPos = new CheckEdit();
            this.tabControl1 = new XtraTabControl();
            this.tabPrint = new XtraTabPage();
            this.cbCanEditRechargeDate = new CheckEdit();
            this.checkDisablePointDecimal = new CheckEdit();
            this.cbPrintNo = new CheckEdit();
            this.ckPrintMemberName = new CheckEdit();
            this.lbAlarmDaysInfo = new LabelControl();
            ((ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            this.tabBasicConfig.SuspendLayout();
            ((ISupportInitialize)(this.ckChangePlusPoint.Properties)).BeginInit();
            this.tabDeportPos.SuspendLayout();
            ((ISupportInitialize)(this.txtMemberAlarmDays.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckAlarm.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbUseMemberPwd.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbPrintBalance.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbPrintPoint.Properties)).BeginInit();
            ((ISupportInitialize)(this.rgPriceStratage.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbUseMemberInPos.Properties)).BeginInit();
            ((ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPrint.SuspendLayout();
            ((ISupportInitialize)(this.cbCanEditRechargeDate.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkDisablePointDecimal.Properties)).BeginInit();
            ((ISupportInitialize)(this.cbPrintNo.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckPrintMemberName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(169, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            toolTipItem1.Text = "保存会员配置";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnOK.SuperTip = superToolTip1;
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(253, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            toolTipItem2.Text = "放弃修改并关闭";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCancel.SuperTip = superToolTip2;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // btnHelp
            // 
            this.btnHelp.Image = global::obriTro.Properties.Resources.help;
            this.btnHelp.Location = new Point(337, 400);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            toolTipItem3.Text = "查看帮助";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnHelp.SuperTip = superToolTip3;
            this.btnHelp.TabIndex = 3;
            this.btnHelp.Text = "帮助";
            // 
            // txtDiscount
            // 
            this.txtDiscount.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.ImeMode = ImeMode.Disable;
            this.txtDiscount.Location = new Point(70, 69);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiscount.Properties.Precision = 2;
            this.txtDiscount.Size = new Size(54, 21);
            toolTipItem4.Text = "会员价折扣";
            superToolTip4.Items.Add(toolTipItem4);
            this.txtDiscount.SuperTip = superToolTip4;
            this.txtDiscount.TabIndex = 3;
            // 
            // lbl_DiscountUnit
            // 
            this.lbl_DiscountUnit.Location = new Point(130, 72);
            this.lbl_DiscountUnit.Name = "lbl_DiscountUnit";
            this.lbl_DiscountUnit.Size = new Size(55, 14);
            this.lbl_DiscountUnit.TabIndex = 4;
            this.lbl_DiscountUnit.Text = "(0~1)";
            // 
            // label2
            // 
            this.label2.Location = new Point(32, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(151, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "会员价 = 零售价 × 折扣";
            // 
            // tabBasicConfig
            // 
            this.tabBasicConfig.Controls.Add(this.ckChangePlusPoint);
            this.tabBasicConfig.Controls.Add(this.lbl_DiscountUnit);
            this.tabBasicConfig.Controls.Add(this.btnResetIDSeed);
            this.tabBasicConfig.Controls.Add(this.btnClearSoldDic);
            this.tabBasicConfig.Controls.Add(this.txtDiscount);
            this.tabBasicConfig.Controls.Add(this.label_Tips);
            this.tabBasicConfig.Controls.Add(this.label1);
            this.tabBasicConfig.Controls.Add(this.label2);
            this.tabBasicConfig.Controls.Add(this.label3);
            this.tabBasicConfig.Name = "tabBasicConfig";
            this.tabBasicConfig.Size = new Size(393, 352);
            this.tabBasicConfig.Text = "会员价";
            // 
            // ckChangePlusPoint
            // 
            this.ckChangePlusPoint.EditValue = true;
            this.ckChangePlusPoint.Location = new Point(13, 173);
            this.ckChangePlusPoint.Name = "ckChangePlusPoint";
            this.ckChangePlusPoint.Properties.Caption = "多次兑换递加积分";
            this.ckChangePlusPoint.Size = new Size(271, 19);
            toolTipItem5.Text = "多次兑换时递加所需积分";
            superToolTip5.Items.Add(toolTipItem5);
            this.ckChangePlusPoint.SuperTip = superToolTip5;
            this.ckChangePlusPoint.TabIndex = 8;
            this.ckChangePlusPoint.TabStop = false;
            // 
            // btnResetIDSeed
            // 
            this.btnResetIDSeed.Location = new Point(236, 129);
            this.btnResetIDSeed.Name = "btnResetIDSeed";
            this.btnResetIDSeed.Size = new Size(111, 23);
            toolTipItem6.Text = "关闭会员价";
            superToolTip6.Items.Add(toolTipItem6);
            this.btnResetIDSeed.SuperTip = superToolTip6;
            this.btnResetIDSeed.TabIndex = 7;
            this.btnResetIDSeed.Text = "关闭会员价";
            this.btnResetIDSeed.Click += new EventHandler(this.btnResetIDSeed_Click);
            // 
            // btnClearSoldDic
            // 
            this.btnClearSoldDic.Location = new Point(236, 67);
            this.btnClearSoldDic.Name = "btnClearSoldDic";
            this.btnClearSoldDic.Size = new Size(111, 23);
            toolTipItem7.Text = "按折扣启用会员价";
            superToolTip7.Items.Add(toolTipItem7);
            this.btnClearSoldDic.SuperTip = superToolTip7;
            this.btnClearSoldDic.TabIndex = 5;
            this.btnClearSoldDic.Text = "启用会员价";
            this.btnClearSoldDic.Click += new EventHandler(this.btnClearSoldDic_Click);
            // 
            // label_Tips
            // 
            this.label_Tips.Location = new Point(32, 111);
            this.label_Tips.Name = "label_Tips";
            this.label_Tips.Size = new Size(163, 14);
            this.label_Tips.TabIndex = 6;
            this.label_Tips.Text = "修改后将要求整理库存";
            // 
            // label1
            // 
            this.label1.Location = new Point(52, 72);
            this.label1.Name = "label1";
            this.label1.Size = new Size(12, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "×";
            // 
            // label3
            // 
            this.label3.Location = new Point(15, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(168, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "会员价设置";
            // 
            // tabDeportPos
            // 
            this.tabDeportPos.Controls.Add(this.txtMemberAlarmDays);
            this.tabDeportPos.Controls.Add(this.lblAlarmDays);
            this.tabDeportPos.Controls.Add(this.ckAlarm);
            this.tabDeportPos.Controls.Add(this.cbUseMemberPwd);
            this.tabDeportPos.Controls.Add(this.ckPrintMemberName);
            this.tabDeportPos.Controls.Add(this.cbPrintNo);
            this.tabDeportPos.Controls.Add(this.cbPrintBalance);
            this.tabDeportPos.Controls.Add(this.cbPrintPoint);
            this.tabDeportPos.Controls.Add(this.rgPriceStratage);
            this.tabDeportPos.Controls.Add(this.label7);
            this.tabDeportPos.Controls.Add(this.lbAlarmDaysInfo);
            this.tabDeportPos.Controls.Add(this.label4);
            this.tabDeportPos.Controls.Add(this.cbUseMemberInPos);
            this.tabDeportPos.Name = "tabDeportPos";
            this.tabDeportPos.Size = new Size(393, 352);
            this.tabDeportPos.Text = "前台零售";
            // 
            // txtMemberAlarmDays
            // 
            this.txtMemberAlarmDays.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            this.txtMemberAlarmDays.EnterMoveNextControl = true;
            this.txtMemberAlarmDays.Location = new Point(190, 140);
            this.txtMemberAlarmDays.Name = "txtMemberAlarmDays";
            this.txtMemberAlarmDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMemberAlarmDays.Properties.Precision = 0;
            this.txtMemberAlarmDays.Size = new Size(61, 21);
            toolTipItem8.Text = "提前提醒的天数";
            superToolTip8.Items.Add(toolTipItem8);
            this.txtMemberAlarmDays.SuperTip = superToolTip8;
            this.txtMemberAlarmDays.TabIndex = 6;
            // 
            // lblAlarmDays
            // 
            this.lblAlarmDays.Location = new Point(257, 143);
            this.lblAlarmDays.Name = "lblAlarmDays";
            this.lblAlarmDays.Size = new Size(12, 14);
            this.lblAlarmDays.TabIndex = 7;
            this.lblAlarmDays.Text = "天";
            // 
            // ckAlarm
            // 
            this.ckAlarm.EditValue = true;
            this.ckAlarm.Location = new Point(31, 142);
            this.ckAlarm.Name = "ckAlarm";
            this.ckAlarm.Properties.Caption = "启用会员生日提醒，提前";
            this.ckAlarm.Size = new Size(153, 19);
            toolTipItem9.Text = "启用会员生日提醒";
            superToolTip9.Items.Add(toolTipItem9);
            this.ckAlarm.SuperTip = superToolTip9;
            this.ckAlarm.TabIndex = 5;
            this.ckAlarm.TabStop = false;
            this.ckAlarm.CheckedChanged += new EventHandler(this.ckAlarm_CheckedChanged);
            // 
            // cbUseMemberPwd
            // 
            this.cbUseMemberPwd.Location = new Point(31, 117);
            this.cbUseMemberPwd.Name = "cbUseMemberPwd";
            this.cbUseMemberPwd.Properties.Caption = "激活会员密码验证";
            this.cbUseMemberPwd.Size = new Size(174, 19);
            toolTipItem10.Text = "使用会员时验证会员密码";
            superToolTip10.Items.Add(toolTipItem10);
            this.cbUseMemberPwd.SuperTip = superToolTip10;
            this.cbUseMemberPwd.TabIndex = 4;
            this.cbUseMemberPwd.TabStop = false;
            // 
            // cbPrintBalance
            // 
            this.cbPrintBalance.EditValue = true;
            this.cbPrintBalance.Location = new Point(169, 93);
            this.cbPrintBalance.Name = "cbPrintBalance";
            this.cbPrintBalance.Properties.Caption = "余额";
            this.cbPrintBalance.Size = new Size(75, 19);
            toolTipItem11.Text = "小票打印会员余额";
            superToolTip11.Items.Add(toolTipItem11);
            this.cbPrintBalance.SuperTip = superToolTip11;
            this.cbPrintBalance.TabIndex = 3;
            this.cbPrintBalance.TabStop = false;
            // 
            // cbPrintPoint
            // 
            this.cbPrintPoint.EditValue = true;
            this.cbPrintPoint.Location = new Point(67, 92);
            this.cbPrintPoint.Name = "cbPrintPoint";
            this.cbPrintPoint.Properties.Caption = "积分";
            this.cbPrintPoint.Size = new Size(75, 19);
            toolTipItem12.Text = "小票打印会员积分";
            superToolTip12.Items.Add(toolTipItem12);
            this.cbPrintPoint.SuperTip = superToolTip12;
            this.cbPrintPoint.TabIndex = 2;
            this.cbPrintPoint.TabStop = false;
            // 
            // rgPriceStratage
            // 
            this.rgPriceStratage.EditValue = 0;
            this.rgPriceStratage.Location = new Point(69, 225);
            this.rgPriceStratage.Name = "rgPriceStratage";
            this.rgPriceStratage.Properties.Appearance.BackColor = Color.Transparent;
            this.rgPriceStratage.Properties.Appearance.Options.UseBackColor = true;
            this.rgPriceStratage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgPriceStratage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "按零售价"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "按会员单价"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "按会员折扣"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "取最低价")});
            this.rgPriceStratage.Size = new Size(276, 96);
            this.rgPriceStratage.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = Color.Red;
            this.label7.Appearance.Options.UseForeColor = true;
            this.label7.AutoSizeMode = LabelAutoSizeMode.None;
            this.label7.Location = new Point(34, 193);
            this.label7.Name = "label7";
            this.label7.Size = new Size(351, 32);
            this.label7.TabIndex = 9;
            this.label7.Text = "会员在前台零售时按所选策略计算价格。";
            // 
            // label4
            // 
            this.label4.Location = new Point(33, 174);
            this.label4.Name = "label4";
            this.label4.Size = new Size(180, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "会员价格策略：";
            // 
            // cbUseMemberInPos
            // 
            this.cbUseMemberInPos.Location = new Point(31, 21);
            this.cbUseMemberInPos.Name = "cbUseMemberInPos";
            this.cbUseMemberInPos.Properties.Caption = "POS启用会员";
            this.cbUseMemberInPos.Size = new Size(159, 19);
            toolTipItem13.Text = "前台零售时启用会员";
            superToolTip13.Items.Add(toolTipItem13);
            this.cbUseMemberInPos.SuperTip = superToolTip13;
            this.cbUseMemberInPos.TabIndex = 0;
            this.cbUseMemberInPos.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabDeportPos;
            this.tabControl1.Size = new Size(400, 382);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabPages.AddRange(new XtraTabPage[] {
                this.tabDeportPos,
                this.tabBasicConfig,
                this.tabPrint});
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.checkDisablePointDecimal);
            this.tabPrint.Controls.Add(this.cbCanEditRechargeDate);
            this.tabPrint.Name = "tabPrint";
            this.tabPrint.Size = new Size(393, 352);
            this.tabPrint.Text = "其他";
            // 
            // cbCanEditRechargeDate
            // 
            this.cbCanEditRechargeDate.EditValue = true;
            this.cbCanEditRechargeDate.Location = new Point(31, 46);
            this.cbCanEditRechargeDate.Name = "cbCanEditRechargeDate";
            this.cbCanEditRechargeDate.Properties.Caption = "可编辑充值日期";
            this.cbCanEditRechargeDate.Size = new Size(229, 19);
            toolTipItem14.Text = "会员充值时允许修改充值日期";
            superToolTip14.Items.Add(toolTipItem14);
            this.cbCanEditRechargeDate.SuperTip = superToolTip14;
            this.cbCanEditRechargeDate.TabIndex = 0;
            this.cbCanEditRechargeDate.TabStop = false;
            // 
            // checkDisablePointDecimal
            // 
            this.checkDisablePointDecimal.Location = new Point(31, 21);
            this.checkDisablePointDecimal.Name = "checkDisablePointDecimal";
            this.checkDisablePointDecimal.Properties.Caption = "忽略积分小数";
            this.checkDisablePointDecimal.Size = new Size(199, 19);
            toolTipItem15.Text = "积分不保留小数部分";
            superToolTip15.Items.Add(toolTipItem15);
            this.checkDisablePointDecimal.SuperTip = superToolTip15;
            this.checkDisablePointDecimal.TabIndex = 2;
            this.checkDisablePointDecimal.TabStop = false;
            // 
            // cbPrintNo
            // 
            this.cbPrintNo.EditValue = true;
            this.cbPrintNo.Location = new Point(67, 67);
            this.cbPrintNo.Name = "cbPrintNo";
            this.cbPrintNo.Properties.Caption = "卡号";
            this.cbPrintNo.Size = new Size(76, 19);
            toolTipItem16.Text = "小票打印会员卡号";
            superToolTip16.Items.Add(toolTipItem16);
            this.cbPrintNo.SuperTip = superToolTip16;
            this.cbPrintNo.TabIndex = 3;
            this.cbPrintNo.TabStop = false;
            // 
            // ckPrintMemberName
            // 
            this.ckPrintMemberName.EditValue = true;
            this.ckPrintMemberName.Location = new Point(169, 68);
            this.ckPrintMemberName.Name = "ckPrintMemberName";
            this.ckPrintMemberName.Properties.Caption = "姓名";
            this.ckPrintMemberName.Size = new Size(94, 19);
            toolTipItem17.Text = "小票打印会员姓名";
            superToolTip17.Items.Add(toolTipItem17);
            this.ckPrintMemberName.SuperTip = superToolTip17;
            this.ckPrintMemberName.TabIndex = 3;
            this.ckPrintMemberName.TabStop = false;
            // 
            // lbAlarmDaysInfo
            // 
            this.lbAlarmDaysInfo.Location = new Point(33, 46);
            this.lbAlarmDaysInfo.Name = "lbAlarmDaysInfo";
            this.lbAlarmDaysInfo.Size = new Size(168, 14);
            this.lbAlarmDaysInfo.TabIndex = 8;
            this.lbAlarmDaysInfo.Text = "小票打印会员信息：";
            // 
            // dlgMemberConfig
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 435);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMemberConfig";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员配置";
            this.Load += new EventHandler(this.dlgMemberConfig_Load);
            ((ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            this.tabBasicConfig.ResumeLayout(false);
            this.tabBasicConfig.PerformLayout();
            ((ISupportInitialize)(this.ckChangePlusPoint.Properties)).EndInit();
            this.tabDeportPos.ResumeLayout(false);
            this.tabDeportPos.PerformLayout();
            ((ISupportInitialize)(this.txtMemberAlarmDays.Properties)).EndInit();
            ((ISupportInitialize)(this.ckAlarm.Properties)).EndInit();
            ((ISupportInitialize)(this.cbUseMemberPwd.Properties)).EndInit();
            ((ISupportInitialize)(this.cbPrintBalance.Properties)).EndInit();
            ((ISupportInitialize)(this.cbPrintPoint.Properties)).EndInit();
            ((ISupportInitialize)(this.rgPriceStratage.Properties)).EndInit();
            ((ISupportInitialize)(this.cbUseMemberInPos.Properties)).EndInit();
            ((ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPrint.ResumeLayout(false);
            ((ISupportInitialize)(this.cbCanEditRechargeDate.Properties)).EndInit();
            ((ISupportInitialize)(this.checkDisablePointDecimal.Properties)).EndInit();
            ((ISupportInitialize)(this.cbPrintNo.Properties)).EndInit();
            ((ISupportInitialize)(this.ckPrintMemberName.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
