using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using obriTro.VirtualControl;
using obriTro.Properties;
using DevExpress.XtraTab;
using ZalneNex;
using ZalneNex.Dev;

namespace obriTro.SysManage {
	public partial class dlgConfig : XtraForm {

        private void OnModeSelectionChanged(object e, System.EventArgs f)
        {
            // The mode text is replaced only when the first test holds and the second, negated,
            // test also holds; otherwise the selection stays as chosen.
            if (uC4F8ytSwrFKBruCDv3n(xTDimhtqxpFStHZaiqVA(P4fBEMtqHZfLnA6Eqt6f(IRv8w5Kh0uv)), GetText(253388))
                && !xVHe6RtSnsyNKyO5R5vn(PnyGW3tSBVV2ssUBoxDF(FQfggmtSUiI0dwc1RF7V(), GetText(253444))))
            {
                josYNxtqyrRspd8bhOZp(IRv8w5Kh0uv, GetText(283092));
            }
        }

        private void OnRestartCheckedChanged(object e, System.EventArgs f)
        {
            // If this test holds, the box is passed false and the handler returns, so the steps
            // below run only when the test fails.
            if (inALqmtqoXaiGyrp4rlZ(myV8SJxU6PS))
            {
                AFa3Dxtq5bj8SjHKBcHO(myV8SJxU6PS, false);
                return;
            }
            if (Dvt4OFtSQ2MWuguwlwW0())
            {
                MdAXYetSCYe5mpCU6dfV(GetText(283200));
                KIyA3QtShG0rS2CUfyRa(hApFuJtSLJeeG1OK4N9d());
                object target = rGgEbXtSy1tBgTik2ApT();
                string[] args = new string[] { gwyViEtSM37beilkET1C(TOopvGtSlj3AqKm6tPUu()).ToString() };
                EoUSeatS4Cii8j0HoWsN(target, false, args);
            }
        }

        private void OnShortcutCheckedChanged(object e, System.EventArgs f)
        {
            if (inALqmtqoXaiGyrp4rlZ(gxU8SmLonA4))
            {
                AFa3Dxtq5bj8SjHKBcHO(gxU8SmLonA4, false);
                return;
            }
            string path = (string)XYZQcktSzTXeA3tukxww(bxbuECtSvw8Ue7X2JyRv().ToString(), GetText(283234), RmdFNmtquZw6aqk0JMYV() ? GetText(283242) : GetText(283234));
            GC18JjtTI4OqE6caqNa2(PnyGW3tSBVV2ssUBoxDF(path, GetText(283254)), CqJDEPtSf8HshgdPwRjW(GetText(283262), path));
            // The result of this call picks which of the two messages is shown.
            if (pS8iNRtTPTsI0fsRKgQt(PnyGW3tSBVV2ssUBoxDF(path, GetText(283294)), PnyGW3tSBVV2ssUBoxDF(FQfggmtSUiI0dwc1RF7V(), GetText(283302)), GetText(210390), CqJDEPtSf8HshgdPwRjW(GetText(283320), path)))
            {
                MdAXYetSCYe5mpCU6dfV(GetText(283348));
            }
            else
            {
                M9rx3StSsTYP8SKXA8qN(GetText(283374));
            }
        }

        private void OnLimitOptionChanged(object e, System.EventArgs f)
        {
            WCG8SuPdxY7.Enabled = inALqmtqoXaiGyrp4rlZ(D3C8SamW0pr);
            BuC8SVfilVZ.Enabled = inALqmtqoXaiGyrp4rlZ(D3C8SamW0pr);
            // Re-run the sub-option rule so P7y8SbSx2by follows the new state of BuC8SVfilVZ;
            // without this call it would keep its old Enabled value.
            OnSubLimitOptionChanged(null, System.EventArgs.Empty);
        }

        private void OnSubLimitOptionChanged(object e, System.EventArgs f)
        {
            // P7y8SbSx2by is enabled only when both checks on BuC8SVfilVZ hold. The sender and
            // arguments are never read, so passing null is fine.
            P7y8SbSx2by.Enabled = dQr0EmtT1aOPIlG4cSFk(BuC8SVfilVZ) && inALqmtqoXaiGyrp4rlZ(BuC8SVfilVZ);
        }

        /// <summary>
        /// ReadOnly is always the inverse of the check on Oqv8SydFKEJ.
        /// </summary>
        private void OnReadOnlyOptionChanged(object e, System.EventArgs f) => kpp8SG5uTyO.Properties.ReadOnly = !inALqmtqoXaiGyrp4rlZ(Oqv8SydFKEJ);

        private void OnButtonOptionChanged(object e, System.EventArgs f) => YfE8AcEHlpM.Enabled = inALqmtqoXaiGyrp4rlZ(lc38Sl0c2W0);


        private void OnConfigButtonClick(object e, EventArgs f)
        {
            ARRPk1tTtDYZfRg0B0ul(ZalneNex.Dev.DevForm.CustomPayConfig.m_sysConfig);
        }

        internal static object GetText(int id)
        {
            return sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
        }

    }
}
