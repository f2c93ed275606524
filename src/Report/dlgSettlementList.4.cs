/*
 * Shows settlement records for a date range in a grid and lets the user refresh, filter, delete,
 * open, print and export them. RefreshForm and the query button both call QueryData, which sets
 * the window title and footer, reads rows from SQLite by date, status and payer, binds them to
 * gridC and then narrows them with a DataView row filter. Deleting removes every selected row
 * inside one transaction and then asks Main to refresh all forms. Double-clicking goes through
 * LaunchWindow to open one settlement by its 编号.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using obriTro.Data;
using ZalneNex.Dev;
using obriTro.Basic;
using ZalneNex.Utility;
using ZalneNex.Interface;

namespace obriTro.Report
{
    /// <summary>
    /// 结算单列表界面
    /// </summary>
    public partial class dlgSettlementList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
    {
        public dlgSettlementList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load prepares the grid columns, the operator combo and the help tips, and connects the
        /// grid's double-click to LaunchWindow.
        /// </summary>
        private void dlgSettlementList_Load(object sender, EventArgs e)
        {
            ZalneNex.Dev.DevFunc.InitGrid(gridV, colNumber, colPayment, colNote, colDateOut, colMan, colClerk, colHandler);
            gridV.DoubleClick += new EventHandler(gridV_DoubleClick);
            obriTro.Data.ThisPublic.InitOperatorComboInfo(leMan);

            // Only admins may pick a payer; for other users QueryData always restricts rows to
            // their own login name.
            leMan.Enabled = DataUser.IsAdmin();

            // The form's Name is passed as the key for this grid's column settings.
            DevColumnConfig.Instance.InitGridColumnConfig(gridV, gridMenu, this.Name, true, false);
            HelpManager.Instance.Add(label1, HelpType.结算单);
            HelpManager.Instance.AddClick(btnRefresh, HelpType.结算单);
            ZalneNex.Dev.Help.TipManager.SetTipInfo(this);
        }

        /// <summary>
        /// 表格双击，打开选择的结算单信息
        /// </summary>
        private void gridV_DoubleClick(object sender, EventArgs e)
        {
            LaunchWindow();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public void RefreshForm()
        {
            // The parsed dates only choose the title format in QueryData; the SQL bounds come from
            // the editors' Text through DevDateEdit.GetDate.
            QueryData(DateTime.Parse(leDate1.EditValue.ToString().Trim()), DateTime.Parse(leDate2.EditValue.ToString().Trim()));
        }

        public void QueryData(DateTime Date1, DateTime Date2)
        {
 
            // Equal dates give a title with one short date; different dates give the range as
            // formatted from the two editors.
            if (Date1 != Date2)
            {

                this.Text = string.Format
                    ("结算单列表({0})", 
                    DevDateEdit.FormatBetweenDate(leDate1, leDate2));
            }
            else
            {
                this.Text = string.Format("结算单列表({0})", ((Date1).ToShortDateString()));
            }

            // Without a connection only the title changes and the grid keeps its old rows.
            if (DataMgr.Instance.isConnected)
            { 
                #region 读取配置
        
                int datatype = btnQuery.Tag.ToString() == "" ? 0 : Convert.ToInt32(btnQuery.Tag.ToString());

               
                #endregion

                DevGrid.BeginRefresh(gridV);
                if (obriTro.Data.DataUser.IsAdmin())
                {
                    gridV.OptionsView.ShowFooter = true;
                }
                else
                {
                    // Non-admins get a footer only when this appearance setting is exactly "1";
                    // admins always get one.
                    if (obriTro.Data.DataUser.Config.Appearance[Appearance.交班明细_控制列表_FooterPanel] == "1")
                        gridV.OptionsView.ShowFooter = true;
                    else
                        gridV.OptionsView.ShowFooter = false;
                }
                ((DevExpress.XtraGrid.GridSummaryItem)gridV.Columns["合计"].Summary[0]).FieldName = "合计";
                ((DevExpress.XtraGrid.GridSummaryItem)gridV.Columns["交款"].Summary[0]).FieldName = "交款";
                ((DevExpress.XtraGrid.GridSummaryItem)gridV.Columns["现金"].Summary[0]).FieldName = "现金";
                ((DevExpress.XtraGrid.GridSummaryItem)gridV.Columns["POS刷卡"].Summary[0]).FieldName = "POS刷卡";
                ((DevExpress.XtraGrid.GridSummaryItem)gridV.Columns["微信"].Summary[0]).FieldName = "微信";
                ((DevExpress.XtraGrid.GridSummaryItem)gridV.Columns["支付宝"].Summary[0]).FieldName = "支付宝";
                // Each money column's first summary item is bound to its own field before the sums
                // are recalculated, so every one of these columns needs at least one summary item.
                gridV.RefreshSummary();
                DevGrid.EndRefresh();

                string sql;

                sql = "SELECT 编号, 日期, 交款, 现金, POS刷卡, 微信, 支付宝, 合计, 备注, 交款人, 经办人 " +
                      "    FROM 结算单 ";
                // Both bounds are inclusive and are compared against 日期 as quoted text.
                sql += "Where (日期 >= '" + DevDateEdit.GetDate(leDate1.Text) + "' " +
                       "and 日期 <= '" + DevDateEdit.GetDate(leDate2.Text) + "')";
                // A Tag above 0 lists only rows marked 禁用; an empty or zero Tag hides both 禁用 and
                // 已删除 rows.
                if (datatype > 0) sql += " AND 备注='禁用'";
                else sql += " AND 备注<>'禁用' AND 备注<>'已删除'";
               // Single quotes are doubled so a name containing one stays inside the SQL string
               // literal.
               if (!obriTro.Data.DataUser.IsAdmin()) sql += " AND 交款人='" + DataUser.LoginName.Replace("'", "''") + "' ";
                else if (leMan.Text.Trim() != "") sql += " AND 交款人='" + leMan.Text.Trim().Replace("'", "''") + "' ";
                
                
                sql += "    ORDER BY 日期";

                try
                {
                    // Any failure from here on is logged under "RefreshCurForm" and not shown to
                    // the user.
                    DataTable data = DataMgr.Instance.SQLite.ExecuteForTable(sql);

                    DevGrid.BeginRefresh(gridV);
                    gridC.DataSource = data;

                    // By default, rows whose five payment columns all read '0.00' are hidden; any
                    // filter text replaces this rule, so such rows show again.
                    string strWhere = "not (交款='0.00' and 现金='0.00' and POS刷卡='0.00' and 微信='0.00' and 支付宝='0.00')";
                    DataTable dataSource = gridC.DataSource as DataTable;
                    //开启过滤时优先使用
                    string display = txtFilter.Text.Trim();
                    if (display != "")
                    {
                        string key = txtFilter.Text.Trim();
                        key = key.Replace("'", "''");
                        // "--" is tested before "-", so "--张" becomes a contains-match on 张 across
                        // 交款人, 经办人, 备注 and 合计, not a negative match on "-张".
                        if (key.Length >= 2 && key.Remove(2) == @"--") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 like '%{0}%' or 经办人 like '%{0}%' or 备注 like '%{0}%' or 合计 like '%{0}%'", key.Remove(0, 2));
                        else if (key.Length >= 1 && key.Remove(1) == @"-") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 not like '%{0}%' and 经办人 not like '%{0}%' and 备注 not like '%{0}%' and 合计 not like '%{0}%'", key.Remove(0, 1));
                        else if (key.Length >= 1 && key.Remove(1) == @"=") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 = '{0}' or 经办人 = '{0}' or 备注 = '{0}' or 合计 = '{0}'", key.Remove(0, 1));
                        else if (key.Length >= 2 && key.Remove(2) == @"!=") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 != '{0}' and 经办人 != '{0}' and 备注 != '{0}' and 合计 != '{0}'", key.Remove(0, 2));
                        else strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 like '%{0}%' or 经办人 like '%{0}%' or 备注 like '%{0}%' or 合计 like '%{0}%'", key);
                    }
                    else
                    {
                        // The combo is used only when the filter box is empty, and only its first
                        // comma-separated entry counts: "=张,李" gives key "=张", an exact match on 张
                        // in any of the four columns.
                        if (leGoods.Text.Trim() != "" && leGoods.Text.Trim() != "全部")
                        {
                            string strTexts = leGoods.Text.Trim();
                            string[] splitText = strTexts.Split(',');
                            string key = splitText[0].ToString();
                            key = key.Replace("'", "''");
                            if (key.Length >= 2 && key.Remove(2) == @"--") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 like '%{0}%' or 经办人 like '%{0}%' or 备注 like '%{0}%' or 合计 like '%{0}%'", key.Remove(0, 2));
                            else if (key.Length >= 1 && key.Remove(1) == @"-") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 not like '%{0}%' and 经办人 not like '%{0}%' and 备注 not like '%{0}%' and 合计 not like '%{0}%'", key.Remove(0, 1));
                            else if (key.Length >= 1 && key.Remove(1) == @"=") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 = '{0}' or 经办人 = '{0}' or 备注 = '{0}' or 合计 = '{0}'", key.Remove(0, 1));
                            else if (key.Length >= 2 && key.Remove(2) == @"!=") strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 != '{0}' and 经办人 != '{0}' and 备注 != '{0}' and 合计 != '{0}'", key.Remove(0, 2));
                            else strWhere = string.IsNullOrEmpty(key) ? "" : string.Format(@"交款人 like '%{0}%' or 经办人 like '%{0}%' or 备注 like '%{0}%' or 合计 like '%{0}%'", key);
                        }
                    }
                    // The filter is set on the bound table's DefaultView, so it narrows what the
                    // grid shows without running another query.
                    if (dataSource != null)
                    {
                        dataSource.DefaultView.RowFilter = strWhere;
                    }
                    DevGrid.EndRefresh();
                }
                catch (Exception ex)
                {
                    DlLog.Log(ex, "RefreshCurForm");
                }
                
            }
        }

        /// <summary>
        /// 查询结算单
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {

                                                           
                // Summaries are recalculated again here because QueryData refreshes them before
                // the new table is bound.
                QueryData(DateTime.Parse(leDate1.EditValue.ToString().Trim()), DateTime.Parse(leDate2.EditValue.ToString().Trim()));

                ZalneNex.Dev.DevGrid.BeginRefresh(gridV);
                gridV.RefreshSummary();
                ZalneNex.Dev.DevGrid.EndRefresh();
          

        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Creating a settlement is handed to Main's 交班结算.
            Main.Instance.交班结算();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void mnu删除_Click(object sender, EventArgs e)
        {
            
            // Deletion needs the 数据删除 power and Main.CanUse; if either check fails, nothing
            // happens.
            if (DataUser.HasPowerWithMsg(PowerType.数据删除))
            {
                if (Main.Instance.CanUse() == false) return;

                int[] indexes = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridV)).GetSelectedRows();
                if (indexes.Length < 1)
                {
                    PublicFunc.MsgError("请选中一个或者多个数据行来操作");
                    return;
                }

                //获取结算单数据
                System.Data.DataRow dr = gridV.GetFocusedDataRow();
                if (dr == null) return;
                // A focused row must exist, but this ID is overwritten inside the loop, so the
                // focused row itself is not what gets deleted.
                long nID = Convert.ToInt64(dr["编号"]);
                                               
                if (PublicFunc.MsgQuestion("确定要删除选中的结算单吗?"))
                {
                    // The selection is read again after confirmation, and rows are deleted from
                    // the last selected index to the first.
                    int[] rowCount = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridV)).GetSelectedRows();
                    DataMgr.Instance.SQLite.BeginTrans();
                    try
                    {
                        for (int i = rowCount.Length - 1; i >= 0; i--)
                        {
                            DataRow dr2 = gridV.GetDataRow(rowCount[i]);
                            nID = Convert.ToInt64(dr2["编号"]);
                            this.toolStripbtn删除.Enabled = false;
                           
                                // If any single delete returns false, the whole transaction is
                                // rolled back and the method returns without a message, so no row
                                // is removed.
                                if (DataCRUD.DeleteSettlementInfo(nID) == false)
                                {
                                    DataMgr.Instance.SQLite.Rollback();
                                    this.toolStripbtn删除.Enabled = true;
                                    return;
                                }
                            
                        }
                        DataMgr.Instance.SQLite.Commit();
                    }
                    catch (Exception ex)
                    {
                        // An exception also rolls back every delete in the batch, shows an error
                        // and logs it.
                        DataMgr.Instance.SQLite.Rollback();
                        PublicFunc.MsgError("操作失败！");
                        this.toolStripbtn删除.Enabled = true;
                        ZalneNex.Utility.DlLog.Log(ex);
                        return;
                    }
                   
                    // After the commit, every open form is refreshed.
                    Main.Instance.RefreshAllForm();
                    // Focus moves to the row before the first selected handle: deleting handles 3,
                    // 4 and 5 focuses handle 2, and a first handle of 0 gives -1.
                    gridV.FocusedRowHandle = rowCount[0] - 1;
                    PublicFunc.MsgSuccess("结算单删除成功!");
                    this.toolStripbtn删除.Enabled = true;
                }
                
            }

        }


        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing uses the window title, which carries the queried date range.
            obriTro.Data.ThisPublic.Print(gridC, Text);
        }

        #region IRefresh 接口实现

        /// <summary>
        /// 编辑数据
        /// </summary>
        private void LaunchWindow()
        {
            // Opening is skipped while the add button is hidden, and it needs exactly one selected
            // row; the focused row's 编号 is what gets passed on.
            if (btnAdd.Visible == false) return;

            int[] indexes = ((DevExpress.XtraGrid.Views.Base.ColumnView)(gridV)).GetSelectedRows();
            if (indexes.Length != 1)
            {
                PublicFunc.MsgError("请选中一个数据行来操作");
                return;
            }

            System.Data.DataRow dr = gridV.GetFocusedDataRow();

            dlgSettlement.Show(Convert.ToInt64(dr["编号"]));
        }

        /// <summary>
        /// 收银台
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            // The cash desk is opened through Main.
            obriTro.Main.Instance.收银台();
        }

        #endregion

        #region IExport Members

        public void Export2Excel()
        {
            // The export uses the grid and the window title, the same as printing.
            ThisPublic.Export(gridC, Text);
        }

        #endregion
    }
}
