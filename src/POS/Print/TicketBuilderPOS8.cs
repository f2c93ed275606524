/*
 * Builds the item section of a text ticket from the detail table of the PosInfo given to the base
 * class. It prints a row of localized column titles and a light separator line. Then, for each
 * detail row, it prints a code-and-name line, a line of four numeric columns and that row's config
 * text. A second separator and the totals close the section. The top and member sections come
 * unchanged from the base class, while the bottom uses the base's GetBottom2 layout.
 */
using System.Text;
using obriTro.SysManage;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS8 : TicketBuilderPOS
    {
        public TicketBuilderPOS8()
        {
        }

        public TicketBuilderPOS8(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }
        #region override
        protected override string GetContent()
        {
            StringBuilder strTicket = new StringBuilder();
            string strLine = string.Empty;
            // Column widths come from m_nColCharWidth by index 0 to 3, so each title lines up with
            // the values of its column below; only this first title passes false as the last
            // argument of AddBlankChar.
            strTicket.Append(AddBlankChar(LangManage.Instance.FindValue("Code_"), m_nColCharWidth[0], false));
            strTicket.Append(AddBlankChar(LangManage.Instance.FindValue("nQuantity"), m_nColCharWidth[1], true));     //數量
            strTicket.Append(AddBlankChar(LangManage.Instance.FindValue("nOriPrice"), m_nColCharWidth[2], true));     //商品原價
            strTicket.Append(AddBlankChar(LangManage.Instance.FindValue("nSalesPrice"), m_nColCharWidth[3], true));   //合計
            strTicket.Append("\n");
            strTicket.Append(CreateLineLight());
            // An empty detail table still yields the titles, both separators and the totals.
            for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                // Joins code and name with one space, so "A01" and "Tea" give "A01 Tea", set on
                // its own line across TicketWidth.
                strLine = string.Format("{0} {1}", m_info.DataPosDetail.Rows[i]["strCode"].ToString(), m_info.DataPosDetail.Rows[i]["strName"].ToString());
                strTicket.Append(SetArgPosition(strLine, TicketWidth, false));
                // Each value cell is unboxed as double, so a cell of any other type throws here;
                // F0 prints 12.0 as "12", and F2 below prints 3 as "3.00".
                strTicket.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["Code_"]).ToString("F0"), m_nColCharWidth[0], true));
                strTicket.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["nQuantity"]).ToString("F2"), m_nColCharWidth[1], true));      //數量
                strTicket.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["nOriPrice"]).ToString("F2"), m_nColCharWidth[2], true));     //商品原價
                strTicket.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["nSalesPrice"]).ToString("F2"), m_nColCharWidth[3], true));        //合計
                strTicket.Append("\n");
                strTicket.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
            }
            strTicket.Append(CreateLineLight());
            strTicket.Append(GetTotal());

            return strTicket.ToString();
        }
        protected override string GetTop()
        {
            return base.GetTop();
        }

        protected override string GetBottom()
        {
            return base.GetBottom2();
        }
        protected override string GetMember()
        {
            return base.GetMember();
        }
        #endregion 
    }
}
