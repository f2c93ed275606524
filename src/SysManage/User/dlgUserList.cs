/*
 * Shows the users loaded from the database in a filterable grid, and for the focused user a
 * check-box tree of permissions that can be edited and saved. Loading creates a PowerManage and
 * calls RefreshTheData, which queries the users, reapplies the text filter and restores the
 * focused row. Filtering and focus changes call ShowFocusedValue, which passes that user's
 * permission string to PowerManage and binds the resulting table to the tree. Saving turns the
 * edited table back into a string through the same PowerManage and stores it for the user held in
 * m_drCurrent.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using ZalneNex.Dev;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.SysManage.User
{
	/// <summary>
	/// RefreshTheData, Print and Export implement the three interfaces; Print ignores its preview
	/// flag, and both Print and Export act on the user grid, using the form's caption as the title.
	/// </summary>
	public class dlgUserList : DevExpress.XtraEditors.XtraForm, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Row that ShowFocusedValue last read from the grid, or null when no row is focused;
		/// saving uses this row's id instead of reading the grid again.
		/// </summary>
		protected DataRow		m_drCurrent;
		/// <summary>
		/// Converts between a permission string and the table bound to treePower; ShowFocusedValue
		/// and the save handler share this one instance.
		/// </summary>
		protected PowerManage	m_powerManage;

		/// <summary>
		/// MD5 hash of an empty string, computed when the form is created and passed as the only
		/// format argument of the user query.
		/// </summary>
		private string m_strEmptyHash = MD5Hashing.HashString("");

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Views.Grid.GridView gvUser;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.GridControl gcUser;
		private DevExpress.XtraEditors.PanelControl panelTop;
		private DevExpress.XtraEditors.LabelControl lblFilter;
		private DevExpress.XtraEditors.ButtonEdit txtFilter;
		private System.Windows.Forms.Label lblTip;
		private DevExpress.XtraEditors.GroupControl grpPower;
		private DevExpress.XtraEditors.PanelControl panelPowerBottom;
		private DevExpress.XtraEditors.SimpleButton btnAdd;
		private DevExpress.XtraEditors.PanelControl panelBottom;
		private DevExpress.XtraEditors.SimpleButton btnSavePower;
		private DevExpress.XtraEditors.SimpleButton btnDelete;
		private DevExpress.XtraEditors.SimpleButton btnEdit;
		private DevExpress.XtraEditors.CheckEdit chkAll;
		private DevExpress.XtraTreeList.TreeList treePower;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colPower;
		private DevExpress.XtraEditors.SplitContainerControl splitMain;
		private System.Windows.Forms.Label lblInfo;
		private DevExpress.XtraEditors.LabelControl lblHelp;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		public dlgUserList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the string stored under the numeric id; SQL, column names, captions and messages
		/// all come from here, so one column must always use the same id, as 21388 does for the
		/// user id.
		/// </summary>
		private static string GetText(int id)
		{
			return (string)sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(id);
		}

		/// <summary>
		/// m_powerManage is created before the first refresh because Filter calls ShowFocusedValue,
		/// which uses it when a row is focused.
		/// </summary>
		private void dlgUserList_Load(object sender, System.EventArgs e)
		{
			if (!DataUser.IsAdmin())
			{
				btnAdd.Enabled = false;
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
				btnSavePower.Enabled = false;
			}
			DevFunc.InitGrid(gvUser, new GridColumn[0]);
			m_powerManage = new PowerManage();
			InitFilter();
			InitHelp();
			RefreshTheData(null, System.EventArgs.Empty);
		}

		private void InitHelp()
		{
			HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.用户管理);
			HelpManager.Instance.AddClick(lblHelp, ZalneNex.Utility.HelpType.用户管理);
		}

		/// <summary>
		/// The focused handle is saved before rebinding and restored afterwards; this restores a
		/// position, not a particular user. If the query returns null, the grid is left empty and
		/// filtering is skipped.
		/// </summary>
		public void RefreshTheData(object sender, System.EventArgs e)
		{
			int nRow = gvUser.FocusedRowHandle;
			string strSql = string.Format(GetText(301874), m_strEmptyHash);
			DataTable dt = DataMgr.Instance.ExecuteForTable(strSql);
			gcUser.DataSource = dt;
			if (dt == null)
				return;
			Filter();
			gvUser.FocusedRowHandle = nRow;
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			int nRow = gvUser.FocusedRowHandle;
			// Passing 0 opens the user dialog for a new user; the list is reloaded only when it
			// returns OK.
			if (dlgUser.Show(0L) != System.Windows.Forms.DialogResult.OK)
				return;
			RefreshTheData(null, System.EventArgs.Empty);
			gvUser.FocusedRowHandle = nRow;
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			EditCurrentUser();
		}

		/// <summary>
		/// Admin accounts are not opened in the user dialog; the main window's password change runs
		/// instead.
		/// </summary>
		private void EditCurrentUser()
		{
			int nRow = gvUser.FocusedRowHandle;
			DataRow dr = DevFunc.GetCurrentDataRow(gvUser);
			if (dr == null)
				return;
			if (DataUser.IsAdmin((long)dr[GetText(21388)]))
			{
				Main.Instance.修改密码();
				return;
			}
			if (dlgUser.Show((long)dr[GetText(21388)]) != System.Windows.Forms.DialogResult.OK)
				return;
			RefreshTheData(null, System.EventArgs.Empty);
			gvUser.FocusedRowHandle = nRow;
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			// int.MinValue is the grid's handle when no row is focused.
			if (gvUser.FocusedRowHandle == int.MinValue)
				return;
			int nRow = gvUser.FocusedRowHandle;
			DataRow dr = DevFunc.GetCurrentDataRow(gvUser);
			// Admin accounts are refused before the confirmation question is asked.
			if (DataUser.IsAdmin((long)dr[GetText(21388)]))
			{
				ZalneNex.Dev.PublicFunc.MsgError(GetText(302192));
				return;
			}
			if (!ZalneNex.Dev.PublicFunc.MsgQuestion(GetText(302224)))
				return;
			if (!DataCRUD.DeleteUser((long)dr[GetText(21388)]))
				return;
			// After a successful delete, the row is removed and the list reloaded; focus moves up
			// one, so deleting row 3 focuses row 2.
			dr.Delete();
			RefreshTheData(sender, e);
			gvUser.FocusedRowHandle = nRow - 1;
		}

		public void Print(bool bPreview)
		{
			ThisPublic.Print(gcUser, this.Text);
		}

		public void Export()
		{
			ThisPublic.Export(gcUser, this.Text);
		}

		public void InitFilter()
		{
			txtFilter.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Right;
			txtFilter.EditValueChanged += new System.EventHandler(txtFilter_EditValueChanged);
			txtFilter.DoubleClick += new System.EventHandler(txtFilter_DoubleClick);
			txtFilter.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(txtFilter_ButtonClick);
			txtFilter.ToolTip = GetText(302256);
			txtFilter.Properties.Buttons[0].ToolTip = GetText(302296);
			txtFilter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			txtFilter.Properties.NullText = GetText(302318);
		}

		/// <summary>
		/// Single quotes are doubled so that text such as O'Neil stays a valid RowFilter literal;
		/// empty or null text clears the filter. ShowFocusedValue follows because filtering can
		/// change the focused row.
		/// </summary>
		public void Filter()
		{
			DataTable dt = gcUser.DataSource as DataTable;
			string strFilter = "";
			string strText = "";
			if (txtFilter.EditValue != null)
				strText = txtFilter.EditValue.ToString();
			if (strText != "")
				strFilter = string.Format(GetText(302332), strText.Replace("'", "''"));
			dt.DefaultView.RowFilter = strFilter;
			ShowFocusedValue();
		}

		private void txtFilter_EditValueChanged(object sender, System.EventArgs e)
		{
			Filter();
		}

		private void txtFilter_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Clearing EditValue raises EditValueChanged, which calls Filter again with no text.
			txtFilter.EditValue = null;
		}

		private void txtFilter_DoubleClick(object sender, System.EventArgs e)
		{
			txtFilter.EditValue = null;
		}

		private void gvUser_DoubleClick(object sender, System.EventArgs e)
		{
			DataRow dr = DevFunc.GetCurrentDataRow(gvUser);
			if (dr == null)
				return;
		}

		private void gvUser_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			ShowFocusedValue();
		}

		private void gvUser_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// Only cells of the column named by id 302366, the field of gridColumn2, get blue
			// text.
			if (e.Column.FieldName == GetText(302366))
			{
				e.Appearance.ForeColor = Color.Blue;
			}
		}

		public void ShowFocusedValue()
		{
			DataRow dr = DevFunc.GetCurrentDataRow(gvUser);
			m_drCurrent = dr;
			if (dr == null)
				return;
			// For an admin, the permission group is disabled and the tree keeps whatever it showed
			// before.
			if (DataUser.IsAdmin((long)dr[GetText(21388)]))
			{
				grpPower.Enabled = false;
				return;
			}
			grpPower.Enabled = true;
			m_powerManage.SetPowerConfig(dr[GetText(141644)].ToString());
			DataTable dt = (DataTable)m_powerManage.GetPowerTable();
			treePower.DataSource = dt;
			foreach (TreeListNode node in treePower.Nodes)
			{
				SetNodeCheck(node);
			}
		}

		/// <summary>
		/// Copies the stored flag into the check box of this node and each descendant; the cast
		/// requires a non-null bool in that column.
		/// </summary>
		protected void SetNodeCheck(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			bool bCheck = (bool)node.GetValue(GetText(141652));
			node.Checked = bCheck;
			if (!node.HasChildren)
				return;
			foreach (TreeListNode child in node.Nodes)
			{
				SetNodeCheck(child);
			}
		}

		/// <summary>
		/// Sets the check and writes it back to the data column, recursively, so the table later
		/// given to SetPowerTable matches what the tree shows.
		/// </summary>
		protected void SetNodeCheck(DevExpress.XtraTreeList.Nodes.TreeListNode node, bool bCheck)
		{
			node.Checked = bCheck;
			node.SetValue(GetText(141652), node.Checked);
			if (!node.HasChildren)
				return;
			foreach (TreeListNode child in node.Nodes)
			{
				SetNodeCheck(child, bCheck);
			}
		}

		private void btnSavePower_Click(object sender, System.EventArgs e)
		{
			DataTable dt = treePower.DataSource as DataTable;
			if (dt == null || m_drCurrent == null)
				return;
			// Users cannot change their own permissions; a SaveUserPower result of zero or less
			// counts as a failure, and a reload follows only after success.
			if ((long)m_drCurrent[GetText(21388)] == DataUser.CurrentUser.ID)
			{
				ZalneNex.Dev.PublicFunc.MsgError(GetText(302374));
				return;
			}
			m_powerManage.SetPowerTable(dt);
			string strPower = m_powerManage.GetPowerConfig();
			UserInfo user = new UserInfo();
			user.ID = (long)m_drCurrent[GetText(21388)];
			user.权限 = strPower;
			if (DataCRUD.SaveUserPower(user) <= 0L)
			{
				ZalneNex.Dev.PublicFunc.MsgError(GetText(302408));
				return;
			}
			RefreshTheData(null, System.EventArgs.Empty);
			ZalneNex.PublicFunc.PlayOKSound();
		}

		private void treePower_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
		{
			// Stores the new state and pushes it down to all children; parent nodes are left
			// unchanged.
			e.Node.SetValue(GetText(141652), e.Node.Checked);
			SetNodeCheck(e.Node, e.Node.Checked);
		}

		private void chkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Applying the state to each root node reaches every node through the recursion.
			foreach (TreeListNode node in treePower.Nodes)
			{
				SetNodeCheck(node, chkAll.Checked);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stacks the user grid, with the filter panel above it and the buttons below, over the
		/// permission group; all names and texts come from GetText. Events are wired here, except
		/// those of txtFilter, which InitFilter attaches.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gvUser = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcUser = new DevExpress.XtraGrid.GridControl();
			this.panelTop = new DevExpress.XtraEditors.PanelControl();
			this.lblHelp = new DevExpress.XtraEditors.LabelControl();
			this.lblTip = new System.Windows.Forms.Label();
			this.txtFilter = new DevExpress.XtraEditors.ButtonEdit();
			this.lblFilter = new DevExpress.XtraEditors.LabelControl();
			this.grpPower = new DevExpress.XtraEditors.GroupControl();
			this.treePower = new DevExpress.XtraTreeList.TreeList();
			this.colPower = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.panelPowerBottom = new DevExpress.XtraEditors.PanelControl();
			this.btnSavePower = new DevExpress.XtraEditors.SimpleButton();
			this.chkAll = new DevExpress.XtraEditors.CheckEdit();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.panelBottom = new DevExpress.XtraEditors.PanelControl();
			this.lblInfo = new System.Windows.Forms.Label();
			this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
			this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
			this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
			((System.ComponentModel.ISupportInitialize)(this.gvUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
			this.panelTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPower)).BeginInit();
			this.grpPower.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treePower)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelPowerBottom)).BeginInit();
			this.panelPowerBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
			this.panelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
			this.splitMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridColumn2
			// 
			this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn2.Caption = GetText(302366);
			this.gridColumn2.FieldName = GetText(302366);
			this.gridColumn2.Name = GetText(45588);
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 100;
			// 
			// gvUser
			// 
			this.gvUser.Appearance.EvenRow.BackColor = System.Drawing.Color.Lavender;
			this.gvUser.Appearance.EvenRow.Options.UseBackColor = true;
			this.gvUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn4});
			this.gvUser.GridControl = this.gcUser;
			this.gvUser.Name = GetText(131998);
			this.gvUser.OptionsView.ColumnAutoWidth = false;
			this.gvUser.OptionsView.EnableAppearanceEvenRow = true;
			this.gvUser.OptionsView.ShowFooter = true;
			this.gvUser.OptionsView.ShowGroupPanel = false;
			this.gvUser.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvUser_FocusedRowChanged);
			this.gvUser.DoubleClick += new System.EventHandler(this.gvUser_DoubleClick);
			this.gvUser.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvUser_CustomDrawCell);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = GetText(302434);
			this.gridColumn1.FieldName = GetText(33036);
			this.gridColumn1.Name = GetText(24618);
			this.gridColumn1.SummaryItem.DisplayFormat = GetText(7266);
			this.gridColumn1.SummaryItem.FieldName = GetText(302446);
			this.gridColumn1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 100;
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.Caption = GetText(302458);
			this.gridColumn3.FieldName = GetText(302458);
			this.gridColumn3.Name = GetText(24582);
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 2;
			this.gridColumn3.Width = 120;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = GetText(9122);
			this.gridColumn4.FieldName = GetText(9122);
			this.gridColumn4.Name = GetText(24686);
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 3;
			this.gridColumn4.Width = 400;
			// 
			// gcUser
			// 
			this.gcUser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcUser.Location = new System.Drawing.Point(0, 31);
			this.gcUser.MainView = this.gvUser;
			this.gcUser.Name = GetText(131972);
			this.gcUser.Size = new System.Drawing.Size(748, 147);
			this.gcUser.TabIndex = 0;
			this.gcUser.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvUser});
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.lblHelp);
			this.panelTop.Controls.Add(this.lblTip);
			this.panelTop.Controls.Add(this.txtFilter);
			this.panelTop.Controls.Add(this.lblFilter);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Location = new System.Drawing.Point(0, 0);
			this.panelTop.Name = GetText(3074);
			this.panelTop.Size = new System.Drawing.Size(748, 31);
			this.panelTop.TabIndex = 2;
			// 
			// lblHelp
			// 
			this.lblHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.lblHelp.Appearance.Image = (System.Drawing.Image)obriTro.Properties.Resources.M4uGkmSqaK();
			this.lblHelp.Appearance.Options.UseImage = true;
			this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.lblHelp.Location = new System.Drawing.Point(694, 6);
			this.lblHelp.Name = GetText(33298);
			this.lblHelp.Size = new System.Drawing.Size(49, 22);
			toolTipItem1.Text = GetText(41260);
			superToolTip1.Items.Add(toolTipItem1);
			this.lblHelp.SuperTip = superToolTip1;
			this.lblHelp.TabIndex = 25;
			this.lblHelp.Text = GetText(41280);
			// 
			// lblTip
			// 
			this.lblTip.AutoSize = true;
			this.lblTip.ForeColor = System.Drawing.Color.Blue;
			this.lblTip.Location = new System.Drawing.Point(387, 10);
			this.lblTip.Name = GetText(302470);
			this.lblTip.Size = new System.Drawing.Size(11, 14);
			this.lblTip.TabIndex = 6;
			this.lblTip.Text = GetText(21688);
			// 
			// txtFilter
			// 
			this.txtFilter.Location = new System.Drawing.Point(111, 5);
			this.txtFilter.Name = GetText(302486);
			this.txtFilter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
			this.txtFilter.Properties.NullText = GetText(302504);
			this.txtFilter.Size = new System.Drawing.Size(264, 21);
			this.txtFilter.TabIndex = 4;
			// 
			// lblFilter
			// 
			this.lblFilter.Location = new System.Drawing.Point(14, 8);
			this.lblFilter.Name = GetText(3630);
			this.lblFilter.Size = new System.Drawing.Size(79, 14);
			this.lblFilter.TabIndex = 0;
			this.lblFilter.Text = GetText(302522);
			// 
			// grpPower
			// 
			this.grpPower.Controls.Add(this.treePower);
			this.grpPower.Controls.Add(this.panelPowerBottom);
			this.grpPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpPower.Location = new System.Drawing.Point(0, 0);
			this.grpPower.Name = GetText(302544);
			this.grpPower.Size = new System.Drawing.Size(748, 349);
			this.grpPower.TabIndex = 0;
			this.grpPower.Text = GetText(141644);
			// 
			// treePower
			// 
			this.treePower.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.colPower});
			this.treePower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treePower.Location = new System.Drawing.Point(2, 23);
			this.treePower.Name = GetText(302576);
			this.treePower.OptionsBehavior.Editable = false;
			this.treePower.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.treePower.OptionsView.ShowCheckBoxes = true;
			this.treePower.Size = new System.Drawing.Size(744, 280);
			this.treePower.TabIndex = 0;
			this.treePower.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treePower_AfterCheckNode);
			// 
			// colPower
			// 
			this.colPower.Caption = GetText(141644);
			this.colPower.FieldName = GetText(141644);
			this.colPower.Name = GetText(302598);
			this.colPower.Visible = true;
			this.colPower.VisibleIndex = 0;
			this.colPower.Width = 91;
			// 
			// panelPowerBottom
			// 
			this.panelPowerBottom.Controls.Add(this.btnSavePower);
			this.panelPowerBottom.Controls.Add(this.chkAll);
			this.panelPowerBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelPowerBottom.Location = new System.Drawing.Point(2, 303);
			this.panelPowerBottom.Name = GetText(30176);
			this.panelPowerBottom.Size = new System.Drawing.Size(744, 44);
			this.panelPowerBottom.TabIndex = 25;
			// 
			// btnSavePower
			// 
			this.btnSavePower.Location = new System.Drawing.Point(601, 12);
			this.btnSavePower.Name = GetText(302632);
			this.btnSavePower.Size = new System.Drawing.Size(111, 27);
			this.btnSavePower.TabIndex = 0;
			this.btnSavePower.Text = GetText(302666);
			this.btnSavePower.Click += new System.EventHandler(this.btnSavePower_Click);
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(12, 10);
			this.chkAll.Name = GetText(302686);
			this.chkAll.Properties.Caption = GetText(62992);
			this.chkAll.Size = new System.Drawing.Size(61, 19);
			this.chkAll.TabIndex = 23;
			this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(414, 10);
			this.btnAdd.Name = GetText(302714);
			this.btnAdd.Size = new System.Drawing.Size(87, 27);
			this.btnAdd.TabIndex = 0;
			this.btnAdd.Text = GetText(302736);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.lblInfo);
			this.panelBottom.Controls.Add(this.btnDelete);
			this.panelBottom.Controls.Add(this.btnAdd);
			this.panelBottom.Controls.Add(this.btnEdit);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 178);
			this.panelBottom.Name = GetText(57090);
			this.panelBottom.Size = new System.Drawing.Size(748, 44);
			this.panelBottom.TabIndex = 26;
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.ForeColor = System.Drawing.Color.Blue;
			this.lblInfo.Location = new System.Drawing.Point(12, 19);
			this.lblInfo.Name = GetText(302752);
			this.lblInfo.Size = new System.Drawing.Size(215, 14);
			this.lblInfo.TabIndex = 6;
			this.lblInfo.Text = GetText(302784);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(626, 10);
			this.btnDelete.Name = GetText(302824);
			this.btnDelete.Size = new System.Drawing.Size(87, 27);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = GetText(6670);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(520, 10);
			this.btnEdit.Name = GetText(302852);
			this.btnEdit.Size = new System.Drawing.Size(87, 27);
			this.btnEdit.TabIndex = 1;
			this.btnEdit.Text = GetText(23990);
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// splitMain
			// 
			this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitMain.Horizontal = false;
			this.splitMain.Location = new System.Drawing.Point(0, 0);
			this.splitMain.Name = GetText(62680);
			this.splitMain.Panel1.Controls.Add(this.gcUser);
			this.splitMain.Panel1.Controls.Add(this.panelBottom);
			this.splitMain.Panel1.Controls.Add(this.panelTop);
			this.splitMain.Panel1.Text = GetText(62728);
			this.splitMain.Panel2.Controls.Add(this.grpPower);
			this.splitMain.Panel2.Text = GetText(62744);
			this.splitMain.Size = new System.Drawing.Size(748, 577);
			this.splitMain.SplitterPosition = 222;
			this.splitMain.TabIndex = 27;
			this.splitMain.Text = GetText(62680);
			// 
			// dlgUserList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(748, 577);
			this.Controls.Add(this.splitMain);
			this.KeyPreview = true;
			this.Name = GetText(302876);
			this.Text = GetText(302902);
			this.Load += new System.EventHandler(this.dlgUserList_Load);
			((System.ComponentModel.ISupportInitialize)(this.gvUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.panelTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFilter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPower)).EndInit();
			this.grpPower.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treePower)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelPowerBottom)).EndInit();
			this.panelPowerBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkAll.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
			this.splitMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
