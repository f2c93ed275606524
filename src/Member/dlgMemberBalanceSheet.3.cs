/*
 * Sets up a dialog that shows member balances in a banded grid filling the whole form.
 * InitializeComponent builds the grid control and makes the banded view its main view. The Load
 * handler then creates two calculator editors set to two decimal places. A click on a row cell
 * turns on multi-select and selects the clicked row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid;
using ZalneNex.Interface;
using ZalneNex;
using obriTro.MemberShip;
using System.Data;
using ZalneNex.Entity;
using DevExpress.XtraEditors.Repository;
using obriTro.Entity;

namespace obriTro.Member
{
	public partial class dlgMemberBalanceSheet:DevExpress.XtraEditors.XtraForm,IPrint,IExport, IRefresh
	{
		#region 1 attribute/controls

		RepositoryItemCalcEdit ricTotalPrice, ricTotalCardPrice;

		/// <summary>
		/// Starts out empty; only its table name is set here.
		/// </summary>
		DataTable dtblMember = new DataTable("TblMemberBalance");
		DevExpress.XtraGrid.GridControl gcMemberBalance;
		DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bgvMemberBalance;
		GridBand gbGroupHead ;
		#endregion

		#region 2 constructor/destructor

		public dlgMemberBalanceSheet()
		{
			InitializeComponent();
		} 

		#endregion

		#region 3 private function

		#endregion

		#region 4 public function

		#endregion

		#region 5 overrriden function

		#endregion

		#region 6 event handler
		/// <summary>
		/// 允许grid选择多行，但不显示选框
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bgvMemberBalance_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			// Set on every click, before SelectRow, so the view can hold more than one selected
			// row.
			this.bgvMemberBalance.OptionsSelection.MultiSelect = true;
			this.bgvMemberBalance.SelectRow(e.RowHandle) ;
		}
		#endregion

		private void dlgMemberBalanceSheet_Load(object sender, EventArgs e)
		{
			#region repositoryitemcalcedit

			ricTotalPrice = new RepositoryItemCalcEdit();
			ricTotalCardPrice = new RepositoryItemCalcEdit();
			// The chained assignment gives both editors a precision of 2 decimal places.
			ricTotalPrice.Precision = ricTotalCardPrice.Precision = 2;

			#endregion
		}

		/// <summary>
		/// BeginInit and EndInit bracket the grid setup so the control and its view apply their
		/// settings together, and layout stays suspended until the grid has been added and docked.
		/// </summary>
		void InitializeComponent()
		{
		    this.gcMemberBalance = new DevExpress.XtraGrid.GridControl();
		    this.bgvMemberBalance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
		    ((System.ComponentModel.ISupportInitialize)(this.gcMemberBalance)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.bgvMemberBalance)).BeginInit();
		    this.SuspendLayout();
		    this.bgvMemberBalance.GridControl = this.gcMemberBalance;
		    // 
		    // gcMemberBalance
		    // 
		    this.gcMemberBalance.Dock = System.Windows.Forms.DockStyle.Fill;
		    this.gcMemberBalance.MainView = this.bgvMemberBalance;
		    this.gcMemberBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.bgvMemberBalance});
		    // 
		    // dlgMemberBalanceSheet
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(712, 379);
		    this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.gcMemberBalance});
		    this.Name = "dlgMemberBalanceSheet";
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Load += new System.EventHandler(this.dlgMemberBalanceSheet_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.gcMemberBalance)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.bgvMemberBalance)).EndInit();
		    this.ResumeLayout(false);

		}
	}
}
