/*
 * Part of the configuration dialog: a button opens the custom pay field settings, and a static
 * helper returns text looked up by numeric id.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using obriTro.Properties;
using DevExpress.XtraTab;
using ZalneNex;
using ZalneNex.Dev;

namespace obriTro.SysManage {
	public partial class dlgConfig : XtraForm {

        private void OnConfigButtonClick(object sender, EventArgs e)
        {
            // Uses the static m_sysConfig shared through DevForm.CustomPayConfig, not a per-dialog
            // value.
            ShowCustomFieldPay(ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig);
        }

        /// <summary>
        /// Passes the id through unchanged and returns the lookup's result typed as object.
        /// </summary>
        internal static object GetText(int id)
        {
            return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

    }
}
