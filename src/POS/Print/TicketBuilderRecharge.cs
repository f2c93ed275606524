/*
 * Prints a member top-up receipt for one recharge record, chosen by ID. The record and its member
 * are loaded only when the content is built. They are formatted as label:value lines separated by
 * heavy rules, and each line is positioned across the full ticket width.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
    public class TicketBuilderRecharge:TicketBase
    {
        private long nID;

        public TicketBuilderRecharge(long nID)
        {
            this.nID = nID;
            this.InitWidth(1m);
            this.InitHeaderAndFooter();
        }
        protected override string GetContent()
        {
             // The member is looked up through the recharge record's member ID, so that record
             // must load first.
             MemberRechargeInfo info= DataCRUD.GetMemberRechargeInfo(this.nID);
             MemberInfo MemberInfo = DataCRUD.GetMemberInfo(info.会员ID);
             List<string> lstInfo=new List<string>();

             lstInfo.Add(string.Format("充值单号:{0}",info.流水号));
             lstInfo.Add(string.Format("充值日期:{0}", info.充值日期.ToString("yyyy-MM-dd HH:mm:ss")));
             // The heavy rule has CR and LF trimmed from both ends, so it is positioned like every
             // other single line.
             lstInfo.Add(CreateLineWeight().Trim('\r', '\n'));
             lstInfo.Add(string.Format("卡号:{0}", MemberInfo.卡号));
             lstInfo.Add(string.Format("姓名:{0}", MemberInfo.姓名));
             // The balance before the top-up is the member's current balance minus this recharge
             // amount. For example, a balance of 150.00 and a recharge of 50.00 print 100.00.
             lstInfo.Add(string.Format("充值前余额:{0}", (MemberInfo.账户余额 - info.充值金额).ToString("0.00")));
             lstInfo.Add(string.Format("付款金额:{0}", info.付款金额.ToString("0.00")));
             lstInfo.Add(string.Format("充值金额:{0}", info.充值金额.ToString("0.00")));
             lstInfo.Add(string.Format("账户余额:{0}",MemberInfo.账户余额.ToString("0.00")));
             lstInfo.Add(string.Format("支付方式:{0}", info.支付方式));
             lstInfo.Add(CreateLineWeight().Trim('\r', '\n'));
             lstInfo.Add(string.Format("操作员:{0}",info.操作员));
             // The print time is the clock at build time, not a stored value.
             lstInfo.Add(string.Format("打印时间:{0}",DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
             StringBuilder sb = new StringBuilder();
             foreach (string str in lstInfo)
             {
                 sb.Append(this.SetArgPosition(str, this.TicketWidth, false));
             }

            return sb.ToString();
        }

    }
}
