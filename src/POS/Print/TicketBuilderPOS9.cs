/*
 * Builds the body of a printed sales ticket as text: a localized four-column header sized by
 * m_nColCharWidth, a separator, then for each detail row a full-width name line, a
 * barcode/quantity/price/amount line and that row's config lines, closed by a separator and
 * GetTotal. The bottom section comes from GetBottom2.
 */
using obriTro.Data.Model;
using System.Text;
using obriTro.Data;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS9 : TicketBuilderPOS
    {
        public TicketBuilderPOS9(PosInfo info)
            : base(info)
        {
        }

        public TicketBuilderPOS9()
        {
        }

        protected override string GetContent()
        {
            StringBuilder bf = new StringBuilder();
            bf.Append(AddBlankChar((LangManage.Instance.FindValue("货品名称")), m_nColCharWidth[0], false));

            bf.Append(AddBlankChar((LangManage.Instance.FindValue("数量")), m_nColCharWidth[1], true));
            bf.Append(AddBlankChar((LangManage.Instance.FindValue("单价")), m_nColCharWidth[2], 0));
            bf.Append(AddBlankChar((LangManage.Instance.FindValue("金额")), m_nColCharWidth[3], true));
            bf.Append("\r\n");//回车
            bf.Append(CreateLineLight());//分隔线

            for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                // Only the goods name and sProduceNo reach the output, joined by a slash, e.g.
                // "Tea/A12".
                string sName = string.Format("{0}/{1}", m_info.DataPosDetail.Rows[i]["货品名称"].ToString(), m_info.DataPosDetail.Rows[i]["sProduceNo"].ToString(), m_info.DataPosDetail.Rows[i]["sProduceName"].ToString());
                bf.Append(SetArgPosition(sName, TicketWidth, false));
                bf.Append(AddBlankChar((m_info.DataPosDetail.Rows[i]["sBarCode"]).ToString(), m_nColCharWidth[0], false));
                // Cells are cast to double, so a null or non-double value throws; "0.##" prints
                // 2.50 as "2.5", while price's "0.00" prints 3 as "3.00".
                bf.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["nAmount"]).ToString("0.##"), m_nColCharWidth[1], true));
                bf.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["单价"]).ToString("0.00"), m_nColCharWidth[2], 0));
                bf.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["金额"]).ToString("0.##"), m_nColCharWidth[3], true));
                bf.Append("\r\n");//回车
                // Config text follows the item's line break, so it prints beneath that item.
                bf.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }
            bf.Append(CreateLineLight());//分隔线
            bf.Append(GetTotal());
            return bf.ToString();
        }

        protected override string GetBottom()
        {
            return GetBottom2();
        }
    }
}
