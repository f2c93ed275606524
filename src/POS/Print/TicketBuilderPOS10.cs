/* 完成Ticket生成
 *  
 *    
 */
using System.Text;

namespace obriTro.POS.Print
{
    /// <summary>
    /// Builds a receipt's item section and footer on top of TicketBuilderPOS: localized column
    /// headings, a separator, then one formatted line plus per-row extra content for each detail
    /// row, another separator and the total; the footer comes from GetBottom2.
    /// </summary>
    public class TicketBuilderPOS10 : TicketBuilderPOS
    {
        public TicketBuilderPOS10()
        {

        }

        public TicketBuilderPOS10(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }

        protected override string GetContent()
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            string fmt;

            sb.Append(AddBlankChar(LangManage.Instance.FindValue("Quantity"),m_nColCharWidth[0],false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("UnitPrice"), m_nColCharWidth[1],false));
            sb.Append(AddBlankChar(LangManage.Instance.FindValue("TotalAmount"), m_nColCharWidth[2],true));

            sb.Append("");

            sb.Append(CreateLineLight());

            for (i = 0; i < m_info.DataPosDetail.Rows.Count; ++i)
            {
                // Cells are joined by single spaces, not padded to the heading widths; TotalAmount
                // must hold a boxed double or the cast throws InvalidCastException, and 12.5
                // prints as 12.50.
                fmt = string.Format("{0} {1} {2}",
                    m_info.DataPosDetail.Rows[i]["GDS"].ToString(),
                    m_info.DataPosDetail.Rows[i]["UnitPrice"].ToString(),
                    ((double)m_info.DataPosDetail.Rows[i]["TotalAmount"]).ToString("0.00"));
                fmt = SplitOneLine(fmt);
                sb.Append(fmt);
                sb.Append("");
                // Appended after each item line, so a row's extra content sits directly beneath
                // it.
                sb.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }

            sb.Append(CreateLineLight());
            sb.Append(GetTotal());

            return sb.ToString();
        }

        protected override string GetBottom()
        {
            return GetBottom2();

        }
    }
}
