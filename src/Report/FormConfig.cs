using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneNex.Utility;

namespace obriTro.Report
{
    /// <summary>
    /// The stored window bounds of a report form, kept in Config.ini, section FormCfg, key = form
    /// name, value "x,y,width,height". The sales list and the sales detail read them.
    /// </summary>
    public static class FormConfig
    {
        private const string SECTION = "FormCfg";

        public static string GetFormCfg(Form form)
        {
            string strCfg = new Ini().IniReadValue(SECTION, form.GetType().Name, "");
            return strCfg == "" ? null : strCfg;
        }

        public static void ApplyFormCfg(Form form, string[] strExcepts)
        {
            form.StartPosition = FormStartPosition.Manual;
        }

        public static void LoadFormCfg(Form form)
        {
            string[] strParts = (GetFormCfg(form) ?? "").Split(',');
            int[] nValues = new int[4];
            if (strParts.Length != 4)
            {
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                if (!int.TryParse(strParts[i], out nValues[i]))
                {
                    return;
                }
            }
            form.Bounds = new Rectangle(nValues[0], nValues[1], nValues[2], nValues[3]);
        }
    }
}
