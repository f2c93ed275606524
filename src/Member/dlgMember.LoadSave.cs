/*
 * Runs a modal dialog that adds or edits one member record. The load handler fills the lookup
 * combos and, in edit mode, reads the member into cloneModel and copies its fields into the
 * controls. CheckInput validates the card number, the name, the password pair and a lunar birthday
 * before the save runs. Add and Edit save the record inside a data-manager transaction, roll back
 * on failure, and refresh every form on success. Add keeps the dialog open for the next entry,
 * while Edit closes it with OK.
 */
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using System;
using System.Globalization;
using System.Windows.Forms;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.Temp;

namespace obriTro.Member
{
	public partial class dlgMember : dlgBaseAddEdit
	{
		/// <summary>
		/// Returns true only when the dialog closes with OK, which Edit sets; an ID of zero or
		/// below leaves m_nEditID at its default.
		/// </summary>
		public static bool Show(long nEditID)
		{
			dlgMember dlgMember = new dlgMember();
			if (nEditID > 0L)
			{
				dlgMember.m_nEditID = nEditID;
			}
			return dlgMember.ShowDialog() == DialogResult.OK;
		}

		/// <summary>
		/// The dialog result is discarded here; the string is only stored in fromWhere.
		/// </summary>
		public static void Show(string strPrepareNo)
		{
			dlgMember dlgMember = new dlgMember();
			dlgMember.fromWhere = strPrepareNo;
			dlgMember.ShowDialog();
		}

		private void dlgMember_Load(object e, EventArgs f)
		{
			InitAutoSelectDay(this.deShengRi);
			InitAutoSelectDay(this.deOpenTime);
			this.InitHelp();
			InitMemberTypeInfo(this.cboxLeiXing);
			// Fills the combo with every enum value in declaration order; CheckInput casts
			// SelectedIndex back to the enum and so relies on this order.
			BirthdayInformType[] array = (BirthdayInformType[])Enum.GetValues(typeof(BirthdayInformType));
			for (int i = 0; i < array.Length; i++)
			{
				BirthdayInformType informType = array[i];
				this.cboxBirthdayInform.Properties.Items.Add(informType);
			}
			this.cboxBirthdayInform.SelectedIndex = 0;
			if (this.m_bIsEdit)
			{
				// cloneModel is loaded only in edit mode, and InitBalance_Changed and CheckInput
				// read it only on their edit-mode paths.
				this.cloneModel = DataCRUD.GetMemberInfo(this.m_nEditID, new string[0]);
				this.deOpenTime.EditValue = this.cloneModel.开卡日期;
				this.teCode.Text = this.cloneModel.卡号;
				this.teMemberName.Text = this.cloneModel.姓名;
				this.teZuoJi.Text = this.cloneModel.电话;
				this.deShengRi.EditValue = this.cloneModel.生日;
				this.cboxBirthdayInform.SelectedItem = this.cloneModel.GetBirthdayInformType();
				this.terenWuYuanMa.Text = this.cloneModel.证件号码;
				this.teMemberName.Text = this.cloneModel.姓名;
				this.teZuoJi.Text = this.cloneModel.电话;
				this.cboxLeiXing.Text = this.cloneModel.类型;
				this.teMemberAddress.Text = this.cloneModel.地址;
				this.teMemberWeixin.Text = this.cloneModel.邮箱;
				this.teQQ.Text = this.cloneModel.QQ;
				this.meBeiZhu.Text = this.cloneModel.备注;
				this.ceStatusNormal.Checked = this.cloneModel.GetMemberStatus() == MemberStatus.正常;
				this.ceStatusDisabled.Checked = this.cloneModel.GetMemberStatus() == MemberStatus.停用;
				this.ceInitPoints.Value = (decimal)this.cloneModel.初始积分;
				this.lblPoints.Text = this.cloneModel.积分.ToString("0.000");
				this.ceInitBalance.Value = (decimal)this.cloneModel.初始余额;
				this.lblYuE.Text = this.cloneModel.账户余额.ToString("N");
				this.ceChengLv.Value = (decimal)this.cloneModel.会员折扣;
				this.ceUseDiscountRate.Checked = this.cloneModel.使用折扣率 == 1L;
				this.ceUseMemberPrice.Checked = this.cloneModel.使用会员价 == 1L;
				this.tePassword.Text = this.cloneModel.密码;
				this.tePasswordConfirm.Text = this.cloneModel.密码;
			}
			// Attached after the fields are filled, so loading the stored initial balance above
			// does not run the handler.
			this.ceInitBalance.EditValueChanged += new EventHandler(this.InitBalance_Changed);
			this.teCode.Focus();
		}

