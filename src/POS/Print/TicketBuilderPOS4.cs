/*
 * Builds the text body of a kitchen ticket. It starts with a header row of four localized column
 * titles, each padded to its width from m_nColCharWidth, followed by a light separator line. Each
 * row of DataPosDetail then adds three parts: a pack-number/remark line, a line with name,
 * quantity, subtotal and discount rate, and any extra text from GetContentConfig. A closing
 * separator and the GetTotal block finish the body, while the top, bottom and member sections come
 * unchanged from the base builder.
 */
using System.Linq;
using System.Text;

namespace obriTro.POS.Print
{
    /// <summary>
    /// 8单位厨房小票
    /// </summary>
    public partial class TicketBuilderPOS4 : TicketBuilderPOS
    {
        public TicketBuilderPOS4()
        {
        }

        public TicketBuilderPOS4(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }

        /// <summary>
        /// 内容
        /// </summary>
        /// <returns></returns>
        protected override string GetContent()
        {
            StringBuilder builder = new StringBuilder();

            // 名称 
            builder.Append(AddBlankChar(LangManage.Instance.FindValue("Fullname"), m_nColCharWidth[0], false));
            // 数量
            builder.Append(AddBlankChar(LangManage.Instance.FindValue("Title.Qty"), m_nColCharWidth[1], true));
            // 金额
            builder.Append(AddBlankChar(LangManage.Instance.FindValue("Subtotal"), m_nColCharWidth[2], true));
            // 折扣
            builder.Append(AddBlankChar(LangManage.Instance.FindValue("DisRate"), m_nColCharWidth[3], true));
            builder.Append("\r\n");
            builder.Append(CreateLineLight());
            
            // An empty DataPosDetail yields only the header, two separators and the total.
            for (int i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
            {
                // Pack number and remark are joined by six spaces and set across the full
                // TicketWidth on their own line, above the column line for the same item.
                string lastRowInfo = string.Format("{0}      {1}", m_info.DataPosDetail.Rows[i]["strPackNo"].ToString(),
                                m_info.DataPosDetail.Rows[i]["strRemark"].ToString());

                builder.Append(SetArgPosition(lastRowInfo, TicketWidth, false));
                builder.Append(AddBlankChar(m_info.DataPosDetail.Rows[i]["Fullname"].ToString(), m_nColCharWidth[0], true));
                // Each numeric column is unboxed straight to double, so the cell must hold a
                // double; another boxed type or DBNull throws. N2 gives two decimals with culture
                // grouping, e.g. 1234.5 becomes "1,234.50" under an English culture.
                builder.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["y_num"]).ToString("N2"), m_nColCharWidth[1], true));
                builder.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["Subtotal"]).ToString("N2"), m_nColCharWidth[2], true));
                builder.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["DisRate"]).ToString("N2"), m_nColCharWidth[3], true));
                builder.Append("\r\n");
                // The whole DataRow is passed so the config text can use any column; it is
                // appended after the line break.
                builder.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));

            }

            builder.Append(CreateLineLight());

            // 合计
            builder.Append(GetTotal());

            return builder.ToString();
        }

     

        /// <summary>
        /// 顶部
        /// </summary>
        /// <returns></returns>
        protected override string GetTop()
        {
            // These overrides only delegate to the base builder.
            return base.GetTop();
        }

        /// <summary>
        /// 底部
        /// </summary>
        /// <returns></returns>
        protected override string GetBottom()
        {
            return base.GetBottom();
        }

        /// <summary>
        /// 会员
        /// </summary>
        /// <returns></returns>
        protected override string GetMember()
        {
            return base.GetMember();
        }

    }
}
