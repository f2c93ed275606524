/*
 * Builds a plain-text sales ticket for one sale number. BilderTickt queries that sale's sold and
 * returned lines, netted per item, and appends the title, the print time, a heavy rule, the goods
 * grid, another heavy rule, the operator line and the footer. GetGrid turns the query result into
 * a padded four-column grid followed by overall quantity and amount totals. The sale number given
 * to the constructor is the only state the class keeps.
 */
using ZalneNex.Print;
using System;
using System.Data;
using System.Linq;
using System.Text;
using obriTro.Data;

namespace obriTro.POS.Print
{
    public class TicketBuilderOut : TicketBase
    {
        /// <summary>
        /// Sale number from the caller, read by BilderTickt when it builds the query.
        /// </summary>
        String sunret;

        public TicketBuilderOut(string strIDs)
        {
            this.sunret = strIDs;
            // Four width fractions summing to 1, in the column order name, price, quantity, amount
            // that GetGrid indexes as 0 to 3.
            this.InitWidth(0.4m, 0.2m, 0.2m, 0.2m);
            this.InitHeaderAndFooter();
        }

        private string GetGrid(DataTable dtGoods)
        {
            StringBuilder sd = new StringBuilder();

            string name = "";
            // A missing or empty table yields an empty string, so the ticket shows the two heavy
            // rules with nothing between them.
            if (dtGoods == null || dtGoods.Columns.Count <= 0 || dtGoods.Rows.Count <= 0)
            {
                return sd.ToString();
            }
            double numTotal = 0, total = 0;
            //表头
            sd.Append(AddBlankChar("品名", TicketWidth, m_dcCollWidth[0], false));
            sd.Append(AddBlankChar("单价", TicketWidth, m_dcCollWidth[1], true));
            sd.Append(AddBlankChar("数量", TicketWidth, m_dcCollWidth[2], true));
            sd.Append(AddBlankChar("金额", TicketWidth, m_dcCollWidth[3], true));
            sd.Append("\r\n");
            sd.Append(CreateLineLight());
            for (int i = 0; i < dtGoods.Rows.Count; i++)
            {
                // Each item takes two lines: first its code and spec on their own line, then the
                // name with price, quantity and amount padded into the columns.
                name = string.Format("{0} {1}", dtGoods.Rows[i]["编码"].ToString(), dtGoods.Rows[i]["规格"].ToString());
                sd.Append(SetArgPosition(name, TicketWidth, false));//品名栏 
                sd.Append(AddBlankChar(dtGoods.Rows[i]["品名"].ToString(), TicketWidth, m_dcCollWidth[0], false));//品名列
                sd.Append(AddBlankChar(((Double)dtGoods.Rows[i]["单价"]).ToString("0.00"), TicketWidth, m_dcCollWidth[1], true));//单价列
                sd.Append(AddBlankChar(((Double)dtGoods.Rows[i]["数量"]).ToString("0.###"), TicketWidth, m_dcCollWidth[2], true));//数量列
                sd.Append(AddBlankChar(((Double)dtGoods.Rows[i]["金额"]).ToString("0.00"), TicketWidth, m_dcCollWidth[3], true));//金额列
                sd.Append("\r\n");
                // Totals add up the same netted values printed above, so an item sold 3 and
                // returned 3 adds 0 to both sums.
                numTotal += (Double)dtGoods.Rows[i]["数量"];
                total += (Double)dtGoods.Rows[i]["金额"];
            }
            sd.Append(CreateLineLight());
            //合计
            sd.Append(numTotal.ToString("0.###"));
            sd.Append("\r\n");
            sd.Append(total.ToString("0.00"));
            sd.Append("\r\n");
            return sd.ToString();
        }
        protected override String GetTop()
        {
            string btop;

            // Invariant format info keeps the date and time separators fixed whatever the
            // machine's culture settings are.
            btop = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            return SetArgPosition(btop, TicketWidth, false);


        }

        protected override String GetBottom()
        {
            return SetArgPosition("操作员：" + DataUser.CurrentUser.姓名, TicketWidth, false);
        }
        public override string BilderTickt()
        {

            string sqlstr;
            System.Data.DataTable dtdata;
            // Quotes are doubled so the sale number stays inside the SQL literal. Returns enter
            // the union with a negated quantity and amount, so sold 3 and returned 1 group to 2.
            // The inner selects carry 销售单号 for the filter, and the outer one the columns GetGrid
            // prints (编码, 规格, 单价 besides the grouped name, unit and sums).
            sqlstr = string.Format("Select 编码,规格,品名,单位,单价,sum(数量) as 数量,sum(金额) as 金额 from ((select 销售单号,编码,规格,品名,单位,数量,单价,金额 from 售货单 union all select 销售单号,编码,规格,品名,单位,-数量,单价,-金额 from 退货清单) aa  ) where 销售单号='{0}' group by 编码,品名,单位", (this.sunret ?? "").Replace("'", "''"));
            dtdata = DataMgr.Instance.ExecuteForTable(sqlstr);
            StringBuilder mess = new StringBuilder();
            // The append order here is the ticket's top-to-bottom layout.
            mess.Append(GetTitle());             //表头
            mess.Append(GetTop());               //销售日期
            mess.Append(CreateLineWeight());     //分割线
            mess.Append(GetGrid(dtdata));  //表格列

            mess.Append(CreateLineWeight());     //分割线
            mess.Append(GetBottom());            //操作员
            mess.Append(GetFooter());            //页脚
            return mess.ToString();
        }
    }
}
