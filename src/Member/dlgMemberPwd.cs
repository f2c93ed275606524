/*
 * Asks for a member's password before an operation goes ahead, unless the system setting turns
 * member passwords off. The static Show puts the member on a new dialog, whose Load handler fills
 * the read-only card, name and balance fields from it. Pressing Enter in the password box clicks
 * OK, and OK closes the dialog with an OK result only when the trimmed entry equals the member's
 * password. Show returns true on that result and false on Cancel or close.
 */
namespace obriTro.Member {
	public partial class dlgMemberPwd : DevExpress.XtraEditors.XtraForm {

		private System.ComponentModel.IContainer components;

		private DevExpress.XtraEditors.GroupControl grpMember;

		private DevExpress.XtraEditors.SimpleButton btnOK;

		private DevExpress.XtraEditors.SimpleButton btnCancel;

		private DevExpress.XtraEditors.LabelControl lblCardNo;

		private DevExpress.XtraEditors.TextEdit txtCardNo;

		private DevExpress.XtraEditors.TextEdit txtBalance;

		private DevExpress.XtraEditors.TextEdit txtName;

		private DevExpress.XtraEditors.LabelControl lblBalance;

		private DevExpress.XtraEditors.LabelControl lblName;

		private DevExpress.XtraEditors.GroupControl grpPassword;

		private DevExpress.XtraEditors.TextEdit txtPassword;

		private DevExpress.XtraEditors.LabelControl lblPassword;

		private obriTro.Data.Model.MemberInfo m_member;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Stands for the base constructor call of the obfuscated build; ": base()" already makes it.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static void CallBaseConstructor(object form) {
		}
		private static string GetString(int id) {
			return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
		}