		private void InitBalance_Changed(object e, EventArgs f)
		{
			// Ignores value changes that the user did not make.
			if (!this.ceInitBalance.IsModified)
			{
				return;
			}
			if (!this.m_bIsEdit)
			{
				this.lblYuE.Text = this.ceInitBalance.Value.ToString("N");
				return;
			}
			// Keeps the balance movements since the card was opened and swaps in the new initial
			// amount: a balance of 150 with an initial 100, edited to 120, shows 150 - 100 + 120 =
			// 170.
			this.lblYuE.Text = (this.cloneModel.账户余额 - this.cloneModel.初始余额 + (double)decimal.ToDouble(this.ceInitBalance.Value)).ToString("N");
		}

		private void InitHelp()
		{
			AddHelp(GetHelpManager(), this, HelpType.会员增加);
			AddClickHelp(GetHelpManager(), this.lblManager, HelpType.会员增加);
			SetTipInfo(this.ceChengLv);
		}

		private void btnOK_Click(object e, EventArgs f)
		{
			if (!this.CheckInput())
			{
				return;
			}
			this.Exec();
		}

		private void ClearInput()
		{
			this.lblYuE.Text = "0.000";
			this.lblPoints.Text = "0.000";
			this.teZuoJi.Text = "";
			this.teQQ.Text = "";
			this.teMemberWeixin.Text = "";
			this.terenWuYuanMa.Text = "";
			this.teCode.Text = "";
			this.teMemberName.Text = "";
			this.teMemberAddress.Text = "";
			this.meBeiZhu.Text = "";
			this.tePassword.Text = "";
			this.tePasswordConfirm.Text = "";
		}

		protected override bool Add()
		{
			MemberInfo info = this.GetInfo();
			// A failed save rolls back, shows an error and leaves the inputs as entered.
			BeginTrans(GetDataMgr());
			if (!DataCRUD.SaveMemberInfo(info))
			{
				Rollback(GetDataMgr());
				ShowError("保存失败！");
				return false;
			}
			Commit(GetDataMgr());
			// Clears the inputs and refocuses the card number so another member can be entered
			// without reopening the dialog.
			this.ClearInput();
			RefreshAllForm(GetMainForm());
			ShowSuccess("保存成功！");
			this.teCode.Focus();
			return true;
		}

		protected override bool Edit()
		{
			MemberInfo info = this.GetInfo();
			BeginTrans(GetDataMgr());
			if (!DataCRUD.SaveMemberInfo(info))
			{
				Rollback(GetDataMgr());
				ShowError("保存失败！");
				return false;
			}
			Commit(GetDataMgr());
			ShowSuccess("保存成功！");
			// Setting OK closes the modal dialog and makes Show(long) return true.
			base.DialogResult = DialogResult.OK;
			RefreshAllForm(GetMainForm());
			return true;
		}

		protected bool CheckInput()
		{
			if (TextEditMsgEmpty(this.teCode, "REQUIRED_MEMBER_CARD_NO"))
			{
				return false;
			}
			if (TextEditMsgEmpty(this.teMemberName, "REQUIRED_MEMBER_NAME"))
			{
				return false;
			}
			if (!this.m_bIsEdit)
			{
				// A new card number must not already exist in the 卡号 column of MemberInfo.
				if (IsExistToAdd("MemberInfo", "卡号", this.teCode.Text.Trim()))
				{
					this.teCode.ErrorText = "指定的卡号已存在！";
					return false;
				}
			}
			else if (this.teCode.Text.Trim() != this.cloneModel.卡号 && IsExistToEdit("MemberInfo", this.m_nEditID, "卡号", this.teCode.Text.Trim()))
			{
				// In edit mode the duplicate check runs only when the card number changed, and it
				// passes this record's ID so the record is not matched against itself.
				this.teCode.ErrorText = "指定的卡号已存在！";
				return false;
			}
			if (this.tePassword.Text.Trim() != this.tePasswordConfirm.Text.Trim())
			{
				// Both entries are compared after trimming, so padding alone never counts as a
				// mismatch.
				this.tePassword.ErrorText = "两次输入的密码不一致！";
				return false;
			}
			if ((BirthdayInformType)this.cboxBirthdayInform.SelectedIndex == BirthdayInformType.农历)
			{
				ChineseLunisolarCalendar chineseLunisolarCalendar = new ChineseLunisolarCalendar();
				// An empty birthday reads as DateTime.MinValue, which lies outside the lunar
				// calendar's range and is refused below as an invalid date.
				DateTime dateTime = this.deShengRi.DateTime;
				try
				{
					// Reads the picked year, month and day as lunar values; a day that the lunar
					// month lacks, or a year outside the calendar's range, throws and is reported
					// below.
					chineseLunisolarCalendar.ToDateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, 0);
				}
				catch (Exception baseException)
				{
					LogException(baseException, new string[] { "无效日期！请检查日期输入！" });
					this.deShengRi.ErrorText = "无效日期！请检查日期输入！";
					return false;
				}
			}
			return true;
		}
	}
}
