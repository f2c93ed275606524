namespace obriTro.POS
{
    partial class dlgPos
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPos));
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.cboTop = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTop4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTopIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblTop2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTop3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTop1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditTop = new DevExpress.XtraEditors.ButtonEdit();
            this.panelTotal = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalNote1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalNote2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelSummary = new DevExpress.XtraEditors.PanelControl();
            this.panelPay = new DevExpress.XtraEditors.PanelControl();
            this.cboPay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtAmount2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAmount1 = new DevExpress.XtraEditors.TextEdit();
            this.btnRight1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRight2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnRight3 = new DevExpress.XtraEditors.SimpleButton();
            this.lblAmount3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAmount2 = new DevExpress.XtraEditors.LabelControl();
            this.gridMain = new DevExpress.XtraGrid.GridControl();
            this.contextMenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuMain1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMain5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMainSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuMain9 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMain1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMain16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnBottom1 = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditBottom = new DevExpress.XtraEditors.CalcEdit();
            this.lblBottomIcon = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditBottom = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBottom4 = new DevExpress.XtraEditors.LabelControl();
            this.lblBottom3 = new DevExpress.XtraEditors.LabelControl();
            this.lblBottom2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBottom1 = new DevExpress.XtraEditors.LabelControl();
            this.btnBottom5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBottom4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBottom3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBottom2 = new DevExpress.XtraEditors.SimpleButton();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuNotify1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNotifySeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuNotify2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridTop = new DevExpress.XtraGrid.GridControl();
            this.contextMenuTop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuTop1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewTop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTop1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTop15 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditTop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotal)).BeginInit();
            this.panelTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSummary)).BeginInit();
            this.panelSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPay)).BeginInit();
            this.panelPay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            this.contextMenuMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditBottom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBottom.Properties)).BeginInit();
            this.contextMenuNotify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTop)).BeginInit();
            this.contextMenuTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTop)).BeginInit();
            this.SuspendLayout();

            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.barStatus });
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barStaticItem3, this.barStaticItem1, this.barCheckItem1, this.barButtonItem1, this.barStaticItem2, this.barButtonItem2, this.barButtonItem3 });
            this.barManager.MaxItemId = 10;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEdit1 });
            this.barManager.StatusBar = this.barStatus;

            this.barStatus.BarName = GetString(55330);
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3, true),
                new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3, true)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = GetString(55330);

            this.barCheckItem1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.barCheckItem1.Caption = GetString(55354);
            this.barCheckItem1.Id = 4;
            this.barCheckItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.barCheckItem1.Name = GetString(55366);
            this.barCheckItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem1.Text = GetString(55402);
            superToolTip1.Items.Add(toolTipItem1);
            this.barCheckItem1.SuperTip = superToolTip1;
            this.barCheckItem1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barFullScreen_ItemClick);

            this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem1.Caption = GetString(55486);
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = GetString(55644);
            toolTipItem2.Text = GetString(55670);
            superToolTip2.Items.Add(toolTipItem2);
            this.barStaticItem1.SuperTip = superToolTip2;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Width = 32;
            this.barStaticItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnActionClick);

            this.barStaticItem2.Caption = GetString(21886);
            this.barStaticItem2.Id = 7;
            this.barStaticItem2.Name = GetString(55886);
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;

            this.barButtonItem1.Caption = GetString(49904);
            this.barButtonItem1.Hint = GetString(55922);
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Home);
            this.barButtonItem1.Name = GetString(55944);
            this.barButtonItem1.ShortcutKeyDisplayString = GetString(55982);
            toolTipItem3.Text = GetString(55994);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItem1.SuperTip = superToolTip3;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetting_ItemClick);

            this.barButtonItem2.Caption = GetString(54712);
            this.barButtonItem2.Hint = GetString(56018);
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.End);
            this.barButtonItem2.Name = GetString(56038);
            this.barButtonItem2.ShortcutKeyDisplayString = GetString(56072);
            toolTipItem4.Text = GetString(56082);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItem2.SuperTip = superToolTip4;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShortcutHelp_ItemClick);

            this.barButtonItem3.Caption = GetString(56126);
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.Name = GetString(56134);
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReLogin_ItemClick);

            this.barStaticItem3.Caption = GetString(56168);
            this.barStaticItem3.Id = 0;
            this.barStaticItem3.Name = GetString(56184);
            toolTipItem5.Text = GetString(56204);
            superToolTip5.Items.Add(toolTipItem5);
            this.barStaticItem3.SuperTip = superToolTip5;
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;

            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = GetString(56338);

            this.panelTop.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.Controls.Add(this.cboTop);
            this.panelTop.Controls.Add(this.lblTop4);
            this.panelTop.Controls.Add(this.lblTopIcon);
            this.panelTop.Controls.Add(this.lblTop2);
            this.panelTop.Controls.Add(this.lblTop3);
            this.panelTop.Controls.Add(this.lblTop1);
            this.panelTop.Controls.Add(this.buttonEditTop);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = GetString(3074);
            this.panelTop.Size = new System.Drawing.Size(912, 41);
            this.panelTop.TabIndex = 0;

            this.cboTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTop.EnterMoveNextControl = true;
            this.cboTop.Location = new System.Drawing.Point(506, 7);
            this.cboTop.Name = GetString(56388);
            this.cboTop.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.cboTop.Properties.Appearance.Options.UseFont = true;
            this.cboTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTop.Size = new System.Drawing.Size(105, 29);
            toolTipItem6.Text = GetString(56422);
            superToolTip6.Items.Add(toolTipItem6);
            this.cboTop.SuperTip = superToolTip6;
            this.cboTop.TabIndex = 2;

            this.lblTop4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTop4.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.lblTop4.Appearance.Options.UseFont = true;
            this.lblTop4.Location = new System.Drawing.Point(746, 10);
            this.lblTop4.Name = GetString(56448);
            this.lblTop4.Size = new System.Drawing.Size(120, 23);
            toolTipItem7.Text = GetString(56488);
            superToolTip7.Items.Add(toolTipItem7);
            this.lblTop4.SuperTip = superToolTip7;
            this.lblTop4.TabIndex = 3;
            this.lblTop4.Text = GetString(56556);

            this.lblTopIcon.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.lblTopIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopIcon.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.lblTopIcon.Appearance.Image = TopIconImage();
            this.lblTopIcon.Appearance.Options.UseFont = true;
            this.lblTopIcon.Appearance.Options.UseImage = true;
            this.lblTopIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopIcon.Location = new System.Drawing.Point(884, 10);
            this.lblTopIcon.Name = GetString(56584);
            this.lblTopIcon.Size = new System.Drawing.Size(21, 23);
            this.lblTopIcon.TabIndex = 2;

            this.lblTop2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTop2.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.lblTop2.Appearance.Options.UseFont = true;
            this.lblTop2.Location = new System.Drawing.Point(426, 10);
            this.lblTop2.Name = GetString(10190);
            this.lblTop2.Size = new System.Drawing.Size(76, 23);
            this.lblTop2.TabIndex = 2;
            this.lblTop2.Text = GetString(56616);

            this.lblTop3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTop3.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.lblTop3.Appearance.Options.UseFont = true;
            this.lblTop3.Location = new System.Drawing.Point(625, 10);
            this.lblTop3.Name = GetString(3670);
            this.lblTop3.Size = new System.Drawing.Size(114, 23);
            this.lblTop3.TabIndex = 2;
            this.lblTop3.Text = GetString(56628);

            this.lblTop1.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.lblTop1.Appearance.Options.UseFont = true;
            this.lblTop1.Location = new System.Drawing.Point(12, 10);
            this.lblTop1.Name = GetString(3630);
            this.lblTop1.Size = new System.Drawing.Size(159, 23);
            this.lblTop1.TabIndex = 0;
            this.lblTop1.Text = GetString(56644);

            this.buttonEditTop.Location = new System.Drawing.Point(182, 8);
            this.buttonEditTop.MenuManager = this.barManager;
            this.buttonEditTop.Name = GetString(56666);
            this.buttonEditTop.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F, System.Drawing.FontStyle.Bold);
            this.buttonEditTop.Properties.Appearance.Options.UseFont = true;
            this.buttonEditTop.Properties.Appearance.Options.UseTextOptions = true;
            this.buttonEditTop.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buttonEditTop.Properties.AutoHeight = false;
            this.buttonEditTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)3)});
            this.buttonEditTop.Size = new System.Drawing.Size(207, 26);
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = GetString(56694);
            superToolTip8.Items.Add(toolTipItem8);
            this.buttonEditTop.SuperTip = superToolTip8;
            this.buttonEditTop.TabIndex = 1;
            this.buttonEditTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.buttonEditTop_KeyDown);

            this.panelTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panelTotal.Appearance.BackColor2 = System.Drawing.Color.FromArgb(128, 128, 255);
            this.panelTotal.Appearance.Options.UseBackColor = true;
            this.panelTotal.Controls.Add(this.lblTotalNote1);
            this.panelTotal.Controls.Add(this.lblTotalNote2);
            this.panelTotal.Controls.Add(this.lblTotal);
            this.panelTotal.Controls.Add(this.lblTotalInfo);
            this.panelTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTotal.Location = new System.Drawing.Point(2, 2);
            this.panelTotal.Name = GetString(30176);
            this.panelTotal.Size = new System.Drawing.Size(603, 162);
            this.panelTotal.TabIndex = 0;

            this.lblTotalNote1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalNote1.Appearance.BackColor = NoteBackColor();
            this.lblTotalNote1.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalNote1.Appearance.ForeColor = NoteForeColor();
            this.lblTotalNote1.Appearance.Options.UseBackColor = true;
            this.lblTotalNote1.Appearance.Options.UseFont = true;
            this.lblTotalNote1.Appearance.Options.UseForeColor = true;
            this.lblTotalNote1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalNote1.Location = new System.Drawing.Point(135, 96);
            this.lblTotalNote1.Name = GetString(56884);
            this.lblTotalNote1.Size = new System.Drawing.Size(233, 24);
            this.lblTotalNote1.TabIndex = 3;
            this.lblTotalNote1.Text = GetString(56916);

            this.lblTotalNote2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalNote2.Appearance.BackColor = NoteBackColor();
            this.lblTotalNote2.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F, System.Drawing.FontStyle.Bold);
            this.lblTotalNote2.Appearance.ForeColor = NoteForeColor();
            this.lblTotalNote2.Appearance.Options.UseBackColor = true;
            this.lblTotalNote2.Appearance.Options.UseFont = true;
            this.lblTotalNote2.Appearance.Options.UseForeColor = true;
            this.lblTotalNote2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalNote2.Location = new System.Drawing.Point(368, 96);
            this.lblTotalNote2.Name = GetString(56938);
            this.lblTotalNote2.Size = new System.Drawing.Size(233, 24);
            this.lblTotalNote2.TabIndex = 2;
            this.lblTotalNote2.Text = GetString(56970);

            this.lblTotal.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lblTotal.Appearance.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblTotal.Appearance.Font = new System.Drawing.Font(GetString(7548), 46F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Appearance.Options.UseBackColor = true;
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotal.Location = new System.Drawing.Point(2, 2);
            this.lblTotal.Name = GetString(56992);
            this.lblTotal.Size = new System.Drawing.Size(599, 118);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = GetString(57024);

            this.lblTotalInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lblTotalInfo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(192, 192, 255);
            this.lblTotalInfo.Appearance.Font = new System.Drawing.Font(GetString(7548), 24F, System.Drawing.FontStyle.Bold);
            this.lblTotalInfo.Appearance.Options.UseBackColor = true;
            this.lblTotalInfo.Appearance.Options.UseFont = true;
            this.lblTotalInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblTotalInfo.Location = new System.Drawing.Point(2, 120);
            this.lblTotalInfo.Name = GetString(57042);
            this.lblTotalInfo.Size = new System.Drawing.Size(599, 40);
            this.lblTotalInfo.TabIndex = 1;
            this.lblTotalInfo.Text = GetString(57074);

            this.panelSummary.Controls.Add(this.panelTotal);
            this.panelSummary.Controls.Add(this.panelPay);
            this.panelSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSummary.Location = new System.Drawing.Point(0, 262);
            this.panelSummary.Name = GetString(57090);
            this.panelSummary.Size = new System.Drawing.Size(912, 166);
            this.panelSummary.TabIndex = 4;

            this.panelPay.Controls.Add(this.cboPay);
            this.panelPay.Controls.Add(this.txtAmount2);
            this.panelPay.Controls.Add(this.txtAmount3);
            this.panelPay.Controls.Add(this.txtAmount1);
            this.panelPay.Controls.Add(this.btnRight1);
            this.panelPay.Controls.Add(this.btnRight2);
            this.panelPay.Controls.Add(this.btnRight3);
            this.panelPay.Controls.Add(this.lblAmount3);
            this.panelPay.Controls.Add(this.lblAmount1);
            this.panelPay.Controls.Add(this.lblAmount2);
            this.panelPay.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelPay.Location = new System.Drawing.Point(605, 2);
            this.panelPay.Name = GetString(57120);
            this.panelPay.Size = new System.Drawing.Size(305, 162);
            this.panelPay.TabIndex = 4;

            this.cboPay.EnterMoveNextControl = true;
            this.cboPay.Location = new System.Drawing.Point(222, 10);
            this.cboPay.Name = GetString(57150);
            this.cboPay.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.cboPay.Properties.Appearance.Options.UseFont = true;
            this.cboPay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPay.Size = new System.Drawing.Size(78, 29);
            this.cboPay.TabIndex = 2;

            this.txtAmount2.EditValue = GetString(8552);
            this.txtAmount2.EnterMoveNextControl = true;
            this.txtAmount2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAmount2.Location = new System.Drawing.Point(88, 47);
            this.txtAmount2.Name = GetString(57186);
            this.txtAmount2.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 18F, System.Drawing.FontStyle.Bold);
            this.txtAmount2.Properties.Appearance.Options.UseFont = true;
            this.txtAmount2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount2.Properties.AutoHeight = false;
            this.txtAmount2.Properties.DisplayFormat.FormatString = GetString(8552);
            this.txtAmount2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount2.Size = new System.Drawing.Size(130, 30);
            toolTipItem9.Text = GetString(57210);
            superToolTip9.Items.Add(toolTipItem9);
            this.txtAmount2.SuperTip = superToolTip9;
            this.txtAmount2.TabIndex = 4;

            this.txtAmount3.EditValue = GetString(8552);
            this.txtAmount3.Location = new System.Drawing.Point(88, 84);
            this.txtAmount3.MenuManager = this.barManager;
            this.txtAmount3.Name = GetString(57334);
            this.txtAmount3.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 18F, System.Drawing.FontStyle.Bold);
            this.txtAmount3.Properties.Appearance.Options.UseFont = true;
            this.txtAmount3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount3.Properties.AutoHeight = false;
            this.txtAmount3.Properties.DisplayFormat.FormatString = GetString(8552);
            this.txtAmount3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount3.Properties.ReadOnly = true;
            this.txtAmount3.Size = new System.Drawing.Size(130, 30);
            toolTipItem10.Text = GetString(57358);
            superToolTip10.Items.Add(toolTipItem10);
            this.txtAmount3.SuperTip = superToolTip10;
            this.txtAmount3.TabIndex = 6;

            this.txtAmount1.EditValue = GetString(8552);
            this.txtAmount1.Location = new System.Drawing.Point(88, 10);
            this.txtAmount1.MenuManager = this.barManager;
            this.txtAmount1.Name = GetString(57412);
            this.txtAmount1.Properties.Appearance.Font = new System.Drawing.Font(GetString(7548), 18F, System.Drawing.FontStyle.Bold);
            this.txtAmount1.Properties.Appearance.Options.UseFont = true;
            this.txtAmount1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmount1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmount1.Properties.AutoHeight = false;
            this.txtAmount1.Properties.DisplayFormat.FormatString = GetString(7634);
            this.txtAmount1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount1.Properties.ReadOnly = true;
            this.txtAmount1.Size = new System.Drawing.Size(130, 30);
            toolTipItem11.Text = GetString(57436);
            superToolTip11.Items.Add(toolTipItem11);
            this.txtAmount1.SuperTip = superToolTip11;
            this.txtAmount1.TabIndex = 1;

            this.btnRight1.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.btnRight1.Appearance.Options.UseFont = true;
            this.btnRight1.Location = new System.Drawing.Point(222, 121);
            this.btnRight1.Name = GetString(57482);
            this.btnRight1.Size = new System.Drawing.Size(75, 36);
            toolTipItem12.Text = GetString(57502);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnRight1.SuperTip = superToolTip12;
            this.btnRight1.TabIndex = 9;
            this.btnRight1.Text = GetString(57522);
            this.btnRight1.Click += new System.EventHandler(this.btnCashPay_Click);

            this.btnRight2.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.btnRight2.Appearance.Options.UseFont = true;
            this.btnRight2.Location = new System.Drawing.Point(222, 47);
            this.btnRight2.Name = GetString(57538);
            this.btnRight2.Size = new System.Drawing.Size(75, 30);
            toolTipItem13.Text = GetString(57558);
            superToolTip13.Items.Add(toolTipItem13);
            this.btnRight2.SuperTip = superToolTip13;
            this.btnRight2.TabIndex = 8;
            this.btnRight2.Text = GetString(57578);
            this.btnRight2.Click += new System.EventHandler(this.btnOK_Click);

            this.btnRight3.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.btnRight3.Appearance.Options.UseFont = true;
            this.btnRight3.Location = new System.Drawing.Point(88, 121);
            this.btnRight3.Name = GetString(57592);
            this.btnRight3.Size = new System.Drawing.Size(130, 36);
            superToolTip14.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem14.Text = GetString(57612);
            superToolTip14.Items.Add(toolTipItem14);
            this.btnRight3.SuperTip = superToolTip14;
            this.btnRight3.TabIndex = 7;
            this.btnRight3.Text = GetString(57946);
            this.btnRight3.Click += new System.EventHandler(this.btnRight3_Click);

            this.lblAmount3.Appearance.Font = new System.Drawing.Font(GetString(7548), 18F, System.Drawing.FontStyle.Bold);
            this.lblAmount3.Appearance.Options.UseFont = true;
            this.lblAmount3.Location = new System.Drawing.Point(20, 85);
            this.lblAmount3.Name = GetString(10662);
            this.lblAmount3.Size = new System.Drawing.Size(59, 29);
            this.lblAmount3.TabIndex = 5;
            this.lblAmount3.Text = GetString(23226);

            this.lblAmount1.Appearance.Font = new System.Drawing.Font(GetString(7548), 18F, System.Drawing.FontStyle.Bold);
            this.lblAmount1.Appearance.Options.UseFont = true;
            this.lblAmount1.Location = new System.Drawing.Point(20, 12);
            this.lblAmount1.Name = GetString(10830);
            this.lblAmount1.Size = new System.Drawing.Size(59, 29);
            this.lblAmount1.TabIndex = 0;
            this.lblAmount1.Text = GetString(57966);

            this.lblAmount2.Appearance.Font = new System.Drawing.Font(GetString(7548), 18F, System.Drawing.FontStyle.Bold);
            this.lblAmount2.Appearance.Options.UseFont = true;
            this.lblAmount2.Location = new System.Drawing.Point(20, 48);
            this.lblAmount2.Name = GetString(11014);
            this.lblAmount2.Size = new System.Drawing.Size(59, 29);
            this.lblAmount2.TabIndex = 3;
            this.lblAmount2.Text = GetString(57976);

            this.gridMain.ContextMenuStrip = this.contextMenuMain;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.Location = new System.Drawing.Point(0, 154);
            this.gridMain.MainView = this.gridViewMain;
            this.gridMain.MenuManager = this.barManager;
            this.gridMain.Name = GetString(6294);
            this.gridMain.Size = new System.Drawing.Size(912, 108);
            this.gridMain.TabIndex = 1;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewMain });

            this.contextMenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuMain1, this.menuMain2, this.menuMain3, this.menuMain4, this.menuMainSeparator1, this.menuMain5, this.menuMain6, this.menuMain7, this.menuMain8, this.menuMainSeparator2, this.menuMain9 });
            this.contextMenuMain.Name = GetString(6322);
            this.contextMenuMain.Size = new System.Drawing.Size(157, 214);

            this.menuMain1.Name = GetString(57986);
            this.menuMain1.Size = new System.Drawing.Size(156, 22);
            this.menuMain1.Text = GetString(58004);
            this.menuMain1.Click += new System.EventHandler(this.IncreaseCount_Click);

            this.menuMain2.Name = GetString(58024);
            this.menuMain2.Size = new System.Drawing.Size(156, 22);
            this.menuMain2.Text = GetString(58042);
            this.menuMain2.Click += new System.EventHandler(this.DecreaseCount_Click);

            this.menuMain3.Name = GetString(58060);
            this.menuMain3.Size = new System.Drawing.Size(156, 22);
            this.menuMain3.Text = GetString(58078);
            this.menuMain3.Click += new System.EventHandler(this.RowAction_Click);

            this.menuMain4.Name = GetString(58096);
            this.menuMain4.Size = new System.Drawing.Size(156, 22);
            this.menuMain4.Text = GetString(58110);
            this.menuMain4.Click += new System.EventHandler(this.MoveNext_Click);

            this.menuMainSeparator1.Name = GetString(6842);
            this.menuMainSeparator1.Size = new System.Drawing.Size(153, 6);

            this.menuMain5.Name = GetString(58128);
            this.menuMain5.Size = new System.Drawing.Size(156, 22);
            this.menuMain5.Text = GetString(58142);
            this.menuMain5.Click += new System.EventHandler(this.cmdLocateGoods_Click);

            this.menuMain6.Name = GetString(58158);
            this.menuMain6.Size = new System.Drawing.Size(156, 22);
            this.menuMain6.Text = GetString(57578);
            this.menuMain6.Click += new System.EventHandler(this.btnOK_Click);

            this.menuMain7.Name = GetString(58172);
            this.menuMain7.Size = new System.Drawing.Size(156, 22);
            this.menuMain7.Text = GetString(58186);
            this.menuMain7.Click += new System.EventHandler(this.ReturnGoods_Click);

            this.menuMain8.Name = GetString(58202);
            this.menuMain8.Size = new System.Drawing.Size(156, 22);
            this.menuMain8.Text = GetString(23128);
            this.menuMain8.Click += new System.EventHandler(this.btnRight3_Click);

            this.menuMainSeparator2.Name = GetString(6958);
            this.menuMainSeparator2.Size = new System.Drawing.Size(153, 6);

            this.menuMain9.Name = GetString(7000);
            this.menuMain9.Size = new System.Drawing.Size(156, 22);
            this.menuMain9.Text = GetString(7014);

            this.gridViewMain.Appearance.HeaderPanel.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.gridViewMain.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewMain.Appearance.Row.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.gridViewMain.Appearance.Row.Options.UseFont = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colMain1, this.colMain2, this.colMain3, this.colMain4, this.colMain5, this.colMain6, this.colMain7, this.colMain8, this.colMain9, this.colMain10, this.colMain11, this.colMain12, this.colMain13, this.colMain14, this.colMain15, this.colMain16 });
            this.gridViewMain.GridControl = this.gridMain;
            this.gridViewMain.Name = GetString(7030);
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;

            this.colMain1.Caption = GetString(7204);
            this.colMain1.FieldName = GetString(7220);
            this.colMain1.Name = GetString(24618);
            this.colMain1.Visible = true;
            this.colMain1.VisibleIndex = 0;
            this.colMain1.Width = 140;

            this.colMain2.Caption = GetString(7286);
            this.colMain2.FieldName = GetString(7286);
            this.colMain2.Name = GetString(24582);
            this.colMain2.Visible = true;
            this.colMain2.VisibleIndex = 1;
            this.colMain2.Width = 240;

            this.colMain3.Caption = GetString(7378);
            this.colMain3.FieldName = GetString(7378);
            this.colMain3.Name = GetString(45196);
            this.colMain3.Visible = true;
            this.colMain3.VisibleIndex = 2;
            this.colMain3.Width = 80;

            this.colMain4.Caption = GetString(7424);
            this.colMain4.FieldName = GetString(7424);
            this.colMain4.Name = GetString(58216);
            this.colMain4.Visible = true;
            this.colMain4.VisibleIndex = 3;
            this.colMain4.Width = 80;

            this.colMain5.AppearanceCell.Options.UseTextOptions = true;
            this.colMain5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain5.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain5.Caption = GetString(7332);
            this.colMain5.FieldName = GetString(7332);
            this.colMain5.Name = GetString(24928);
            this.colMain5.Visible = true;
            this.colMain5.VisibleIndex = 4;
            this.colMain5.Width = 60;

            this.colMain6.AppearanceCell.Options.UseTextOptions = true;
            this.colMain6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain6.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain6.Caption = GetString(21694);
            this.colMain6.DisplayFormat.FormatString = GetString(7634);
            this.colMain6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMain6.FieldName = GetString(21694);
            this.colMain6.Name = GetString(24868);
            this.colMain6.Visible = true;
            this.colMain6.VisibleIndex = 5;
            this.colMain6.Width = 90;

            this.colMain7.AppearanceCell.Options.UseTextOptions = true;
            this.colMain7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain7.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain7.Caption = GetString(58244);
            this.colMain7.DisplayFormat.FormatString = GetString(58256);
            this.colMain7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMain7.FieldName = GetString(58268);
            this.colMain7.Name = GetString(24902);
            this.colMain7.Visible = true;
            this.colMain7.VisibleIndex = 6;
            this.colMain7.Width = 95;

            this.colMain8.AppearanceCell.Options.UseTextOptions = true;
            this.colMain8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain8.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain8.Caption = GetString(21720);
            this.colMain8.DisplayFormat.FormatString = GetString(7634);
            this.colMain8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMain8.FieldName = GetString(21720);
            this.colMain8.Name = GetString(58278);
            this.colMain8.Visible = true;
            this.colMain8.VisibleIndex = 7;
            this.colMain8.Width = 90;

            this.colMain9.AppearanceCell.Options.UseTextOptions = true;
            this.colMain9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain9.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain9.Caption = GetString(3946);
            this.colMain9.DisplayFormat.FormatString = GetString(3978);
            this.colMain9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMain9.FieldName = GetString(3946);
            this.colMain9.Name = GetString(58302);
            this.colMain9.Visible = true;
            this.colMain9.VisibleIndex = 8;
            this.colMain9.Width = 90;

            this.colMain10.AppearanceCell.Options.UseTextOptions = true;
            this.colMain10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain10.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colMain10.Caption = GetString(7908);
            this.colMain10.DisplayFormat.FormatString = GetString(7634);
            this.colMain10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMain10.FieldName = GetString(7908);
            this.colMain10.Name = GetString(45588);
            this.colMain10.Visible = true;
            this.colMain10.VisibleIndex = 9;
            this.colMain10.Width = 120;

            this.colMain11.Caption = GetString(8862);
            this.colMain11.FieldName = GetString(8862);
            this.colMain11.Name = GetString(45662);
            this.colMain11.Visible = true;
            this.colMain11.VisibleIndex = 10;
            this.colMain11.Width = 100;

            this.colMain12.AppearanceCell.Options.UseTextOptions = true;
            this.colMain12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain12.AppearanceHeader.Options.UseTextOptions = true;
            this.colMain12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMain12.Caption = GetString(8918);
            this.colMain12.FieldName = GetString(8918);
            this.colMain12.Name = GetString(24652);
            this.colMain12.Visible = true;
            this.colMain12.VisibleIndex = 11;
            this.colMain12.Width = 70;

            this.colMain13.Caption = GetString(8976);
            this.colMain13.FieldName = GetString(8976);
            this.colMain13.Name = GetString(58324);
            this.colMain13.Visible = true;
            this.colMain13.VisibleIndex = 12;
            this.colMain13.Width = 100;

            this.colMain14.Caption = GetString(9028);
            this.colMain14.FieldName = GetString(9028);
            this.colMain14.Name = GetString(58352);
            this.colMain14.Visible = true;
            this.colMain14.VisibleIndex = 13;
            this.colMain14.Width = 100;

            this.colMain15.Caption = GetString(8720);
            this.colMain15.FieldName = GetString(8720);
            this.colMain15.Name = GetString(45158);
            this.colMain15.Visible = true;
            this.colMain15.VisibleIndex = 14;
            this.colMain15.Width = 100;

            this.colMain16.Caption = GetString(9122);
            this.colMain16.FieldName = GetString(9122);
            this.colMain16.Name = GetString(24686);
            this.colMain16.Visible = true;
            this.colMain16.VisibleIndex = 15;

            this.panelBottom.Controls.Add(this.btnBottom1);
            this.panelBottom.Controls.Add(this.calcEditBottom);
            this.panelBottom.Controls.Add(this.lblBottomIcon);
            this.panelBottom.Controls.Add(this.buttonEditBottom);
            this.panelBottom.Controls.Add(this.lblBottom4);
            this.panelBottom.Controls.Add(this.lblBottom3);
            this.panelBottom.Controls.Add(this.lblBottom2);
            this.panelBottom.Controls.Add(this.lblBottom1);
            this.panelBottom.Controls.Add(this.btnBottom5);
            this.panelBottom.Controls.Add(this.btnBottom4);
            this.panelBottom.Controls.Add(this.btnBottom3);
            this.panelBottom.Controls.Add(this.btnBottom2);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 428);
            this.panelBottom.Name = GetString(58378);
            this.panelBottom.Size = new System.Drawing.Size(912, 54);
            this.panelBottom.TabIndex = 5;

            this.btnBottom1.Location = new System.Drawing.Point(426, 4);
            this.btnBottom1.Name = GetString(58418);
            this.btnBottom1.Size = new System.Drawing.Size(56, 21);
            this.btnBottom1.TabIndex = 4;
            this.btnBottom1.Text = GetString(58438);
            this.btnBottom1.Click += new System.EventHandler(this.cmdExchange_Click);

            this.calcEditBottom.Location = new System.Drawing.Point(347, 4);
            this.calcEditBottom.MenuManager = this.barManager;
            this.calcEditBottom.Name = GetString(58454);
            this.calcEditBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditBottom.Size = new System.Drawing.Size(75, 21);
            this.calcEditBottom.TabIndex = 3;
            this.calcEditBottom.EditValueChanged += new System.EventHandler(this.calcPoint_EditValueChanged);

            this.lblBottomIcon.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.lblBottomIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomIcon.Appearance.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.lblBottomIcon.Appearance.Image = ((System.Drawing.Image)(resources.GetObject(GetString(58482))));
            this.lblBottomIcon.Appearance.Options.UseFont = true;
            this.lblBottomIcon.Appearance.Options.UseImage = true;
            this.lblBottomIcon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBottomIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomIcon.Location = new System.Drawing.Point(890, 3);
            this.lblBottomIcon.Name = GetString(58564);
            this.lblBottomIcon.Size = new System.Drawing.Size(18, 20);
            toolTipItem15.Text = GetString(58612);
            superToolTip15.Items.Add(toolTipItem15);
            this.lblBottomIcon.SuperTip = superToolTip15;
            this.lblBottomIcon.TabIndex = 3;
            this.lblBottomIcon.Click += new System.EventHandler(this.cmdCloseMemberPanel_Click);

            this.buttonEditBottom.Location = new System.Drawing.Point(73, 4);
            this.buttonEditBottom.MenuManager = this.barManager;
            this.buttonEditBottom.Name = GetString(58794);
            toolTipItem16.Text = GetString(58830);
            superToolTip16.Items.Add(toolTipItem16);
            toolTipItem17.Text = GetString(58908);
            superToolTip17.Items.Add(toolTipItem17);
            this.buttonEditBottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)3, "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, superToolTip16, true),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)4, "", -1, true, true, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, superToolTip17, true)});
            this.buttonEditBottom.Properties.NullText = GetString(58940);
            this.buttonEditBottom.Size = new System.Drawing.Size(175, 21);
            toolTipItem18.Text = GetString(58966);
            superToolTip18.Items.Add(toolTipItem18);
            this.buttonEditBottom.SuperTip = superToolTip18;
            this.buttonEditBottom.TabIndex = 1;
            this.buttonEditBottom.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCard_ButtonClick);
            this.buttonEditBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCard_KeyDown);

            this.lblBottom4.AllowHtmlString = true;
            this.lblBottom4.Appearance.ForeColor = HintForeColor();
            this.lblBottom4.Appearance.Options.UseForeColor = true;
            this.lblBottom4.Location = new System.Drawing.Point(75, 35);
            this.lblBottom4.Name = GetString(59000);
            this.lblBottom4.Size = new System.Drawing.Size(48, 15);
            this.lblBottom4.TabIndex = 6;
            this.lblBottom4.Text = GetString(59032);

            this.lblBottom3.Location = new System.Drawing.Point(33, 35);
            this.lblBottom3.Name = GetString(41038);
            this.lblBottom3.Size = new System.Drawing.Size(36, 14);
            this.lblBottom3.TabIndex = 5;
            this.lblBottom3.Text = GetString(59082);

            this.lblBottom2.Location = new System.Drawing.Point(264, 7);
            this.lblBottom2.Name = GetString(4134);
            this.lblBottom2.Size = new System.Drawing.Size(77, 14);
            this.lblBottom2.TabIndex = 2;
            this.lblBottom2.Text = GetString(59092);

            this.lblBottom1.Location = new System.Drawing.Point(4, 7);
            this.lblBottom1.Name = GetString(4458);
            this.lblBottom1.Size = new System.Drawing.Size(65, 14);
            this.lblBottom1.TabIndex = 0;
            this.lblBottom1.Text = GetString(59114);

            this.btnBottom5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottom5.Location = new System.Drawing.Point(789, 30);
            this.btnBottom5.Name = GetString(59134);
            this.btnBottom5.Size = new System.Drawing.Size(77, 23);
            toolTipItem19.Text = GetString(59154);
            superToolTip19.Items.Add(toolTipItem19);
            this.btnBottom5.SuperTip = superToolTip19;
            this.btnBottom5.TabIndex = 10;
            this.btnBottom5.Text = GetString(59192);
            this.btnBottom5.Click += new System.EventHandler(this.cmdClearMember_Click);

            this.btnBottom4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottom4.Location = new System.Drawing.Point(789, 5);
            this.btnBottom4.Name = GetString(59216);
            this.btnBottom4.Size = new System.Drawing.Size(77, 23);
            toolTipItem20.Text = GetString(59236);
            superToolTip20.Items.Add(toolTipItem20);
            this.btnBottom4.SuperTip = superToolTip20;
            this.btnBottom4.TabIndex = 9;
            this.btnBottom4.Text = GetString(59282);
            this.btnBottom4.Click += new System.EventHandler(this.cmdNewMember_Click);

            this.btnBottom3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottom3.Location = new System.Drawing.Point(695, 5);
            this.btnBottom3.Name = GetString(59306);
            this.btnBottom3.Size = new System.Drawing.Size(77, 23);
            toolTipItem21.Text = GetString(59326);
            superToolTip21.Items.Add(toolTipItem21);
            this.btnBottom3.SuperTip = superToolTip21;
            this.btnBottom3.TabIndex = 8;
            this.btnBottom3.Text = GetString(59356);
            this.btnBottom3.Click += new System.EventHandler(this.cmdSearchMember_Click);

            this.btnBottom2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottom2.Location = new System.Drawing.Point(601, 5);
            this.btnBottom2.Name = GetString(59380);
            this.btnBottom2.Size = new System.Drawing.Size(77, 23);
            toolTipItem22.Text = GetString(59400);
            superToolTip22.Items.Add(toolTipItem22);
            this.btnBottom2.SuperTip = superToolTip22;
            this.btnBottom2.TabIndex = 7;
            this.btnBottom2.Text = GetString(59452);
            this.btnBottom2.Click += new System.EventHandler(this.cmdMemberInfo_Click);

            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = GetString(59476);
            this.notifyIcon.ContextMenuStrip = this.contextMenuNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject(GetString(55116))));
            this.notifyIcon.Text = GetString(59476);
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);

            this.contextMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuNotify1, this.menuNotifySeparator, this.menuNotify2 });
            this.contextMenuNotify.Name = GetString(59496);
            this.contextMenuNotify.Size = new System.Drawing.Size(117, 54);

            this.menuNotify1.Name = GetString(59522);
            this.menuNotify1.Size = new System.Drawing.Size(116, 22);
            this.menuNotify1.Text = GetString(59536);
            this.menuNotify1.Click += new System.EventHandler(this.notifyIcon_Click);

            this.menuNotifySeparator.Name = GetString(6452);
            this.menuNotifySeparator.Size = new System.Drawing.Size(113, 6);

            this.menuNotify2.Name = GetString(59552);
            this.menuNotify2.Size = new System.Drawing.Size(116, 22);
            this.menuNotify2.Text = GetString(55302);
            this.menuNotify2.Click += new System.EventHandler(this.lblBarCode_Changed);

            this.gridTop.ContextMenuStrip = this.contextMenuTop;
            this.gridTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridTop.Location = new System.Drawing.Point(0, 41);
            this.gridTop.MainView = this.gridViewTop;
            this.gridTop.MenuManager = this.barManager;
            this.gridTop.Name = GetString(59566);
            this.gridTop.Size = new System.Drawing.Size(912, 113);
            this.gridTop.TabIndex = 6;
            this.gridTop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewTop });

            this.contextMenuTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuTop1 });
            this.contextMenuTop.Name = GetString(6322);
            this.contextMenuTop.Size = new System.Drawing.Size(161, 26);

            this.menuTop1.Name = GetString(59602);
            this.menuTop1.Size = new System.Drawing.Size(160, 22);
            this.menuTop1.Text = GetString(59626);

            this.gridViewTop.Appearance.HeaderPanel.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.gridViewTop.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTop.Appearance.Row.Font = new System.Drawing.Font(GetString(7548), 14F);
            this.gridViewTop.Appearance.Row.Options.UseFont = true;
            this.gridViewTop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colTop1, this.colTop2, this.colTop3, this.colTop4, this.colTop5, this.colTop6, this.colTop7, this.colTop8, this.colTop9, this.colTop10, this.colTop11, this.colTop12, this.colTop13, this.colTop14, this.colTop15 });
            this.gridViewTop.GridControl = this.gridTop;
            this.gridViewTop.Name = GetString(59648);
            this.gridViewTop.OptionsView.ColumnAutoWidth = false;
            this.gridViewTop.OptionsView.ShowGroupPanel = false;

            this.colTop1.Caption = GetString(7204);
            this.colTop1.FieldName = GetString(7220);
            this.colTop1.Name = GetString(24722);
            this.colTop1.Visible = true;
            this.colTop1.VisibleIndex = 0;
            this.colTop1.Width = 140;

            this.colTop2.Caption = GetString(7286);
            this.colTop2.FieldName = GetString(7286);
            this.colTop2.Name = GetString(24544);
            this.colTop2.Visible = true;
            this.colTop2.VisibleIndex = 1;
            this.colTop2.Width = 240;

            this.colTop3.Caption = GetString(7378);
            this.colTop3.FieldName = GetString(7378);
            this.colTop3.Name = GetString(24832);
            this.colTop3.Visible = true;
            this.colTop3.VisibleIndex = 2;
            this.colTop3.Width = 80;

            this.colTop4.Caption = GetString(7424);
            this.colTop4.FieldName = GetString(7424);
            this.colTop4.Name = GetString(59678);
            this.colTop4.Visible = true;
            this.colTop4.VisibleIndex = 3;

            this.colTop5.Caption = GetString(7332);
            this.colTop5.FieldName = GetString(7332);
            this.colTop5.Name = GetString(59706);
            this.colTop5.Visible = true;
            this.colTop5.VisibleIndex = 4;

            this.colTop6.Caption = GetString(7470);
            this.colTop6.FieldName = GetString(7470);
            this.colTop6.Name = GetString(59734);
            this.colTop6.Visible = true;
            this.colTop6.VisibleIndex = 5;

            this.colTop7.AppearanceCell.Options.UseTextOptions = true;
            this.colTop7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTop7.AppearanceHeader.Options.UseTextOptions = true;
            this.colTop7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTop7.Caption = GetString(8158);
            this.colTop7.DisplayFormat.FormatString = GetString(7634);
            this.colTop7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTop7.FieldName = GetString(8158);
            this.colTop7.Name = GetString(24758);
            this.colTop7.Visible = true;
            this.colTop7.VisibleIndex = 6;
            this.colTop7.Width = 90;

            this.colTop8.AppearanceCell.Options.UseTextOptions = true;
            this.colTop8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTop8.AppearanceHeader.Options.UseTextOptions = true;
            this.colTop8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTop8.Caption = GetString(8442);
            this.colTop8.DisplayFormat.FormatString = GetString(7634);
            this.colTop8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTop8.FieldName = GetString(8442);
            this.colTop8.Name = GetString(24794);
            this.colTop8.Visible = true;
            this.colTop8.VisibleIndex = 7;
            this.colTop8.Width = 95;

            this.colTop9.AppearanceCell.Options.UseTextOptions = true;
            this.colTop9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTop9.AppearanceHeader.Options.UseTextOptions = true;
            this.colTop9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colTop9.Caption = GetString(7564);
            this.colTop9.DisplayFormat.FormatString = GetString(3978);
            this.colTop9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTop9.FieldName = GetString(7564);
            this.colTop9.Name = GetString(7576);
            this.colTop9.Visible = true;
            this.colTop9.VisibleIndex = 8;
            this.colTop9.Width = 90;

            this.colTop10.Caption = GetString(8862);
            this.colTop10.FieldName = GetString(59762);
            this.colTop10.Name = GetString(59780);
            this.colTop10.Visible = true;
            this.colTop10.VisibleIndex = 9;
            this.colTop10.Width = 100;

            this.colTop11.AppearanceCell.Options.UseTextOptions = true;
            this.colTop11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTop11.AppearanceHeader.Options.UseTextOptions = true;
            this.colTop11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTop11.Caption = GetString(8918);
            this.colTop11.FieldName = GetString(59808);
            this.colTop11.Name = GetString(59824);
            this.colTop11.Visible = true;
            this.colTop11.VisibleIndex = 10;
            this.colTop11.Width = 70;

            this.colTop12.Caption = GetString(8976);
            this.colTop12.FieldName = GetString(59852);
            this.colTop12.Name = GetString(59870);
            this.colTop12.Visible = true;
            this.colTop12.VisibleIndex = 11;
            this.colTop12.Width = 100;

            this.colTop13.Caption = GetString(9028);
            this.colTop13.FieldName = GetString(9028);
            this.colTop13.Name = GetString(59898);
            this.colTop13.Visible = true;
            this.colTop13.VisibleIndex = 12;
            this.colTop13.Width = 100;

            this.colTop14.Caption = GetString(8720);
            this.colTop14.FieldName = GetString(8720);
            this.colTop14.Name = GetString(59926);
            this.colTop14.Visible = true;
            this.colTop14.VisibleIndex = 13;
            this.colTop14.Width = 100;

            this.colTop15.Caption = GetString(9122);
            this.colTop15.FieldName = GetString(9122);
            this.colTop15.Name = GetString(59954);
            this.colTop15.Visible = true;
            this.colTop15.VisibleIndex = 14;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(912, 512);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.gridTop);
            this.Controls.Add(this.panelSummary);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetString(32568))));
            this.KeyPreview = true;
            this.Name = GetString(59982);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GetString(49356);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.dlgPos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotal)).EndInit();
            this.panelTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSummary)).EndInit();
            this.panelSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPay)).EndInit();
            this.panelPay.ResumeLayout(false);
            this.panelPay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            this.contextMenuMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditBottom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditBottom.Properties)).EndInit();
            this.contextMenuNotify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTop)).EndInit();
            this.contextMenuTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTop)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;

        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.ComboBoxEdit cboTop;
        private DevExpress.XtraEditors.LabelControl lblTop4;
        private DevExpress.XtraEditors.LabelControl lblTopIcon;
        private DevExpress.XtraEditors.LabelControl lblTop2;
        private DevExpress.XtraEditors.LabelControl lblTop3;
        private DevExpress.XtraEditors.LabelControl lblTop1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditTop;

        private DevExpress.XtraEditors.PanelControl panelSummary;
        private DevExpress.XtraEditors.PanelControl panelTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalNote1;
        private DevExpress.XtraEditors.LabelControl lblTotalNote2;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl lblTotalInfo;
        private DevExpress.XtraEditors.PanelControl panelPay;
        private DevExpress.XtraEditors.ComboBoxEdit cboPay;
        private DevExpress.XtraEditors.TextEdit txtAmount1;
        private DevExpress.XtraEditors.TextEdit txtAmount2;
        private DevExpress.XtraEditors.TextEdit txtAmount3;
        private DevExpress.XtraEditors.SimpleButton btnRight1;
        private DevExpress.XtraEditors.SimpleButton btnRight2;
        private DevExpress.XtraEditors.SimpleButton btnRight3;
        private DevExpress.XtraEditors.LabelControl lblAmount1;
        private DevExpress.XtraEditors.LabelControl lblAmount2;
        private DevExpress.XtraEditors.LabelControl lblAmount3;

        private DevExpress.XtraGrid.GridControl gridMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colMain1;
        private DevExpress.XtraGrid.Columns.GridColumn colMain2;
        private DevExpress.XtraGrid.Columns.GridColumn colMain3;
        private DevExpress.XtraGrid.Columns.GridColumn colMain4;
        private DevExpress.XtraGrid.Columns.GridColumn colMain5;
        private DevExpress.XtraGrid.Columns.GridColumn colMain6;
        private DevExpress.XtraGrid.Columns.GridColumn colMain7;
        private DevExpress.XtraGrid.Columns.GridColumn colMain8;
        private DevExpress.XtraGrid.Columns.GridColumn colMain9;
        private DevExpress.XtraGrid.Columns.GridColumn colMain10;
        private DevExpress.XtraGrid.Columns.GridColumn colMain11;
        private DevExpress.XtraGrid.Columns.GridColumn colMain12;
        private DevExpress.XtraGrid.Columns.GridColumn colMain13;
        private DevExpress.XtraGrid.Columns.GridColumn colMain14;
        private DevExpress.XtraGrid.Columns.GridColumn colMain15;
        private DevExpress.XtraGrid.Columns.GridColumn colMain16;

        private System.Windows.Forms.ContextMenuStrip contextMenuMain;
        private System.Windows.Forms.ToolStripMenuItem menuMain1;
        private System.Windows.Forms.ToolStripMenuItem menuMain2;
        private System.Windows.Forms.ToolStripMenuItem menuMain3;
        private System.Windows.Forms.ToolStripMenuItem menuMain4;
        private System.Windows.Forms.ToolStripSeparator menuMainSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuMain5;
        private System.Windows.Forms.ToolStripMenuItem menuMain6;
        private System.Windows.Forms.ToolStripMenuItem menuMain7;
        private System.Windows.Forms.ToolStripMenuItem menuMain8;
        private System.Windows.Forms.ToolStripSeparator menuMainSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuMain9;

        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton btnBottom1;
        private DevExpress.XtraEditors.CalcEdit calcEditBottom;
        private DevExpress.XtraEditors.LabelControl lblBottomIcon;
        private DevExpress.XtraEditors.ButtonEdit buttonEditBottom;
        private DevExpress.XtraEditors.LabelControl lblBottom1;
        private DevExpress.XtraEditors.LabelControl lblBottom2;
        private DevExpress.XtraEditors.LabelControl lblBottom3;
        private DevExpress.XtraEditors.LabelControl lblBottom4;
        private DevExpress.XtraEditors.SimpleButton btnBottom2;
        private DevExpress.XtraEditors.SimpleButton btnBottom3;
        private DevExpress.XtraEditors.SimpleButton btnBottom4;
        private DevExpress.XtraEditors.SimpleButton btnBottom5;

        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuNotify;
        private System.Windows.Forms.ToolStripMenuItem menuNotify1;
        private System.Windows.Forms.ToolStripSeparator menuNotifySeparator;
        private System.Windows.Forms.ToolStripMenuItem menuNotify2;

        private DevExpress.XtraGrid.GridControl gridTop;
        private System.Windows.Forms.ContextMenuStrip contextMenuTop;
        private System.Windows.Forms.ToolStripMenuItem menuTop1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTop;
        private DevExpress.XtraGrid.Columns.GridColumn colTop1;
        private DevExpress.XtraGrid.Columns.GridColumn colTop2;
        private DevExpress.XtraGrid.Columns.GridColumn colTop3;
        private DevExpress.XtraGrid.Columns.GridColumn colTop4;
        private DevExpress.XtraGrid.Columns.GridColumn colTop5;
        private DevExpress.XtraGrid.Columns.GridColumn colTop6;
        private DevExpress.XtraGrid.Columns.GridColumn colTop7;
        private DevExpress.XtraGrid.Columns.GridColumn colTop8;
        private DevExpress.XtraGrid.Columns.GridColumn colTop9;
        private DevExpress.XtraGrid.Columns.GridColumn colTop10;
        private DevExpress.XtraGrid.Columns.GridColumn colTop11;
        private DevExpress.XtraGrid.Columns.GridColumn colTop12;
        private DevExpress.XtraGrid.Columns.GridColumn colTop13;
        private DevExpress.XtraGrid.Columns.GridColumn colTop14;
        private DevExpress.XtraGrid.Columns.GridColumn colTop15;
    }
}