		private void InitializeComponent() {
			grpMember = new DevExpress.XtraEditors.GroupControl();
			txtBalance = new DevExpress.XtraEditors.TextEdit();
			txtName = new DevExpress.XtraEditors.TextEdit();
			lblBalance = new DevExpress.XtraEditors.LabelControl();
			txtCardNo = new DevExpress.XtraEditors.TextEdit();
			lblName = new DevExpress.XtraEditors.LabelControl();
			lblCardNo = new DevExpress.XtraEditors.LabelControl();
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			grpPassword = new DevExpress.XtraEditors.GroupControl();
			txtPassword = new DevExpress.XtraEditors.TextEdit();
			lblPassword = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)grpMember).BeginInit();
			grpMember.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtBalance.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtCardNo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpPassword).BeginInit();
			grpPassword.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtPassword.Properties).BeginInit();
			SuspendLayout();

			grpMember.AppearanceCaption.Font = new System.Drawing.Font(GetString(7548), 14f);
			grpMember.AppearanceCaption.Options.UseFont = true;
			grpMember.Controls.Add(txtBalance);
			grpMember.Controls.Add(txtName);
			grpMember.Controls.Add(lblBalance);
			grpMember.Controls.Add(txtCardNo);
			grpMember.Controls.Add(lblName);
			grpMember.Controls.Add(lblCardNo);
			grpMember.Location = new System.Drawing.Point(12, 12);
			grpMember.Name = GetString(3916);
			grpMember.Size = new System.Drawing.Size(313, 151);
			grpMember.TabIndex = 0;
			grpMember.Text = GetString(21992);

			txtBalance.Location = new System.Drawing.Point(72, 111);
			txtBalance.Name = GetString(22554);
			txtBalance.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			txtBalance.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
			txtBalance.Properties.Appearance.Options.UseFont = true;
			txtBalance.Properties.Appearance.Options.UseForeColor = true;
			txtBalance.Properties.Appearance.Options.UseTextOptions = true;
			txtBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtBalance.Properties.ReadOnly = true;
			txtBalance.Size = new System.Drawing.Size(222, 29);
			txtBalance.TabIndex = 2;

			txtName.Location = new System.Drawing.Point(72, 76);
			txtName.Name = GetString(22578);
			txtName.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			txtName.Properties.Appearance.Options.UseFont = true;
			txtName.Properties.Appearance.Options.UseTextOptions = true;
			txtName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtName.Properties.ReadOnly = true;
			txtName.Size = new System.Drawing.Size(222, 29);
			txtName.TabIndex = 2;

			lblBalance.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			lblBalance.Appearance.Options.UseFont = true;
			lblBalance.Location = new System.Drawing.Point(17, 114);
			lblBalance.Name = GetString(10702);
			lblBalance.Size = new System.Drawing.Size(45, 23);
			lblBalance.TabIndex = 0;
			lblBalance.Text = GetString(22602);

			txtCardNo.Location = new System.Drawing.Point(72, 41);
			txtCardNo.Name = GetString(22612);
			txtCardNo.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			txtCardNo.Properties.Appearance.Options.UseFont = true;
			txtCardNo.Properties.Appearance.Options.UseTextOptions = true;
			txtCardNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			txtCardNo.Properties.ReadOnly = true;
			txtCardNo.Size = new System.Drawing.Size(222, 29);
			txtCardNo.TabIndex = 2;

			lblName.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			lblName.Appearance.Options.UseFont = true;
			lblName.Location = new System.Drawing.Point(17, 79);
			lblName.Name = GetString(4458);
			lblName.Size = new System.Drawing.Size(45, 23);
			lblName.TabIndex = 0;
			lblName.Text = GetString(22636);

			lblCardNo.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			lblCardNo.Appearance.Options.UseFont = true;
			lblCardNo.Location = new System.Drawing.Point(17, 44);
			lblCardNo.Name = GetString(3670);
			lblCardNo.Size = new System.Drawing.Size(45, 23);
			lblCardNo.TabIndex = 0;
			lblCardNo.Text = GetString(22646);

			btnOK.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f, System.Drawing.FontStyle.Bold);
			btnOK.Appearance.Options.UseFont = true;
			btnOK.Location = new System.Drawing.Point(86, 268);
			btnOK.Name = GetString(4006);
			btnOK.Size = new System.Drawing.Size(111, 37);
			btnOK.TabIndex = 1;
			btnOK.Text = GetString(4026);
			btnOK.Click += new System.EventHandler(btnOK_Click);

			btnCancel.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f, System.Drawing.FontStyle.Bold);
			btnCancel.Appearance.Options.UseFont = true;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(217, 268);
			btnCancel.Name = GetString(4042);
			btnCancel.Size = new System.Drawing.Size(111, 37);
			btnCancel.TabIndex = 2;
			btnCancel.Text = GetString(4062);

			grpPassword.AppearanceCaption.Font = new System.Drawing.Font(GetString(7548), 14f);
			grpPassword.AppearanceCaption.Options.UseFont = true;
			grpPassword.Controls.Add(txtPassword);
			grpPassword.Controls.Add(lblPassword);
			grpPassword.Location = new System.Drawing.Point(12, 169);
			grpPassword.Name = GetString(22656);
			grpPassword.Size = new System.Drawing.Size(313, 81);
			grpPassword.TabIndex = 0;
			grpPassword.Text = GetString(22686);

			txtPassword.Location = new System.Drawing.Point(72, 41);
			txtPassword.Name = GetString(22694);
			txtPassword.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f);
			txtPassword.Properties.Appearance.Options.UseFont = true;
			txtPassword.Properties.PasswordChar = '*';
			txtPassword.Size = new System.Drawing.Size(222, 29);
			txtPassword.TabIndex = 2;

			lblPassword.Appearance.Font = new System.Drawing.Font(GetString(7548), 14f, System.Drawing.FontStyle.Bold);
			lblPassword.Appearance.Options.UseFont = true;
			lblPassword.Location = new System.Drawing.Point(17, 44);
			lblPassword.Name = GetString(10830);
			lblPassword.Size = new System.Drawing.Size(47, 23);
			lblPassword.TabIndex = 0;
			lblPassword.Text = GetString(22718);

			AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new System.Drawing.Size(340, 317);
			Controls.Add(grpPassword);
			Controls.Add(grpMember);
			Controls.Add(btnOK);
			Controls.Add(btnCancel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = GetString(22728);
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = GetString(22756);
			Load += new System.EventHandler(dlgMemberPwd_Load);
			((System.ComponentModel.ISupportInitialize)grpMember).EndInit();
			grpMember.ResumeLayout(false);
			grpMember.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtBalance.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)txtCardNo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)grpPassword).EndInit();
			grpPassword.ResumeLayout(false);
			grpPassword.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtPassword.Properties).EndInit();
			ResumeLayout(false);
		}

		public static bool Show(obriTro.Data.Model.MemberInfo member) {
			// With the setting off, no dialog is created and the caller goes ahead as if the
			// password were checked.
			if (!obriTro.Data.SysCfg.m_bUseMemberPwd) {
				return true;
			}
			ZalneNex.PublicFunc.PlayOKSound();
			dlgMemberPwd dlg = new dlgMemberPwd();
			// Must be set before ShowDialog, because the Load handler reads it.
			dlg.m_member = member;
			return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}

		public dlgMemberPwd() : base() {
			pgRiG4LbW8VDZKE3Xj.wISB4duN2ZdnRwv79n.lB6ZVhczR6msm();
			CallBaseConstructor(this);
			InitializeComponent();
		}

		private void dlgMemberPwd_Load(object sender, System.EventArgs e) {
			txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(txtPassword_KeyDown);
			txtCardNo.Text = m_member.卡号;
			txtName.Text = m_member.姓名;
			txtBalance.Text = m_member.账户余额.ToString(GetString(7634));
		}

		private void txtPassword_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				// PerformClick sends Enter through the same password check as the OK button.
				btnOK.PerformClick();
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e) {
			// Only the typed text is trimmed before the ordinal comparison. On a mismatch, an
			// error shows on the editor and DialogResult stays unset, so the dialog stays open.
			if (m_member.密码 != txtPassword.Text.Trim()) {
				ZalneNex.Dev.DevFunc.TextEditMsgError(txtPassword, GetString(22772));
				return;
			}
			// Setting DialogResult closes the modal dialog and makes Show return true.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}
