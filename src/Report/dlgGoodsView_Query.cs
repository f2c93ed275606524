/*
 * Shows a goods query dialog and turns its ticked boxes into a filter condition string that
 * callers read through the static Filter property. Each of the 12 range rows can add a lower and
 * an upper bound on its column. Each of the 4 options adds a greater-than-zero test on its column.
 * The result is stored in static state, so it is kept after the dialog closes and is shared by
 * every instance.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obriTro.Report
{
    /// <summary>
    /// 商品视图-查询对话框。
    /// </summary>
    public partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 静态初始化。
        /// </summary>
        static dlgGoodsView_Query()
        {
            m_strFilter = "";
        }

        /// <summary>
        /// Only btnOk_Click writes this, so closing with Cancel keeps the filter from the last OK.
        /// </summary>
        private static string m_strFilter;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 商品表中按范围查询的列，依次对应第 1 到第 12 行
        /// </summary>
        private static readonly string[] m_RangeFields = { "进价", "零售价", "会员价", "库存均价", "库存数量", "库存金额",
            "库存报警", "积分价格", "积分数量", "保质期", "折扣率", "拆装" };

        /// <summary>
        /// 勾选即要求该列大于 0 的选项，依次对应选项 1 到 4
        /// </summary>
        private static readonly string[] m_OptionFields = { "参与打折", "参与积分", "使用保质期", "免税" };

        /// <summary>
        /// 最近一次确定时生成的筛选条件，空串表示不筛选
        /// </summary>
        public static string Filter
        {
            get { return m_strFilter; }
        }

        /// <summary>
        /// 第 1 到第 12 行的下限、上限勾选框，以及选项 1 到 4
        /// </summary>
        private readonly CheckEdit[] m_MinChecks;
        private readonly CheckEdit[] m_MaxChecks;
        private readonly CheckEdit[] m_Options;

        public dlgGoodsView_Query()
        {
            InitializeComponent();
            // These arrays line up by index with m_RangeFields and m_OptionFields, and the loops
            // rely on that; if the lengths differ, indexing goes out of range.
            m_MinChecks = new CheckEdit[] { chkMin1, chkMin2, chkMin3, chkMin4, chkMin5, chkMin6, chkMin7, chkMin8, chkMin9, chkMin10, chkMin11, chkMin12 };
            m_MaxChecks = new CheckEdit[] { chkMax1, chkMax2, chkMax3, chkMax4, chkMax5, chkMax6, chkMax7, chkMax8, chkMax9, chkMax10, chkMax11, chkMax12 };
            m_Options = new CheckEdit[] { chkOption1, chkOption2, chkOption3, chkOption4 };
        }

        public static bool Show()
        {
            dlgGoodsView_Query dlg = new dlgGoodsView_Query();
            // True means the dialog closed with OK, and the caller can then read Filter.
            return dlg.ShowDialog() == DialogResult.OK;
        }

        private void dlgGoodsView_Query_Load(object sender, EventArgs e)
        {
            LabelControl[] labels = { lblRange1, lblRange2, lblRange3, lblRange4, lblRange5, lblRange6, lblRange7, lblRange8, lblRange9, lblRange10, lblRange11, lblRange12 };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = m_RangeFields[i];
                // Every range starts unticked, which also disables its value editor.
                m_MinChecks[i].Checked = false;
                m_MaxChecks[i].Checked = false;
            }
            for (int i = 0; i < m_Options.Length; i++)
            {
                m_Options[i].Properties.Caption = m_OptionFields[i];
            }
            this.Text = "商品查询";
            btnOk.Text = "确定";
            btnCancel.Text = "取消";
        }

        /// <summary>
        /// Builds the condition again from the current controls each time, so an empty result
        /// clears any earlier filter.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            CalcEdit[] mins = { calcMin1, calcMin2, calcMin3, calcMin4, calcMin5, calcMin6, calcMin7, calcMin8, calcMin9, calcMin10, calcMin11, calcMin12 };
            CalcEdit[] maxs = { calcMax1, calcMax2, calcMax3, calcMax4, calcMax5, calcMax6, calcMax7, calcMax8, calcMax9, calcMax10, calcMax11, calcMax12 };
            string strFilter = "";
            for (int i = 0; i < m_RangeFields.Length; i++)
            {
                if (m_MinChecks[i].Checked)
                    strFilter += string.Format(System.Globalization.CultureInfo.InvariantCulture, " and {0}>={1}", m_RangeFields[i], Convert.ToDecimal(mins[i].EditValue));
                if (m_MaxChecks[i].Checked)
                    strFilter += string.Format(System.Globalization.CultureInfo.InvariantCulture, " and {0}<={1}", m_RangeFields[i], Convert.ToDecimal(maxs[i].EditValue));
            }
            // Option captions carry no number, so these clauses need no culture.
            for (int i = 0; i < m_Options.Length; i++)
            {
                if (m_Options[i].Checked)
                    strFilter += string.Format(" and {0}>0", m_OptionFields[i]);
            }
            // Every clause starts with " and ", so the first one is cut off. For example, a
            // minimum of 10 on row 2 plus option 1 gives "零售价>=10 and 参与打折>0".
            if (strFilter.Length > 0)
                strFilter = strFilter.Remove(0, " and ".Length);
            m_strFilter = strFilter;
        }
    }
}
