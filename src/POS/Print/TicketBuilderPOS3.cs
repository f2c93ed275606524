/*
 * Keeps TicketBuilderPOS2's two-line item layout and swaps only the bottom for the base's second
 * variant.
 */
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
    public class TicketBuilderPOS3 : TicketBuilderPOS2
    {
        public TicketBuilderPOS3(PosInfo info) : base(info)
        {
        }
        public TicketBuilderPOS3()
        { }

        protected override string GetBottom()
        {
            return  base.GetBottom2();
        }

    }
}
