using DevExpress.XtraEditors;
using ZalneNex.Bus.Utility;
using ZalneNex.Dev.CommonDialog;
using ZalneNex.Dev.Utility;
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
		/// Returns true only when the dialog closes with OK; an ID of zero or less opens it for
		/// adding.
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

		public static void Show(string strPrepareNo)
		{
			dlgMember dlgMember = new dlgMember();
			dlgMember.apI3yk0Gg0 = strPrepareNo;
			dlgMember.ShowDialog();
		}

		private void dlgMember_Load(object e, EventArgs f)
		{
			Utility.InitDateEdit(this.zcA3txRCF7);
			Utility.InitDateEdit(this.hBD3wqEwtX);
			this.InitHelp();
			DataCRUD.FillMemberType(this.cBJ3LfSySS);
			BirthdayInformType[] array = (BirthdayInformType[])Enum.GetValues(typeof(BirthdayInformType));
			for (int i = 0; i < array.Length; i++)
			{
				BirthdayInformType o = array[i];
				this.Yxr3neFLvM.Properties.Items.Add(o);
			}
			this.Yxr3neFLvM.SelectedIndex = 0;
			if (this.m_bIsEdit)
			{
				this.mBI3GWj7au = DataCRUD.GetMemberInfo(this.m_nEditID, new string[0]);
				this.hBD3wqEwtX.EditValue = this.mBI3GWj7au.开卡日期;
				this.hNq3NaSreV.Text = this.mBI3GWj7au.卡号;
				this.Vch3oMQme4.Text = this.mBI3GWj7au.姓名;
				this.AH332GiIK6.Text = this.mBI3GWj7au.电话;
				this.zcA3txRCF7.EditValue = this.mBI3GWj7au.生日;
				this.Yxr3neFLvM.SelectedItem = this.mBI3GWj7au.GetBirthdayInformType();
				this.DsS33VFT6I.Text = this.mBI3GWj7au.证件号码;
				this.Vch3oMQme4.Text = this.mBI3GWj7au.姓名;
				this.AH332GiIK6.Text = this.mBI3GWj7au.电话;
				this.cBJ3LfSySS.Text = this.mBI3GWj7au.类型;
				this.UB430y0eIC.Text = this.mBI3GWj7au.地址;
				this.S3r3T2iRN9.Text = this.mBI3GWj7au.邮箱;
				this.SIr3UD4N1K.Text = this.mBI3GWj7au.QQ;
				this.ynN3iMjwhr.Text = this.mBI3GWj7au.备注;
				this.dED3Z896Gu.Checked = this.mBI3GWj7au.GetMemberStatus() == MemberStatus.正常;
				this.AEq3YytfyS.Checked = this.mBI3GWj7au.GetMemberStatus() == MemberStatus.停用;
				this.eyC3bQdXhf.Value = (decimal)this.mBI3GWj7au.初始积分;
				this.do23ueaWLI.Text = this.mBI3GWj7au.积分.ToString("0.000");
				this.M2N3DnkQYA.Value = (decimal)this.mBI3GWj7au.初始余额;
				this.ePv3fjWx2S.Text = this.mBI3GWj7au.账户余额.ToString("N");
				this.fOB3Csa0ee.Value = (decimal)this.mBI3GWj7au.会员折扣;
				this.Uoj3dhAu2x.Checked = this.mBI3GWj7au.使用折扣率 == 1L;
				this.JM23PMAHD9.Checked = this.mBI3GWj7au.使用会员价 == 1L;
				this.use3FWdTaU.Text = this.mBI3GWj7au.密码;
				this.ijP3pRin7o.Text = this.mBI3GWj7au.密码;
			}
			// Subscribed after the fields are filled so loading the stored initial balance does
			// not overwrite the stored account balance.
			this.M2N3DnkQYA.EditValueChanged += new EventHandler(this.InitBalance_Changed);
			this.hNq3NaSreV.Focus();
		}

		private void InitBalance_Changed(object e, EventArgs f)
		{
			// Only user edits recompute the balance; programmatic value changes are skipped.
			if (!this.M2N3DnkQYA.IsModified)
			{
				return;
			}
			if (!this.m_bIsEdit)
			{
				this.ePv3fjWx2S.Text = this.M2N3DnkQYA.Value.ToString("N");
				return;
			}
			// When editing, the shown balance keeps the activity since opening: stored balance
			// minus stored initial balance plus the new initial balance. Example: stored balance
			// 150, stored initial 100, new initial 120 gives 170.
			this.ePv3fjWx2S.Text = (this.mBI3GWj7au.账户余额 - this.mBI3GWj7au.初始余额 + (double)decimal.ToDouble(this.M2N3DnkQYA.Value)).ToString("N");
		}

		private void InitHelp()
		{
			HelpManager.GetInstance().BindForm(this, HelpType.会员增加);
			HelpManager.GetInstance().BindLabel(this.ETb3W0sJ1A, HelpType.会员增加);
			Utility.InitDiscountEdit(this.fOB3Csa0ee);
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
			this.ePv3fjWx2S.Text = "0.000";
			this.do23ueaWLI.Text = "0.000";
			this.AH332GiIK6.Text = "";
			this.SIr3UD4N1K.Text = "";
			this.S3r3T2iRN9.Text = "";
			this.DsS33VFT6I.Text = "";
			this.hNq3NaSreV.Text = "";
			this.Vch3oMQme4.Text = "";
			this.UB430y0eIC.Text = "";
			this.ynN3iMjwhr.Text = "";
			this.use3FWdTaU.Text = "";
			this.ijP3pRin7o.Text = "";
		}

		protected override bool Add()
		{
			MemberInfo info = this.GetInfo();
			// Save runs inside a transaction; a failed save rolls back before the error is shown.
			DBHelper.GetInstance().BeginTransaction();
			if (!DataCRUD.SaveMemberInfo(info))
			{
				DBHelper.GetInstance().Rollback();
				UMessage.ShowError("保存失败！");
				return false;
			}
			DBHelper.GetInstance().Commit();
			// After a successful add the dialog stays open and is cleared for the next member;
			// only edit closes it with OK.
			this.ClearInput();
			FormManager.GetInstance().RefreshData();
			UMessage.ShowInfo("保存成功！");
			this.hNq3NaSreV.Focus();
			return true;
		}

		protected override bool Edit()
		{
			MemberInfo info = this.GetInfo();
			DBHelper.GetInstance().BeginTransaction();
			if (!DataCRUD.SaveMemberInfo(info))
			{
				DBHelper.GetInstance().Rollback();
				UMessage.ShowError("保存失败！");
				return false;
			}
			DBHelper.GetInstance().Commit();
			UMessage.ShowInfo("保存成功！");
			base.DialogResult = DialogResult.OK;
			FormManager.GetInstance().RefreshData();
			return true;
		}

		protected bool CheckInput()
		{
			if (Utility.CheckEmpty(this.hNq3NaSreV, "REQUIRED_MEMBER_CARD_NO"))
			{
				return false;
			}
			if (Utility.CheckEmpty(this.Vch3oMQme4, "REQUIRED_MEMBER_NAME"))
			{
				return false;
			}
			if (!this.m_bIsEdit)
			{
				if (DataCRUD.IsExist("会员基础设置", "MEMBER_NAME_ALLOW_REPEAT", this.hNq3NaSreV.Text.Trim()))
				{
					this.hNq3NaSreV.ErrorText = "指定的卡号已存在！";
					return false;
				}
			}
			else if (this.hNq3NaSreV.Text.Trim() != this.mBI3GWj7au.卡号 && DataCRUD.IsExist("会员基础设置", this.m_nEditID, "MEMBER_NAME_ALLOW_REPEAT", this.hNq3NaSreV.Text.Trim()))
			{
				this.hNq3NaSreV.ErrorText = "指定的卡号已存在！";
				return false;
			}
			// Both password fields are compared after trimming, so surrounding spaces are ignored.
			if (this.use3FWdTaU.Text.Trim() != this.ijP3pRin7o.Text.Trim())
			{
				this.use3FWdTaU.ErrorText = "两次输入的密码不一致！";
				return false;
			}
			// The selected index is cast to the enum, so the combo items must stay in enum
			// declaration order as added in Load.
			if ((BirthdayInformType)this.Yxr3neFLvM.SelectedIndex == BirthdayInformType.农历)
			{
				ChineseLunisolarCalendar chineseLunisolarCalendar = new ChineseLunisolarCalendar();
				// Assumes the birthday editor holds a DateTime; an empty value would fail this
				// cast.
				DateTime dateTime = (DateTime)this.zcA3txRCF7.EditValue;
				try
				{
					// The picked year, month and day are read as a lunar date; the call throws
					// when that day does not exist in the lunar calendar, which is the only
					// purpose of the call.
					chineseLunisolarCalendar.ToDateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0, 0);
				}
				catch (Exception baseException)
				{
					ULog.WriteException(baseException, new string[] { "无效日期！请检查日期输入！" });
					this.zcA3txRCF7.ErrorText = "无效日期！请检查日期输入！";
					return false;
				}
			}
			return true;
		}
	}
}
