/*
 * Sets the static fields mstr_strSerial and mINT_m_ntransID, shared by every instance, to empty
 * and zero once before first use.
 */
using DevExpress.XtraEditors;

namespace obriTro.POS
{
    public partial class dlgPosReturn : XtraForm
    {
        static dlgPosReturn()
        {
            mstr_strSerial = "";
            mINT_m_ntransID = 0;
        }
    }
}
