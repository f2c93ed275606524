/*
 * Ticket format 15 keeps every part of the base ticket except the bottom, which comes from
 * GetBottom2.
 */
using obriTro.Data.Model;

namespace obriTro.POS.Print
{
    /// <summary>
    /// 格式15：基本格式的内容，底部用 GetBottom2（每项一行）
    /// </summary>
    public class TicketBuilderPOS15 : TicketBuilderPOS
    {
        public TicketBuilderPOS15(PosInfo info) : base(info)
        {
        }

        protected override string GetBottom()
        {
            return base.GetBottom2();
        }
    }
}
