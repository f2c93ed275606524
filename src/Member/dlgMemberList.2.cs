using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Data.Common;
using System.Collections.Generic;

using NPOI;
using NPOI.XSSF;
using NPOI.XSSF.UserModel;
using NPOI.HSSF;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel.Extensions;
using NPOI.SS.UserModel;


using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Registrator;

using ZalneNex;
using obriTro.Data;
using obriTro.Properties;
using ZalneNex.Excel;
using ZalneNex.DataBase;
using ZalneNex.IO;
using ZalneNex.Interface;

namespace obriTro.Member
{
    public partial class dlgMemberList : DevExpress.XtraEditors.XtraForm, IRefresh
        , IPrint
        , IExport
    {
        /// <summary>
        /// Reacts to a period choice by setting both date editors, then reloads the list once.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The saved flag is restored only if it was set on entry, so a caller that had already
            // cleared it keeps it cleared.
            bool canRefresh = N8Q8lcLobvX;
            if (canRefresh)
                N8Q8lcLobvX = false;

            string period = dZG8LIolF0F.Text;
            if (period != null)
            {
                if (period == "")
                {
                    // Start and end both get the same current moment.
                    cun8LiqT3hL.EditValue = SCU8LcTFVmB.EditValue = DateTime.Now;
                }
                else if (period == "")
                {
                    cun8LiqT3hL.EditValue = DateTime.Now.AddDays(-30);
                    SCU8LcTFVmB.EditValue = DateTime.Now;
                }
                else if (period == "")
                {
                    cun8LiqT3hL.EditValue = Convert.ToDateTime(DateTime.Now.ToString(""));
                    // End is the start plus one month minus one day, so a start of 1 Feb gives 28
                    // or 29 Feb.
                    SCU8LcTFVmB.EditValue = ((DateTime)cun8LiqT3hL.EditValue).AddMonths(1).AddDays(-1);
                }
                else if (period == "")
                {
                    cun8LiqT3hL.EditValue = Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString(""));
                    SCU8LcTFVmB.EditValue = ((DateTime)cun8LiqT3hL.EditValue).AddMonths(1).AddDays(-1);
                }
                else if (period == "")
                {
                    // First month of the current quarter: May gives (5-1)/3*3+1 = 4, December
                    // gives 10.
                    int quarterMonth = (DateTime.Now.Month - 1) / 3 * 3 + 1;
                    string quarterStart = DateTime.Now.ToString("").Replace("", quarterMonth.ToString());
                    cun8LiqT3hL.EditValue = Convert.ToDateTime(quarterStart);
                    // Three months minus one day, so a start of 1 Apr gives 30 Jun.
                    SCU8LcTFVmB.EditValue = ((DateTime)cun8LiqT3hL.EditValue).AddMonths(3).AddDays(-1);
                }
                else if (period == "")
                {
                    cun8LiqT3hL.EditValue = Convert.ToDateTime(DateTime.Now.ToString(""));
                    // One year minus one day, so a start of 1 Jan gives 31 Dec.
                    SCU8LcTFVmB.EditValue = ((DateTime)cun8LiqT3hL.EditValue).AddYears(1).AddDays(-1);
                }
            }

            cun8LiqT3hL.Enabled = dZG8LIolF0F.Text != "";
            SCU8LcTFVmB.Enabled = dZG8LIolF0F.Text != "";

            if (canRefresh)
                N8Q8lcLobvX = true;

