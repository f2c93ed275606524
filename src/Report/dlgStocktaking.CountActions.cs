/*
 * Event handlers for the stocktaking form that move a count through the StocktakingStatus values
 * held in m_status and edit rows of the DataTable bound to gridControl. Quantities come from an
 * Excel import or from code-keyed query results, and are saved or checked through DataMgr and a
 * raw SQLite command. Every count edit recomputes the same chain on a row: U_45184 is U_91608
 * minus U_7564, and U_45628 is that difference times U_8158, rounded. btnStockTaking_Click fixes
 * the grid to the filtered rows and sets strID, and btnPause_Click saves and stores nID.
 */
using DevExpress.XtraGrid.Columns;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Excel;
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Report
{
    public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        void btnClear_Click(object sender, EventArgs e)
        {
            txtName.EditValue = null;
        }


        /// <summary>
        /// Only a close started by the user prompts; closes for other reasons, or in any other
        /// status, proceed without a question.
        /// </summary>
        void dlgStocktaking_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (m_status == StocktakingStatus.开始盘点)
                {
                    // Answering yes runs the simpleButton7 button's handler before the form closes.
                    if (ZalneNex.Dev.PublicFunc.MsgQuestion(U_205470)) simpleButton7.PerformClick();
                }
            }
        }

        void lkl_EditValueChanged(object sender, EventArgs e)
        {
            Filter();
        }

        void btnImport_Click(object sender, EventArgs e)
        {
            DataTable import = (DataTable)ExcelHelper.ImportTable();
            if (import == null) return;

            DataTable table = gridControl.DataSource as DataTable;
            int count = 0;

            // Each grid row pulls every imported row whose U_7220 matches it, so duplicate import
            // lines for one code are summed.
            foreach (DataRow row in table.Rows)
            {
                import.DefaultView.RowFilter = string.Format(U_205516, row[U_7220]);
                // ToTable copies the filtered rows, so the loop reads a snapshot rather than the
                // live view.
                DataTable dt = (DataTable)import.DefaultView.ToTable();

                foreach (DataRow rowImport in dt.Rows)
                {
                    // Example: old 4 plus imported 3 gives 7; with U_7564 at 10 the difference is
                    // -3, and with U_8158 at 1.5, Math.Round(-4.5) gives -4 because it rounds
                    // halves to even. U_7564 and U_8158 are cast directly, so they must already
                    // hold doubles, unlike in btnQuery_Click, which defaults them to 0.
                    double old = (double)ZalneNex.PublicFunc.IsNull(row[U_91608], 0d);
                    double add = Convert.ToDouble(rowImport[U_91608].ToString());

                    row[U_91608] = old + add;
                    row[U_170844] = (double)row[U_91608];
                    row[U_45184] = (double)row[U_91608] - (double)row[U_7564];
                    row[U_45628] = Math.Round((double)row[U_45184] * (double)row[U_8158]);
                    row[U_170856] = DateTime.Now;

                    // count totals matched import rows, not grid rows, and is shown in the closing
                    // message.
                    count++;
                }
            }

            ZalneNex.Dev.PublicFunc.MsgInformation(string.Format(U_205538, count));
        }

        void btnPause_Click(object sender, EventArgs e)
        {
            // A second press while paused only resumes the count; nothing is saved.
            if (m_status == StocktakingStatus.暂停盘点)
            {
                m_status = StocktakingStatus.开始盘点;
                UpdateButtonStatus();
                return;
            }

            StocktakingInfo info = GetInfo();
            info.类型 = 1;

            // The save runs inside a transaction so a failed SaveStocktaking leaves nothing partly
            // written.
            DataMgr.Instance.BeginTrans();

            if (!DataCRUD.SaveStocktaking(info))
            {
                DataMgr.Instance.Rollback();
                ZalneNex.Dev.PublicFunc.MsgError(U_64634);
                return;
            }

            DataMgr.Instance.Commit();

            m_status = StocktakingStatus.暂停盘点;
            // Keeps the saved record's ID in nID.
            nID = info.ID;

            UpdateButtonStatus();
        }

        bool ExistsData()
        {
            string sql = string.Format(U_205956, dtStart.ToString(U_20268));
            // The unboxing cast requires the scalar to be boxed as long; any other numeric type
            // throws InvalidCastException.
            long count = (long)DataMgr.Instance.ExecuteScale(sql);
            return count > 0;
        }

        bool ValidTime(DataTable table)
        {
            string sql;
            SQLiteCommand command;
            SQLiteParameter[] param;
            int b = 0;
            DataTable dt = null;

            int count = 0;

            sql = U_206398;
            DataMgr.Instance.ExecuteNonQuery(sql);

            // The command joins the current SQLite transaction, so its inserts commit or roll back
            // with it.
            command = Sqlite.Connection.CreateCommand();
            command.Transaction = Sqlite.Trans;
            command.CommandText = string.Format(U_206458);
            // The two parameters are unnamed, so they bind by position: U_7220 first, then
            // U_170856.
            param = new SQLiteParameter[2];

            for (int jj = 0; jj < param.Length; jj++) param[jj] = new SQLiteParameter();

            command.Parameters.AddRange(param);

            // Works on a copy so filling in missing times does not alter the rows the grid shows.
            dt = table.Copy();

            foreach (DataRow row in dt.Rows)
            {
                if (Convert.IsDBNull(row[U_170856])) row[U_170856] = DateTime.Now;

                b = 0;

                param[b++].Value = row[U_7220];

                param[b++].Value = row[U_170856];

                command.ExecuteNonQuery();

                count++;
            }

            // Returns false only for an empty table.
            return count > 0;
        }

        DataTable GetStocktakingList()
        {
            string sql = string.Format(U_206574, dtStart.ToString(U_20268));
            DataTable table = DataMgr.Instance.ExecuteForTable(sql);

            return table;
        }

        DataTable GetBarCodeList()
        {
            string sql = string.Format(U_207504, dtStart.ToString(U_20268));
            DataTable table = DataMgr.Instance.ExecuteForTable(sql);

            return table;
        }

        void btnQuery_Click(object sender, EventArgs e)
        {
            // With no count in progress, the button just reloads the data.
            if (m_status == default(StocktakingStatus))
            {
                RefreshTheData(null, EventArgs.Empty);
                return;
            }

            if (m_status == StocktakingStatus.查看盘点)
            {
                ZalneNex.Dev.PublicFunc.MsgError(U_205576);
                return;
            }

            if (!ZalneNex.Dev.PublicFunc.MsgQuestion(U_205604)) return;

            DataTable table = gridControl.DataSource as DataTable;

            if (!ExistsData())
            {
                ZalneNex.Dev.PublicFunc.MsgError(U_205674);
                return;
            }

            if (!ValidTime(table))
            {
                ZalneNex.Dev.PublicFunc.MsgError(U_205702);
                return;
            }

            string sql = string.Format(U_205736);
            DataTable stock = DataMgr.Instance.ExecuteForTable(sql);

            try
            {
                // Setting a primary key throws when U_7220 has duplicate values; Rows.Find below
                // needs this key.
                stock.PrimaryKey = new DataColumn[] { stock.Columns[U_7220] };
            }
            catch (Exception ex)
            {
                ZalneNex.Dev.PublicFunc.MsgError(U_205896);
                ZalneNex.Utility.DlLog.Log(ex);
                return;
            }

            DataTable barCodes = GetBarCodeList();
            barCodes.PrimaryKey = new DataColumn[] { barCodes.Columns[U_7220] };

            DataRow drow;

            foreach (DataRow row in table.Rows)
            {
                string code = row[U_7220].ToString();

                drow = stock.Rows.Find(code);

                // Grid rows with no matching code in the stock result are left untouched.
                if (drow == null) continue;

                row[U_7564] = drow[U_7564];

                drow = barCodes.Rows.Find(code);

                if (drow != null)
                {
                    // Example: U_170844 of 5 plus a U_205930 of 3 gives 8; a null on either side
                    // counts as 0.
                    row[U_91608] = (double)ZalneNex.PublicFunc.IsNull(row[U_170844], 0d) + (double)ZalneNex.PublicFunc.IsNull(drow[U_205930], 0d);
                }

                // Rows with no numeric U_91608 keep their old difference values.
                if (row[U_91608] is double)
                {
                    row[U_45184] = (double)ZalneNex.PublicFunc.IsNull(row[U_91608], 0d) - (double)ZalneNex.PublicFunc.IsNull(row[U_7564], 0d);
                    row[U_45628] = Math.Round((double)row[U_45184] * (double)ZalneNex.PublicFunc.IsNull(row[U_8158], 0d));
                }
            }

            ZalneNex.Dev.PublicFunc.MsgInformation(U_205942);
        }



        void btnStockTaking_Click(object sender, EventArgs e)
        {
            // The new number goes into strID even if the empty-view check below returns early.
            m_status = StocktakingStatus.开始盘点;

            strID = DataCRUD.GetNewStocktakingNo();

            DataTable table = gridControl.DataSource as DataTable;

            if (table.DefaultView.Count == 0)
            {
                ZalneNex.Dev.PublicFunc.MsgError(U_208506);
                return;
            }

            // Replacing the source with a copy of the filtered view leaves only the visible rows
            // in the count.
            gridControl.DataSource = table.DefaultView.ToTable();

            UpdateButtonStatus();
        }
    }
}
