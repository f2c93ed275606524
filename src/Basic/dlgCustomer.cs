/*
 * Runs a modal dialog for creating or editing a customer record, with an optional read-only view.
 * Show sets the edit ID and read-only flag. On Load the type list is filled and, in edit mode, the
 * stored record is fetched into m_info and copied into the editors. Clicking save runs CheckInput,
 * which requires a name and rejects a duplicate one, before calling Exec. The Add and Edit
 * overrides build a record with GetInfo and save it inside a transaction, committing only when the
 * save reports a positive result.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Utility;

using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Basic
{
    public partial class dlgCustomer : Temp.dlgBaseAddEdit
    {
        public dlgCustomer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the first element of bShow is read, as the read-only flag, and an ID of zero or
        /// below leaves EditID unset so the form opens empty. For example, Show(5, true) opens
        /// record 5 with saving hidden, while Show(0) opens a blank form. Returns true only when
        /// the dialog closes with OK.
        /// </summary>
        public static bool Show(long nEditID, params bool[] bShow)
        {
            dlgCustomer dlg = new dlgCustomer();

            if (nEditID > 0)
                dlg.EditID = nEditID;

            if (bShow.Length > 0)
                dlg.m_bReadOnly = bShow[0];

            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgCustomer_Load(object sender, EventArgs e)
        {
            InitHelp();

            ThisPublic.InitCustomerTypeInfo(cbo_Type);

            // The read-only handling below sits after this return, so it has no effect when
            // adding.
            if (!m_bIsEdit)
                return;

            // m_info is kept for CheckInput, which compares the edited name against this loaded
            // value.
            m_info = DataCRUD.GetCustomerInfo(m_nEditID);

            cbo_Type.Text = m_info.类型;
            txtName.Text = m_info.供货商;
            txtContact.Text = m_info.联系人;
            txtPhone.Text = m_info.电话;
            txtMobile.Text = m_info.手机;
            txtEmail.Text = m_info.邮箱;
            txtQQ.Text = m_info.QQ;
            txtAddress.Text = m_info.地址;
            txtBank.Text = m_info.开户行;
            txtAccountName.Text = m_info.户名;
            txtAccount.Text = m_info.账号;
            txtRemark.Text = m_info.备注;

            if (m_bReadOnly)
            {
                btn_save.Visible = false;

                this.Text = string.Format(/*供货商增加: 自 编辑: {0}*/         "供货商增加: 自 编辑: {0}", m_info.供货商);
            }
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.供货商增加);
            HelpManager.Instance.AddClick(lblHelp, ZalneNex.Utility.HelpType.供货商增加);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;


            Exec();
        }

        /// <summary>
        /// The type combo is not reset here, so the chosen type carries over to the next entry.
        /// </summary>
        private void ClearInput()
        {
            txtName.Text = "";
            txtContact.Text = "";
            txtPhone.Text = "";
            txtMobile.Text = "";
            txtEmail.Text = "";
            txtQQ.Text = "";
            txtAddress.Text = "";
            txtRemark.Text = "";
            txtBank.Text = "";
            txtAccountName.Text = "";
            txtAccount.Text = "";
        }

        /// <summary>
        /// On success the form is cleared and focus returns to the name box, and DialogResult is
        /// not set, so the dialog stays open for another entry. A save result of zero or less rolls
        /// the transaction back and shows an error.
        /// </summary>
        protected override bool Add()
        {
            CustomerInfo info = GetInfo();

            DataMgr.Instance.BeginTrans();

            if (DataCRUD.SaveCustomerInfo(info) > 0)
            {
                DataMgr.Instance.Commit();

                ClearInput();

                Main.Instance.RefreshAllForm();

                PublicFunc.MsgSuccess(/*保存成功*/             "保存成功");

                txtName.Select();

                return true;
            }

            DataMgr.Instance.Rollback();

            PublicFunc.MsgError(/*保存失败*/     "保存失败");

            return false;
        }

        protected override bool Edit()
        {
            CustomerInfo info = GetInfo();

            DataMgr.Instance.BeginTrans();

            if (DataCRUD.SaveCustomerInfo(info) > 0)
            {
                DataMgr.Instance.Commit();

                PublicFunc.MsgSuccess(/*保存成功*/             "保存成功");

                // Setting OK closes the modal dialog and makes Show return true.
                this.DialogResult = DialogResult.OK;

                Main.Instance.RefreshAllForm();

                return true;
            }

            DataMgr.Instance.Rollback();

            PublicFunc.MsgError(/*保存失败*/     "保存失败");

            return false;
        }
        
        protected bool CheckInput()
        {
            if (DevFunc.TextEditMsgEmpty(txtName, /*供货商名称不允许为空*/             "供货商名称不允许为空") == true)
                return false;



            if (m_bIsEdit == false)
            {
                if (Sqlite.IsExistToAdd(/*供货商*/         "供货商", "供货商", txtName.Text.Trim()) == true)
                {
                    DevFunc.TextEditMsgError(txtName, /*供货商名称已经存在*/         "供货商名称已经存在");
                    return false;
                }
            }
            else
            {
                // The duplicate lookup runs only when the trimmed name differs from the loaded
                // one, so a name equal to the loaded value skips the check.
                if (txtName.Text.Trim() != m_info.供货商)
                {
                    if (Sqlite.IsExistToEdit(/*供货商*/     "供货商", m_nEditID, "供货商", txtName.Text.Trim()) == true)
                    {
                        DevFunc.TextEditMsgError(txtName, /*供货商名称已经存在*/     "供货商名称已经存在");
                        return false;
                    }
                }
            }


            return true;
        }

        protected CustomerInfo GetInfo()
        {
            CustomerInfo info = new CustomerInfo();


            info.类型 = cbo_Type.Text.Trim();
            // Only the remark has apostrophes swapped for the full-width form, e.g. it's becomes
            // it＇s. The other fields are just trimmed.
            info.备注 = txtRemark.Text.Trim().Replace('\'', '＇');
            info.户名 = txtAccountName.Text.Trim();
            info.邮箱 = txtEmail.Text.Trim();
            info.手机 = txtMobile.Text.Trim();
            info.账号 = txtAccount.Text.Trim();
            info.地址 = txtAddress.Text.Trim();
            info.供货商 = txtName.Text.Trim();
            // 简拼 is derived from the trimmed name, so it follows any rename.
            info.简拼 = JianPin2.GetJP(info.供货商);
            info.开户行 = txtBank.Text.Trim();
            info.联系人 = txtContact.Text.Trim();
            info.电话 = txtPhone.Text.Trim();
            info.QQ = txtQQ.Text.Trim();

            // In add mode ID keeps its default value.
            if (this.m_bIsEdit)
                info.ID = this.m_nEditID;



            return info;
        }
    }
}
