/*
 * Renders a sales ticket's item section as a three-column table of barcode, quantity and unit
 * price. Each detail row becomes a padded line, followed by its per-row extra text, and the
 * section ends with the totals block. Top and member sections come unchanged from the base, while
 * the bottom uses the base's second bottom variant.
 */
using System.Linq;
using System.Text;
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS13 : TicketBuilderPOS
    {

        public TicketBuilderPOS13()
        {
        }

        public TicketBuilderPOS13(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }

        /// <summary>
        /// Sections are built in this order: heading row, light rule, item rows, light rule,
        /// totals. Column widths come from m_nColCharWidth indexes 0 to 2.
        /// </summary>
        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(this.AddBlankChar(LangManage.Instance.FindValue("商品条码"), this.m_nColCharWidth[0], false));
            sb.Append(this.AddBlankChar(LangManage.Instance.FindValue("数量"), this.m_nColCharWidth[1], false));
            sb.Append(this.AddBlankChar(LangManage.Instance.FindValue("单价"), this.m_nColCharWidth[2], true));
            sb.Append("\r\n");
            sb.Append(this.CreateLineLight());

            for (int i = 0; i < this.m_info.DataPosDetail.Rows.Count; i++)
            {
                string prt_content = this.AddBlankChar(this.m_info.DataPosDetail.Rows[i]["商品条码"].ToString(), this.m_nColCharWidth[0], false);
                // The value is cast straight to double, so this column must hold doubles. Quantity
                // drops trailing zeros: 3 gives "3", 2.5 gives "2.5" and 1.23456 gives "1.2346".
                // Price always shows two decimals, so 12.5 gives "12.50".
                prt_content = prt_content + this.AddBlankChar(((double)this.m_info.DataPosDetail.Rows[i]["数量"]).ToString("0.####"), this.m_nColCharWidth[1], false);//零售量
                prt_content = prt_content + this.AddBlankChar(((double)this.m_info.DataPosDetail.Rows[i]["单价"]).ToString("0.00"), this.m_nColCharWidth[2], true);//零售价
                // The joined three-cell text goes through SplitOneLine before the line break is
                // added.
                prt_content = this.SplitOneLine(prt_content);
                sb.Append(prt_content);
                sb.Append("\r\n");
                // Any extra text for this row is appended right after its line and before the next
                // item.
                sb.Append(this.GetContentConfig(this.m_info.DataPosDetail.Rows[i]));
            }

            sb.Append(this.CreateLineLight());

            //汇总
            sb.Append(this.GetTotal());

            return sb.ToString();
        }

        protected override string GetTop()
        {

           return  base.GetTop();
        }

        protected override string GetBottom()
        {
            return base.GetBottom2();
        }

        protected override string GetMember()
        {

            return base.GetMember();
        }



    }
}
