using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using ServerModule;
using System.Data.SQLite;
namespace obriTro.Report
{
    public partial class dlgGoodsView : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Builds the grid row filter from the filter editors; an empty result means no filter.
        /// Every clause starts with " and " and the leading one is stripped at the end.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string customFilter()
        {
            string s = "";
            if (comboBigClass.Text.Trim() != "")
            {
                // Single quotes are doubled so typed text cannot end the literal early. The text
                // is used as a like pattern, so any wildcards the user types are kept.
                s = s + string.Format(" and 类别 like '{0}'", comboBigClass.Text.Trim().Replace("'", "''"));
            }
            if (txtUnit.Text.Trim() != "")
            {
                s = s + string.Format(" and 单位 like '{0}'", txtUnit.Text.Trim().Replace("'", "''"));
            }
            if (comboTime.Text.Trim() != "")
            {
                s = s + string.Format(" and 原仓库='{0}'", comboTime.Text.Trim().Replace("'", "''"));
            }
            // Applied only when the customer editor holds a value and its text is not blank.
            if (textCustom.EditValue != null)
            {
                if (textCustom.Text.Trim() != "")
                {
                    s = s + string.Format(" and 客户 like '{0}'", textCustom.Text.Trim().Replace("'", "''"));
                }
            }
            if (txtGoods.Text.Trim() != "")
            {
                s = s + string.Format(" and 商品名称 like '{0}'", txtGoods.Text.Trim().Replace("'", "''"));
            }
            if (comboSmallClass.Text.Trim() != "")
            {
                s = s + string.Format(" and 单据属性 like '{0}'", comboSmallClass.Text.Trim().Replace("'", "''"));
            }
            if (txtFormat.Text.Trim() != "")
            {
                s = s + string.Format(" and 规格型号 like '{0}'", txtFormat.Text.Trim().Replace("'", "''"));
            }

            string sType = comboType.EditValue as string;
            if (!string.IsNullOrEmpty(sType))
            {
                // Only one of the two document types narrows the rows. When both or neither are
                // picked, the XOR is false and no 单据类型 clause is added.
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
                // This clause is added only when stock alarms are enabled in SysCfg, even if the
                // item is picked.
                if (obriTro.Data.SysCfg.m_bUseLibAlarm && sType.Contains("库存报警"))
                {
                    s = s + " and 库存报警='1'";
                }
                // Same XOR rule: picking both settlement states, or neither, leaves settlement
                // unfiltered.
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

            // An empty string means no clause was added, so Remove must not run on it.
            if (s.Length > 0)
            {
                s = s.Remove(0, " and ".Length);
            }
            return s;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void custemRefreshCombo()
        {
            dateStart.EditValue = DateTime.Now;
            dateEnd.EditValue = DateTime.Now;
            dateStart.EditValueChanged += new System.EventHandler(RefreshTheData);
            dateEnd.EditValueChanged += new System.EventHandler(RefreshTheData);
            comboStore.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            comboStore.Properties.Items.Add("当天");
            comboStore.Properties.Items.Add("近30天");
            comboStore.Properties.Items.Add("本月");
            comboStore.Properties.Items.Add("上个月");
            comboStore.Properties.Items.Add("本季度");
            comboStore.Properties.Items.Add("今年");
            comboStore.Properties.Items.Add("自定义");
            comboStore.SelectedIndexChanged += new System.EventHandler(comboTime_SelectedIndexChanged);
            // Index 6 is "自定义", the last item added. It is set after the handler is attached so
            // the handler runs once, unlocks the date editors and refreshes.
            comboStore.SelectedIndex = 6;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void setPeriod(DateTime dt1, DateTime dt2)
        {
            // DateTime.MinValue means no period; the combo falls back to custom dates instead of
            // setting the editors.
            if (dt1 == DateTime.MinValue)
            {
                comboStore.SelectedIndex = 6;
                return;
            }
            dateStart.EditValue = dt1;
            dateEnd.EditValue = dt2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboTime_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // bLoading is cleared while the dates are rewritten and restored only if it was set on
            // entry, so a false value from the caller stays false.
            bool bWasLoading = bLoading;
            if (bWasLoading)
            {
                bLoading = false;
            }

            switch (comboStore.Text)
            {
                case "当天":
                    dateStart.EditValue = System.DateTime.Now.Date;
                    // The end is the last second of the day, so rows later today still fall inside
                    // the range.
                    dateEnd.EditValue = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "近30天":
                    // The start is midnight 30 days ago, and the end is the end of today.
                    dateStart.EditValue = DateTime.Now.AddDays(-30).Date;
                    dateEnd.EditValue = System.DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
                case "本月":
                    //设置起始时间
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-01")).Date;
                    // Each period ends one second before the next period begins, so the last day
                    // is fully covered.
                    dateEnd.EditValue = ((DateTime)(dateStart.EditValue)).AddMonths(1).AddSeconds(-1);
                    break;
                case "上个月":
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy-MM-01"));
                    dateEnd.EditValue = ((DateTime)(dateStart.EditValue)).AddMonths(1).AddSeconds(-1);
                    break;
                case "本季度":
                    // This gives the first month of the quarter. For example, month 8 gives
                    // (7/3)*3+1 = 7.
                    int sel_period = ((DateTime.Now.Month - 1) / 3) * 3 + 1;
                    // "QQ" passes through ToString unchanged and is then replaced by the month
                    // number, which gives yyyy-7-01.
                    string sQuarterStart = DateTime.Now.ToString("yyyy-QQ-01").Replace("QQ", sel_period.ToString());
                    dateStart.EditValue = Convert.ToDateTime(sQuarterStart);
                    dateEnd.EditValue = ((DateTime)(dateStart.EditValue)).AddMonths(3).AddSeconds(-1);
                    break;
                case "今年":
                    dateStart.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-01-01"));
                    dateEnd.EditValue = ((DateTime)(dateStart.EditValue)).AddYears(1).AddSeconds(-1);
                    break;
            }

            // The dates can be edited only in custom mode; presets keep them fixed.
            dateStart.Properties.ReadOnly = comboStore.Text != "自定义";
            dateEnd.Properties.ReadOnly = comboStore.Text != "自定义";

            if (bWasLoading)
            {
                bLoading = true;
            }
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // bLoading stays false while the editors are reset, and the data is refreshed once at
            // the end.
            bLoading = false;
            comboBigClass.Text = "";
            comboTime.Text = "";
            comboSmallClass.Text = "";
            txtUnit.Text = "";
            txtGoods.Text = "";
            textCustom.EditValue = null;
            comboStore.Text = "自定义";
            txtFormat.Text = "";
            // An empty type string makes sType empty, so no type clauses are added.
            comboType.EditValue = "";
            bLoading = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBigClass_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Filter();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuViewBill_Click(object sender, System.EventArgs e)
        {
            // If no row has focus, an empty document number is passed to BillCenter.
            string sDanHao = "";
            System.Data.DataRow dr = (System.Data.DataRow)bandedGridView1.GetFocusedDataRow();
            if (dr != null)
            {
                sDanHao = dr[obriTro.Data.Const.C_sMode].ToString();
            }
            ServerModule.BillCenter.GetInstance().ShowBill(sDanHao);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuEditBill_Click(object sender, System.EventArgs e)
        {
            string sDanHao = "";
            System.Data.DataRow dr = (System.Data.DataRow)bandedGridView1.GetFocusedDataRow();
            if (dr != null)
            {
                sDanHao = dr[obriTro.Data.Const.C_sMode].ToString();
            }
            ServerModule.BillCenter.GetInstance().EditBill(sDanHao);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void menuBillList_Click(object sender, System.EventArgs e)
        {
            ServerModule.BillCenter.GetInstance().ShowList();
        }
    }
}