            // Runs after every editor is set and the flag is restored.
            RefreshTheData(null, EventArgs.Empty);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Filter();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Unlike the period handler, the flag is set back to true here no matter its value on
            // entry.
            N8Q8lcLobvX = false;
            O1D8LrE13in.Text = "";
            zP58LA1LaOg.Text = "";
            n2V8LDuJLfb.EditValue = null;
            Keu8LmSqpN2.SelectedIndex = 0;
            fos8LG2s0Co.Value = new decimal(0);
            dZG8LIolF0F.SelectedItem = "";
            Gpf8LEWSeQK.Checked = true;
            yxo8Ln5kt77.Checked = true;
            N8Q8lcLobvX = true;
            RefreshTheData(null, EventArgs.Empty);
        }

        private void mnuEdit_Click(object sender, EventArgs e)
        {
            // Checks run in order: permission, focused row, data-change permission. The edit runs
            // only if all pass, and the list reloads only when the edit reports success.
            if (!Global.HasPower(PowerType.会员管理_修改))
                return;

            DataRow row = tS38LugxJkp.GetFocusedDataRow();
            if (row == null)
                return;

            if (!Global.MainForm.CanModifyData())
                return;

            // Unboxing cast: the cell must hold a boxed long. An int or DBNull throws
            // InvalidCastException.
            if (MemberHelper.EditMember((long)row[""]))
                RefreshTheData(null, EventArgs.Empty);
        }

        private void mnuAdd_Click(object sender, EventArgs e)
        {
            Global.MainForm.AddMember();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            if (!Global.HasPower(PowerType.会员管理_删除))
                return;

            // Stops before the confirmation prompt when nothing is selected.
            if (tS38LugxJkp.SelectedRowsCount == 0)
            {
                MsgBox.ShowError("");
                return;
            }

            if (!Global.MainForm.CanModifyData())
                return;

            if (!MsgBox.Confirm(""))
                return;

            int[] rowHandles = tS38LugxJkp.GetSelectedRows();
            string ids = "";
            foreach (int rowHandle in rowHandles)
            {
                DataRow row = tS38LugxJkp.GetDataRow(rowHandle);
                long id = (long)row[""];
                ids = ids + string.Format("", id);
            }

            // Remove(0, 1) below would throw on an empty string.
            if (ids.Length == 0)
                return;

            ids = ids.Remove(0, 1);

            // Commit and a full reload happen only when the delete reports success. A false result
            // rolls the transaction back.
            Global.Db.BeginTransaction();
            if (MemberHelper.DeleteMembers(ids))
            {
                Global.Db.Commit();
                Global.MainForm.RefreshAllData();
                MsgBox.ShowInfo("");
                return;
            }

            Global.Db.Rollback();
            MsgBox.ShowError("");
        }

        public void Print(bool bPreview)
        {
            DevGridHelper.Print(wJU8Lh1JEW0, Text);
        }

        public void Export()
        {
            DevGridHelper.Export(wJU8Lh1JEW0, Text);
        }

        private void mnuPrint_Click(object sender, EventArgs e)
        {
            Print(true);
        }

        private void mnuExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        /// <summary>
        /// Adds handlers rather than replacing them. Calling this twice makes each click run its
        /// handler twice.
        /// </summary>
        public void InitPopMenu()
        {
            n898LM2xgjF.Click += new EventHandler(mnuSaleRecords_Click);
            Wxm8L35Ddgx.Click += new EventHandler(mnuRechargeRecords_Click);
            nGZ8l5XcROg.Click += new EventHandler(mnuPointRecords_Click);
            Q898lNvcKDD.Click += new EventHandler(mnuDetail_Click);
            Ctl8LBpCQlx.Click += new EventHandler(mnuAdd_Click);
            hJ58LUoVAoG.Click += new EventHandler(mnuEdit_Click);
            Prg8lJcdDTC.Click += new EventHandler(mnuImport_Click);
            HYs8lry2qul.Click += new EventHandler(x5g8LkAh8V3);
            WUP8L417vBp.Click += new EventHandler(mnuDelete_Click);
            AqB8LYnQrSS.Click += new EventHandler(mnuPrint_Click);
            EWu8LZH5uVs.Click += new EventHandler(mnuExport_Click);
            Vdo8l7vyt4K.Click += new EventHandler(mnuColumns_Click);
        }

        private void mnuImport_Click(object sender, EventArgs e)
        {
            Global.MainForm.ImportMembers();
        }

        private void mnuColumns_Click(object sender, EventArgs e)
        {
            tS38LugxJkp.BestFitColumns();
        }

        private void mnuSaleRecords_Click(object sender, EventArgs e)
        {
            DataRow row = tS38LugxJkp.GetFocusedDataRow();
            if (row == null)
                return;

            string code = row[""].ToString();
            MemberHelper.ShowSaleRecords(code);
        }

        private void mnuRechargeRecords_Click(object sender, EventArgs e)
        {
            DataRow row = tS38LugxJkp.GetFocusedDataRow();
            if (row == null)
                return;

            string code = row[""].ToString();
            MemberHelper.ShowRechargeRecords(code);
        }

        private void mnuPointRecords_Click(object sender, EventArgs e)
        {
            DataRow row = tS38LugxJkp.GetFocusedDataRow();
            if (row == null)
                return;

            string code = row[""].ToString();
            MemberHelper.ShowPointRecords(code);
        }

        private void mnuDetail_Click(object sender, EventArgs e)
        {
            DataRow row = tS38LugxJkp.GetFocusedDataRow();
            if (row == null)
                return;

            long id = (long)row[""];
            MemberHelper.ShowDetail(id);
        }
    }
}
