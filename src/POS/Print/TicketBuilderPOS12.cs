/*
 * Renders a sales ticket in layout 12 on top of the base POS ticket builder. GetContent writes a
 * header of localized column titles, a light separator line, one formatted line per row of the
 * ticket's detail table followed by that row's extra content, then another separator and the
 * totals. The top and member sections reuse the base output, and the bottom uses the base class's
 * second bottom variant.
 */
using System;
using System.Text;

namespace obriTro.POS.Print {
    public class TicketBuilderPOS12: TicketBuilderPOS {
        /// <summary>
        /// 格式12
        /// </summary>
        public TicketBuilderPOS12() {}

        public TicketBuilderPOS12(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }
        /// <summary>
        /// 单据内容
        /// </summary>
        /// <returns></returns>
        protected override string GetContent() {
            StringBuilder sb;
            int i;
            string tmp;
            sb = new StringBuilder();
            // Each title and each cell is padded to the width of its column in m_nColCharWidth, so
            // header and rows line up.
            sb.Append(AddBlankChar((string)LangManage.Instance.FindValue("ArtNo"), m_nColCharWidth[0], false));
            sb.Append(AddBlankChar((string)LangManage.Instance.FindValue("SL"), m_nColCharWidth[1], 0));
            sb.Append(AddBlankChar((string)LangManage.Instance.FindValue("Price"), m_nColCharWidth[2], 0));
            sb.Append(AddBlankChar((string)LangManage.Instance.FindValue("Amt"), m_nColCharWidth[3], true));
            sb.Append("\r\n");
            sb.Append(CreateLineLight());
            i = 0;
            while (i < m_info.DataPosDetail.Rows.Count) {
                tmp = AddBlankChar(m_info.DataPosDetail.Rows[i]["ArtNo"].ToString(), m_nColCharWidth[0], false);
                // The unboxing casts need Qty, Price and Amt stored as double. Quantity 2 prints
                // as "2.00", and price 1.5 prints as "1.500".
                tmp = tmp + AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["Qty"]).ToString("0.00"), m_nColCharWidth[1], 0);
                tmp = tmp + AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["Price"]).ToString("0.000"), m_nColCharWidth[2], 0);
                tmp = tmp + AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["Amt"]).ToString("0.00"), m_nColCharWidth[3], true);
                // The four padded cells are joined first, so SplitOneLine always works on the
                // whole row.
                tmp = SplitOneLine(tmp);
                sb.Append(tmp);
                sb.Append("\r\n");
                // Extra content for a row goes directly under that row's line.
                sb.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
                i = i + 1;
            }
            sb.Append(CreateLineLight());
            sb.Append(GetTotal());
            return sb.ToString();
        }

        /// <summary>
        /// 顶部
        /// </summary>
        /// <returns></returns>
        protected override string GetTop() {
            return base.GetTop();
        }
        /// <summary>
        /// 底部
        /// </summary>
        /// <returns></returns>
        protected override string GetBottom() {
            // GetBottom2 is used here in place of the base GetBottom.
            return base.GetBottom2();
        }
        /// <summary>
        /// 会员
        /// </summary>
        /// <returns></returns>
        protected override string GetMember() {
            return base.GetMember();
        }
    }
}
