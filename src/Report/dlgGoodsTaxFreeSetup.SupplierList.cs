/*
 * Lists suppliers in a grid and lets the user mark them through the string IsSel column, which
 * holds "1" or "0". Load fills the three part combos, prepares the grid and calls FreshSupply.
 * FreshSupply builds a supplier query from the combos, the rate check boxes and the search box,
 * then rebinds the grid. The combo and check handlers clear the lower-level combos before
 * refreshing, so part type outranks class, which outranks name. Both links and double-click act
 * only on the grid's selected rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using obriTro.Data;
using ZalneNex.Utility;

namespace obriTro.Report
{
    public partial class dlgGoodsTaxFreeSetup : DevExpress.XtraEditors.XtraForm
    {
        public dlgGoodsTaxFreeSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the mark on the selected rows only, writing "0", the unchecked value of the
        /// column's check edit.
        /// </summary>
        private void linkDel_Click( object sender, EventArgs e ) {
            int[] _row = gridView1.GetSelectedRows();
            foreach ( int r in _row ) {
                gridView1.SetRowCellValue(r, colIsSel, "0");
            }
        }

        /// <summary>
        /// Marks only the currently selected rows, not every row, writing "1", the check edit's
        /// checked value.
        /// </summary>
        private void linkSelectAll_Click( object sender, EventArgs e ) {
            int[] _row = gridView1.GetSelectedRows();
            foreach ( int r in _row ) {
                gridView1.SetRowCellValue(r, colIsSel, "1");
            }
        }

        private void dlgGoodsTaxFreeSetup_Load( object sender, EventArgs e ) {
            HelpManager.Instance.Add(this, HelpType.Negative);
            HelpManager.Instance.AddClick(linkDel, HelpType.Abbr_MethodPic);
            HelpManager.Instance.AddClick(ch3, HelpType.Abbr_OptionCheck);
            HelpManager.Instance.AddClick(ch6, HelpType.Abbr_OptionCheck);
            HelpManager.Instance.AddClick(ch10, HelpType.Abbr_OptionCheck);
            HelpManager.Instance.AddClick(ch13, HelpType.Abbr_OptionCheck);
            HelpManager.Instance.AddClick(ch16, HelpType.Abbr_OptionCheck);
            HelpManager.Instance.AddClick(ch20, HelpType.Abbr_OptionCheck);
            ThisPublic.InitGoodsPartInfo(cbPartType, GoodsPartInfo.类型);
            ThisPublic.InitGoodsPartInfo(cbPartClass, GoodsPartInfo.分类);
            ThisPublic.InitGoodsPartInfo(cbPartName, GoodsPartInfo.名称);
            //初始化商品明细表格
            DevFunc.InitGrid(gridView1, new GridColumn[] { colFullName, colTaxFree, colPartType, colPartClass, colPartName, 
                                                            colType, colCount, colBarCode, colPriceFrom,});
            // Overrides the designer's Editable = false so IsSel values can be written. The
            // columns keep their own designer read-only settings.
            gridView1.OptionsBehavior.Editable = true;
            FreshSupply();
        }

#region 供应商相关
        private void FreshSupply() {
            try {
                Sqlite db = DataMgr.Instance;
                // Null combo values become empty strings, so BuildWhereForSupply always receives a
                // non-null value.
                object pType = cbPartType.EditValue ?? "";
                object pClass = cbPartClass.EditValue ?? "";
                object pName = cbPartName.EditValue ?? "";
                //预处理ch
                List<CheckEdit> chList = new List<CheckEdit>();
                chList.AddRange(new CheckEdit[]{ch3, ch6, ch10, ch13, ch16, ch20});
                // The caption of each checked rate box (for example "3%") is removed from the
                // search text. The result is written back to the box, so later passes and the
                // query see the reduced text.
                foreach (CheckEdit ch in chList) {
                    if (ch.EditValue.Equals(false))
                        continue;
                    edtSearch.EditValue = edtSearch.Text.Replace(ch.Text, "");
                }
                string strWhereSub = ThisPublic.BuildWhereForSupply(pType, pClass, pName);
                string strSql;
                // Single quotes are doubled, so O'Neil becomes O''Neil inside the SQL literal. The
                // name is matched as a substring, and strWhereSub is appended unchanged after
                // IsDel=0.
                strSql =  string.Format("Select * From Supplier "+
                                                "Where SupplyName Like '%{0}%' And IsDel=0 {1} " +
                                                "Order By Abbreviation",
                                                edtSearch.Text.Trim().Replace("'", "''"), strWhereSub);
                DataTable dt = db.ExecuteForTable(strSql);
                dgc1.DataSource = dt;
            }
            catch( Exception ex ) {
                // If the query throws, the grid keeps its previous DataSource; the user gets a
                // message and the exception is logged.
                ZalneNex.Dev.PublicFunc.MsgError("供应商列表更新失败");
                DlLog.Log(ex);
            }
        }

        /// <summary>
        /// A new part type invalidates the class and name filters beneath it, so both are cleared
        /// before the refresh.
        /// </summary>
        private void cbPartType_SelectedIndexChanged( object sender, EventArgs e ) {
            cbPartClass.EditValue = "";
            cbPartName.EditValue = "";
            FreshSupply();
        }
    
        /// <summary>
        /// All six rate boxes share this handler, which clears class and name the same way a part
        /// type change does.
        /// </summary>
        private void chPartType_CheckedChanged(object sender, EventArgs e) {
            cbPartClass.EditValue = "";
            cbPartName.EditValue = "";
            FreshSupply();
        }

        /// <summary>
        /// Clears only the name filter, which sits below class.
        /// </summary>
        private void cbPartClass_SelectedIndexChanged( object sender, EventArgs e ) {
            cbPartName.EditValue = "";
            FreshSupply();
        }

        private void cbPartName_SelectedIndexChanged( object sender, EventArgs e ) {
            FreshSupply();
        }
#endregion

        private void dgc2_DoubleClick(object sender, EventArgs e) {
            // The focused row is saved here and restored in finally, so toggling does not move the
            // focus.
            int rhIndicator = gridView1.FocusedRowHandle;
            if (gridView1.RowCount <= 0)
                return;
            int[] rows = gridView1.GetSelectedRows();
            if (rows == null || rows.Length == 0)
                return;
            try {
                foreach( int r in rows ) {
                    DataRow row = gridView1.GetDataRow(r);
                    // Edits the DataRow directly. Any value other than "1", including an empty
                    // one, toggles to "1".
                    string isSel = row["IsSel"].ToString();
                    if ( isSel.Equals("1"))
                        row["IsSel"] = "0";
                    else
                        row["IsSel"] = "1";
                }
            }
            catch (Exception ex) {
                // Errors are only logged; no message is shown.
                DlLog.Log(ex);
            }
            finally {
                gridView1.FocusedRowHandle = rhIndicator;
            }
        }
    }
}
