/*
 * Lists member recharge records whose rdt date falls inside the two date pickers, in a DevExpress
 * grid, and lets the user add, edit, delete, export and print them. Refresh builds a SQLite query
 * that adds each member's Nickname through a subquery on member_list. It takes the row order from
 * the grid's saved sort state, loads the grid, then clears the focused row's "luodan" cell and
 * updates the sums. Add and edit open dlgMemberRecharge, delete confirms and removes one row by id
 * and then reloads, and export and print go through FileTool helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Data.SQLite;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.SQLite;

using ZalneNex.Data;

namespace obriTro.Member
{
    /// <summary>
    /// 会员充值记录列表
    /// </summary>
    public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm,ZalneNex.Interface.IRefresh,ZalneNex.Interface.IPrint,ZalneNex.Interface.IExport
    {
        public dlgMemberRechargeList()
        {
            InitializeComponent();
            dk.RdtpAskDate(dtBeginDate, dtEndDate);
        }

        private void dlgOrderSalesList_Load(object sender, EventArgs e)
        {
            SetTopLocation(this);
            // Show is called only while the shared flag dlL.bwnStart is false, and the flag is
            // then set, so later loads skip it.
            if (dlL.bwnStart == false)
            {
                Show();
                dlL.bwnStart = true;
            }
            // This calls the class's own private Refresh, which hides Control.Refresh, so the grid
            // data is reloaded rather than only repainted.
            Refresh();
            this.WindowState = FormWindowState.Maximized;
        }
        private void Refresh()
        {
            // Both ends of BETWEEN are inclusive, so picking the same day as begin and end lists
            // that day's recharges. The dates are placed into the SQL text directly.
            string sql = string.Format("select q.*,(Select Nickname from member_list t where t.id=q.member_id ) Nickname from scake_member_recharge q where date(rdt) between '{0}' and '{1}' ", dtBeginDate.DateTime.GetTime(), dtEndDate.DateTime.GetTime());
            // An empty rlGrid.whbGrid means the grid has not been set up yet: it is registered
            // once and sorted by id, then indate, both descending. Later calls use the grid's
            // current sort and fall back to that default when none is set.
            if (rlGrid.whbGrid == "")
            {
                rlGrid.whbGrid = gridControl1.Name;
                rlGrid.BlKijupGvnh(gridControl1, gridView1);
                sql += " order by id desc,indate desc";
            }
            else
            {
                string order = rlGrid.GetOrderString(gridView1);
                if (order.Length > 0)
                {
                    sql += " order by " + order;
                }
                else 
                {
                    sql += " order by id desc,indate desc";
                }
            }
            rlGrid.BvvTDaOKQTp(gridControl1, sql);
                
            EnableControl();
            ShowSumValue();
        }
        #region 接口问题
        public void Export(Control pControl, List<SheetInfo> sheets)
        {
            FileTool.bYEKDcoqTWhs(pControl.Name, sheets);
        }

        public void Exports(List<userExportControl> controls)
        {
            FileTool.xAFURSoF0oiv(controls);
        }

        public bool IsPrintMoreView
        {
            get { return false; }
        }
        public void PrintPreview()
        {
            FileTool.TfrBuJutSzxA(gridControl1, true);
            // The path's forward slashes become backslashes and the path is wrapped in quotes, so
            // a path with spaces reaches excel.exe as one argument.
            System.Diagnostics.Process.Start("excel.exe", '"' + FileTool.jOtHRh6XEzTo.Replace("/", "\\").Trim() + '"');
            FileTool.oQEJswXgUZtK.Delete();
        }
        public void Print()
        {
            // Printing has no separate path. It opens the same Excel preview.
            PrintPreview();
        }
        public void Export()
        {
            joJyk.Filter = FileTool.nmeos5ImOixf;
            // The default file name is the form title followed by the current time, formatted with
            // dlL.SfijJFqHBy.
            joJyk.FileName = this.Text + DateTime.Now.GetTime(dlL.SfijJFqHBy);
            joJyk.savfBugTZwB(gridControl1);
        }

        #endregion



        /// <summary>
        /// 编辑
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedDataRow() == null)
                return;
            string recordId = gridView1.GetFocusedDataRow()["id"].GetText();
            long id;
            // If the id does not parse, id stays 0 and the lookup below searches for id '0'.
            long.TryParse(recordId, out id);
            DataSet q_Table = DbHelperSQLite.Sa_PzUhKcnFd(string.Format("select *,(Select Nickname from member_list t where t.id=q.member_id ) Nickname from scake_member_recharge q where id ='{0}' limit 1", id));
            if (q_Table.Tables[0].Rows.Count > 0)
            {
                // Unlike the add path, this dialog gets the single-row DataSet but is not added to
                // RefreshForms.
                dlgMemberRecharge dlg = new dlgMemberRecharge(false);
                dlg.Records = q_Table;
                dlg.ShowDialog();
            }

        }
        

        /// <summary>
        /// 新建
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            dlgMemberRecharge dlg = new dlgMemberRecharge();
            // Registering this form in RefreshForms hands the dialog a reference to this list.
            dlg.RefreshForms.Add(this);
            dlg.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Refresh();
        }



        private void cbBillType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Refresh();
            
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void btnModifyMy_Click(object sender, EventArgs e)
        {
            btnModify_Click(sender, e);
        }
        private void btnDelMy_Click(object sender, EventArgs e)
        {
            btnDel_Click(sender, e);
        }
        #region 右键菜单
        
        private void resetColumnWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rlGrid.reset_column_width(gridControl1, gridView1);
        }

        void EnableControl()
        {
            // The focused row's "luodan" cell is set to an empty string, which the cell painter
            // draws white.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "luodan", "");
        }

        #endregion




        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            EnableControl();
            ShowSumValue();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRow dr=gridView1.GetFocusedDataRow();
            if (dr == null)
                return;
            string mod_id = dr["id"].ToString();
            if (MessageBox.Show("您确认要删除该条记录吗? \n" + FormatBillInfo(mod_id, "销售单 "), "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                long id;
                // A failed parse leaves id at 0, so the DELETE then targets id 0.
                long.TryParse(mod_id, out id);
                string bill_sql = string.Format("Delete from scake_member_recharge where id ={0} ;", id);
                DbHelperSQLite.cJfCMxPeO8jq(bill_sql);
                Refresh();
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            //luodan
            if (e.Column.FieldName == "luodan")
            {
                // A non-empty luodan value also sets the row's scan_flag to "1" while it is
                // painted, so merely displaying the row changes its data.
                if (e.CellValue.GetText().Length > 0)
                {
                    DataRow dr = gridView1.GetDataRow(e.RowHandle);
                    if (dr != null)
                        dr["scan_flag"] = "1";
                    e.Appearance.BackColor = Color.Red;
                }
                else
                {
                    e.Appearance.BackColor = Color.White;
                }
            }
            if (e.Column.FieldName =="is_good")
            {
                // An is_good cell holding 1 is drawn red. Other values keep the default color.
                if (e.CellValue.GetInt()==1)
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            dlgSelectCustomer dlg = new dlgSelectCustomer();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The chosen customer id is written into the focused row's member_id cell only
                // when ReFrashWHT(this) returns true.
                if(ReFrashWHT(this))
                    gridView1.SetFocusedRowCellValue(COL_member_id, dlg.CustomerId);
            }
        }

        private void dlgMemberRechargeList_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Close();
            Dispose();
        }

    }
}
