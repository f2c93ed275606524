/*
 * Reads the categories of one part that have f_State = 1 from the SQLite file named by
 * DataMgr.Instance, holds them in tbMain and displays them in gridCtrl. Print and Export both hand
 * gridCtrl to ThisPublic, so their output depends on the rows initData last bound.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.Data;
using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Db;
using ZalneNex.Utility;
using ZalneNex.Print;
using obriTro.Data;
using ZalneNex;
namespace obriTro.Report
{
	public partial class dlgPosCategoryList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		#region Sqlite
		/// <summary>
		/// Each call disposes and replaces tbMain, so only the latest table is held; the designer's
		/// Dispose releases it when the form is disposed. Rows are sorted by parent, layer, then
		/// f_Order.
		/// </summary>
		void initData(string part)
		{
			if (tbMain != null)
			{
				tbMain.Dispose();
                tbMain = null;
			}
			// Quotes are doubled so the value cannot end the SQL literal early: A'B becomes A''B
			// and matches A'B; a null part turns into the empty literal ''.
			string safePart = part == null ? null : part.Replace("'", "''");
			// Only categories with a matching GoodsPart row are listed; each gives one line with
			// its own f_InPrice, so the footer sums the category amounts.
			tbMain = SqliteDBHelper.GetTable(new Sqlite(DataMgr.Instance.sqliteFilename), "SELECT  GoodsCategory.ID, GoodsCategory.ManyLevel_ParentID, GoodsCategory.ManyLevel_Layer" +
"	    		, GoodsCategory.f_Name, GoodsCategory.f_TypeName, GoodsCategory.f_User, GoodsCategory.f_InPrice, GoodsCategory.f_Memo " +
"FROM		    GoodsCategory " +
"		    INNER JOIN GoodsPart ON GoodsCategory.f_PartID = GoodsPart.ID " +
"		    LEFT OUTER JOIN Provider ON GoodsCategory.f_ProviderID = Provider.ID " +
"		    LEFT OUTER JOIN GoodsPart AS GoodsPart1  ON GoodsCategory.f_MarkID = GoodsPart1.ID " +
"		    LEFT OUTER JOIN GoodsUnitGroup ON GoodsCategory.f_UnitGroupID = GoodsUnitGroup.ID " +
"WHERE		(GoodsCategory.f_State = 1) AND (GoodsCategory.f_Part = '"+ safePart +"') " +
"ORDER BY	GoodsCategory.ManyLevel_ParentID, GoodsCategory.ManyLevel_Layer, GoodsCategory.f_Order");
			
			gridCtrl.DataSource = tbMain;
		}
		#endregion
		#region Interface
		public void Print(string position)
		{
			ThisPublic.Print(gridCtrl, position);
		}
		public void Export(string filename)
		{
			ThisPublic.Export(gridCtrl, filename);
		}
		#endregion
    }
}
