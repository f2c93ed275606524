/*
 * Builds the item section with two lines per item. The first line holds the barcode and name
 * across the full ticket width. The second holds amount, quantity and unit price in the three
 * column widths, followed by any per-row extra text. A light rule and the totals block close the
 * section.
 */
using System.Linq;
using System.Text;
using System.Data;
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS2 : TicketBuilderPOS
    {
        public TicketBuilderPOS2()
        {
        }

        public TicketBuilderPOS2(PosInfo info) : base(info)
        {
        }

        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(AddBlankChar(LangManage.Instance.FindValue("品名"), m_nColCharWidth[0], true));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("数量"), m_nColCharWidth[1], true));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("单价"), m_nColCharWidth[2], true));
            sb.Append("\r\n");
            sb.Append(CreateLineLight());

            for (int i = 0; i < this.m_info.DataPosDetail.Rows.Count; i++)
            {
                DataRow row = this.m_info.DataPosDetail.Rows[i];
                // The barcode and name are joined with one space, for example "6901 Cola". This
                // line is positioned over TicketWidth rather than over a column width.
                string prt_content = string.Format("{0} {1}", row["商品条码"].ToString(), row["商品名称"].ToString());
                sb.Append(SetArgPosition(prt_content, TicketWidth, false));
                // The amount uses the first column's width, which sits under the name heading. All
                // three numeric cells cast the stored value to double, so each of these columns
                // must hold doubles.
                sb.Append(AddBlankChar(((double)row["金额"]).ToString("0.00"), m_nColCharWidth[0], true));
                sb.Append(AddBlankChar(((double)row["数量"]).ToString("0.####"), m_nColCharWidth[1], true));//零售量
                sb.Append(AddBlankChar(((double)row["单价"]).ToString("0.00"), m_nColCharWidth[2], true));//零售价
                sb.Append("\r\n");
                // Per-row extra text follows the numeric line of the same item.
                sb.Append(GetContentConfig(row));
            }

            sb.Append(CreateLineLight());
            sb.Append(GetTotal());
            return sb.ToString();
        }

        protected override string GetTop()
        {
            return base.GetTop();
        }

        protected override string GetBottom()
        {
            return base.GetBottom();
        }

        protected override string GetMember()
        {
            return base.GetMember();
        }
        
    }
}
