namespace obriTro.Member
{
    partial class dlgMember
    {
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)(control)).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)(control)).PerformLayout();
        }

        internal static void ResumeFormLayout(object form, bool performLayout)
        {
            ((DevExpress.XtraEditors.XtraForm)(form)).ResumeLayout(performLayout);
        }

        internal static void SetEditID(object dialog, long value)
        {
            ((obriTro.Temp.dlgBaseAddEdit)(dialog)).EditID = value;
        }

        internal static System.Windows.Forms.DialogResult ShowFormDialog(object form)
        {
            return ((System.Windows.Forms.Form)(form)).ShowDialog();
        }

        internal static void InitAutoSelectDay(object dateEdit)
        {
            ZalneNex.Dev.DevDateEdit.InitAutoSelectDay(((DevExpress.XtraEditors.DateEdit)(dateEdit)));
        }

        internal static void InitMemberTypeInfo(object comboBox)
        {
            obriTro.Data.ThisPublic.InitMemberTypeInfo(((DevExpress.XtraEditors.ComboBoxEdit)(comboBox)));
        }

        internal static System.Type TypeFromHandle(System.RuntimeTypeHandle handle)
        {
            return System.Type.GetTypeFromHandle(handle);
        }

        internal static object GetEnumValues(System.Type type)
        {
            return System.Enum.GetValues(type);
        }

        internal static object GetComboItems(object properties)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)(properties)).Items;
        }

        internal static int AddComboItem(object items, object item)
        {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)(items)).Add(item);
        }

        internal static void SetSelectedIndex(object comboBox, int index)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)(comboBox)).SelectedIndex = index;
        }

        internal static obriTro.Data.BirthdayInformType GetBirthdayInform(object memberInfo)
        {
            return ((obriTro.Data.Model.MemberInfo)(memberInfo)).生日提醒2;
        }

        internal static void SetSelectedItem(object comboBox, object item)
        {
            ((DevExpress.XtraEditors.ComboBoxEdit)(comboBox)).SelectedItem = item;
        }

        internal static obriTro.Data.MemberStatus GetMemberStatus(object memberInfo)
        {
            return ((obriTro.Data.Model.MemberInfo)(memberInfo)).Status;
        }

        internal static void SetChecked(object checkEdit, bool value)
        {
            ((DevExpress.XtraEditors.CheckEdit)(checkEdit)).Checked = value;
        }

        internal static decimal DoubleToDecimal(double value)
        {
            return ((decimal)(value));
        }

        internal static void SetCalcValue(object calcEdit, decimal value)
        {
            ((DevExpress.XtraEditors.CalcEdit)(calcEdit)).Value = value;
        }

        internal static void SelectControl(object control)
        {
            ((System.Windows.Forms.Control)(control)).Select();
        }

        internal static bool RoundCalcEdit(object calcEdit)
        {
            return ZalneNex.Dev.DevFunc.Round(((DevExpress.XtraEditors.CalcEdit)(calcEdit)));
        }

        internal static decimal GetCalcValue(object calcEdit)
        {
            return ((DevExpress.XtraEditors.CalcEdit)(calcEdit)).Value;
        }

        internal static double DecimalToDouble(decimal value)
        {
            return ((double)(value));
        }

        internal static object GetHelpManager()
        {
            return ZalneNex.Utility.HelpManager.Instance;
        }

        internal static void AddHelp(object helpManager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)(helpManager)).Add(control, htType);
        }

        internal static void AddClickHelp(object helpManager, object control, ZalneNex.Utility.HelpType htType)
        {
            ((ZalneNex.Utility.HelpManager)(helpManager)).AddClick(control, htType);
        }

        internal static void SetTipInfo(object control)
        {
            ZalneNex.Dev.Help.TipManager.SetTipInfo(((DevExpress.XtraEditors.BaseControl)(control)));
        }

        internal static object GetDataMgr()
        {
            return obriTro.Data.DataMgr.Instance;
        }

        internal static void BeginTrans(object db)
        {
            ((ZalneNex.Db.Sqlite)(db)).BeginTrans();
        }

        internal static bool SaveMemberInfo(object memberInfo)
        {
            return obriTro.Data.DataCRUD.SaveMemberInfo(((obriTro.Data.Model.MemberInfo)(memberInfo)));
        }

        internal static void Commit(object db)
        {
            ((ZalneNex.Db.Sqlite)(db)).Commit();
        }

        internal static object GetMainForm()
        {
            return Main.Instance;
        }

        internal static void RefreshAllForm(object mainForm)
        {
            ((Main)(mainForm)).RefreshAllForm();
        }

        internal static void ShowSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess(((string)(message)));
        }

        internal static void Rollback(object db)
        {
            ((ZalneNex.Db.Sqlite)(db)).Rollback();
        }

        internal static void ShowError(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError(((string)(message)));
        }

        internal static void SetDialogResult(object form, System.Windows.Forms.DialogResult result)
        {
            ((System.Windows.Forms.Form)(form)).DialogResult = result;
        }

        internal static bool TextEditMsgEmpty(object textEdit, object message)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty(((DevExpress.XtraEditors.TextEdit)(textEdit)), ((string)(message)));
        }

        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)(control)).Text;
        }

        internal static object TrimText(object text)
        {
            return ((string)(text)).Trim();
        }

        internal static bool IsExistToAdd(object table, object field, object value)
        {
            return ZalneNex.Db.Sqlite.IsExistToAdd(((string)(table)), ((string)(field)), ((string)(value)));
        }

        internal static void TextEditMsgError(object textEdit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError(((DevExpress.XtraEditors.TextEdit)(textEdit)), ((string)(message)));
        }

        internal static bool StringNotEqual(object left, object right)
        {
            return ((string)(left)) != ((string)(right));
        }

        internal static bool IsExistToEdit(object table, long nID, object field, object value)
        {
            return ZalneNex.Db.Sqlite.IsExistToEdit(((string)(table)), nID, ((string)(field)), ((string)(value)));
        }

        internal static object GetSelectedItem(object comboBox)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)(comboBox)).SelectedItem;
        }

        internal static object GetEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.BaseEdit)(edit)).EditValue;
        }

        internal static System.DateTime CalendarToDateTime(object calendar, int year, int month, int day, int hour, int minute, int second, int millisecond)
        {
            return ((System.Globalization.Calendar)(calendar)).ToDateTime(year, month, day, hour, minute, second, millisecond);
        }

        internal static object LogException(object exception, object messages)
        {
            return ZalneNex.Utility.DlLog.Log(((System.Exception)(exception)), ((string[])(messages)));
        }

        internal static object GetJianPin(object text)
        {
            return ZalneNex.Utility.JianPin2.GetJP(((string)(text)));
        }

        internal static void SetBirthdayInform(object memberInfo, obriTro.Data.BirthdayInformType value)
        {
            ((obriTro.Data.Model.MemberInfo)(memberInfo)).生日提醒2 = value;
        }

        internal static bool IsChecked(object checkEdit)
        {
            return ((DevExpress.XtraEditors.CheckEdit)(checkEdit)).Checked;
        }

        internal static object ReplaceChar(object text, char oldChar, char newChar)
        {
            return ((string)(text)).Replace(oldChar, newChar);
        }

        internal static decimal RoundDecimal(decimal value)
        {
            return ZalneNex.Utility.DlMath.Round(value);
        }

        internal static bool DecimalEquals(decimal left, decimal right)
        {
            return left == right;
        }

        internal static decimal AddDecimal(decimal left, decimal right)
        {
            return left + right;
        }

        internal static bool DecimalLessOrEqual(decimal left, decimal right)
        {
            return left <= right;
        }

        internal static bool DecimalGreater(decimal left, decimal right)
        {
            return left > right;
        }
    }
}
