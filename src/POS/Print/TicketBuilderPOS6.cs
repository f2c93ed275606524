/*
 * Builds the item section of a printed sale ticket. It writes a header row, then two lines for
 * each detail row: the name and style code across the full ticket width, then price, quantity and
 * subtotal. It ends with a separator and the total. The header cells and the values below them
 * share the first three entries of m_nColCharWidth, so the columns stay aligned.
 */
namespace obriTro.POS.Print
{
	using System.Text;
	using obriTro.Data.Model;
	using System.Net.Sockets;
	using ZalneNex;
	using ZalneNex.Dev;
	
	public class TicketBuilderPOS6 : TicketBuilderPOS
	{
		public TicketBuilderPOS6()
            :
			base()
		{
		
		}
		
		public TicketBuilderPOS6(PosInfo info)
            :
			base(info)
		{
		
		}
		
		protected override string GetContent() {
			
			StringBuilder sb = new StringBuilder();
			
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("商品名称"),m_nColCharWidth[0],false));
			
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("数量"),m_nColCharWidth[1],true));
			sb.Append(AddBlankChar(LangManage.Instance.FindValue("小计"),m_nColCharWidth[2],true));
			
			sb.Append("\r\n");
			sb.Append(CreateLineLight());
			
			// GetContentConfig can add extra lines after each row's two lines.
			for(int i=0; i< m_info.DataPosDetail.Rows.Count;i++) {
				
				string strGoodsName = string.Format("{0} {1}", m_info.DataPosDetail.Rows[i]["商品名称"].ToString(), m_info.DataPosDetail.Rows[i]["款号"].ToString());
				
				sb.Append(SetArgPosition(strGoodsName, TicketWidth, false));

				// The unit price is printed as stored, without the two-decimal formatting used for
				// the next two columns.
				sb.Append(AddBlankChar(m_info.DataPosDetail.Rows[i]["单价"].ToString(),m_nColCharWidth[0],false));
				// These casts need the column to hold a boxed double, so DBNull or any other type
				// throws. For example, 3 prints as 3.00.
				sb.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["数量"]).ToString("0.00"),m_nColCharWidth[1],true));
				sb.Append(AddBlankChar(((double)m_info.DataPosDetail.Rows[i]["小计"]).ToString("0.00"),m_nColCharWidth[2],true));
				sb.Append("\r\n");
				
				//是否需要额外打印信息
				sb.Append(GetContentConfig(m_info.DataPosDetail.Rows[i]));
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
