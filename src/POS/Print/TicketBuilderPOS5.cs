/*
 * Keeps TicketBuilderPOS4's header, item rows and totals, and replaces only the bottom section of
 * the ticket.
 */
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS5 : TicketBuilderPOS4
    {
        public TicketBuilderPOS5(PosInfo info)
            : base(info)
        {
        }

        public TicketBuilderPOS5()
        { 
           
        }

        /// <summary>
        /// 底部
        /// </summary>
        /// <returns></returns>
        protected override string GetBottom()
        {
            // Calls GetBottom2 rather than GetBottom, so the POS4 bottom is bypassed.
            return base.GetBottom2();
        }

    }
}
