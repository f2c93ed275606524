using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.Member
{
    public partial class dlgMember : obriTro.Temp.dlgBaseAddEdit
    {
        /// <summary>
        /// Holds the non-visual components the designer creates. It stays null when there are none,
        /// which is why Dispose tests it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gvMemberInfo;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit terenWuYuanMa;
        private DevExpress.XtraEditors.LabelControl lblRenWuYuanMa;
        private DevExpress.XtraEditors.LabelControl lblKeHuZhuangTai;
        private DevExpress.XtraEditors.TextEdit teZuoJi;
        private DevExpress.XtraEditors.LabelControl lblZuoJi;
        private DevExpress.XtraEditors.MemoEdit meBeiZhu;
        private DevExpress.XtraEditors.DateEdit deShengRi;
        private DevExpress.XtraEditors.LabelControl lblShengRi;
        private DevExpress.XtraEditors.LabelControl lblBeiZhu;
        private DevExpress.XtraEditors.ComboBoxEdit cboxLeiXing;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.LabelControl lblManager;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblYuE;
        private DevExpress.XtraEditors.LabelControl lblHuoKuan;
        private DevExpress.XtraEditors.LabelControl lblMoney;
        private DevExpress.XtraEditors.DateEdit deOpenTime;
        private DevExpress.XtraEditors.TextEdit teMemberWeixin;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.TextEdit teMemberAddress;
        private DevExpress.XtraEditors.LabelControl lblMemberHuDong;
        private DevExpress.XtraEditors.TextEdit teQianDan;
        private DevExpress.XtraEditors.LabelControl lblQianDan;
        private DevExpress.XtraEditors.LabelControl lblNeiWai;
        private DevExpress.XtraEditors.CheckEdit ceNei;
        private DevExpress.XtraEditors.CheckEdit ceWai;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.TextEdit teMemberName;
        private DevExpress.XtraEditors.LabelControl lblMemberMobile;
        private DevExpress.XtraEditors.LabelControl lblMemberWeixin;
        private DevExpress.XtraEditors.CalcEdit ceJJJ;
        private DevExpress.XtraEditors.LabelControl lblJingBanJinE;
        private DevExpress.XtraEditors.CalcEdit ceQianKuan;
        private DevExpress.XtraEditors.LabelControl lblQianKuan;
        private DevExpress.XtraEditors.LabelControl lblMemberDiQu;
        private DevExpress.XtraEditors.ComboBoxEdit cboxMemberDiQu;
        private DevExpress.XtraEditors.LabelControl lblModifyDate;
        private DevExpress.XtraEditors.LabelControl lblCreateDate;
        private DevExpress.XtraEditors.LabelControl lblCreator;
        private DevExpress.XtraEditors.LabelControl lblModifier;
        private DevExpress.XtraEditors.TextEdit teC2L;
        private DevExpress.XtraEditors.LabelControl lblC2L;
        private DevExpress.XtraEditors.TextEdit teMBJ;
        private DevExpress.XtraEditors.CheckEdit ceNotUsed;
        private DevExpress.XtraEditors.CheckEdit ceIsBadMember;
        private DevExpress.XtraEditors.CalcEdit ceChengLv;
        private DevExpress.XtraEditors.LabelControl lblChengLv;
        private obriTro.Data.Model.MemberInfo cloneModel;

        private string fromWhere;
        /// <summary>
        /// Marks the method as non-user code, so the debugger steps over it by default when Just My
        /// Code is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when called through Dispose(), not
            // from the finalizer, because other managed objects may already be finalized by then.
            // The null check covers forms whose designer never created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and after the container is released, so the form's window handle
            // and child editors are still freed when disposing is false.
            base.Dispose(disposing);
            
			}
    }
}
