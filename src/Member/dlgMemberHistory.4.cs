/*
 * Shows member points history records in a grid, only for users holding the Adjust_member_history
 * power. On load it sets the grid's visible columns and a current-month date range, then reads
 * matching rows from tblMemberHistory into m_dt. Query then filters that cached table by member
 * name and type into a DataView bound to the grid. Changing either date editor reloads from the
 * database, while name or type changes only refilter m_dt in memory. Print and Export pass the
 * grid and the caption text to ThisPublic.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Db;
using DevExpress.XtraEditors.Controls;
using obriTro;
using obriTro.Data;

namespace obriTro.Member
{
    /// <summary>
    /// 会员积分记录
    /// </summary>
    public partial class dlgMemberHistory : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Last result of GetMemberHistory; Query rebuilds its view from this table, so it must be
        /// filled before Query runs.
        /// </summary>
        private DataTable m_dt;

        private void GetMemberHistory(DateTime dtStart, DateTime dtEnd)
        {
            // The date bounds come from the formatted values of cbBeginTime and cbEndTime: the
            // start is exclusive and the end inclusive.
            string sql = "SELECT a.ID,a.MemberName AS 会员, a.MemberType AS 会员类别, a.MemberDate AS 会员日期, a.BillNo AS 单号, a.HistoryNum AS 历史积分, a.InPoint AS 收入积分, a.OutPoint AS 支出积分, a.HasInPoint AS 已入积分, a.HasOutPoint AS 支出积分, a.CanInPoint AS 可入积分,a.CanOutPoint AS 可支出积分, a.Remark AS 备注,a.BuyTimes as 购买数量,a.BuyFee as 正价消费 FROM tblMemberHistory AS a where "
                + string.Format(" MemberDate>{0} and MemberDate<={1} ", DevDateEdit.FormatDateTime(cbBeginTime), DevDateEdit.FormatDateTime(cbEndTime))
                ;
            // Replaces the cached table and then reapplies the current name and type filters to
            // it.
            m_dt = DataMgr.Instance.ExecuteForTable(sql);
            Query();
        }
        /// <summary>
        /// 比对所有列的当前值，返回是否更改
        /// </summary>
        /// <returns></returns>
        public new bool Modified()
        {
            // Always reports no changes.
            return false;
        }
        /// <summary>
        /// 清空编辑栏数据
        /// </summary>
        public new void Clear()
        {
        }
        /// <summary>
        /// 刷新表对应的数据窗口
        /// </summary>
        public void Refresh()
        {
            // Only reselects the focused row; no data is reloaded.
            this.gridView1.SelectRow(this.gridView1.FocusedRowHandle);
        }
        // 查询
        private void Query()
        {
            DataView dv = new DataView(m_dt);
            
            // Quotes are doubled so the name is read as a literal, e.g. O'Li becomes like
            // '%O''Li%'; an empty box gives '%%', which keeps every row with a non-null name.
            dv.RowFilter=string .Format ("会员 like '%{0}%'", txtMemberName.Text.Trim().Replace("'", "''") );
            // Index 0 adds no type condition, so only the name filter applies.
            if (cbMemberType.SelectedIndex!=0)
            {
                dv.RowFilter += " and 会员类别='" + cbMemberType.Text.Replace("'", "''") + "' ";
            }
            gridControl1.DataSource = dv;
            
        }
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 )//列头返回
                return;

            // Only cells whose column field is 名称 are recoloured, using the point values from the
            // same row.
            if (e.Column.FieldName == "名称")
            {
                DataRow dr = this.gridView1.GetDataRow(e.RowHandle);
                int nValue =int .Parse( dr["可支出积分"].ToString());
                // Red marks rows with no spendable points left but some points spent; blue marks
                // rows with spendable points and some points earned; any other row keeps the
                // default colour.
                if (nValue <= 0 && int.Parse(dr["支出积分"].ToString()) > 0)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
                else if (nValue > 0 && int.Parse(dr["收入积分"].ToString()) > 0)
                {
                    e.Appearance.ForeColor = System.Drawing.Color.Blue;
                }
            }
        }
        #region IPrint 成员

        public void Print()
        {
            ThisPublic.Print(this.gridControl1, 窗体顶端.Text);
        }

        #endregion

        #region IExport 成员

        public void Export()
        {
            ThisPublic.Export(this.gridControl1, 窗体顶端.Text);
        }

        #endregion
        /// <summary>
        /// 显示所有列 
        /// </summary>
        private void InitGridColumn()
        {
            // Exact field names of the only columns left visible; every other column is hidden.
            string strColumn = "会员,会员类别,会员日期,历史积分";

                DevFunc.InitGrid(gridView1, false, false, false, view1);  

//允许更改列和列顺序
        
            gridView1.IndicatorWidth = 40;
            string[] sColumns = strColumn.Split(',');
           
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    if ( sColumns.Contains(gridView1.Columns[i].FieldName))
                    {
                        gridView1.Columns[i].Visible = true;
                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }
            
            this.DlgView.InitDlgView("DialogView");
        }
        private void dlgMemberHistory_Load(object sender, EventArgs e)
        {
            ThisPublic.InitMemberTypeInfo(cbMemberType);
            ZalneNex.Dev.DevBaseEdit.DobleClickClear(new BaseEdit[] { cbMemberType, txtMemberName });
            // Without this power the form shows a message and closes before any data is read.
            if (DataUser.HasPower(PowerType.Adjust_member_history))
            {
                
                InitGridColumn();
                DateTime dtNow = DateTime.Now;
                // Start is the first day of the current month; adding one month and subtracting
                // one day gives that month's last day, e.g. the 30th in a 30-day month.
                ZalneNex.Dev.DevDateEdit.InitDateTime(cbBeginTime, new DateTime(dtNow.Year, dtNow.Month, 1));
                ZalneNex.Dev.DevDateEdit.InitDateTime(cbEndTime, new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1).AddDays(-1));
                GetMemberHistory(dtNow, dtNow);
            }
            else
            {
                MessageBox.Show("你不具备 查看会员资料对账记录的权限。");
                this.Close();
            }
            
        }

        private void cbBeginTime_EditValueChanged(object sender, EventArgs e)
        {
            // When both editors show the same value, the range is widened: a start and end on day
            // D become D-7 and D+1 before reloading.
            if (DevDateEdit.FormatDateTime(cbBeginTime) == DevDateEdit.FormatDateTime(cbEndTime))
            {
                cbBeginTime.EditValue = Convert.ToDateTime(cbBeginTime.EditValue).AddDays(-7);
                cbEndTime.EditValue = Convert.ToDateTime(cbEndTime.EditValue).AddDays(1);
            }
            GetMemberHistory(Convert.ToDateTime(cbBeginTime.EditValue), Convert.ToDateTime(cbEndTime.EditValue));
        }

        /// <summary>
        /// Same widening and reload as for the start editor, so editing either bound refreshes the
        /// data.
        /// </summary>
        private void cbEndTime_EditValueChanged(object sender, EventArgs e)
        {
            if (DevDateEdit.FormatDateTime(cbBeginTime) == DevDateEdit.FormatDateTime(cbEndTime))
            {
                cbBeginTime.EditValue = Convert.ToDateTime(cbBeginTime.EditValue).AddDays(-7);
                cbEndTime.EditValue = Convert.ToDateTime(cbEndTime.EditValue).AddDays(1);
            }
             GetMemberHistory(Convert.ToDateTime(cbBeginTime.EditValue), Convert.ToDateTime(cbEndTime.EditValue));
        }

        /// <summary>
        /// Filters the cached rows only; no database query runs.
        /// </summary>
        private void txtMemberName_TextChanged(object sender, EventArgs e)
        {
            Query();
        }

        private void cbMemberType_SelectedIndexChanged(object sender, EventArgs e)
        {
            Query();
        }


    }
}
