/*
 * Sets the configuration dialog's help topic when it loads, and checks whether a new price range
 * overlaps any range already in a list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Utility;

namespace obriTro.SysManage
{
    public partial class dlgConfig : XtraForm
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void dlgConfig_Load()
        {
            HelpManager.Instance.SetHelp(this, HelpType.参数配置);
            // The same help topic goes on the form and on its help button.
            HelpManager.Instance.AddClick(btnHelp, HelpType.参数配置);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsAllPriceRangeBetween(List<KeyValuePair<decimal, decimal>>
        prl, KeyValuePair<decimal, decimal> pr)
        {
            // Two ranges overlap when each starts no later than the other ends, with inclusive
            // bounds, so (5,10) against (10,20) returns false.
            foreach (KeyValuePair<decimal, decimal> item in prl)
                if (pr.Key <= item.Value && pr.Value >= item.Key)
                    return false;
            // An empty list returns true.
            return true;
        }
    }

}
