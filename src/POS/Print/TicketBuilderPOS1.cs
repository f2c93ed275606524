/*
 * Ticket layout that keeps every base section except the footer, which is built by GetBottom2.
 */
namespace obriTro.POS.Print
{
    public class TicketBuilderPOS1 : TicketBuilderPOS
    {
        public TicketBuilderPOS1(obriTro.Data.Model.PosInfo info):base(info)
        {
        }
        public TicketBuilderPOS1():base()
        {
        }
        protected override string GetBottom()
        {
         
            return GetBottom2();
        }
    }
}
