/*
 * Holds one member record as public fields, with Status and 生日提醒2 giving typed enum views of the
 * long fields 状态 and 生日提醒 by casting in both directions, so a raw field and its view always agree;
 * the two Get methods just return those views.
 */
using System;
using ZalneNex.Db;
using ZalneNex.Utility;

namespace obriTro.Data.Model
{
    public class MemberInfo
    {
        public long ID;
        public DateTime 开卡日期;
        public string 卡号;
        public string 姓名;
        public string 简拼;
        public string 电话;
        public DateTime 生日;
        public string 证件号码;
        public string 类型;
        public string 地址;
        public string 邮箱;
        public string QQ;
        public string 备注;
        public double 初始积分;
        public double 会员折扣;
        public double 积分;
        public long 生日提醒;
        public long 消费次数;
        public double 消费金额;
        public double 初始余额;
        public double 账户余额;
        public string 密码;
        public long 使用会员价;
        public long 使用折扣率;
        public long 状态;

        public MemberStatus Status
        {
            // The cast is unchecked, so a stored number with no named MemberStatus member comes
            // back as that bare numeric value rather than failing.
            get { return (MemberStatus)状态; }
            set { 状态 = (int)value; }
        }

        public BirthdayInformType 生日提醒2
        {
            get
            {
                return (BirthdayInformType)生日提醒;
            }
            set
            {
                生日提醒 = (int)value;
            }
        }

        public BirthdayInformType GetBirthdayInformType() { return 生日提醒2; }
        public MemberStatus GetMemberStatus() { return Status; }

        /// <summary>
        /// Strings start non-null and both dates at the current local time; numeric fields stay
        /// zero.
        /// </summary>
        public MemberInfo()
        {
            开卡日期 = DateTime.Now;
            卡号 = "";
            姓名 = "";
            简拼 = "";
            电话 = "";
            生日 = DateTime.Now;
            证件号码 = "";
            类型 = "";
            地址 = "";
            邮箱 = "";
            QQ = "";
            备注 = "";
            密码 = "";
        }
    }
}
