/*
 * Builds the form's layout: a multi-select grid fills the top, with footer sums and a row count,
 * above a bottom filter panel where several editors rerun 查询_Click whenever their value changes.
 */
namespace obriTro.Report
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZalneNex.Interface;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class dlgGoodsOutDetail : XtraForm, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Layout is suspended and each editor's init is begun first, and both are ended only after
        /// every property is set, so the settings are applied together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            SuperToolTip superToolTip11 = new SuperToolTip();
            ToolTipItem toolTipItem11 = new ToolTipItem();
            SuperToolTip superToolTip12 = new SuperToolTip();
            ToolTipItem toolTipItem12 = new ToolTipItem();
            SuperToolTip superToolTip13 = new SuperToolTip();
            ToolTipItem toolTipItem13 = new ToolTipItem();
            SuperToolTip superToolTip14 = new SuperToolTip();
            ToolTipItem toolTipItem14 = new ToolTipItem();
            SuperToolTip superToolTip15 = new SuperToolTip();
            ToolTipItem toolTipItem15 = new ToolTipItem();
            SuperToolTip superToolTip16 = new SuperToolTip();
            ToolTipItem toolTipItem16 = new ToolTipItem();
            SuperToolTip superToolTip17 = new SuperToolTip();
            ToolTipItem toolTipItem17 = new ToolTipItem();
            SuperToolTip superToolTip18 = new SuperToolTip();
            ToolTipItem toolTipItem18 = new ToolTipItem();
            SuperToolTip superToolTip19 = new SuperToolTip();
            ToolTipItem toolTipItem19 = new ToolTipItem();
            this.gridColumn5 = new GridColumn();
            this.gridColumn6 = new GridColumn();
            this.gridColumn9 = new GridColumn();
            this.gridColumn7 = new GridColumn();
            this.gridColumn10 = new GridColumn();
            this.gridColumn11 = new GridColumn();
            this.groupControl1 = new GroupControl();
            this.comboBoxEdit1 = new ComboBoxEdit();
            this.dateEdit1 = new DateEdit();
            this.dateEdit2 = new DateEdit();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.textEdit1 = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.simpleButton1 = new SimpleButton();
            this.simpleButton2 = new SimpleButton();
            this.simpleButton3 = new SimpleButton();
            this.simpleButton4 = new SimpleButton();
            this.simpleButton5 = new SimpleButton();
            this.simpleButton6 = new SimpleButton();
            this.simpleButton7 = new SimpleButton();
            this.simpleButton8 = new SimpleButton();
            this.simpleButton9 = new SimpleButton();
            this.comboBoxEdit2 = new ComboBoxEdit();
            this.labelControl4 = new LabelControl();
            this.comboBoxEdit3 = new ComboBoxEdit();
            this.labelControl5 = new LabelControl();
            this.comboBoxEdit4 = new ComboBoxEdit();
            this.labelControl6 = new LabelControl();
            this.textEdit2 = new TextEdit();
            this.textEdit3 = new TextEdit();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.textEdit4 = new TextEdit();
            this.labelControl9 = new LabelControl();
            this.gridColumn4 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.gridControl1 = new GridControl();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.gridColumn8 = new GridColumn();
            this.gridColumn12 = new GridColumn();
            this.gridColumn13 = new GridColumn();
            this.gridColumn14 = new GridColumn();
            this.gridColumn15 = new GridColumn();
            this.gridColumn16 = new GridColumn();
            this.gridColumn17 = new GridColumn();
            this.gridColumn18 = new GridColumn();
            this.gridColumn19 = new GridColumn();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.comboBoxEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.dateEdit1.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.dateEdit2.Properties.VistaTimeProperties).BeginInit();
            ((ISupportInitialize)this.dateEdit2.Properties).BeginInit();
            ((ISupportInitialize)this.textEdit1.Properties).BeginInit();
            ((ISupportInitialize)this.comboBoxEdit2.Properties).BeginInit();
            ((ISupportInitialize)this.comboBoxEdit3.Properties).BeginInit();
            ((ISupportInitialize)this.comboBoxEdit4.Properties).BeginInit();
            ((ISupportInitialize)this.textEdit2.Properties).BeginInit();
            ((ISupportInitialize)this.textEdit3.Properties).BeginInit();
            ((ISupportInitialize)this.textEdit4.Properties).BeginInit();
            ((ISupportInitialize)this.gridControl1).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.gridView1).BeginInit();
            this.SuspendLayout();
            // gridColumn5
            this.gridColumn5.Caption = DecodeString(7286);
            this.gridColumn5.FieldName = DecodeString(7286);
            this.gridColumn5.Name = DecodeString(45158);
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 100;
            // gridColumn6
            this.gridColumn6.Caption = DecodeString(7204);
            this.gridColumn6.FieldName = DecodeString(7220);
            this.gridColumn6.Name = DecodeString(24868);
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 100;
            // gridColumn9
            this.gridColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn9.Caption = DecodeString(3946);
            this.gridColumn9.DisplayFormat.FormatString = DecodeString(3978);
            this.gridColumn9.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn9.FieldName = DecodeString(3946);
            this.gridColumn9.Name = DecodeString(58302);
            this.gridColumn9.SummaryItem.DisplayFormat = DecodeString(7794);
            this.gridColumn9.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // gridColumn7
            this.gridColumn7.Caption = DecodeString(7424);
            this.gridColumn7.FieldName = DecodeString(7424);
            this.gridColumn7.Name = DecodeString(24582);
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // gridColumn10
            this.gridColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn10.Caption = DecodeString(195856);
            this.gridColumn10.DisplayFormat.FormatString = DecodeString(7634);
            this.gridColumn10.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn10.FieldName = DecodeString(21694);
            this.gridColumn10.Name = DecodeString(195866);
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // gridColumn11
            this.gridColumn11.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn11.Caption = DecodeString(7908);
            this.gridColumn11.DisplayFormat.FormatString = DecodeString(7634);
            this.gridColumn11.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn11.FieldName = DecodeString(7908);
            this.gridColumn11.Name = DecodeString(71654);
            this.gridColumn11.SummaryItem.DisplayFormat = DecodeString(7794);
            this.gridColumn11.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            this.gridColumn11.Width = 80;
            // groupControl1
            this.groupControl1.Controls.Add(this.comboBoxEdit1);
            this.groupControl1.Controls.Add(this.dateEdit1);
            this.groupControl1.Controls.Add(this.dateEdit2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.textEdit1);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.simpleButton1);
            this.groupControl1.Controls.Add(this.simpleButton2);
            this.groupControl1.Controls.Add(this.simpleButton3);
            this.groupControl1.Controls.Add(this.simpleButton4);
            this.groupControl1.Controls.Add(this.simpleButton5);
            this.groupControl1.Controls.Add(this.simpleButton6);
            this.groupControl1.Controls.Add(this.simpleButton7);
            this.groupControl1.Controls.Add(this.simpleButton8);
            this.groupControl1.Controls.Add(this.simpleButton9);
            this.groupControl1.Controls.Add(this.comboBoxEdit2);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.comboBoxEdit3);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.comboBoxEdit4);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.textEdit2);
            this.groupControl1.Controls.Add(this.textEdit3);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.textEdit4);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Dock = DockStyle.Bottom;
            this.groupControl1.Location = new Point(0, 317);
            this.groupControl1.Name = DecodeString(3916);
            this.groupControl1.Size = new Size(984, 115);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = DecodeString(4174);
            // comboBoxEdit1
            this.comboBoxEdit1.EnterMoveNextControl = true;
            this.comboBoxEdit1.Location = new Point(365, 85);
            this.comboBoxEdit1.Name = DecodeString(9860);
            this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit1.Size = new Size(63, 21);
            superToolTip1.AllowHtmlText = DefaultBoolean.True;
            toolTipItem1.Text = DecodeString(9892);
            superToolTip1.Items.Add(toolTipItem1);
            this.comboBoxEdit1.SuperTip = superToolTip1;
            this.comboBoxEdit1.TabIndex = 33;
            // dateEdit1
            this.dateEdit1.EditValue = null;
            this.dateEdit1.EnterMoveNextControl = true;
            this.dateEdit1.Location = new Point(223, 85);
            this.dateEdit1.Name = DecodeString(10310);
            this.dateEdit1.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit1.Properties.DisplayFormat.FormatString = DecodeString(10332);
            this.dateEdit1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateEdit1.Properties.Mask.EditMask = DecodeString(10332);
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateEdit1.Size = new Size(138, 21);
            superToolTip2.AllowHtmlText = DefaultBoolean.True;
            toolTipItem2.Text = DecodeString(10338);
            superToolTip2.Items.Add(toolTipItem2);
            this.dateEdit1.SuperTip = superToolTip2;
            this.dateEdit1.TabIndex = 32;
            // dateEdit2
            this.dateEdit2.EditValue = null;
            this.dateEdit2.EnterMoveNextControl = true;
            this.dateEdit2.Location = new Point(53, 85);
            this.dateEdit2.Name = DecodeString(10456);
            this.dateEdit2.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEdit2.Properties.DisplayFormat.FormatString = DecodeString(10332);
            this.dateEdit2.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateEdit2.Properties.Mask.EditMask = DecodeString(10332);
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateEdit2.Size = new Size(138, 21);
            superToolTip3.AllowHtmlText = DefaultBoolean.True;
            toolTipItem3.Text = DecodeString(10478);
            superToolTip3.Items.Add(toolTipItem3);
            this.dateEdit2.SuperTip = superToolTip3;
            this.dateEdit2.TabIndex = 30;
            // labelControl1
            this.labelControl1.Location = new Point(194, 88);
            this.labelControl1.Name = DecodeString(10830);
            this.labelControl1.Size = new Size(24, 14);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = DecodeString(4488);
            // labelControl2
            this.labelControl2.Location = new Point(12, 88);
            this.labelControl2.Name = DecodeString(10972);
            this.labelControl2.Size = new Size(36, 14);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = DecodeString(11004);
            // textEdit1
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new Point(474, 85);
            this.textEdit1.Name = DecodeString(10868);
            this.textEdit1.Size = new Size(105, 21);
            toolTipItem4.Text = DecodeString(10892);
            superToolTip4.Items.Add(toolTipItem4);
            this.textEdit1.SuperTip = superToolTip4;
            this.textEdit1.TabIndex = 28;
            this.textEdit1.EditValueChanged += new EventHandler(this.查询_Click);
            // labelControl3
            this.labelControl3.Location = new Point(433, 88);
            this.labelControl3.Name = DecodeString(11014);
            this.labelControl3.Size = new Size(36, 14);
            this.labelControl3.TabIndex = 27;
            this.labelControl3.Text = DecodeString(11044);
            // simpleButton1
            this.simpleButton1.Location = new Point(791, 54);
            this.simpleButton1.Name = DecodeString(9216);
            this.simpleButton1.Size = new Size(75, 23);
            toolTipItem5.Text = DecodeString(45222);
            superToolTip5.Items.Add(toolTipItem5);
            this.simpleButton1.SuperTip = superToolTip5;
            this.simpleButton1.TabIndex = 23;
            this.simpleButton1.Text = DecodeString(6942);
            this.simpleButton1.Click += new EventHandler(this.导出到EXCEL_Click);
            // simpleButton2
            this.simpleButton2.Location = new Point(699, 83);
            this.simpleButton2.Name = DecodeString(195890);
            this.simpleButton2.Size = new Size(75, 23);
            toolTipItem6.Text = DecodeString(195926);
            superToolTip6.Items.Add(toolTipItem6);
            this.simpleButton2.SuperTip = superToolTip6;
            this.simpleButton2.TabIndex = 22;
            this.simpleButton2.Text = DecodeString(195970);
            this.simpleButton2.Click += new EventHandler(this.打开查看选定记录_Click);
            // simpleButton3
            this.simpleButton3.Location = new Point(699, 54);
            this.simpleButton3.Name = DecodeString(9280);
            this.simpleButton3.Size = new Size(75, 23);
            toolTipItem7.Text = DecodeString(45256);
            superToolTip7.Items.Add(toolTipItem7);
            this.simpleButton3.SuperTip = superToolTip7;
            this.simpleButton3.TabIndex = 22;
            this.simpleButton3.Text = DecodeString(3196);
            this.simpleButton3.Click += new EventHandler(this.打印_Click);
            // simpleButton4
            this.simpleButton4.Image = GetButtonImage();
            this.simpleButton4.Location = new Point(791, 83);
            this.simpleButton4.Name = DecodeString(9328);
            this.simpleButton4.Size = new Size(75, 23);
            toolTipItem8.Text = DecodeString(24126);
            superToolTip8.Items.Add(toolTipItem8);
            this.simpleButton4.SuperTip = superToolTip8;
            this.simpleButton4.TabIndex = 24;
            this.simpleButton4.Text = DecodeString(7014);
            // simpleButton5
            this.simpleButton5.Location = new Point(791, 26);
            this.simpleButton5.Name = DecodeString(9388);
            this.simpleButton5.Size = new Size(75, 23);
            toolTipItem9.Text = DecodeString(74004);
            superToolTip9.Items.Add(toolTipItem9);
            this.simpleButton5.SuperTip = superToolTip9;
            this.simpleButton5.TabIndex = 20;
            this.simpleButton5.Text = DecodeString(6670);
            this.simpleButton5.Click += new EventHandler(this.删除选定记录_Click);
            // simpleButton6
            this.simpleButton6.Location = new Point(586, 83);
            this.simpleButton6.Name = DecodeString(9586);
            this.simpleButton6.Size = new Size(96, 23);
            toolTipItem10.Text = DecodeString(9622);
            superToolTip10.Items.Add(toolTipItem10);
            this.simpleButton6.SuperTip = superToolTip10;
            this.simpleButton6.TabIndex = 17;
            this.simpleButton6.Text = DecodeString(24086);
            this.simpleButton6.Click += new EventHandler(this.查询_Click);
            // simpleButton7
            this.simpleButton7.Location = new Point(699, 26);
            this.simpleButton7.Name = DecodeString(9692);
            this.simpleButton7.Size = new Size(75, 23);
            toolTipItem11.Text = DecodeString(74030);
            superToolTip11.Items.Add(toolTipItem11);
            this.simpleButton7.SuperTip = superToolTip11;
            this.simpleButton7.TabIndex = 19;
            this.simpleButton7.Text = DecodeString(6640);
            this.simpleButton7.Click += new EventHandler(this.按零售价销售_Click);
            // simpleButton8
            this.simpleButton8.Location = new Point(586, 26);
            this.simpleButton8.Name = DecodeString(9748);
            this.simpleButton8.Size = new Size(96, 23);
            toolTipItem12.Text = DecodeString(74030);
            superToolTip12.Items.Add(toolTipItem12);
            this.simpleButton8.SuperTip = superToolTip12;
            this.simpleButton8.TabIndex = 18;
            this.simpleButton8.Text = DecodeString(195990);
            this.simpleButton8.Click += new EventHandler(this.按成本价销售_Click);
            // simpleButton9
            this.simpleButton9.Location = new Point(586, 54);
            this.simpleButton9.Name = DecodeString(9788);
            this.simpleButton9.Size = new Size(96, 23);
            toolTipItem13.Text = DecodeString(9810);
            superToolTip13.Items.Add(toolTipItem13);
            this.simpleButton9.SuperTip = superToolTip13;
            this.simpleButton9.TabIndex = 21;
            this.simpleButton9.Text = DecodeString(9842);
            this.simpleButton9.Click += new EventHandler(this.清空条件_Click);
            // comboBoxEdit2
            this.comboBoxEdit2.EnterMoveNextControl = true;
            this.comboBoxEdit2.Location = new Point(474, 55);
            this.comboBoxEdit2.Name = DecodeString(10120);
            this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit2.Size = new Size(105, 21);
            toolTipItem14.Text = DecodeString(74068);
            superToolTip14.Items.Add(toolTipItem14);
            this.comboBoxEdit2.SuperTip = superToolTip14;
            this.comboBoxEdit2.TabIndex = 11;
            this.comboBoxEdit2.EditValueChanged += new EventHandler(this.查询_Click);
            // labelControl4
            this.labelControl4.Location = new Point(421, 58);
            this.labelControl4.Name = DecodeString(10190);
            this.labelControl4.Size = new Size(48, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = DecodeString(10222);
            // comboBoxEdit3
            this.comboBoxEdit3.EnterMoveNextControl = true;
            this.comboBoxEdit3.Location = new Point(53, 26);
            this.comboBoxEdit3.Name = DecodeString(10234);
            this.comboBoxEdit3.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit3.Size = new Size(105, 21);
            toolTipItem15.Text = DecodeString(74100);
            superToolTip15.Items.Add(toolTipItem15);
            this.comboBoxEdit3.SuperTip = superToolTip15;
            this.comboBoxEdit3.TabIndex = 1;
            this.comboBoxEdit3.EditValueChanged += new EventHandler(this.查询_Click);
            // labelControl5
            this.labelControl5.Location = new Point(11, 29);
            this.labelControl5.Name = DecodeString(4134);
            this.labelControl5.Size = new Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = DecodeString(10300);
            // comboBoxEdit4
            this.comboBoxEdit4.EnterMoveNextControl = true;
            this.comboBoxEdit4.Location = new Point(474, 26);
            this.comboBoxEdit4.Name = DecodeString(10596);
            this.comboBoxEdit4.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comboBoxEdit4.Size = new Size(105, 21);
            toolTipItem16.Text = DecodeString(74134);
            superToolTip16.Items.Add(toolTipItem16);
            this.comboBoxEdit4.SuperTip = superToolTip16;
            this.comboBoxEdit4.TabIndex = 5;
            this.comboBoxEdit4.EditValueChanged += new EventHandler(this.查询_Click);
            // labelControl6
            this.labelControl6.Location = new Point(433, 29);
            this.labelControl6.Name = DecodeString(10702);
            this.labelControl6.Size = new Size(36, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = DecodeString(10732);
            // textEdit2
            this.textEdit2.EnterMoveNextControl = true;
            this.textEdit2.Location = new Point(53, 55);
            this.textEdit2.Name = DecodeString(10742);
            this.textEdit2.Properties.NullText = DecodeString(10766);
            this.textEdit2.Size = new Size(105, 21);
            toolTipItem17.Text = DecodeString(74168);
            superToolTip17.Items.Add(toolTipItem17);
            this.textEdit2.SuperTip = superToolTip17;
            this.textEdit2.TabIndex = 7;
            this.textEdit2.EditValueChanged += new EventHandler(this.查询_Click);
            // textEdit3
            this.textEdit3.EnterMoveNextControl = true;
            this.textEdit3.Location = new Point(253, 55);
            this.textEdit3.Name = DecodeString(10922);
            this.textEdit3.Size = new Size(105, 21);
            toolTipItem18.Text = DecodeString(10946);
            superToolTip18.Items.Add(toolTipItem18);
            this.textEdit3.SuperTip = superToolTip18;
            this.textEdit3.TabIndex = 9;
            this.textEdit3.EditValueChanged += new EventHandler(this.查询_Click);
            // labelControl7
            this.labelControl7.Location = new Point(11, 58);
            this.labelControl7.Name = DecodeString(3670);
            this.labelControl7.Size = new Size(36, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = DecodeString(11054);
            // labelControl8
            this.labelControl8.Location = new Point(211, 58);
            this.labelControl8.Name = DecodeString(4458);
            this.labelControl8.Size = new Size(36, 14);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = DecodeString(11064);
            // textEdit4
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new Point(253, 26);
            this.textEdit4.Name = DecodeString(11074);
            this.textEdit4.Size = new Size(105, 21);
            toolTipItem19.Text = DecodeString(74202);
            superToolTip19.Items.Add(toolTipItem19);
            this.textEdit4.SuperTip = superToolTip19;
            this.textEdit4.TabIndex = 3;
            this.textEdit4.EditValueChanged += new EventHandler(this.查询_Click);
            // labelControl9
            this.labelControl9.Location = new Point(170, 29);
            this.labelControl9.Name = DecodeString(3630);
            this.labelControl9.Size = new Size(77, 14);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Text = DecodeString(74240);
            // gridColumn4
            this.gridColumn4.Caption = DecodeString(7158);
            this.gridColumn4.FieldName = DecodeString(7158);
            this.gridColumn4.Name = DecodeString(24618);
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // gridColumn3
            this.gridColumn3.Caption = DecodeString(4568);
            this.gridColumn3.DisplayFormat.FormatString = DecodeString(10332);
            this.gridColumn3.DisplayFormat.FormatType = FormatType.DateTime;
            this.gridColumn3.FieldName = DecodeString(4568);
            this.gridColumn3.Name = DecodeString(74258);
            this.gridColumn3.SummaryItem.DisplayFormat = DecodeString(7266);
            this.gridColumn3.SummaryItem.SummaryType = SummaryItemType.Count;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 130;
            // gridControl1
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = DecodeString(6294);
            this.gridControl1.Size = new Size(984, 317);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            // contextMenuStrip1
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripSeparator1, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripSeparator2, this.toolStripMenuItem8 });
            this.contextMenuStrip1.Name = DecodeString(6322);
            this.contextMenuStrip1.Size = new Size(162, 192);
            // toolStripMenuItem1
            this.toolStripMenuItem1.Name = DecodeString(6494);
            this.toolStripMenuItem1.Size = new Size(161, 22);
            this.toolStripMenuItem1.Text = DecodeString(6510);
            // toolStripMenuItem2
            this.toolStripMenuItem2.Name = DecodeString(6558);
            this.toolStripMenuItem2.Size = new Size(161, 22);
            this.toolStripMenuItem2.Text = DecodeString(195990);
            // toolStripMenuItem3
            this.toolStripMenuItem3.Name = DecodeString(6626);
            this.toolStripMenuItem3.Size = new Size(161, 22);
            this.toolStripMenuItem3.Text = DecodeString(6640);
            // toolStripMenuItem4
            this.toolStripMenuItem4.Name = DecodeString(6656);
            this.toolStripMenuItem4.Size = new Size(161, 22);
            this.toolStripMenuItem4.Text = DecodeString(6670);
            // toolStripSeparator1
            this.toolStripSeparator1.Name = DecodeString(6842);
            this.toolStripSeparator1.Size = new Size(158, 6);
            // toolStripMenuItem5
            this.toolStripMenuItem5.Name = DecodeString(6884);
            this.toolStripMenuItem5.ShortcutKeys = Keys.Control | Keys.C;
            this.toolStripMenuItem5.Size = new Size(161, 22);
            this.toolStripMenuItem5.Text = DecodeString(6898);
            // toolStripMenuItem6
            this.toolStripMenuItem6.Name = DecodeString(6914);
            this.toolStripMenuItem6.Size = new Size(161, 22);
            this.toolStripMenuItem6.Text = DecodeString(3196);
            // toolStripMenuItem7
            this.toolStripMenuItem7.Name = DecodeString(6928);
            this.toolStripMenuItem7.Size = new Size(161, 22);
            this.toolStripMenuItem7.Text = DecodeString(6942);
            // toolStripSeparator2
            this.toolStripSeparator2.Name = DecodeString(6958);
            this.toolStripSeparator2.Size = new Size(158, 6);
            // toolStripMenuItem8
            this.toolStripMenuItem8.Name = DecodeString(7000);
            this.toolStripMenuItem8.Size = new Size(161, 22);
            this.toolStripMenuItem8.Text = DecodeString(7014);
            // gridView1
            this.gridView1.Columns.AddRange(new GridColumn[] { this.gridColumn1, this.gridColumn2, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gridColumn6, this.gridColumn7, this.gridColumn8, this.gridColumn9, this.gridColumn10, this.gridColumn11, this.gridColumn12, this.gridColumn13, this.gridColumn14, this.gridColumn15, this.gridColumn16, this.gridColumn17, this.gridColumn18, this.gridColumn19 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = DecodeString(7030);
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new EventHandler(this.按零售价销售_Click);
            // gridColumn1
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn1.Caption = DecodeString(48518);
            this.gridColumn1.FieldName = DecodeString(7094);
            this.gridColumn1.Fixed = FixedStyle.Left;
            this.gridColumn1.Name = DecodeString(196006);
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 50;
            // gridColumn2
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn2.Caption = DecodeString(7086);
            this.gridColumn2.FieldName = DecodeString(196034);
            this.gridColumn2.Name = DecodeString(196046);
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 50;
            // gridColumn8
            this.gridColumn8.Caption = DecodeString(7378);
            this.gridColumn8.FieldName = DecodeString(7378);
            this.gridColumn8.Name = DecodeString(24544);
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // gridColumn12
            this.gridColumn12.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn12.Caption = DecodeString(8158);
            this.gridColumn12.DisplayFormat.FormatString = DecodeString(7634);
            this.gridColumn12.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn12.FieldName = DecodeString(8158);
            this.gridColumn12.Name = DecodeString(45588);
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // gridColumn13
            this.gridColumn13.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
            this.gridColumn13.Caption = DecodeString(74286);
            this.gridColumn13.DisplayFormat.FormatString = DecodeString(7634);
            this.gridColumn13.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn13.FieldName = DecodeString(74286);
            this.gridColumn13.Name = DecodeString(24902);
            this.gridColumn13.SummaryItem.DisplayFormat = DecodeString(7794);
            this.gridColumn13.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 12;
            this.gridColumn13.Width = 80;
            // gridColumn14
            this.gridColumn14.Caption = DecodeString(8862);
            this.gridColumn14.FieldName = DecodeString(59762);
            this.gridColumn14.Name = DecodeString(45196);
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 13;
            // gridColumn15
            this.gridColumn15.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.gridColumn15.Caption = DecodeString(8918);
            this.gridColumn15.FieldName = DecodeString(59808);
            this.gridColumn15.Name = DecodeString(45662);
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 14;
            this.gridColumn15.Width = 50;
            // gridColumn16
            this.gridColumn16.Caption = DecodeString(8976);
            this.gridColumn16.FieldName = DecodeString(59852);
            this.gridColumn16.Name = DecodeString(24652);
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 15;
            // gridColumn17
            this.gridColumn17.Caption = DecodeString(9028);
            this.gridColumn17.FieldName = DecodeString(9028);
            this.gridColumn17.Name = DecodeString(24832);
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 16;
            // gridColumn18
            this.gridColumn18.Caption = DecodeString(8720);
            this.gridColumn18.FieldName = DecodeString(8720);
            this.gridColumn18.Name = DecodeString(24686);
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            // gridColumn19
            this.gridColumn19.Caption = DecodeString(9122);
            this.gridColumn19.FieldName = DecodeString(9122);
            this.gridColumn19.Name = DecodeString(24722);
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            this.gridColumn19.Width = 150;
            // dlgGoodsOutDetail
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 432);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = DecodeString(196072);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = DecodeString(52304);
            this.Load += new EventHandler(this.dlgGoodsOutDetail_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize)this.comboBoxEdit1.Properties).EndInit();
            ((ISupportInitialize)this.dateEdit1.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateEdit1.Properties).EndInit();
            ((ISupportInitialize)this.dateEdit2.Properties.VistaTimeProperties).EndInit();
            ((ISupportInitialize)this.dateEdit2.Properties).EndInit();
            ((ISupportInitialize)this.textEdit1.Properties).EndInit();
            ((ISupportInitialize)this.comboBoxEdit2.Properties).EndInit();
            ((ISupportInitialize)this.comboBoxEdit3.Properties).EndInit();
            ((ISupportInitialize)this.comboBoxEdit4.Properties).EndInit();
            ((ISupportInitialize)this.textEdit2.Properties).EndInit();
            ((ISupportInitialize)this.textEdit3.Properties).EndInit();
            ((ISupportInitialize)this.textEdit4.Properties).EndInit();
            ((ISupportInitialize)this.gridControl1).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.gridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
