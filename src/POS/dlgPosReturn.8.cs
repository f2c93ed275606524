using DevExpress.XtraEditors;

namespace obriTro.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        /// <summary>
        /// Runs once, before first use of the type, resetting shared static state.
        /// </summary>
        static dlgPosReturn()
        {
            bjfXA293KC = "";
            l7BXLFHaHf = 0;
        }
    }
}
