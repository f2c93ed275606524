/*
 * Prints the same ticket layout as TicketBuilderPOS6, except that its footer comes from GetBottom2
 * instead of GetBottom.
 */
namespace obriTro.POS.Print
{
	using obriTro.Data.Model;
	using System.Net.Sockets;
	using ZalneNex;
	using ZalneNex.Dev;
	
	public class TicketBuilderPOS7 : TicketBuilderPOS6
	{
		public TicketBuilderPOS7(PosInfo info)
            :
			base(info)
		{
		
		}
		
		public TicketBuilderPOS7()
            :
			base()
		{
		
		}
		
		protected override string GetBottom()
		{
			return base.GetBottom2();
		}
	}
}
