/*
 * Ticket layout with its own item section: a header row of localized column labels, then for each
 * detail row one formatted line and any extra per-row text from GetContentConfig. Light separator
 * lines frame the items, the totals follow, and the footer comes from GetBottom2.
 */
using System.Linq;
using System.Text;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS11: TicketBuilderPOS
    {
  
        public TicketBuilderPOS11() : base() { }

        public TicketBuilderPOS11(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }
        protected override string GetContent()
        {
            StringBuilder content = new StringBuilder();

            content.Append(AddBlankChar(LangManage.Instance.FindValue("商品名称"),this.m_nColCharWidth[0], false));
            content.Append(AddBlankChar(LangManage.Instance.FindValue("数量"), m_nColCharWidth[1], false));
            content.Append(AddBlankChar(LangManage.Instance.FindValue("单价"), m_nColCharWidth[2], true));
            content.Append("\r\n");

            content.Append(CreateLineLight());
            for(int j=0;j<this.m_info.DataPosDetail.Rows.Count;j++)
            {
                // Values are joined by single spaces: Column1 and the unit price keep two decimals
                // and Column2 is rounded to a whole number, so 3.456 prints as 3.46 and 2.6 as 3.
                // Each cast needs the cell to hold a double, or it throws.
                string str = string.Format("{0} {1} {2} {3}",
                    m_info.DataPosDetail.Rows[j]["商品名称"].ToString(),
                    ((double)m_info.DataPosDetail.Rows[j]["Column1"]).ToString("0.00"),
                    ((double)m_info.DataPosDetail.Rows[j]["Column2"]).ToString("0"),
                    ((double)m_info.DataPosDetail.Rows[j]["单价"]).ToString("0.00"));

                str = SplitOneLine(str);
              
                content.Append(str);
                content.Append("\r\n");

                content.Append(GetContentConfig(m_info.DataPosDetail.Rows[j]));
            }
            content.Append(CreateLineLight());
            content.Append(GetTotal());

            return content.ToString();
        }

        protected override string GetBottom()
        {
  
            return GetBottom2();
        }


    }
}
