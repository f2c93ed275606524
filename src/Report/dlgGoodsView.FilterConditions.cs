/*
 * Turns the form's filter controls into a text condition of "and"-joined column tests, and drives
 * the period preset combo that fills the two date editors. customFilter reads every filter control
 * and returns the condition, or an empty string when nothing is set. custemRefreshCombo wires the
 * date editors and preset combo to the refresh and preset handlers. Picking a preset sets both
 * dates and locks them unless "自定义" is chosen, then calls RefreshTheData. The clear button and the
 * preset handler turn off the shared bLoading flag while they change controls and set it back
 * before refreshing.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Data.SQLite;
namespace obriTro.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Each nonblank control adds " and &lt;column&gt; &lt;test&gt; '&lt;value&gt;'", with
        /// single quotes doubled so the value stays one literal. The leading " and " is cut at the
        /// end. For example, category "A" plus code "7" gives "类别 like 'A' and 编号='7'". Values are
        /// used as typed, so like matches patterns only if the user types wildcards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string customFilter()
        {
            string s = "";
            if (comboBoxEdit1.Text.Trim() != "")
            {
                s = s + string.Format(" and 类别 like '{0}'", comboBoxEdit1.Text.Trim().Replace("'", "''"));
            }
            if (textEdit2.Text.Trim() != "")
            {
                s = s + string.Format(" and 单位 like '{0}'", textEdit2.Text.Trim().Replace("'", "''"));
            }
            if (textEdit3.Text.Trim() != "")
            {
                // The code is compared with '=', so it must match exactly.
                s = s + string.Format(" and 编号='{0}'", textEdit3.Text.Trim().Replace("'", "''"));
            }
            // The supplier is used only when EditValue is set and its displayed text is also
            // nonblank.
            if (comboBoxEdit3.EditValue != null)
            {
                if (comboBoxEdit3.Text.Trim() != "")
                {
                    s = s + string.Format(" and 供应商 like '{0}'", comboBoxEdit3.Text.Trim().Replace("'", "''"));
                }
            }
            if (textEdit1.Text.Trim() != "")
            {
                s = s + string.Format(" and 品名 like '{0}'", textEdit1.Text.Trim().Replace("'", "''"));
            }
            if (textEdit4.Text.Trim() != "")
            {
                s = s + string.Format(" and 品牌 like '{0}'", textEdit4.Text.Trim().Replace("'", "''"));
            }
            if (comboBoxEdit2.Text.Trim() != "")
            {
                s = s + string.Format(" and 规格 like '{0}'", comboBoxEdit2.Text.Trim().Replace("'", "''"));
            }

            // A non-string EditValue becomes null here and skips every check below.
            string sType = checkedComboBoxEdit1.EditValue as string;
            if (!string.IsNullOrEmpty(sType))
            {
                // The exclusive or adds a condition only when exactly one of the two document
                // types is checked. With both or neither checked, rows of both types stay.
                if (sType.Contains("销售出库单") ^ sType.Contains("销售退货入库单"))
                {
                    if (sType.Contains("销售出库单"))
                    {
                        s = s + " and 单据类型='销售出库单'";
                    }
                    else
                    {
                        s = s + " and 单据类型='销售退货入库单'";
                    }
                }
                if (sType.Contains("赠品"))
                {
                    s = s + " and 赠品='1'";
                }
                // The stock alarm check counts only when the config switch m_bUseLibAlarm is on.
                if (obriTro.Data.SysCfg.m_bUseLibAlarm && sType.Contains("库存报警"))
                {
                    s = s + " and 库存报警='1'";
                }
                // This uses the same exclusive or as the document types: a settlement filter
                // applies only when exactly one state is checked.
                if (sType.Contains("已结算") ^ sType.Contains("未结算"))
                {
                    if (sType.Contains("已结算"))
                    {
                        s = s + " and 结算状态='已结算'";
                    }
                    else
                    {
                        s = s + " and 结算状态='未结算'";
                    }
                }
            }

            // Every added piece starts with " and ", so removing that prefix once leaves a
            // well-formed condition.
            if (s.Length > 0)
            {
                s = s.Remove(0, " and ".Length);
            }
            return s;
        }

        /// <summary>
        /// Both dates are set before their EditValueChanged handlers are attached, so the first
        /// values do not start a refresh. The preset handler is attached before index 6 ("自定义") is
        /// chosen, so that choice runs comboTime_SelectedIndexChanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void custemRefreshCombo()
        {
            dateEdit1.EditValue = DateTime.Now;
            dateEdit2.EditValue = DateTime.Now;
            dateEdit1.EditValueChanged += new System.EventHandler(RefreshTheData);
            dateEdit2.EditValueChanged += new System.EventHandler(RefreshTheData);
            comboBoxEdit4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboBoxEdit4.Properties.Items.Add("当天");
            comboBoxEdit4.Properties.Items.Add("近30天");
            comboBoxEdit4.Properties.Items.Add("本月");
            comboBoxEdit4.Properties.Items.Add("上个月");
            comboBoxEdit4.Properties.Items.Add("本季度");
            comboBoxEdit4.Properties.Items.Add("今年");
            comboBoxEdit4.Properties.Items.Add("自定义");
            comboBoxEdit4.SelectedIndexChanged += new System.EventHandler(comboTime_SelectedIndexChanged);
            comboBoxEdit4.SelectedIndex = 6;
        }

        /// <summary>
        /// A dt1 of DateTime.MinValue means no period: the editors are unlocked through the custom
        /// preset and dt2 is ignored. Otherwise both dates are set as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setPeriod(DateTime dt1, DateTime dt2)
        {
            if (dt1 == DateTime.MinValue)
            {
                comboBoxEdit4.SelectedIndex = 6;
                return;
            }
            dateEdit1.EditValue = dt1;
            dateEdit2.EditValue = dt2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The caller's bLoading value is kept so it can be restored after the date editors
            // change.
            bool bWasLoading = bLoading;
            if (bWasLoading)
            {
                bLoading = false;
            }

            switch (comboBoxEdit4.Text)
            {
                case "当天":
                    dateEdit1.EditValue = System.DateTime.Now.Date;
                    // Midnight of the next day minus one second is 23:59:59 today, so the range
                    // covers the whole day.
                    dateEdit2.EditValue = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "近30天":
                    dateEdit1.EditValue = DateTime.Now.AddDays(-30).Date;
                    dateEdit2.EditValue = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本月":
                    //设置起始时间
                    dateEdit1.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
                    // The first of the month plus one month, minus one second, is the last second
                    // of the month.
                    dateEdit2.EditValue = ((DateTime)(dateEdit1.EditValue)).AddMonths(1).AddSeconds(-1);
                    break;
                case "上个月":
                    dateEdit1.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dateEdit2.EditValue = ((DateTime)(dateEdit1.EditValue)).AddMonths(1).AddSeconds(-1);
                    break;
                case "本季度":
                    // This gives the quarter's first month: May gives (5-1)/3*3+1 = 4. Q is not a
                    // date format letter, so "QQ" stays in the text and is replaced by that month
                    // before parsing.
                    int sel_period = ((DateTime.Now.Month - 1) / 3) * 3 + 1;
                    string sQuarterStart = DateTime.Now.ToString("yyyy-QQ-01").Replace("QQ", sel_period.ToString());
                    dateEdit1.EditValue = Convert.ToDateTime(sQuarterStart);
                    dateEdit2.EditValue = ((DateTime)(dateEdit1.EditValue)).AddMonths(3).AddSeconds(-1);
                    break;
                case "今年":
                    dateEdit1.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    dateEdit2.EditValue = ((DateTime)(dateEdit1.EditValue)).AddYears(1).AddSeconds(-1);
                    break;
            }

            // Only the custom preset lets the user edit the dates; every other preset locks them.
            dateEdit1.Properties.ReadOnly = comboBoxEdit4.Text != "自定义";
            dateEdit2.Properties.ReadOnly = comboBoxEdit4.Text != "自定义";

            if (bWasLoading)
            {
                bLoading = true;
            }
            // The refresh runs after bLoading is restored.
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // bLoading stays off while the controls are reset, then comes back on before a single
            // refresh.
            bLoading = false;
            comboBoxEdit1.Text = "";
            textEdit3.Text = "";
            textEdit4.Text = "";
            textEdit2.Text = "";
            textEdit1.Text = "";
            comboBoxEdit3.EditValue = null;
            comboBoxEdit4.Text = "自定义";
            comboBoxEdit2.Text = "";
            // An empty string makes customFilter skip all of the type, gift, alarm and settlement
            // checks.
            checkedComboBoxEdit1.EditValue = "";
            bLoading = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// Changing the category combo applies the filter again through Filter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBigClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Filter();
        }
    }
}
