/*
 * Builds a fixed-size dialog with a grid of nine rows plus OK and Cancel buttons. Each row has a
 * label, a checkbox and calculator editor for a lower bound, a separating label, and a checkbox
 * and calculator editor for an upper bound. InitializeComponent, run from the constructor, creates
 * and places every control and sets its starting value. It also hooks a CheckedChanged handler to
 * each checkbox, a Click handler to OK and a Load handler to the form. Every checkbox starts
 * checked and every editor starts at zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;

namespace obriTro.Report
{
    public partial class dlgPosDetail_Query : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// OK and Cancel carry DialogResult OK and Cancel. Cancel is also the form's CancelButton,
        /// so pressing Esc ends the dialog as Cancel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraEditors.LabelControl lblHelp;

        /// <summary>
        /// The digit in each name is the row. Rows 1, 5, 6 and 8 use a wider label that starts
        /// further left.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblRange1;
        private DevExpress.XtraEditors.LabelControl lblRange2;
        private DevExpress.XtraEditors.LabelControl lblRange3;
        private DevExpress.XtraEditors.LabelControl lblRange4;
        private DevExpress.XtraEditors.LabelControl lblRange5;
        private DevExpress.XtraEditors.LabelControl lblRange6;
        private DevExpress.XtraEditors.LabelControl lblRange7;
        private DevExpress.XtraEditors.LabelControl lblRange8;
        private DevExpress.XtraEditors.LabelControl lblRange9;

        private DevExpress.XtraEditors.LabelControl lblTo1;
        private DevExpress.XtraEditors.LabelControl lblTo2;
        private DevExpress.XtraEditors.LabelControl lblTo3;
        private DevExpress.XtraEditors.LabelControl lblTo4;
        private DevExpress.XtraEditors.LabelControl lblTo5;
        private DevExpress.XtraEditors.LabelControl lblTo6;
        private DevExpress.XtraEditors.LabelControl lblTo7;
        private DevExpress.XtraEditors.LabelControl lblTo8;
        private DevExpress.XtraEditors.LabelControl lblTo9;

        /// <summary>
        /// Each checkbox has its own CheckedChanged handler, numbered like its row.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkMin1;
        private DevExpress.XtraEditors.CheckEdit chkMin2;
        private DevExpress.XtraEditors.CheckEdit chkMin3;
        private DevExpress.XtraEditors.CheckEdit chkMin4;
        private DevExpress.XtraEditors.CheckEdit chkMin5;
        private DevExpress.XtraEditors.CheckEdit chkMin6;
        private DevExpress.XtraEditors.CheckEdit chkMin7;
        private DevExpress.XtraEditors.CheckEdit chkMin8;
        private DevExpress.XtraEditors.CheckEdit chkMin9;

        private DevExpress.XtraEditors.CheckEdit chkMax1;
        private DevExpress.XtraEditors.CheckEdit chkMax2;
        private DevExpress.XtraEditors.CheckEdit chkMax3;
        private DevExpress.XtraEditors.CheckEdit chkMax4;
        private DevExpress.XtraEditors.CheckEdit chkMax5;
        private DevExpress.XtraEditors.CheckEdit chkMax6;
        private DevExpress.XtraEditors.CheckEdit chkMax7;
        private DevExpress.XtraEditors.CheckEdit chkMax8;
        private DevExpress.XtraEditors.CheckEdit chkMax9;

        /// <summary>
        /// Editors show two digits after the point, except row 1, whose lower and upper editors
        /// both show three.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit calcMin1;
        private DevExpress.XtraEditors.CalcEdit calcMin2;
        private DevExpress.XtraEditors.CalcEdit calcMin3;
        private DevExpress.XtraEditors.CalcEdit calcMin4;
        private DevExpress.XtraEditors.CalcEdit calcMin5;
        private DevExpress.XtraEditors.CalcEdit calcMin6;
        private DevExpress.XtraEditors.CalcEdit calcMin7;
        private DevExpress.XtraEditors.CalcEdit calcMin8;
        private DevExpress.XtraEditors.CalcEdit calcMin9;

        private DevExpress.XtraEditors.CalcEdit calcMax1;
        private DevExpress.XtraEditors.CalcEdit calcMax2;
        private DevExpress.XtraEditors.CalcEdit calcMax3;
        private DevExpress.XtraEditors.CalcEdit calcMax4;
        private DevExpress.XtraEditors.CalcEdit calcMax5;
        private DevExpress.XtraEditors.CalcEdit calcMax6;
        private DevExpress.XtraEditors.CalcEdit calcMax7;
        private DevExpress.XtraEditors.CalcEdit calcMax8;
        private DevExpress.XtraEditors.CalcEdit calcMax9;

        public dlgPosDetail_Query()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tab order runs across each row from its label to its upper editor, six stops per row, so
        /// row n starts at 6(n-1): row 3 takes stops 12 to 17. Rows sit 27 pixels apart, with the
        /// editors of row n at y = 26 + 27(n-1), which gives 242 for row 9. Each BeginInit and
        /// SuspendLayout at the top pairs with an EndInit or ResumeLayout at the end, so the
        /// property settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superTipHelp = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemHelp = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMax1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMax1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipCalcMin1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemCalcMin1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMax1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMax1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superTipChkMin1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem tipItemChkMin1 = new DevExpress.Utils.ToolTipItem();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.calcMax9 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax8 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax6 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax5 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax4 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax3 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMax1 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin9 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin7 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin8 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax9 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin6 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax7 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin5 = new DevExpress.XtraEditors.CalcEdit();
            this.calcMin4 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax4 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin3 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax3 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin2 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMax2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin9 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin7 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin8 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMin3 = new DevExpress.XtraEditors.CheckEdit();
            this.calcMin1 = new DevExpress.XtraEditors.CalcEdit();
            this.chkMin2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMax1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo9 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo7 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo8 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo5 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo6 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo3 = new DevExpress.XtraEditors.LabelControl();
            this.chkMin1 = new DevExpress.XtraEditors.CheckEdit();
            this.lblTo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange9 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange7 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange5 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange6 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange4 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRange1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(223, 293);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "";
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.lblHelp);
            this.groupControl.Controls.Add(this.calcMax9);
            this.groupControl.Controls.Add(this.calcMax7);
            this.groupControl.Controls.Add(this.calcMax8);
            this.groupControl.Controls.Add(this.calcMax6);
            this.groupControl.Controls.Add(this.calcMax5);
            this.groupControl.Controls.Add(this.calcMax4);
            this.groupControl.Controls.Add(this.calcMax3);
            this.groupControl.Controls.Add(this.calcMax2);
            this.groupControl.Controls.Add(this.calcMax1);
            this.groupControl.Controls.Add(this.calcMin9);
            this.groupControl.Controls.Add(this.calcMin7);
            this.groupControl.Controls.Add(this.calcMin8);
            this.groupControl.Controls.Add(this.chkMax9);
            this.groupControl.Controls.Add(this.calcMin6);
            this.groupControl.Controls.Add(this.chkMax7);
            this.groupControl.Controls.Add(this.calcMin5);
            this.groupControl.Controls.Add(this.calcMin4);
            this.groupControl.Controls.Add(this.chkMax8);
            this.groupControl.Controls.Add(this.chkMax5);
            this.groupControl.Controls.Add(this.chkMax6);
            this.groupControl.Controls.Add(this.chkMax4);
            this.groupControl.Controls.Add(this.calcMin3);
            this.groupControl.Controls.Add(this.chkMax3);
            this.groupControl.Controls.Add(this.calcMin2);
            this.groupControl.Controls.Add(this.chkMax2);
            this.groupControl.Controls.Add(this.chkMin9);
            this.groupControl.Controls.Add(this.chkMin7);
            this.groupControl.Controls.Add(this.chkMin8);
            this.groupControl.Controls.Add(this.chkMin5);
            this.groupControl.Controls.Add(this.chkMin6);
            this.groupControl.Controls.Add(this.chkMin4);
            this.groupControl.Controls.Add(this.chkMin3);
            this.groupControl.Controls.Add(this.calcMin1);
            this.groupControl.Controls.Add(this.chkMin2);
            this.groupControl.Controls.Add(this.chkMax1);
            this.groupControl.Controls.Add(this.lblTo9);
            this.groupControl.Controls.Add(this.lblTo7);
            this.groupControl.Controls.Add(this.lblTo8);
            this.groupControl.Controls.Add(this.lblTo5);
            this.groupControl.Controls.Add(this.lblTo6);
            this.groupControl.Controls.Add(this.lblTo4);
            this.groupControl.Controls.Add(this.lblTo3);
            this.groupControl.Controls.Add(this.chkMin1);
            this.groupControl.Controls.Add(this.lblTo2);
            this.groupControl.Controls.Add(this.lblRange9);
            this.groupControl.Controls.Add(this.lblRange7);
            this.groupControl.Controls.Add(this.lblRange8);
            this.groupControl.Controls.Add(this.lblRange5);
            this.groupControl.Controls.Add(this.lblRange6);
            this.groupControl.Controls.Add(this.lblRange4);
            this.groupControl.Controls.Add(this.lblRange3);
            this.groupControl.Controls.Add(this.lblTo1);
            this.groupControl.Controls.Add(this.lblRange2);
            this.groupControl.Controls.Add(this.lblRange1);
            this.groupControl.Location = new System.Drawing.Point(12, 12);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(367, 275);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "";
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHelp.Appearance.Image = global::obriTro.Properties.Resources.help;
            this.lblHelp.Appearance.Options.UseImage = true;
            this.lblHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.Location = new System.Drawing.Point(320, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(49, 22);
            tipItemHelp.Text = "";
            superTipHelp.Items.Add(tipItemHelp);
            this.lblHelp.SuperTip = superTipHelp;
            this.lblHelp.TabIndex = 74;
            this.lblHelp.Text = "";
            // 
            // calcMax9
            // 
            this.calcMax9.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax9.Location = new System.Drawing.Point(249, 242);
            this.calcMax9.Name = "calcMax9";
            this.calcMax9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax9.Properties.Precision = 2;
            this.calcMax9.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax9.Text = "";
            superTipCalcMax9.Items.Add(tipItemCalcMax9);
            this.calcMax9.SuperTip = superTipCalcMax9;
            this.calcMax9.TabIndex = 53;
            // 
            // calcMax7
            // 
            this.calcMax7.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax7.Location = new System.Drawing.Point(249, 188);
            this.calcMax7.Name = "calcMax7";
            this.calcMax7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax7.Properties.DisplayFormat.FormatString = "";
            this.calcMax7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax7.Properties.Precision = 2;
            this.calcMax7.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax7.Text = "";
            superTipCalcMax7.Items.Add(tipItemCalcMax7);
            this.calcMax7.SuperTip = superTipCalcMax7;
            this.calcMax7.TabIndex = 41;
            // 
            // calcMax8
            // 
            this.calcMax8.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax8.Location = new System.Drawing.Point(249, 215);
            this.calcMax8.Name = "calcMax8";
            this.calcMax8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax8.Properties.DisplayFormat.FormatString = "";
            this.calcMax8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax8.Properties.Precision = 2;
            this.calcMax8.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax8.Text = "";
            superTipCalcMax8.Items.Add(tipItemCalcMax8);
            this.calcMax8.SuperTip = superTipCalcMax8;
            this.calcMax8.TabIndex = 47;
            // 
            // calcMax6
            // 
            this.calcMax6.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax6.Location = new System.Drawing.Point(249, 161);
            this.calcMax6.Name = "calcMax6";
            this.calcMax6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax6.Properties.DisplayFormat.FormatString = "";
            this.calcMax6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax6.Properties.Precision = 2;
            this.calcMax6.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax6.Text = "";
            superTipCalcMax6.Items.Add(tipItemCalcMax6);
            this.calcMax6.SuperTip = superTipCalcMax6;
            this.calcMax6.TabIndex = 35;
            // 
            // calcMax5
            // 
            this.calcMax5.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax5.Location = new System.Drawing.Point(249, 134);
            this.calcMax5.Name = "calcMax5";
            this.calcMax5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax5.Properties.DisplayFormat.FormatString = "";
            this.calcMax5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax5.Properties.Precision = 2;
            this.calcMax5.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax5.Text = "";
            superTipCalcMax5.Items.Add(tipItemCalcMax5);
            this.calcMax5.SuperTip = superTipCalcMax5;
            this.calcMax5.TabIndex = 29;
            // 
            // calcMax4
            // 
            this.calcMax4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax4.Location = new System.Drawing.Point(249, 107);
            this.calcMax4.Name = "calcMax4";
            this.calcMax4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax4.Properties.Precision = 2;
            this.calcMax4.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax4.Text = "";
            superTipCalcMax4.Items.Add(tipItemCalcMax4);
            this.calcMax4.SuperTip = superTipCalcMax4;
            this.calcMax4.TabIndex = 23;
            // 
            // calcMax3
            // 
            this.calcMax3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax3.Location = new System.Drawing.Point(249, 80);
            this.calcMax3.Name = "calcMax3";
            this.calcMax3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax3.Properties.DisplayFormat.FormatString = "";
            this.calcMax3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax3.Properties.Precision = 2;
            this.calcMax3.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax3.Text = "";
            superTipCalcMax3.Items.Add(tipItemCalcMax3);
            this.calcMax3.SuperTip = superTipCalcMax3;
            this.calcMax3.TabIndex = 17;
            // 
            // calcMax2
            // 
            this.calcMax2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax2.Location = new System.Drawing.Point(249, 53);
            this.calcMax2.Name = "calcMax2";
            this.calcMax2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax2.Properties.DisplayFormat.FormatString = "";
            this.calcMax2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMax2.Properties.Precision = 2;
            this.calcMax2.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax2.Text = "";
            superTipCalcMax2.Items.Add(tipItemCalcMax2);
            this.calcMax2.SuperTip = superTipCalcMax2;
            this.calcMax2.TabIndex = 11;
            // 
            // calcMax1
            // 
            this.calcMax1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMax1.Location = new System.Drawing.Point(249, 26);
            this.calcMax1.Name = "calcMax1";
            this.calcMax1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMax1.Properties.Precision = 3;
            this.calcMax1.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMax1.Text = "";
            superTipCalcMax1.Items.Add(tipItemCalcMax1);
            this.calcMax1.SuperTip = superTipCalcMax1;
            this.calcMax1.TabIndex = 5;
            // 
            // calcMin9
            // 
            this.calcMin9.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin9.Location = new System.Drawing.Point(97, 242);
            this.calcMin9.Name = "calcMin9";
            this.calcMin9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin9.Properties.Precision = 2;
            this.calcMin9.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin9.Text = "";
            superTipCalcMin9.Items.Add(tipItemCalcMin9);
            this.calcMin9.SuperTip = superTipCalcMin9;
            this.calcMin9.TabIndex = 50;
            // 
            // calcMin7
            // 
            this.calcMin7.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin7.Location = new System.Drawing.Point(97, 188);
            this.calcMin7.Name = "calcMin7";
            this.calcMin7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin7.Properties.DisplayFormat.FormatString = "";
            this.calcMin7.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin7.Properties.Precision = 2;
            this.calcMin7.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin7.Text = "";
            superTipCalcMin7.Items.Add(tipItemCalcMin7);
            this.calcMin7.SuperTip = superTipCalcMin7;
            this.calcMin7.TabIndex = 38;
            // 
            // calcMin8
            // 
            this.calcMin8.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin8.Location = new System.Drawing.Point(97, 215);
            this.calcMin8.Name = "calcMin8";
            this.calcMin8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin8.Properties.DisplayFormat.FormatString = "";
            this.calcMin8.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin8.Properties.Precision = 2;
            this.calcMin8.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin8.Text = "";
            superTipCalcMin8.Items.Add(tipItemCalcMin8);
            this.calcMin8.SuperTip = superTipCalcMin8;
            this.calcMin8.TabIndex = 44;
            // 
            // chkMax9
            // 
            this.chkMax9.EditValue = true;
            this.chkMax9.Location = new System.Drawing.Point(226, 244);
            this.chkMax9.Name = "chkMax9";
            this.chkMax9.Properties.Caption = "";
            this.chkMax9.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax9.Text = "";
            superTipChkMax9.Items.Add(tipItemChkMax9);
            this.chkMax9.SuperTip = superTipChkMax9;
            this.chkMax9.TabIndex = 52;
            this.chkMax9.CheckedChanged += new System.EventHandler(this.chkMax9_CheckedChanged);
            // 
            // calcMin6
            // 
            this.calcMin6.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin6.Location = new System.Drawing.Point(97, 161);
            this.calcMin6.Name = "calcMin6";
            this.calcMin6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin6.Properties.DisplayFormat.FormatString = "";
            this.calcMin6.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin6.Properties.Precision = 2;
            this.calcMin6.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin6.Text = "";
            superTipCalcMin6.Items.Add(tipItemCalcMin6);
            this.calcMin6.SuperTip = superTipCalcMin6;
            this.calcMin6.TabIndex = 32;
            // 
            // chkMax7
            // 
            this.chkMax7.EditValue = true;
            this.chkMax7.Location = new System.Drawing.Point(226, 190);
            this.chkMax7.Name = "chkMax7";
            this.chkMax7.Properties.Caption = "";
            this.chkMax7.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax7.Text = "";
            superTipChkMax7.Items.Add(tipItemChkMax7);
            this.chkMax7.SuperTip = superTipChkMax7;
            this.chkMax7.TabIndex = 40;
            this.chkMax7.CheckedChanged += new System.EventHandler(this.chkMax7_CheckedChanged);
            // 
            // calcMin5
            // 
            this.calcMin5.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin5.Location = new System.Drawing.Point(97, 134);
            this.calcMin5.Name = "calcMin5";
            this.calcMin5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin5.Properties.DisplayFormat.FormatString = "";
            this.calcMin5.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin5.Properties.Precision = 2;
            this.calcMin5.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin5.Text = "";
            superTipCalcMin5.Items.Add(tipItemCalcMin5);
            this.calcMin5.SuperTip = superTipCalcMin5;
            this.calcMin5.TabIndex = 26;
            // 
            // calcMin4
            // 
            this.calcMin4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin4.Location = new System.Drawing.Point(97, 107);
            this.calcMin4.Name = "calcMin4";
            this.calcMin4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin4.Properties.Precision = 2;
            this.calcMin4.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin4.Text = "";
            superTipCalcMin4.Items.Add(tipItemCalcMin4);
            this.calcMin4.SuperTip = superTipCalcMin4;
            this.calcMin4.TabIndex = 20;
            // 
            // chkMax8
            // 
            this.chkMax8.EditValue = true;
            this.chkMax8.Location = new System.Drawing.Point(226, 217);
            this.chkMax8.Name = "chkMax8";
            this.chkMax8.Properties.Caption = "";
            this.chkMax8.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax8.Text = "";
            superTipChkMax8.Items.Add(tipItemChkMax8);
            this.chkMax8.SuperTip = superTipChkMax8;
            this.chkMax8.TabIndex = 46;
            this.chkMax8.CheckedChanged += new System.EventHandler(this.chkMax8_CheckedChanged);
            // 
            // chkMax5
            // 
            this.chkMax5.EditValue = true;
            this.chkMax5.Location = new System.Drawing.Point(226, 136);
            this.chkMax5.Name = "chkMax5";
            this.chkMax5.Properties.Caption = "";
            this.chkMax5.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax5.Text = "";
            superTipChkMax5.Items.Add(tipItemChkMax5);
            this.chkMax5.SuperTip = superTipChkMax5;
            this.chkMax5.TabIndex = 28;
            this.chkMax5.CheckedChanged += new System.EventHandler(this.chkMax5_CheckedChanged);
            // 
            // chkMax6
            // 
            this.chkMax6.EditValue = true;
            this.chkMax6.Location = new System.Drawing.Point(226, 163);
            this.chkMax6.Name = "chkMax6";
            this.chkMax6.Properties.Caption = "";
            this.chkMax6.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax6.Text = "";
            superTipChkMax6.Items.Add(tipItemChkMax6);
            this.chkMax6.SuperTip = superTipChkMax6;
            this.chkMax6.TabIndex = 34;
            this.chkMax6.CheckedChanged += new System.EventHandler(this.chkMax6_CheckedChanged);
            // 
            // chkMax4
            // 
            this.chkMax4.EditValue = true;
            this.chkMax4.Location = new System.Drawing.Point(226, 109);
            this.chkMax4.Name = "chkMax4";
            this.chkMax4.Properties.Caption = "";
            this.chkMax4.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax4.Text = "";
            superTipChkMax4.Items.Add(tipItemChkMax4);
            this.chkMax4.SuperTip = superTipChkMax4;
            this.chkMax4.TabIndex = 22;
            this.chkMax4.CheckedChanged += new System.EventHandler(this.chkMax4_CheckedChanged);
            // 
            // calcMin3
            // 
            this.calcMin3.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin3.Location = new System.Drawing.Point(97, 80);
            this.calcMin3.Name = "calcMin3";
            this.calcMin3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin3.Properties.DisplayFormat.FormatString = "";
            this.calcMin3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin3.Properties.Precision = 2;
            this.calcMin3.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin3.Text = "";
            superTipCalcMin3.Items.Add(tipItemCalcMin3);
            this.calcMin3.SuperTip = superTipCalcMin3;
            this.calcMin3.TabIndex = 14;
            // 
            // chkMax3
            // 
            this.chkMax3.EditValue = true;
            this.chkMax3.Location = new System.Drawing.Point(226, 82);
            this.chkMax3.Name = "chkMax3";
            this.chkMax3.Properties.Caption = "";
            this.chkMax3.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax3.Text = "";
            superTipChkMax3.Items.Add(tipItemChkMax3);
            this.chkMax3.SuperTip = superTipChkMax3;
            this.chkMax3.TabIndex = 16;
            this.chkMax3.CheckedChanged += new System.EventHandler(this.chkMax3_CheckedChanged);
            // 
            // calcMin2
            // 
            this.calcMin2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin2.Location = new System.Drawing.Point(97, 53);
            this.calcMin2.Name = "calcMin2";
            this.calcMin2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin2.Properties.DisplayFormat.FormatString = "";
            this.calcMin2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcMin2.Properties.Precision = 2;
            this.calcMin2.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin2.Text = "";
            superTipCalcMin2.Items.Add(tipItemCalcMin2);
            this.calcMin2.SuperTip = superTipCalcMin2;
            this.calcMin2.TabIndex = 8;
            // 
            // chkMax2
            // 
            this.chkMax2.EditValue = true;
            this.chkMax2.Location = new System.Drawing.Point(226, 55);
            this.chkMax2.Name = "chkMax2";
            this.chkMax2.Properties.Caption = "";
            this.chkMax2.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax2.Text = "";
            superTipChkMax2.Items.Add(tipItemChkMax2);
            this.chkMax2.SuperTip = superTipChkMax2;
            this.chkMax2.TabIndex = 10;
            this.chkMax2.CheckedChanged += new System.EventHandler(this.chkMax2_CheckedChanged);
            // 
            // chkMin9
            // 
            this.chkMin9.EditValue = true;
            this.chkMin9.Location = new System.Drawing.Point(74, 244);
            this.chkMin9.Name = "chkMin9";
            this.chkMin9.Properties.Caption = "";
            this.chkMin9.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin9.Text = "";
            superTipChkMin9.Items.Add(tipItemChkMin9);
            this.chkMin9.SuperTip = superTipChkMin9;
            this.chkMin9.TabIndex = 49;
            this.chkMin9.CheckedChanged += new System.EventHandler(this.chkMin9_CheckedChanged);
            // 
            // chkMin7
            // 
            this.chkMin7.EditValue = true;
            this.chkMin7.Location = new System.Drawing.Point(74, 190);
            this.chkMin7.Name = "chkMin7";
            this.chkMin7.Properties.Caption = "";
            this.chkMin7.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin7.Text = "";
            superTipChkMin7.Items.Add(tipItemChkMin7);
            this.chkMin7.SuperTip = superTipChkMin7;
            this.chkMin7.TabIndex = 37;
            this.chkMin7.CheckedChanged += new System.EventHandler(this.chkMin7_CheckedChanged);
            // 
            // chkMin8
            // 
            this.chkMin8.EditValue = true;
            this.chkMin8.Location = new System.Drawing.Point(74, 217);
            this.chkMin8.Name = "chkMin8";
            this.chkMin8.Properties.Caption = "";
            this.chkMin8.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin8.Text = "";
            superTipChkMin8.Items.Add(tipItemChkMin8);
            this.chkMin8.SuperTip = superTipChkMin8;
            this.chkMin8.TabIndex = 43;
            this.chkMin8.CheckedChanged += new System.EventHandler(this.chkMin8_CheckedChanged);
            // 
            // chkMin5
            // 
            this.chkMin5.EditValue = true;
            this.chkMin5.Location = new System.Drawing.Point(74, 136);
            this.chkMin5.Name = "chkMin5";
            this.chkMin5.Properties.Caption = "";
            this.chkMin5.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin5.Text = "";
            superTipChkMin5.Items.Add(tipItemChkMin5);
            this.chkMin5.SuperTip = superTipChkMin5;
            this.chkMin5.TabIndex = 25;
            this.chkMin5.CheckedChanged += new System.EventHandler(this.chkMin5_CheckedChanged);
            // 
            // chkMin6
            // 
            this.chkMin6.EditValue = true;
            this.chkMin6.Location = new System.Drawing.Point(74, 163);
            this.chkMin6.Name = "chkMin6";
            this.chkMin6.Properties.Caption = "";
            this.chkMin6.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin6.Text = "";
            superTipChkMin6.Items.Add(tipItemChkMin6);
            this.chkMin6.SuperTip = superTipChkMin6;
            this.chkMin6.TabIndex = 31;
            this.chkMin6.CheckedChanged += new System.EventHandler(this.chkMin6_CheckedChanged);
            // 
            // chkMin4
            // 
            this.chkMin4.EditValue = true;
            this.chkMin4.Location = new System.Drawing.Point(74, 109);
            this.chkMin4.Name = "chkMin4";
            this.chkMin4.Properties.Caption = "";
            this.chkMin4.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin4.Text = "";
            superTipChkMin4.Items.Add(tipItemChkMin4);
            this.chkMin4.SuperTip = superTipChkMin4;
            this.chkMin4.TabIndex = 19;
            this.chkMin4.CheckedChanged += new System.EventHandler(this.chkMin4_CheckedChanged);
            // 
            // chkMin3
            // 
            this.chkMin3.EditValue = true;
            this.chkMin3.Location = new System.Drawing.Point(74, 82);
            this.chkMin3.Name = "chkMin3";
            this.chkMin3.Properties.Caption = "";
            this.chkMin3.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin3.Text = "";
            superTipChkMin3.Items.Add(tipItemChkMin3);
            this.chkMin3.SuperTip = superTipChkMin3;
            this.chkMin3.TabIndex = 13;
            this.chkMin3.CheckedChanged += new System.EventHandler(this.chkMin3_CheckedChanged);
            // 
            // calcMin1
            // 
            this.calcMin1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.calcMin1.Location = new System.Drawing.Point(97, 26);
            this.calcMin1.Name = "calcMin1";
            this.calcMin1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcMin1.Properties.Precision = 3;
            this.calcMin1.Size = new System.Drawing.Size(104, 21);
            tipItemCalcMin1.Text = "";
            superTipCalcMin1.Items.Add(tipItemCalcMin1);
            this.calcMin1.SuperTip = superTipCalcMin1;
            this.calcMin1.TabIndex = 2;
            // 
            // chkMin2
            // 
            this.chkMin2.EditValue = true;
            this.chkMin2.Location = new System.Drawing.Point(74, 55);
            this.chkMin2.Name = "chkMin2";
            this.chkMin2.Properties.Caption = "";
            this.chkMin2.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin2.Text = "";
            superTipChkMin2.Items.Add(tipItemChkMin2);
            this.chkMin2.SuperTip = superTipChkMin2;
            this.chkMin2.TabIndex = 7;
            this.chkMin2.CheckedChanged += new System.EventHandler(this.chkMin2_CheckedChanged);
            // 
            // chkMax1
            // 
            this.chkMax1.EditValue = true;
            this.chkMax1.Location = new System.Drawing.Point(226, 28);
            this.chkMax1.Name = "chkMax1";
            this.chkMax1.Properties.Caption = "";
            this.chkMax1.Size = new System.Drawing.Size(17, 19);
            tipItemChkMax1.Text = "";
            superTipChkMax1.Items.Add(tipItemChkMax1);
            this.chkMax1.SuperTip = superTipChkMax1;
            this.chkMax1.TabIndex = 4;
            this.chkMax1.CheckedChanged += new System.EventHandler(this.chkMax1_CheckedChanged);
            // 
            // lblTo9
            // 
            this.lblTo9.Location = new System.Drawing.Point(207, 245);
            this.lblTo9.Name = "lblTo9";
            this.lblTo9.Size = new System.Drawing.Size(12, 14);
            this.lblTo9.TabIndex = 51;
            this.lblTo9.Text = "";
            // 
            // lblTo7
            // 
            this.lblTo7.Location = new System.Drawing.Point(207, 191);
            this.lblTo7.Name = "lblTo7";
            this.lblTo7.Size = new System.Drawing.Size(12, 14);
            this.lblTo7.TabIndex = 39;
            this.lblTo7.Text = "";
            // 
            // lblTo8
            // 
            this.lblTo8.Location = new System.Drawing.Point(207, 218);
            this.lblTo8.Name = "lblTo8";
            this.lblTo8.Size = new System.Drawing.Size(12, 14);
            this.lblTo8.TabIndex = 45;
            this.lblTo8.Text = "";
            // 
            // lblTo5
            // 
            this.lblTo5.Location = new System.Drawing.Point(207, 137);
            this.lblTo5.Name = "lblTo5";
            this.lblTo5.Size = new System.Drawing.Size(12, 14);
            this.lblTo5.TabIndex = 27;
            this.lblTo5.Text = "";
            // 
            // lblTo6
            // 
            this.lblTo6.Location = new System.Drawing.Point(207, 164);
            this.lblTo6.Name = "lblTo6";
            this.lblTo6.Size = new System.Drawing.Size(12, 14);
            this.lblTo6.TabIndex = 33;
            this.lblTo6.Text = "";
            // 
            // lblTo4
            // 
            this.lblTo4.Location = new System.Drawing.Point(207, 110);
            this.lblTo4.Name = "lblTo4";
            this.lblTo4.Size = new System.Drawing.Size(12, 14);
            this.lblTo4.TabIndex = 21;
            this.lblTo4.Text = "";
            // 
            // lblTo3
            // 
            this.lblTo3.Location = new System.Drawing.Point(207, 83);
            this.lblTo3.Name = "lblTo3";
            this.lblTo3.Size = new System.Drawing.Size(12, 14);
            this.lblTo3.TabIndex = 15;
            this.lblTo3.Text = "";
            // 
            // chkMin1
            // 
            this.chkMin1.EditValue = true;
            this.chkMin1.Location = new System.Drawing.Point(74, 28);
            this.chkMin1.Name = "chkMin1";
            this.chkMin1.Properties.Caption = "";
            this.chkMin1.Size = new System.Drawing.Size(17, 19);
            tipItemChkMin1.Text = "";
            superTipChkMin1.Items.Add(tipItemChkMin1);
            this.chkMin1.SuperTip = superTipChkMin1;
            this.chkMin1.TabIndex = 1;
            this.chkMin1.CheckedChanged += new System.EventHandler(this.chkMin1_CheckedChanged);
            // 
            // lblTo2
            // 
            this.lblTo2.Location = new System.Drawing.Point(207, 56);
            this.lblTo2.Name = "lblTo2";
            this.lblTo2.Size = new System.Drawing.Size(12, 14);
            this.lblTo2.TabIndex = 9;
            this.lblTo2.Text = "";
            // 
            // lblRange9
            // 
            this.lblRange9.Location = new System.Drawing.Point(20, 246);
            this.lblRange9.Name = "lblRange9";
            this.lblRange9.Size = new System.Drawing.Size(48, 14);
            this.lblRange9.TabIndex = 48;
            this.lblRange9.Text = "";
            // 
            // lblRange7
            // 
            this.lblRange7.Location = new System.Drawing.Point(20, 192);
            this.lblRange7.Name = "lblRange7";
            this.lblRange7.Size = new System.Drawing.Size(48, 14);
            this.lblRange7.TabIndex = 36;
            this.lblRange7.Text = "";
            // 
            // lblRange8
            // 
            this.lblRange8.Location = new System.Drawing.Point(8, 219);
            this.lblRange8.Name = "lblRange8";
            this.lblRange8.Size = new System.Drawing.Size(60, 14);
            this.lblRange8.TabIndex = 42;
            this.lblRange8.Text = "";
            // 
            // lblRange5
            // 
            this.lblRange5.Location = new System.Drawing.Point(8, 138);
            this.lblRange5.Name = "lblRange5";
            this.lblRange5.Size = new System.Drawing.Size(60, 14);
            this.lblRange5.TabIndex = 24;
            this.lblRange5.Text = "";
            // 
            // lblRange6
            // 
            this.lblRange6.Location = new System.Drawing.Point(8, 165);
            this.lblRange6.Name = "lblRange6";
            this.lblRange6.Size = new System.Drawing.Size(60, 14);
            this.lblRange6.TabIndex = 30;
            this.lblRange6.Text = "";
            // 
            // lblRange4
            // 
            this.lblRange4.Location = new System.Drawing.Point(20, 111);
            this.lblRange4.Name = "lblRange4";
            this.lblRange4.Size = new System.Drawing.Size(48, 14);
            this.lblRange4.TabIndex = 18;
            this.lblRange4.Text = "";
            // 
            // lblRange3
            // 
            this.lblRange3.Location = new System.Drawing.Point(20, 84);
            this.lblRange3.Name = "lblRange3";
            this.lblRange3.Size = new System.Drawing.Size(48, 14);
            this.lblRange3.TabIndex = 12;
            this.lblRange3.Text = "";
            // 
            // lblTo1
            // 
            this.lblTo1.Location = new System.Drawing.Point(207, 29);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(12, 14);
            this.lblTo1.TabIndex = 3;
            this.lblTo1.Text = "";
            // 
            // lblRange2
            // 
            this.lblRange2.Location = new System.Drawing.Point(20, 57);
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.Size = new System.Drawing.Size(48, 14);
            this.lblRange2.TabIndex = 6;
            this.lblRange2.Text = "";
            // 
            // lblRange1
            // 
            this.lblRange1.Location = new System.Drawing.Point(8, 30);
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.Size = new System.Drawing.Size(60, 14);
            this.lblRange1.TabIndex = 0;
            this.lblRange1.Text = "";
            // 
            // dlgPosDetail_Query
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(392, 325);
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgPosDetail_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgPosDetail_Query_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            this.groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMin1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMax1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMin1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
