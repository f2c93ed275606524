/*
 * Event handlers for the member-card recharge list form. The period combo turns a chosen range
 * into begin and end dates and reloads the grid, and the filter buttons filter or reset the
 * criteria. The pop-up menu items add, edit, delete, print, export and fit columns on the grid's
 * focused or selected rows. Edits and deletes check a permission first and also need
 * cU4qJcPbYufyugy3BT7e to pass. Any change that succeeds ends by refreshing data through
 * RefreshTheData or RefreshAllForms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;

namespace obriTro.Member
{
    /// <summary>
    /// 会员卡充值列表
    /// </summary>
    public partial class dlgMemberRechargeList : DevExpress.XtraEditors.XtraForm, IRefresh,IPrint,IExport
    {
        //  ------------------------------------------------------------------------------------------

        /// <summary>
        /// 按所选的日期范围设置起止日期，然后刷新数据
        /// </summary>
        private void cmbDateRange_SelectedIndexChanged(object e,EventArgs f)
        {
            // The flag's value on entry is saved so it can be held false while the dates are
            // written and then set back. If it was already false on entry, it stays false.
            bool bForMinControl  = m_bShowUserSelect ;
            if ( bForMinControl )
            {
                m_bShowUserSelect  = false;
            }
            // ------------------------------------------------
            string sPeriod  = (string)GetControlText(cboPeriod) ;
            // If the range text is null or not in the lookup, iIndex stays 0 but the switch is skipped,
            // so both dates keep their current values.
            int iIndex=0;
            if ( sPeriod  != null )
            {
                // The text-to-index table is built once, on first use, and then reused from
                // PeriodLookups.RechargeListPeriods. Dictionary.Add throws if two of the looked-up
                // strings were equal.
                if (PeriodLookups.RechargeListPeriods  == null  )
                {
                    Dictionary<string, int> ranges = new Dictionary<string, int >(7);
                    // ------------------------------------------------
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(20874),0);
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(20882),1);
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(20894),2);
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(20902),3);
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(20910),4);
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(20918),5);
                    // Index 6 has no case in the switch below, so choosing it leaves the dates
                    // unchanged. The same string is what disables both date editors further down.
                    ranges.Add((string)CiTBtwPbc1Wy7Wr3kr4g(11352),6);
                    PeriodLookups.RechargeListPeriods = ranges;
                }
                // ------------------------------------------------
                if( PeriodLookups.RechargeListPeriods .TryGetValue  ( sPeriod , out iIndex ) )
                {
                    switch ( iIndex )
                    {
                        // Begin and end are both set to the same current moment.
                        case 0:
                        {
                            object oNow  = (object)GetNow() ;
                            SetEditValue(dtEndDate, oNow);
                            SetEditValue(dtBeginDate, oNow);
                        }
                        break; 
                        // GetNow is called separately for each date, so begin is 30 days before a
                        // slightly earlier reading of the clock than end.
                        case 1:
                        {
                            SetEditValue(dtBeginDate, (object)GetNow().AddDays(-30d));
                            SetEditValue(dtEndDate, (object)GetNow());
                        }
                        break; 
                        case 2: 
                        {
                            // The begin date comes from formatting now with a pattern and parsing
                            // the text back. The end date is then one month past begin, less one
                            // day, so a begin of 1 March gives an end of 31 March.
                            SetEditValue(dtBeginDate, (object)ParseDate(GetNow().ToString((string)CiTBtwPbc1Wy7Wr3kr4g(20926))));
                            SetEditValue(dtEndDate, (object)((DateTime)GetEditValue(dtBeginDate)).AddMonths(1).AddDays(-1d));
                        }
                        break; 
                        case 3:
                        {
                            // Works the same way as the previous case, but starts from now moved
                            // back one month.
                            SetEditValue(dtBeginDate, (object)ParseDate(GetNow().AddMonths(-1).ToString((string)CiTBtwPbc1Wy7Wr3kr4g(20926))));
                            SetEditValue(dtEndDate, (object)((DateTime)GetEditValue(dtBeginDate)).AddMonths(1).AddDays(-1d));
                        }
                        break; 
                        case 4:
                        {
                            System.DateTime dtNow  = GetNow() ;
                            // Integer division gives the first month of the current quarter. For
                            // August, (8 - 1) / 3 = 2, then 2 * 3 + 1 = 7.
                            int iQuarter  = (dtNow.Month  - 1)/3*3+1 ;
                            // The month number is put into the formatted date text by replacing a
                            // placeholder, and the result is parsed. The end date is three months
                            // after begin, less one day.
                            string sQuarterStart  = (string)ReplaceText(GetNow().ToString((string)CiTBtwPbc1Wy7Wr3kr4g(20950)), CiTBtwPbc1Wy7Wr3kr4g(20974), iQuarter.ToString ( ));
                            SetEditValue(dtBeginDate, (object)ParseDate(sQuarterStart));
                            SetEditValue(dtEndDate, (object)((DateTime)GetEditValue(dtBeginDate)).AddMonths(3).AddDays(-1d));
                        }
                        break; 
                        case 5:
                        {
                            // The end date is one year after the parsed begin date, less one day,
                            // so 1 January gives 31 December.
                            SetEditValue(dtBeginDate, (object)ParseDate(GetNow().ToString((string)CiTBtwPbc1Wy7Wr3kr4g(20982))));
                            SetEditValue(dtEndDate, (object)((DateTime)GetEditValue(dtBeginDate)).AddYears(1).AddDays(-1d));
                        }
                        break; 
                    }
                }
            }
            // -----------------------------
            SetEnabled(dtBeginDate, TextNotEqual(GetControlText(cboPeriod), CiTBtwPbc1Wy7Wr3kr4g(11352)));
            SetEnabled(dtEndDate, TextNotEqual(GetControlText(cboPeriod), CiTBtwPbc1Wy7Wr3kr4g(11352)));
            if ( bForMinControl )
            {
                m_bShowUserSelect  = true;
            }
            // Runs on every path, including when no dates were changed.
            RefreshTheData(null, EventArgs.Empty);
        }
        //  ------------------------------------------------------------------------------------------
        /// <summary>
        /// 过滤数据
        /// </summary>
        private void btnFilter_Click(object e, EventArgs f)
        {
            Filter();
        }
        //  ------------------------------------------------------------------------------------------
        /// <summary>
        /// 清空过滤
        /// </summary>
        private void btnClearFilter_Click(object e, EventArgs f)
        {
            // The flag is held false while every criterion is reset, including selecting the
            // index-6 period, and it is set back to true before the single reload.
            m_bShowUserSelect  = false;
            SetControlText(cboCreateUser, "");
            SetControlText(txtCardNo, "");
            SetEditValue(textEdit1, null);
            SetSelectedIndex(cboCompare, 0);
            SetCalcValue(calcAmount, new decimal(0));
            SetControlText(textEdit2, "");
            SetSelectedItem(cboPeriod, CiTBtwPbc1Wy7Wr3kr4g(11352));
            m_bShowUserSelect  = true;
            RefreshTheData(null, EventArgs.Empty);
        }
        //  ------------------------------------------------------------------------------------------
        /// <summary>
        /// 修改
        /// </summary>
        private void tsmiEdit_Click(object e,EventArgs f)
        {
            // The permission check comes first, so a user without the right is stopped before the
            // focused row is even read.
            if ( !HasPowerWithMsg(obriTro.Data.PowerType.会员管理_修改充值) )
            {
                return;
            }
            DataRow drRow  = (DataRow ) GetFocusedRow(gridView1) ;
            if ( drRow  == null )
            {
                return;
            }
            if ( !cU4qJcPbYufyugy3BT7e(Fi3HFCPbnYMVISfqyCjt()) )
            {
                return;
            }
            // The row's ID is passed with a member ID of 0, and the grid reloads only when the
            // dialog reports true.
            long lID  = (long ) GetRowValue(drRow  , CiTBtwPbc1Wy7Wr3kr4g(21388) ) ;
            if ( ShowRechargeDialog(lID, 0L) )
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }
        //  ------------------------------------------------------------------------------------------
        /// <summary>
        /// 新增充值
        /// </summary>
        private void tsmiNew_Click(object e,EventArgs f)
        {
            // Adding a recharge needs a focused row to supply the member ID. Without one an error
            // is shown, whereas the edit handler returns silently.
            if ( !HasPowerWithMsg(obriTro.Data.PowerType.会员管理_会员充值) )
            {
                return;
            }
            DataRow drRow  = (DataRow ) GetFocusedRow(gridView1) ;
            if ( drRow  == null )
            {
                ShowError ( CiTBtwPbc1Wy7Wr3kr4g (119358 ) )        ;
                return;
            }
            long lMemberID  = (long ) GetRowValue(drRow  , CiTBtwPbc1Wy7Wr3kr4g(119386) ) ;
            // A record ID of 0 is passed together with the member ID, the reverse of the edit
            // call.
            if ( ShowRechargeDialog(0L, lMemberID) )
            {
                RefreshTheData(null, EventArgs.Empty);
            }
        }
        //  ------------------------------------------------------------------------------------------
        /// <summary>
        /// 删除
        /// </summary>
        private void tsmiDelete_Click(object e, EventArgs f)
        {
            if ( !HasPowerWithMsg(obriTro.Data.PowerType.会员管理_删除充值) )
            {
                return;
            }
            // Checking the count before reading the handles means selectedHandles[0] below is read
            // only after a non-zero count.
            if ( GetSelectedRowsCount(gridView1) == 0 )
            {
                ShowError ( CiTBtwPbc1Wy7Wr3kr4g (121100 ) )        ;
                return ;
            }
            if ( !cU4qJcPbYufyugy3BT7e(Fi3HFCPbnYMVISfqyCjt()) )
            {
                return;
            }
            if ( !AskQuestion(CiTBtwPbc1Wy7Wr3kr4g(121138)) )
            {
                return;
            }
            bool bOk  = true;
            int[] selectedHandles  = (int[])GetSelectedRows(gridView1) ;
            int iFirstHandle  = selectedHandles[0] ;
            // All deletions run in one transaction. The loop stops at the first DeleteRecharge
            // that returns false, and everything is then rolled back, so a partly done batch is
            // never committed.
            BeginTrans(GetDataMgr());
            for ( int i  = 0 ; i < selectedHandles.Length ; i ++ )
            {
                DataRow drRow  = (DataRow)GetDataRow(gridView1, selectedHandles[i]) ;
                long lID  = (long ) GetRowValue(drRow , CiTBtwPbc1Wy7Wr3kr4g(21388));

                bOk  = DeleteRecharge(lID) ;
                if ( !bOk )
                {
                    break ;
                }
            }
            // --
            if ( !bOk )
            {
                Rollback(GetDataMgr());
                ShowError ( CiTBtwPbc1Wy7Wr3kr4g (21410 ) )        ;
                return ;
            }
            // After the commit, focus moves to the handle before the first selected row. For
            // example, if handles 3 and 5 were selected, the focus goes to handle 2.
            Commit(GetDataMgr());
            RefreshAllForms(Fi3HFCPbnYMVISfqyCjt());
            SetFocusedRowHandle(gridView1, iFirstHandle - 1);
            ShowSuccess(CiTBtwPbc1Wy7Wr3kr4g(21396));
        }
        //  ------------------------------------------------------------------------------------------
        // 导出
        public void Export()
        {
            // The form's own caption is used as the export title.
            ExportGrid(gridControl1, GetControlText(this));
        }
        //  ------------------------------------------------------------------------------------------
        // ---------------------------------------------------------------------------
        // 预览
        private void tsmiPreview_Click(object sender, EventArgs e)
        {
            Print(true);
        }
        //  ------------------------------------------------------------------------------------------
        // 打印
        public void Print(bool bPreview)
        {
            // The bPreview argument is not passed on, so preview and print both make the same
            // PrintGrid call.
            PrintGrid(gridControl1, GetControlText(this));
        }
        //  ------------------------------------------------------------------------------------------
        // ---------------------------------------------------------------------------
        // 导出
        private void tsmiExportToExcel_Click(object sender, EventArgs e)
        {
            Export() ;
        }
        //  ------------------------------------------------------------------------------------------

        public void InitPopMenu()
        {
            // 新增
            AddItemClick(toolStripMenuItem1, new EventHandler(tsmiNew_Click));
            // 修改
            AddItemClick(toolStripMenuItem2, new EventHandler(tsmiEdit_Click));
            // 删除
            AddItemClick(toolStripMenuItem3, new EventHandler(tsmiDelete_Click));
            // 预览
            AddItemClick(toolStripMenuItem4, new EventHandler(tsmiPreview_Click));
            // 导出
            AddItemClick(toolStripMenuItem5, new EventHandler(tsmiExportToExcel_Click));
            // These two items fit the column widths and print the focused recharge record.
            AddItemClick(toolStripMenuItem6, new EventHandler(tsmiGridView_Click));
            AddItemClick(toolStripMenuItem7, new EventHandler(tsmiRecord_Click));
        }
        //  ------------------------------------------------------------------------------------------
        private void tsmiGridView_Click(object sender, EventArgs e)
        {
            BestFitColumns(gridView1);
        }
        //  ------------------------------------------------------------------------------------------
        private void tsmiRecord_Click(object sender, EventArgs e)
        {
            DataRow drRow  = (DataRow ) GetFocusedRow(gridView1) ;
            if ( drRow  == null )
            {
                return;
            }
            long lID  = (long ) GetRowValue(drRow , CiTBtwPbc1Wy7Wr3kr4g(21388));
            // Prints using only the focused row's ID, with no permission check.
            PrintRecharge(lID);
        }
        //  ------------------------------------------------------------------------------------------
        private void tsmiBlank_Click(object sender, EventArgs e)
        {
            DataRow drRow  = (DataRow ) GetFocusedRow(gridView1) ;
            if ( drRow  == null )
            {
                return;
            }
            // Reads the same column as the download handler below and copies its text. ToString is
            // called on whatever value the column holds.
            string sValue  = GetRowValue (drRow , CiTBtwPbc1Wy7Wr3kr4g(62362) ).ToString ();
            CopyText( sValue ) ;
        }
        private void tsmiDownloadFile_Click(object sender, EventArgs e)
        {
            DataRow drRow  = (DataRow ) GetFocusedRow(gridView1) ;
            if ( drRow  == null )
            {
                return;
            }
            string sValue  = GetRowValue (drRow , CiTBtwPbc1Wy7Wr3kr4g(62362) ).ToString ();
            // Passes that same column value to ExecFile instead of copying it.
            ExecFile( sValue ) ;
        }
        //  ------------------------------------------------------------------------------------------
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // Once InitPopMenu has wired this item, a double-click goes through the edit handler,
            // including its permission and row checks.
            PerformClick(toolStripMenuItem2);
        }
        //  ------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the components container is released only on an explicit
            // dispose, and base.Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
