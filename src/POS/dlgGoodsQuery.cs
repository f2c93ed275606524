/*
 * Shows every Goods row whose GS_CodeType is 0 in a grid, lets the user narrow it by name or
 * location text or by exact barcode, and returns the GS_ID of the confirmed row. Show sets
 * m_strQueryText before ShowDialog, and the Load handler copies it into the name box, sets
 * m_bLoaded, loads the table and applies the name filter. Filter and Filter2 each overwrite the
 * same DataView RowFilter, so name and barcode filters never combine and the last one run wins.
 * Typing filters live only when Data.SysCfg.m_bPosQueryImediately is set, while Enter or the
 * editor button always filters and then moves focus to the grid.
 */
using System;
using System.Data;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Utility;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;


namespace obriTro.POS
{
    /// <summary>
    /// 商品查询
    /// </summary>
    public partial class dlgGoodsQuery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays empty unless OK confirms a focused row, so a cancelled dialog makes Show return
        /// "".
        /// </summary>
        public string m_strSelectedNo;

        public dlgGoodsQuery()
        {
            InitializeComponent();

            m_strQueryText = "";
            m_strSelectedNo = "";
        }

        /// <summary>
        /// 查询字符串
        /// </summary>
        public static string Show(string strQuery)
        {
            dlgGoodsQuery dlg = new dlgGoodsQuery();
            // Must be assigned before ShowDialog, because the Load handler reads it into the name
            // box.
            dlg.m_strQueryText = strQuery;
            dlg.ShowDialog();                                      
            return dlg.m_strSelectedNo;
        }

        public string m_strQueryText;
        /// <summary>
        /// Keeps RefreshTheData, Filter and Filter2 inert until Load finishes, so edit events
        /// raised earlier do not touch the grid before its DataSource is set.
        /// </summary>
        private bool m_bLoaded = false;

