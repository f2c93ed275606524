namespace obriTro.Report
{
	partial class dlgPosCategoryList
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if (tbMain != null)
				{
					tbMain.Dispose();
					tbMain = null;
				}
				
				if((components != null)) components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.gridCtrl = new DevExpress.XtraGrid.GridControl();
			this.viewMgrMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ManyLevel_ParentID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ManyLevel_Layer = new DevExpress.XtraGrid.Columns.GridColumn();
			this.f_Name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.f_TypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.f_User = new DevExpress.XtraGrid.Columns.GridColumn();
			this.f_InPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.f_Memo = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewMgrMain)).BeginInit();
			this.SuspendLayout();
			// 
			// gridCtrl
			// 
			this.gridCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCtrl.EmbeddedNavigator.Name = "";
			gridLevelNode1.RelationName = "Level1";
			this.gridCtrl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
				gridLevelNode1});
			this.gridCtrl.Location = new System.Drawing.Point(0, 0);
			this.gridCtrl.MainView = this.viewMgrMain;
			this.gridCtrl.Name = "gridCtrl";
			this.gridCtrl.Size = new System.Drawing.Size(750, 487);
			this.gridCtrl.TabIndex = 0;
			this.gridCtrl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.viewMgrMain});
			// 
			// viewMgrMain
			// 
			this.viewMgrMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.ID,
				this.ManyLevel_ParentID,
				this.ManyLevel_Layer,
				this.f_Name,
				this.f_TypeName,
				this.f_User,
				this.f_InPrice,
				this.f_Memo});
			this.viewMgrMain.GridControl = this.gridCtrl;
			this.viewMgrMain.Name = "viewMgrMain";
			this.viewMgrMain.OptionsView.ColumnAutoWidth = false;
			this.viewMgrMain.OptionsView.ShowFooter = true;
			this.viewMgrMain.OptionsView.ShowGroupPanel = false;
			// 
			// ID
			// 
			this.ID.Caption = "ID";
			this.ID.FieldName = "ID";
			this.ID.Name = "ID";
			// 
			// ManyLevel_ParentID
			// 
			this.ManyLevel_ParentID.Caption = "所属栏目";
			this.ManyLevel_ParentID.FieldName = "ManyLevel_ParentID";
			this.ManyLevel_ParentID.Name = "ManyLevel_ParentID";
			// 
			// ManyLevel_Layer
			// 
			this.ManyLevel_Layer.Caption = "层数";
			this.ManyLevel_Layer.FieldName = "ManyLevel_Layer";
			this.ManyLevel_Layer.Name = "ManyLevel_Layer";
			// 
			// f_Name
			// 
			this.f_Name.Caption = "栏目名称";
			this.f_Name.FieldName = "f_Name";
			this.f_Name.Name = "f_Name";
			// 
			// f_TypeName
			// 
			this.f_TypeName.Caption = "类型名称";
			this.f_TypeName.FieldName = "f_TypeName";
			this.f_TypeName.Name = "f_TypeName";
			// 
			// f_User
			// 
			this.f_User.Caption = "责任人";
			this.f_User.FieldName = "f_User";
			this.f_User.Name = "f_User";
			// 
			// f_InPrice
			// 
			this.f_InPrice.Caption = "期初应下水额";
			this.f_InPrice.DisplayFormat.FormatString = "f";
			this.f_InPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.f_InPrice.FieldName = "f_InPrice";
			this.f_InPrice.Name = "f_InPrice";
			this.f_InPrice.SummaryItem.DisplayFormat = "总计期初应下水额:{0}";
			this.f_InPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			// 
			// f_Memo
			// 
			this.f_Memo.Caption = "备注";
			this.f_Memo.FieldName = "f_Memo";
			this.f_Memo.Name = "f_Memo";
			// 
			// dlgPosCategoryList
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(750, 487);
			this.Controls.Add(this.gridCtrl);
			this.Name = "dlgPosCategoryList";
			((System.ComponentModel.ISupportInitialize)(this.gridCtrl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewMgrMain)).EndInit();
			this.ResumeLayout(false);
			
		}
		#endregion
		private DevExpress.XtraGrid.GridControl gridCtrl;
		private DevExpress.XtraGrid.Views.Grid.GridView viewMgrMain;
		private DevExpress.XtraGrid.Columns.GridColumn ID;
		private DevExpress.XtraGrid.Columns.GridColumn ManyLevel_ParentID;
		private DevExpress.XtraGrid.Columns.GridColumn ManyLevel_Layer;
		private DevExpress.XtraGrid.Columns.GridColumn f_Name;
		private DevExpress.XtraGrid.Columns.GridColumn f_TypeName;
		private DevExpress.XtraGrid.Columns.GridColumn f_User;
		private DevExpress.XtraGrid.Columns.GridColumn f_InPrice;
		private DevExpress.XtraGrid.Columns.GridColumn f_Memo;
	}
}
