/*
 * Shows a modal dialog for editing three numbers: cost, amount and points. The static Show stores
 * the caller's values in static fields, Load copies them into the calc editors, and the OK click
 * rounds each edited value with DlMath.Round and writes it back into the same fields. Callers read
 * the results from those static fields after Show returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using ZalneNex.Utility;
using obriTro.Data;

namespace obriTro.POS
{
	public class dlgAddSpecialGoods:XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private GroupControl groupControl1;
		private CalcEdit calcedit2;
		private LabelControl labelControl1;
		private SimpleButton simpleButtonCancel;
		private SimpleButton simpleButtonClose;
		private CalcEdit calcedit1;
		private LabelControl labelControl3;
		private CalcEdit calcedit4;
		private LabelControl labelControl2;

		/// <summary>
		/// The fields must be set before ShowDialog, because Load reads them. On Cancel the fields
		/// keep the values passed in here.
		/// </summary>
		public static bool Show(double dbCost, double dbMoney, double dbPoint)
		{
			var dlg = new dlgAddSpecialGoods();
            m_dbCost = dbCost;
            m_dbMoney = dbMoney;
            m_dbPoint = dbPoint;
			return dlg.ShowDialog() == DialogResult.OK;
		}
		public static double m_dbCost;
		public static double m_dbMoney;
		public static double m_dbPoint;

		public dlgAddSpecialGoods()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupControl1 = new GroupControl();
			this.calcedit1 = new CalcEdit();
			this.labelControl3 = new LabelControl();
			this.calcedit4 = new CalcEdit();
			this.labelControl2 = new LabelControl();
			this.calcedit2 = new CalcEdit();
			this.labelControl1 = new LabelControl();
			this.simpleButtonCancel = new SimpleButton();
			this.simpleButtonClose = new SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcedit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcedit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcedit2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 14F);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add(this.calcedit1);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.calcedit4);
			this.groupControl1.Controls.Add(this.labelControl2);
			this.groupControl1.Controls.Add(this.calcedit2);
			this.groupControl1.Controls.Add(this.labelControl1);
			this.groupControl1.Location = new System.Drawing.Point(14, 14);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(313, 152);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Special Goods";
			// 
			// calcedit1
			// 
			this.calcedit1.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcedit1.EnterMoveNextControl = true;
			this.calcedit1.ImeMode = ImeMode.Disable;
			this.calcedit1.Location = new System.Drawing.Point(77, 111);
			this.calcedit1.Name = "calcedit1";
			this.calcedit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.calcedit1.Properties.Appearance.Options.UseFont = true;
			this.calcedit1.Properties.AutoHeight = false;
			this.calcedit1.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.calcedit1.Properties.DisplayFormat.FormatString = "0.00";
			this.calcedit1.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.calcedit1.Properties.Precision = 2;
			this.calcedit1.Size = new System.Drawing.Size(220, 28);
			this.calcedit1.TabIndex = 5;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.labelControl3.Appearance.Options.UseFont = true;
			this.labelControl3.Location = new System.Drawing.Point(18, 114);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(47, 23);
			this.labelControl3.TabIndex = 4;
			this.labelControl3.Text = "Points";
			// 
			// calcedit4
			// 
			this.calcedit4.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcedit4.EnterMoveNextControl = true;
			this.calcedit4.ImeMode = ImeMode.Disable;
			this.calcedit4.Location = new System.Drawing.Point(77, 77);
			this.calcedit4.Name = "calcedit4";
			this.calcedit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.calcedit4.Properties.Appearance.Options.UseFont = true;
			this.calcedit4.Properties.AutoHeight = false;
			this.calcedit4.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.calcedit4.Properties.DisplayFormat.FormatString = "0.00";
			this.calcedit4.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.calcedit4.Properties.Precision = 2;
			this.calcedit4.Size = new System.Drawing.Size(220, 28);
			this.calcedit4.TabIndex = 3;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(18, 80);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(47, 23);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "Amount";
			// 
			// calcedit2
			// 
			this.calcedit2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
			this.calcedit2.EnterMoveNextControl = true;
			this.calcedit2.ImeMode = ImeMode.Disable;
			this.calcedit2.Location = new System.Drawing.Point(77, 43);
			this.calcedit2.Name = "calcedit2";
			this.calcedit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.calcedit2.Properties.Appearance.Options.UseFont = true;
			this.calcedit2.Properties.AutoHeight = false;
			this.calcedit2.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.calcedit2.Properties.DisplayFormat.FormatString = "0.00";
			this.calcedit2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
			this.calcedit2.Properties.Precision = 2;
			this.calcedit2.Size = new System.Drawing.Size(220, 28);
			this.calcedit2.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(18, 46);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(47, 23);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Cost";
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.simpleButtonCancel.Appearance.Options.UseFont = true;
			this.simpleButtonCancel.Location = new System.Drawing.Point(85, 172);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(111, 37);
			this.simpleButtonCancel.TabIndex = 1;
			this.simpleButtonCancel.Text = "OK";
			this.simpleButtonCancel.Click += new EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonClose
			// 
			this.simpleButtonClose.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.simpleButtonClose.Appearance.Options.UseFont = true;
			this.simpleButtonClose.DialogResult = DialogResult.Cancel;
			this.simpleButtonClose.Location = new System.Drawing.Point(216, 172);
			this.simpleButtonClose.Name = "simpleButtonClose";
			this.simpleButtonClose.Size = new System.Drawing.Size(111, 37);
			this.simpleButtonClose.TabIndex = 2;
			this.simpleButtonClose.Text = "Cancel";
			// 
			// dlgAddSpecialGoods
			// 
			this.AcceptButton = this.simpleButtonCancel;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonClose;
			this.ClientSize = new System.Drawing.Size(340, 220);
			this.Controls.Add(this.groupControl1);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.simpleButtonClose);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "dlgAddSpecialGoods";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add Special Goods";
			this.Load += new EventHandler(this.dlgAddSpecialGoods_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.calcedit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcedit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcedit2.Properties)).EndInit();
			this.ResumeLayout(false);
		}

        /// <summary>
        /// Cost is selected so that typed input replaces it.
        /// </summary>
        void dlgAddSpecialGoods_Load(object sender, EventArgs e)
        {
            this.TopMost = obriTro.Data.SysCfg.m_bPosFullScreen;
            calcedit1.KeyDown += new KeyEventHandler(calcedit1_KeyDown);
            calcedit4.EditValue = Convert.ToDecimal(m_dbMoney);
            calcedit2.EditValue = Convert.ToDecimal(m_dbCost);
            calcedit1.EditValue = Convert.ToDecimal(m_dbPoint);
            calcedit2.SelectAll();
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog, so Show returns true.
        /// </summary>
        void simpleButtonCancel_Click(object sender, EventArgs e) 
        {
            m_dbCost = (double)DlMath.Round(calcedit2.Value);
            m_dbMoney = (double)DlMath.Round(calcedit4.Value);
            m_dbPoint = (double)DlMath.Round(calcedit1.Value);
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Pressing Enter in the points editor confirms the dialog through the OK button's click
        /// handler.
        /// </summary>
        void calcedit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                simpleButtonCancel.PerformClick();
            }
        }
	}
}