        private void dlgGoodsQuery_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(XyGridView1, new GridColumn[] { });
            XyGridView1.DoubleClick += new EventHandler(XyGridView1_DoubleClick);
            Data.ThisPublic.InitGoodsCountPattern(new GridColumn[] { xyDataGridViewTextBoxColumn7 });
            InitHelp();
            xyTxt_Query.ButtonClick += new ButtonPressedEventHandler(butEditQuery_ButtonClick);
            // This raises EditValueChanged while m_bLoaded is still false, so the text filter is
            // applied by RefreshTheData below, not here.
            xyTxt_Query.Text = m_strQueryText;
            m_bLoaded = true;
            RefreshTheData();
            xyTxt_Query.Select();
        }

        void XyGridView1_DoubleClick(object sender, EventArgs e)
        {
            XyBtn_OK.PerformClick();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, HelpType.收银台);
            HelpManager.Instance.AddClick(xyLab_Hint, HelpType.收银台);
            TipManager.SetTipInfo(xyLab_Hint);
            TipManager.SetTipInfo(xyTxt_Query);
            TipManager.SetTipInfo(XyBtn_OK);
        }

        /// <summary>
        /// KeyPreview is on, so these keys act from any control; Up or Down moves focus into the
        /// grid, and Return inside the grid only moves focus to OK.
        /// </summary>
        private void dlgGoodsQuery_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            switch (e.KeyCode)
            {
                case Keys.F2:
                    xyTxt_Query.Select();
                    xyTxt_Query.SelectAll();
                    break;
                case Keys.F3:
                    xyTxt_Barcode.Select();
                    xyTxt_Barcode.SelectAll();
                    break;
                case Keys.F4:
                    XyBtn_OK.PerformClick();
                    break;
                case Keys.F6:
                    xyGrid_List.Select();
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (xyGrid_List.Focused)
                        break;
                    xyGrid_List.Select();
                    break;
                case Keys.Return:
                    if (xyGrid_List.Focused)
                        XyBtn_OK.Focus();
                    break;                
            }
        }

        public void RefreshTheData() // 刷新数据
        {
            if (!m_bLoaded)
                return;
            string strSql = string.Format("select * from Goods where GS_CodeType=0 ");
            strSql += "";
            // The whole table is loaded once; later searches only change the DataView filter and
            // do not query again.
            DataTable dt = Data.DataMgr.Instance.ExecuteForTable(strSql);
            xyGrid_List.DataSource = dt;
            // Only the name box text is reapplied here, not the barcode box.
            Filter();
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // This is null when no row is focused, for example after a filter leaves the grid
            // empty.
            DataRow dr = XyGridView1.GetFocusedDataRow();
            if (dr != null)
            {
                Main.Instance.DoFreeze();
                m_strSelectedNo = dr["GS_ID"].ToString();
                // Setting DialogResult closes the modal form and ends ShowDialog in Show.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ZalneNex.PublicFunc.PlayErrorSound();
            }
        }

        /// <summary>
        /// Doubles each quote so the value stays inside the quoted literal, and when bLike is true
        /// wraps *, %, [ and ] in brackets so they match literally; for example a'b* becomes
        /// a''b[*].
        /// </summary>
        private static string EscapeFilterText(string strText, bool bLike)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in strText)
            {
                if (c == '\'')
                    sb.Append("''");
                else if (bLike && (c == '*' || c == '%' || c == '[' || c == ']'))
                    sb.Append('[').Append(c).Append(']');
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        protected void Filter()
        {
            if (!m_bLoaded)
                return;

            string strFilter = "";
            // The text is matched as a substring of either column; an empty box clears the filter
            // and shows all rows.
            if (this.xyTxt_Query.Text.Trim() != "")
                strFilter = string.Format("GS_Name like '%{0}%' or GS_Field like '%{0}%'", EscapeFilterText(this.xyTxt_Query.Text.Trim(), true));

            try
            {
                DataTable dt = (this.xyGrid_List.DataSource as DataTable);
                DataView dv = dt.DefaultView;
                dv.RowFilter = strFilter;
            }
            catch (Exception exp)
            {
                // A failed filter is logged with its expression instead of being thrown to the
                // caller.
                DlLog.Log(exp, strFilter);
            }
        }

        protected void Filter2()
        {
            if (!m_bLoaded)
                return;

            string strFilter = "";
            if (this.xyTxt_Barcode.Text.Trim() != "")
                strFilter = string.Format("GS_BarCode='{0}'", EscapeFilterText(this.xyTxt_Barcode.Text.Trim(), false));

            try
            {
                DataTable dt = (this.xyGrid_List.DataSource as DataTable);
                DataView dv = dt.DefaultView;
                dv.RowFilter = strFilter;
            }
            catch (Exception exp)
            {
                DlLog.Log(exp, strFilter);
            }
        }

        private void butEditQuery_TextChanged(object sender, System.EventArgs e)
        {
            if (!Data.SysCfg.m_bPosQueryImediately)
                return;
            Filter();
        }

        private void butEditQuery_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Find();
        }

        private void butEditQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                Find();
            }
        }

        private void Find()
        {
            Filter();
            // RowCount counts rows after filtering, so no match plays the error sound and leaves
            // focus in the edit box.
            if (xyGrid_List.MainView.RowCount <= 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            xyGrid_List.Select();
            // Row handle 0 is the first visible row after filtering.
            XyGridView1.SelectRow(0);
        }

        private void butEditBarcode_TextChanged(object sender, System.EventArgs e)
        {
            if (!Data.SysCfg.m_bPosQueryImediately)
                return;
            Filter2();
        }

        private void butEditBarcode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FindBarcode();
        }

        private void butEditBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyCode == Keys.Return )
            {
                FindBarcode();
            }
        }

        void FindBarcode()
        {
            Filter2();
            // Same flow as Find, but driven by the exact barcode filter.
            if (xyGrid_List.MainView.RowCount <= 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            xyGrid_List.Select();
            XyGridView1.SelectRow(0);
        }
    }
}
