/*
 * Shows a modal list of members loaded from the viewMemberQueryList view, narrows it as the user
 * types, and hands back the ID of the chosen row. The static Show method sets the query text, runs
 * the dialog and then reads m_nSelectedID. That field is set only in btnOK_Click, so it stays 0 if
 * the dialog is closed any other way. Filtering happens in memory through the DataTable's
 * DefaultView.RowFilter, so typing never queries the database again. The OK button, a grid
 * double-click, F4 and one context-menu item all end in btnOK_Click.
 */
namespace obriTro.POS
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex;
    using ZalneNex.Dev;
    using ZalneNex.Dev.Help;
    using ZalneNex.Utility;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using obriTro.Data;
    using obriTro.Member;

    public class dlgMemberQuery : XtraForm
    {
        /// <summary>
        /// Read by Show once ShowDialog returns; it is 0 unless OK was pressed with a focused row.
        /// </summary>
        public long m_nSelectedID;
        /// <summary>
        /// Copied into the search box only during Load, so setting it afterwards has no effect.
        /// </summary>
        public string m_strQueryText;
        /// <summary>
        /// Stays false until Load has wired everything up, which makes RefreshTheData and Filter do
        /// nothing before then.
        /// </summary>
        private bool bbackloadeddata;
        private IContainer components;
        private PanelControl panel1;
        private LabelControl lbMsg;
        private ButtonEdit btnSearchText;
        private PanelControl panel2;
        private SimpleButton btnClose;
        private SimpleButton btnOK;
        private LabelControl lb2;
        private LabelControl lb1;
        private SimpleButton simpleButton10;
        private GridControl grdQueryList;
        private GridView grdLQueryList;
        private GridColumn colType;
        private GridColumn colName;
        private GridColumn colMemberNo;
        private GridColumn colMemberCard;
        private GridColumn colSum;
        private GridColumn colMobile;
        private GridColumn colIntegration;
        private GridColumn colDate;
        private GridColumn colOrigSum;
        private GridColumn col00;
        private GridColumn col01;
        private GridColumn colLabCode;
        private GridColumn colNote;
        private GridColumn colUser;
        private SimpleButton simpleButton5;
        private ContextMenuStrip grdMenu;
        private ToolStripMenuItem miQueryColConfig;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem miSelectCol;
        private ToolStripMenuItem miSortClm;
        private GridColumn colSort;
        private GridColumn colAmount;

        /// <summary>
        /// 弹出会员查询窗口
        /// </summary>
        /// <param name="strQuery">查询条件</param>
        /// <returns>返回查询到的会员ID</returns>
        public static long Show(string strQuery)
        {
            dlgMemberQuery dp = new dlgMemberQuery();
            dp.m_strQueryText = strQuery;
            dp.ShowDialog();
            return dp.m_nSelectedID;
        }

        public dlgMemberQuery()
        {
            this.m_strQueryText = "";
            this.InitializeComponent();
        }

        private void dlgMemberQuery_Load(object sender, EventArgs e)
        {
            DevFunc.InitGrid(this.grdLQueryList, new GridColumn[0]);
            this.grdLQueryList.DoubleClick += new EventHandler(this.grdLQueryList_DoubleClick);
            this.InitHelp();
            this.InitMenu();
            this.btnSearchText.ButtonClick += new ButtonPressedEventHandler(this.btnSearchText_ButtonClick);
            // Runs while bbackloadeddata is still false, so the EditValueChanged this raises
            // reaches Filter and returns there without touching the grid, which has no data yet.
            this.btnSearchText.Text = this.m_strQueryText;
            // The form's Name is passed as the key for the saved column layout, and the same
            // column-configuration power is passed for both flags.
            DevColumnConfig.Instance.InitGridColumnConfig(this.grdLQueryList, this.grdMenu, base.Name, DataUser.HasPower(PowerType.其他功能_列配置), DataUser.HasPower(PowerType.其他功能_列配置));
            this.bbackloadeddata = true;
            // Loads the table and then applies the preset text through Filter.
            this.RefreshTheData();
        }

        private void grdLQueryList_DoubleClick(object sender, EventArgs e)
        {
            this.btnOK.PerformClick();
        }

        private void InitHelp()
        {
            ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.会员查询);
            ZalneNex.Utility.HelpManager.Instance.AddClick(this.lbMsg, ZalneNex.Utility.HelpType.会员查询);
            TipManager.SetTipInfo(this.lbMsg);
            TipManager.SetTipInfo(this.btnSearchText);
            TipManager.SetTipInfo(this.btnOK);
        }

        public void RefreshTheData()
        {
            if (!this.bbackloadeddata)
            {
                return;
            }
            // Rows whose MemberID is 0 or below are never loaded.
            string sql = "select * from viewMemberQueryList where MemberID>0";
            DataTable tbl = DataMgr.Instance.ExecuteForTable(sql);
            this.grdQueryList.DataSource = tbl;
            // A freshly loaded DataTable has its own DefaultView with no filter, so the current
            // search text is applied again here.
            this.Filter();
        }

        protected void Filter()
        {
            if (!this.bbackloadeddata)
            {
                return;
            }
            string filter = "";
            string text = this.btnSearchText.Text.Trim();
            if (text != "")
            {
                // Each single quote is doubled so the RowFilter expression still parses; for
                // example, 13'5 becomes MemberNo like '%13''5%' or … across all four fields. Empty
                // text leaves filter as "", which shows every row.
                filter = string.Format("MemberNo like '%{0}%' or MemberCard like '%{0}%' or Name like '%{0}%' or Mobile like '%{0}%'", text.Replace("'", "''"));
            }
            try
            {
                // If DataSource is not a DataTable, the as cast gives null and the resulting
                // exception is caught below. So is an invalid filter expression.
                DataView tmpView = (this.grdQueryList.DataSource as DataTable).DefaultView;
                tmpView.RowFilter = filter;
            }
            catch (Exception iEx)
            {
                // The failing filter text is logged with the exception, and the grid keeps its
                // previous filter.
                DlLog.Log(iEx, new string[] { filter });
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control. Enter only
        /// moves focus from the grid to OK and does not click it. Up or Down pulls focus into the
        /// grid. F2 focuses the search box and selects its text. F4 confirms. F6 focuses the grid.
        /// Right, F3 and F5 are consumed with no action.
        /// </summary>
        private void dlgMemberQuery_KeyDown(object sender, KeyEventArgs e)
        {
            Console.WriteLine(e.KeyCode);
            Keys key = e.KeyCode;
            if (key == Keys.Enter)
            {
                if (this.grdQueryList.Focused)
                {
                    this.btnOK.Focus();
                }
                return;
            }
            switch (key)
            {
                case Keys.Up:
                case Keys.Down:
                    if (!this.grdQueryList.Focused)
                    {
                        this.grdQueryList.Select();
                    }
                    return;

                case Keys.Right:
                    return;

                case Keys.F2:
                    this.btnSearchText.Select();
                    this.btnSearchText.SelectAll();
                    return;

                case Keys.F3:
                case Keys.F5:
                    return;

                case Keys.F4:
                    this.btnOK.PerformClick();
                    return;

                case Keys.F6:
                    this.grdQueryList.Select();
                    return;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // This is null when the grid has no focused row, for example when the filter hides
            // every row.
            DataRow row = this.grdLQueryList.GetFocusedDataRow();
            if (row == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            Main.Instance.DoFreeze();
            // The cast works only if MemberID is boxed as Int64; any other column type throws
            // InvalidCastException.
            this.m_nSelectedID = (long)row["MemberID"];
            // Setting DialogResult closes the modal form, and ShowDialog in Show then returns.
            base.DialogResult = DialogResult.OK;
        }

        private void btnSearchText_EditValueChanged(object sender, EventArgs e)
        {
            this.Filter();
        }

        private void btnSearchText_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            this.DoSearch();
        }

        private void btnSearchText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.DoSearch();
            }
        }

        /// <summary>
        /// Trace: Filter leaves 3 rows, so RowCount is 3 and DOWN is sent. The form's KeyDown sees
        /// Down while the grid is not focused and selects the grid. With 0 rows, only the error
        /// sound plays.
        /// </summary>
        private void DoSearch()
        {
            this.Filter();
            if (this.grdQueryList.MainView.RowCount <= 0)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            SendKeys.Send("{DOWN}");
        }

        private void lbAddMember_Click(object sender, EventArgs e)
        {
            // Reloads afterwards so that a member added by that call shows up in the list.
            Main.Instance.增加会员();
            this.RefreshTheData();
        }

        /// <summary>
        /// Needs the recharge power, shows a message when it is missing, and reloads when
        /// dlgMemberRecharge.Show returns true so that balances are current.
        /// </summary>
        private void lbAddRecharge_Click(object sender, EventArgs e)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.会员管理_会员充值))
            {
                return;
            }
            DataRow row = this.grdLQueryList.GetFocusedDataRow();
            if (row == null)
            {
                ZalneNex.PublicFunc.PlayErrorSound();
                return;
            }
            long num = (long)row["MemberID"];
            if (num <= 0L)
            {
                ZalneNex.Dev.PublicFunc.MsgError("请先设置注册会员!!!");
                return;
            }
            if (dlgMemberRecharge.Show(0L, num))
            {
                this.RefreshTheData();
            }
        }

        /// <summary>
        /// miQueryColConfig confirms like OK. miSelectCol adds a member and reloads. miSortClm
        /// clicks simpleButton5, whose Click runs lbAddMember_Click.
        /// </summary>
        private void InitMenu()
        {
            this.miQueryColConfig.Click += new EventHandler(this.miQueryColConfig_Click);
            this.miSelectCol.Click += new EventHandler(this.miSelectCol_Click);
            this.miSortClm.Click += new EventHandler(this.miSortClm_Click);
        }

        private void miSortClm_Click(object sender, EventArgs e)
        {
            this.simpleButton5.PerformClick();
        }

        private void miSelectCol_Click(object sender, EventArgs e)
        {
            Main.Instance.增加会员();
            this.RefreshTheData();
        }

        private void miQueryColConfig_Click(object sender, EventArgs e)
        {
            this.btnOK.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind to view fields by FieldName. The footer counts GradeName and sums Sum
        /// and Amount. btnClose is the CancelButton, so Esc closes with Cancel. Both simpleButton5
        /// and simpleButton10 run lbAddMember_Click, and lb1 runs lbAddRecharge_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.lbMsg = new DevExpress.XtraEditors.LabelControl();
            this.lb1 = new DevExpress.XtraEditors.LabelControl();
            this.lb2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchText = new DevExpress.XtraEditors.ButtonEdit();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.grdQueryList = new DevExpress.XtraGrid.GridControl();
            this.grdMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miQueryColConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miSelectCol = new System.Windows.Forms.ToolStripMenuItem();
            this.miSortClm = new System.Windows.Forms.ToolStripMenuItem();
            this.grdLQueryList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMemberNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemberCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIntegration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col00 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdQueryList)).BeginInit();
            this.grdMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLQueryList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbMsg);
            this.panel1.Controls.Add(this.lb1);
            this.panel1.Controls.Add(this.lb2);
            this.panel1.Controls.Add(this.btnSearchText);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(643, 39);
            this.panel1.TabIndex = 0;
            // 
            // lbMsg
            // 
            this.lbMsg.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.lbMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMsg.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lbMsg.Appearance.Image = global::obriTro.Properties.Resources.M4uGkmSqaK();
            this.lbMsg.Appearance.Options.UseFont = true;
            this.lbMsg.Appearance.Options.UseImage = true;
            this.lbMsg.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lbMsg.Location = new System.Drawing.Point(617, 7);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.Size = new System.Drawing.Size(21, 23);
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem1.Text = "点击查看帮助";
            superToolTip1.Items.Add(toolTipItem1);
            this.lbMsg.SuperTip = superToolTip1;
            this.lbMsg.TabIndex = 2;
            // 
            // lb1
            // 
            this.lb1.Location = new System.Drawing.Point(313, 13);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(23, 14);
            this.lb1.TabIndex = 0;
            this.lb1.Text = "充值";
            // 
            // lb2
            // 
            this.lb2.Location = new System.Drawing.Point(14, 12);
            this.lb1.Click += new System.EventHandler(this.lbAddRecharge_Click);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(123, 14);
            this.lb2.TabIndex = 0;
            this.lb2.Text = "快捷键说明(F1)...";
            // 
            // btnSearchText
            // 
            this.btnSearchText.Location = new System.Drawing.Point(143, 9);
            this.btnSearchText.Name = "btnSearchText";
            this.btnSearchText.Properties.Appearance.Options.UseTextOptions = true;
            this.btnSearchText.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnSearchText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnSearchText.Size = new System.Drawing.Size(164, 21);
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem2.Text = "输入会员卡号、名称或电话查询";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnSearchText.SuperTip = superToolTip2;
            this.btnSearchText.TabIndex = 1;
            this.btnSearchText.EditValueChanged += new System.EventHandler(this.btnSearchText_EditValueChanged);
            this.btnSearchText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnSearchText_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.simpleButton5);
            this.panel2.Controls.Add(this.simpleButton10);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 433);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(643, 37);
            this.panel2.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(562, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关 闭(ESC)";
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(131, 6);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(69, 23);
            this.simpleButton5.TabIndex = 0;
            this.simpleButton5.Text = "新 建(F2)";
            this.simpleButton5.Click += new System.EventHandler(this.lbAddMember_Click);
            // 
            // simpleButton10
            // 
            this.simpleButton10.Location = new System.Drawing.Point(33, 6);
            this.simpleButton10.Name = "simpleButton10";
            this.simpleButton10.Size = new System.Drawing.Size(69, 23);
            this.simpleButton10.TabIndex = 0;
            this.simpleButton10.Text = "刷新卡库(F5)";
            this.simpleButton10.Click += new System.EventHandler(this.lbAddMember_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(453, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "开 台(Enter)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // grdQueryList
            // 
            this.grdQueryList.ContextMenuStrip = this.grdMenu;
            this.grdQueryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQueryList.Location = new System.Drawing.Point(0, 39);
            this.grdQueryList.MainView = this.grdLQueryList;
            this.grdQueryList.Name = "grdQueryList";
            this.grdQueryList.Size = new System.Drawing.Size(643, 394);
            this.grdQueryList.TabIndex = 1;
            this.grdQueryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdLQueryList});
            // 
            // grdMenu
            // 
            this.grdMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miQueryColConfig,
            this.toolStripMenuItem1,
            this.miSelectCol,
            this.miSortClm});
            this.grdMenu.Name = "grdMenu";
            this.grdMenu.Size = new System.Drawing.Size(117, 76);
            // 
            // miQueryColConfig
            // 
            this.miQueryColConfig.Name = "miQueryColConfig";
            this.miQueryColConfig.Size = new System.Drawing.Size(116, 22);
            this.miQueryColConfig.Text = "列头配置";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(113, 6);
            // 
            // miSelectCol
            // 
            this.miSelectCol.Name = "miSelectCol";
            this.miSelectCol.Size = new System.Drawing.Size(116, 22);
            this.miSelectCol.Text = "刷新卡库(F5)";
            // 
            // miSortClm
            // 
            this.miSortClm.Name = "miSortClm";
            this.miSortClm.Size = new System.Drawing.Size(116, 22);
            this.miSortClm.Text = "新 建(F2)";
            // 
            // grdLQueryList
            // 
            this.grdLQueryList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMemberNo,
            this.colMemberCard,
            this.colName,
            this.colType,
            this.colSum,
            this.colUser,
            this.colSort,
            this.colAmount,
            this.colDate,
            this.colMobile,
            this.colIntegration,
            this.colOrigSum,
            this.col00,
            this.col01,
            this.colLabCode,
            this.colNote});
            this.grdLQueryList.GridControl = this.grdQueryList;
            this.grdLQueryList.Name = "grdLQueryList";
            this.grdLQueryList.OptionsSelection.MultiSelect = true;
            this.grdLQueryList.OptionsView.ColumnAutoWidth = false;
            this.grdLQueryList.OptionsView.ShowFooter = true;
            this.grdLQueryList.OptionsView.ShowGroupPanel = false;
            // 
            // colMemberNo
            // 
            this.colMemberNo.Caption = "会员卡号";
            this.colMemberNo.FieldName = "MemberNo";
            this.colMemberNo.Name = "colMemberNo";
            this.colMemberNo.Visible = true;
            this.colMemberNo.VisibleIndex = 0;
            this.colMemberNo.Width = 140;
            // 
            // colMemberCard
            // 
            this.colMemberCard.Caption = "实体卡号";
            this.colMemberCard.FieldName = "MemberCard";
            this.colMemberCard.Name = "colMemberCard";
            this.colMemberCard.Visible = true;
            this.colMemberCard.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.Caption = "名称";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colType.AppearanceHeader.Options.UseTextOptions = true;
            this.colType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colType.Caption = "会员类型";
            this.colType.FieldName = "GradeName";
            this.colType.Name = "colType";
            this.colType.SummaryItem.DisplayFormat = "{0}";
            this.colType.SummaryItem.FieldName = "GradeName";
            this.colType.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            // 
            // colSum
            // 
            this.colSum.AppearanceCell.Options.UseTextOptions = true;
            this.colSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSum.Caption = "储值余额";
            this.colSum.DisplayFormat.FormatString = "0.##";
            this.colSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSum.FieldName = "Sum";
            this.colSum.Name = "colSum";
            this.colSum.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSum.Visible = true;
            this.colSum.VisibleIndex = 4;
            this.colSum.Width = 80;
            // 
            // colUser
            // 
            this.colUser.AppearanceCell.Options.UseTextOptions = true;
            this.colUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUser.AppearanceHeader.Options.UseTextOptions = true;
            this.colUser.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUser.Caption = "操作员";
            this.colUser.FieldName = "User";
            this.colUser.Name = "colUser";
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 5;
            this.colUser.Width = 85;
            // 
            // colSort
            // 
            this.colSort.AppearanceCell.Options.UseTextOptions = true;
            this.colSort.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSort.AppearanceHeader.Options.UseTextOptions = true;
            this.colSort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSort.Caption = "会员折扣";
            this.colSort.FieldName = "Sort";
            this.colSort.Name = "colSort";
            this.colSort.Visible = true;
            this.colSort.VisibleIndex = 6;
            this.colSort.Width = 50;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "累计消费";
            this.colAmount.DisplayFormat.FormatString = "0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:0.00}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 80;
            // 
            // colDate
            // 
            this.colDate.Caption = "最后消费时间";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 8;
            this.colDate.Width = 140;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "联系电话";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 9;
            this.colMobile.Width = 90;
            // 
            // colIntegration
            // 
            this.colIntegration.Caption = "积分余额";
            this.colIntegration.FieldName = "Integration";
            this.colIntegration.Name = "colIntegration";
            this.colIntegration.Visible = true;
            this.colIntegration.VisibleIndex = 10;
            // 
            // colOrigSum
            // 
            this.colOrigSum.Caption = "充值余额";
            this.colOrigSum.FieldName = "OrigSum";
            this.colOrigSum.Name = "colOrigSum";
            this.colOrigSum.Visible = true;
            this.colOrigSum.VisibleIndex = 11;
            // 
            // col00
            // 
            this.col00.Caption = "联系人";
            this.col00.FieldName = "bstnm";
            this.col00.Name = "col00";
            this.col00.Visible = true;
            this.col00.VisibleIndex = 12;
            // 
            // col01
            // 
            this.col01.Caption = "地址";
            this.col01.FieldName = "btnadr";
            this.col01.Name = "col01";
            this.col01.Visible = true;
            this.col01.VisibleIndex = 13;
            this.col01.Width = 150;
            // 
            // colLabCode
            // 
            this.colLabCode.Caption = "标签编号";
            this.colLabCode.FieldName = "LabCode";
            this.colLabCode.Name = "colLabCode";
            this.colLabCode.Visible = true;
            this.colLabCode.VisibleIndex = 14;
            // 
            // colNote
            // 
            this.colNote.Caption = "备注";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 15;
            this.colNote.Width = 90;
            // 
            // dlgMemberQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(643, 470);
            this.Controls.Add(this.grdQueryList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "dlgMemberQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "配台窗口";
            this.Load += new System.EventHandler(this.dlgMemberQuery_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dlgMemberQuery_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdQueryList)).EndInit();
            this.grdMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLQueryList)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
