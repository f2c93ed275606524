/*
 * Builds the text for the body of a POS ticket: a header row of localized column titles, one
 * padded row per sales detail record, then a light separator line and the totals. Each column is
 * padded to the width in the matching m_nColCharWidth slot. The top and member sections come
 * straight from the base class, and the bottom uses the base's second bottom layout.
 */
using System;
using System.Linq;
using System.Text;

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using ZalneNex;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS14 : TicketBuilderPOS
    {
        public TicketBuilderPOS14()
        {
        }

        public TicketBuilderPOS14(obriTro.Data.Model.PosInfo info) : base(info)
        {
        }

        protected override string GetContent()
        {


            StringBuilder strbuilder;

            int i;

            string recordDesc;

            // The do/while(false) runs its body exactly once.
            do
            {
                //商品信息
                strbuilder = new StringBuilder();
                strbuilder.Append(AddBlankChar(LangManage.Instance.FindValue("Sales_GoodsName"), m_nColCharWidth[0], false));
                strbuilder.Append(AddBlankChar(LangManage.Instance.FindValue("Quantity"), m_nColCharWidth[1], false));
                strbuilder.Append(AddBlankChar(LangManage.Instance.FindValue("Price"), m_nColCharWidth[2], 0));
                strbuilder.Append(AddBlankChar(LangManage.Instance.FindValue("Amount"), m_nColCharWidth[3], true));
                strbuilder.Append("\n");
                strbuilder.Append(CreateLineLight());

                // With no detail rows, the ticket still shows the header and separators around the
                // totals.
                for (i = 0; i < m_info.DataPosDetail.Rows.Count; i++)
                {
                    recordDesc = AddBlankChar(m_info.DataPosDetail.Rows[i]["GoodsName"].ToString(), m_nColCharWidth[0], false);
                    recordDesc = recordDesc + AddBlankChar(m_info.DataPosDetail.Rows[i]["Quantity"].ToString(), m_nColCharWidth[1], false);
                    recordDesc = recordDesc + AddBlankChar(Convert.ToDouble(m_info.DataPosDetail.Rows[i]["Price"]).ToString("#,###,##0.00"), m_nColCharWidth[2], 0);
                    recordDesc = recordDesc + AddBlankChar(Convert.ToDouble(m_info.DataPosDetail.Rows[i]["Amount"]).ToString("#,###,##0.00"), m_nColCharWidth[3], true);
                    recordDesc =  SplitOneLine(recordDesc);
                    strbuilder.Append(recordDesc);
                    strbuilder.Append("\n");
                    // Each row's extra text from GetContentConfig follows the row's own newline.
                    strbuilder.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
                }

                strbuilder.Append(CreateLineLight());
                strbuilder.Append(GetTotal());

            } while (false);

            return strbuilder.ToString();
        }

        protected override string GetTop()
        {
            return base.GetTop();
        }

        protected override string GetBottom()
        {
            // Uses GetBottom2 rather than the base GetBottom layout.
            return base.GetBottom2();
          
        }

        protected override string GetMember()
        {
            return base.GetMember();
        }
    }
}
