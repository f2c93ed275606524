/*
 * Imports goods from an Excel sheet into the goods and goodsin tables. InitTitle declares the
 * expected columns. ParseRowData turns each sheet row into a GoodsInInfo in m_listData, and
 * DoImport then writes that list in a fixed order: match rows to existing goods by code, insert
 * the unmatched goods, look up the IDs they received, write one goodsin record per row, update the
 * matched goods and recalculate each goods' account. Two per-row fields carry state between these
 * steps: GoodsID is set for any row whose goods exists, whether matched or just inserted, while ID
 * is set only for rows matched before the insert and selects them for the update. Progress and
 * errors go out through m_worker.ReportProgress as MsgInfo messages.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

using obriTro.Data;
using obriTro.Data.Model;
using ZalneNex.Db;
using System.Data.SQLite;

namespace obriTro.SysManage.Import
{
    public class ImportFromExcel_Goods : ImportFromExcelEx
    {
         /// <summary>
         /// Registers each expected column title with its AllowEmpty flag; only the category name
         /// and product name are required, and ParseRowData enforces this for every row. Titles
         /// must equal the sheet headers exactly, including the double spaces inside two-character
         /// names, because ParseRowData switches on the exact header text.
         /// </summary>
         protected override void InitTitle()
        {
            AddCol("类别名称", false);
            AddCol("品  名", false);
            AddCol("货  号", true);
            AddCol("商品编号", true);
            AddCol("零售价", true);
            AddCol("会员价", true);
            AddCol("进  价", true);
            AddCol("积分价格", true);
            AddCol("单  位", true);
            AddCol("数  量", true);
            AddCol("库存报警", true);
            AddCol("生产日期", true);
            AddCol("保质期(天)", true);
            AddCol("生产批号", true);
            AddCol("规  格", true);
            AddCol("供应商", true);
            AddCol("日  期", true);
            AddCol("品  牌", true);
            AddCol("备  注", true);
            AddCol("参与打折", true);

        }

         /// <summary>
         /// The import only goes ahead when the goods table holds no goods besides the program's special
         /// goods (ThisPublic.GetSpecialGoods), which every database has. Otherwise it reports up to 11
         /// existing codes: the counter is checked after each code is added, so the loop stops once
         /// the 11th is in.
         /// </summary>
         protected override bool BeforeGetData()
         {
             // The special-goods text is pasted straight after "not in", so it must already be a
             // parenthesised SQL value list.
             string sqlGoods = string.Format(@"select * from goods where 编号 not in {0}", ThisPublic.GetSpecialGoods());
             DataTable dt = DataMgr.Instance.ExecuteForTable(sqlGoods);

             string msg = "";

             // No ordinary goods yet, so the import may proceed.
             if (dt.Rows.Count <= 0)
             {
                 return true;
             }

             int nRet = 0;

             foreach(DataRow dr in dt.Rows)
             {
                 msg += (dr["编号"] as string) + "," ;

                 if (++nRet > 10) break;
             }

             msg = string.Format("已经存在的商品:{0}", msg);

             // The collected codes, each followed by a comma, are sent as an errorData message
             // before the import is refused.
             m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, msg));
             {
                 return false;
             }

         }

         /// <summary>
         /// Walks every column of the row in ExcelData order and dispatches on its header. It
         /// returns an error naming nRowIndex and the column as soon as a required column is empty,
         /// and in that case the row is not added. Otherwise it adds the goods to m_listData and
         /// returns an empty string.
         /// </summary>
         public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            GoodsInInfo goods = new GoodsInInfo();

             int nCol = 0;

             string strVal;

             while (nCol < ExcelData.Columns.Count)
             {
                 strVal = dr[nCol].ToString().Trim();

                 string colName = ExcelData.Columns[nCol].ColumnName;

                 if (m_dictCol[colName].AllowEmpty == false && strVal == "")
                 {
                     return string.Format("插入数据发生错误。第{0}行,{1}不能为空。", nRowIndex, colName);
                 }

                 //取出符合条件的值
                 switch (colName)
                 {
                     case "商品编号":
                         goods.编号 = strVal;
                         break;
                     case "品  名":
                         goods.品名 = strVal;
                         break;
                     case "日  期":
                         // A DateTime.MinValue result from GetDateValue makes the record date fall
                         // back to the current time.
                         DateTime dt = GetDateValue(strVal);
                         if (dt == DateTime.MinValue)
                         {
                             dt = DateTime.Now;
                         }
                         goods.日期 = dt;
                         break;
                     case "类别名称":
                         goods.类别 = strVal;
                         break;
                     case "货  号":
                         goods.货号 = strVal;
                         break;
                     case "规  格":
                         goods.规格 = strVal;
                         break;
                     case "品  牌":
                         goods.品牌 = strVal;
                         break;
                     case "单  位":
                         goods.单位 = strVal;
                         break;
                     case "进  价":
                         goods.进价 = GetDoubleValue(strVal, 2);
                         break;
                     case "零售价":
                         goods.零售价 = GetDoubleValue(strVal, 2);
                         break;
                     case "会员价":
                         goods.会员价 = GetDoubleValue(strVal, 2);
                         break;
                     case "数  量":
                         goods.数量 = GetDoubleValue(strVal, 3);
                         break;
                     case "供应商":
                         goods.供应商 = strVal;
                         break;
                     case "生产日期":
                         // Only a real production date switches on shelf-life tracking; a missing
                         // one is replaced by now but leaves 使用保质期 untouched.
                         DateTime ddt = GetDateValue(strVal);
                         if (ddt == DateTime.MinValue)
                         {
                             ddt = DateTime.Now;
                         }
                         else
                         {
                             goods.使用保质期 = 1;
                         }
                         goods.生产日期 = ddt;
                         break;
                     case "保质期(天)":
                         // Parsed with zero decimals and cast, so the shelf life is a whole number
                         // of days.
                         goods.保质期 = (long)GetDoubleValue(strVal, 0);
                         break;
                     case "生产批号":
                         goods.生产批号 = strVal;
                         break;
                     case "库存报警":
                         goods.库存报警 = GetDoubleValue(strVal, 3);
                         break;
                     case "积分价格":
                         goods.积分价格 = GetDoubleValue(strVal, 2);
                         // Any positive points price also enrolls the goods in points.
                         if (goods.积分价格 > 0)
                         {
                             goods.参与积分 = 1;
                         }
                         break;
                     case "参与打折":
                         // An empty cell counts as yes, so discounting defaults to on; any other
                         // text than "是" gives 0.
                         goods.参与打折 = (strVal == "是" || strVal == "") ? 1 : 0;
                         break;
                     case "备  注":
                         goods.备注 = strVal;
                         break;
                     default:
                         break;

                 }

                 // The derived fields are recomputed after every column rather than once, so their
                 // final values take in every column whatever its position in the sheet.
                 goods.简拼 = ZalneNex.Utility.JianPin2.GetJP(goods.品名);

                 // Stock value of the incoming quantity, e.g. cost 3.5 times quantity 4 gives
                 // 14.00.
                 goods.金额 = ZalneNex.Utility.DlMath.Round(goods.进价 * goods.数量, 2);

                 // A zero member price falls back to the retail price.
                 if (goods.会员价 == 0)
                 {
                     goods.会员价 = goods.零售价;
                 }

                 if (goods.使用保质期 == 1)
                 {
                     // Expiry is the production day plus the shelf life, e.g. a shelf life of 180
                     // gives the date 180 days after production, time of day dropped.
                     goods.到期日期 = goods.生产日期.Date.AddDays(goods.保质期);
                 }

                 nCol++;
             }

             m_listData.Add(goods);

             return "";
         }

         /// <summary>
         /// Order matters: existing goods must be matched before the insert so they are not
         /// inserted again, new IDs must be read after the insert, and goodsin rows need those IDs.
         /// Matching runs before BeginTrans; every later step runs inside the transaction committed
         /// at the end.
         /// </summary>
         protected override bool DoImport()
         {
             m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在检验各行数据..."));

             this.DoImport3();

             DataMgr.Instance.BeginTrans();

             // Inserts goods for rows still without a GoodsID.
             this.DoImport1();

             // Gives the newly inserted goods' IDs to their rows.
             this.FindNewGoodsIDs();

             // One stock-in record for every row, new or existing.
             this.DoImportGoodsIn();

             // Overwrites the goods that existed before the import with the sheet values.
             this.DoUpdateGoods();

             // Recomputes the account of every imported goods.
             this.DoImport4();

             DataMgr.Instance.Commit();

             return true;
         }

        /// <summary>
        /// Sets both GoodsID and ID for every row with one DataCRUD.GetGoodsID call per code,
        /// instead of loading the whole table.
        /// </summary>
        void ReloadGoodsIDs()
        {
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在检查数据..."));

            int count = 0;

            foreach (GoodsInInfo goodsIn in m_listData)
            {
                goodsIn.GoodsID = DataCRUD.GetGoodsID(goodsIn.编号);
                goodsIn.ID = goodsIn.GoodsID;

                count++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, count, string.Format("插入第{0}条,共{1}条", count, m_listData.Count)));
            }
        }

        /// <summary>
        /// Like ReloadGoodsIDs but only for rows without a GoodsID, and it leaves ID alone, so such
        /// rows stay out of DoUpdateGoods.
        /// </summary>
        void LoadNewGoodsIDs()
        {
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在检查数据..."));

            int count = 0;

            foreach (GoodsInInfo goodsIn in m_listData)
            {
                if (goodsIn.GoodsID > 0)
                {
                    continue;
                }

                goodsIn.GoodsID = DataCRUD.GetGoodsID(goodsIn.编号);

                count++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, count, string.Format("插入第{0}条,共{1}条", count, m_listData.Count)));
            }
        }

        /// <summary>
        /// Calls RecalcGoodsAccount once per row with a one-element array; rows sharing a code
        /// recalculate the same goods more than once. Returns the number of rows handled.
        /// </summary>
        int DoImport4()
        {
            //refresh Report data (sum up)
            int count = 0;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在更新统计账目..."));

            foreach (obriTro.Data.Model.GoodsInInfo goodsIn in m_listData)
            {
                long[] goodsIds = new long[1];

                goodsIds[0] = goodsIn.GoodsID;

                DataCRUD.RecalcGoodsAccount(goodsIds);

                count++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, count, string.Format("第{0}条,共{1}条", count, m_listData.Count)));
            }

            return count;
        }

        /// <summary>
        /// Saves each row through DataCRUD.SaveGoodsIn in its own transaction. The first failure
        /// reports its row number and rolls back every row saved so far.
        /// </summary>
        protected bool DoImport6()
        {
            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在检验各行数据..."));

            bool bRet = true; //function return

            // The first list entry is reported as row 2. After it is saved the counter is 3, so
            // progress shows 1 and the message says row 2 of N.
            int nRetErrorRow = 2;

            DataMgr.Instance.BeginTrans();

            foreach (obriTro.Data.Model.GoodsInInfo info in m_listData)
            {
                info.GoodsID = DataCRUD.GetGoodsID(info.编号);

                bRet = DataCRUD.SaveGoodsIn(info);

                if (!bRet)
                {
                    m_worker.ReportProgress(0, new MsgInfo(MsgType.errorData, 0, string.Format("插入数据发生错误。第{0}行出现错误。", nRetErrorRow)));
                    break;
                }

                nRetErrorRow++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, nRetErrorRow - 2, string.Format("正在插入第{0}行，共{1}行", nRetErrorRow - 1, m_listData.Count)));
            }

            if (!bRet)
            {
                // Rolls back everything in this transaction, not just the failing row.
                DataMgr.Instance.Rollback();
                return false;
            }

            DataMgr.Instance.Commit();

            return true;
        }

        /// <summary>
        /// Loads the whole goods table once and matches each row's code against it. A match sets
        /// both GoodsID and ID, which marks the row for DoUpdateGoods and keeps it out of
        /// DoImport1. Progress counts only matched rows, and the method always returns true.
        /// </summary>
        bool DoImport3()
        {
            int i = 0;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在检查数据..."));

            DataTable dtGoods = DataMgr.Instance.ExecuteForTable("select * from goods");
            // Keying on the code column lets Rows.Find look rows up by code; setting it fails if
            // the table holds repeated codes.
            dtGoods.PrimaryKey = new DataColumn[] { dtGoods.Columns["编号"] };

            foreach (GoodsInInfo goodsIn in m_listData)
            {
                // No match means the goods is new and DoImport1 will insert it.
                DataRow dr = dtGoods.Rows.Find(goodsIn.编号);
                if ( dr == null )
                {
                    continue;
                }

                // The unboxing cast expects the ID column to come back as a 64-bit integer.
                goodsIn.GoodsID = (long)dr["ID"];
                goodsIn.ID = goodsIn.GoodsID;

                i++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i, string.Format("插入第{0}条,共{1}条", i, m_listData.Count)));
            }
            return true;
        }

        /// <summary>
        /// Reloads the goods table after DoImport1 so the rows it inserted can be found, and fills
        /// GoodsID for rows that still lack one.
        /// </summary>
        void FindNewGoodsIDs()
        {
            int i = 0;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在检查数据..."));

            DataTable dtGoods = DataMgr.Instance.ExecuteForTable("select * from goods");
            dtGoods.PrimaryKey = new DataColumn[] { dtGoods.Columns["编号"] };

            foreach (GoodsInInfo goodsIn in m_listData)
            {
                // Rows matched in DoImport3 already have their ID.
                if (goodsIn.GoodsID > 0)
                {
                    continue;
                }

                DataRow dr = dtGoods.Rows.Find(goodsIn.编号);
                if (dr == null)
                {
                    continue;
                }

                // ID stays unset, so DoUpdateGoods does not rewrite a goods that was just
                // inserted.
                goodsIn.GoodsID = (long)dr["ID"];

                i++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, i, string.Format("插入第{0}条,共{1}条", i, m_listData.Count)));
            }
        }

        /// <summary>
        /// Inserts one goods record per distinct new code, reusing a single prepared command and
        /// its parameter objects for every row.
        /// </summary>
        void DoImport1()
        {
            int count = 0;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在导入商品..."));

            SQLiteCommand cmd = (SQLiteCommand)ZalneNex.Db.Sqlite.Connection.CreateCommand();
            // Binds the command to the transaction held by ZalneNex.Db.Sqlite so the inserts run
            // inside it.
            cmd.Transaction = (SQLiteTransaction)ZalneNex.Db.Sqlite.Trans;

            string sqlGoods = string.Format(@"insert into goods(编号,品名,简拼,货号,单位,规格,类别,供应商,进价,零售价,会员价,备注,参与打折,参与积分,积分价格,使用保质期,生产日期,保质期,库存均价,品牌,到期日期,生产批号,库存报警) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
            cmd.CommandText = sqlGoods;

            // One parameter per "?" placeholder, filled by position, so the assignment order below
            // must follow the column list exactly.
            SQLiteParameter[] parameters = new SQLiteParameter[23];
            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = new SQLiteParameter();
            }

            cmd.Parameters.AddRange(parameters);

            List<string> listInserted = new List<string>();

            int nCol;

            foreach (obriTro.Data.Model.GoodsInInfo goodsIn in m_listData)
            {
                // Already in the database; DoUpdateGoods handles it.
                if (goodsIn.GoodsID > 0)
                {
                    continue;
                }

                // Codes are compared upper-cased. For two rows with "ab1" and "AB1", only the
                // first is inserted; FindNewGoodsIDs later gives both rows the same GoodsID.
                if (listInserted.Contains(goodsIn.编号.ToUpper()))
                {
                    continue;
                }

                nCol = 0;

                parameters[nCol++].Value = goodsIn.编号;
                parameters[nCol++].Value = goodsIn.品名;
                parameters[nCol++].Value = goodsIn.简拼;
                parameters[nCol++].Value = goodsIn.货号;
                parameters[nCol++].Value = goodsIn.单位;
                parameters[nCol++].Value = goodsIn.规格;
                parameters[nCol++].Value = goodsIn.类别;
                parameters[nCol++].Value = goodsIn.供应商;
                parameters[nCol++].Value = goodsIn.进价;
                parameters[nCol++].Value = goodsIn.零售价;
                parameters[nCol++].Value = goodsIn.会员价;
                parameters[nCol++].Value = goodsIn.备注;
                parameters[nCol++].Value = goodsIn.参与打折;
                parameters[nCol++].Value = goodsIn.参与积分;
                parameters[nCol++].Value = goodsIn.积分价格;
                parameters[nCol++].Value = goodsIn.使用保质期;
                // Dates are stored as yyyy-MM-dd text, without the time.
                parameters[nCol++].Value = goodsIn.生产日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.保质期;
                parameters[nCol++].Value = goodsIn.库存均价;
                parameters[nCol++].Value = goodsIn.品牌;
                parameters[nCol++].Value = goodsIn.到期日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.生产批号;
                parameters[nCol++].Value = goodsIn.库存报警;

                cmd.ExecuteNonQuery();

                count++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, count, string.Format("正在插入第{0}条,共{1}条", count, m_listData.Count)));

                // Recorded only after a successful insert.
                listInserted.Add(goodsIn.编号.ToUpper());
            }
        }

        /// <summary>
        /// Writes one goodsin record for every row, including rows that repeat a code, using the
        /// GoodsID each row has by now.
        /// </summary>
        void DoImportGoodsIn()
        {
            int count = 0;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在导入入库记录..."));

            SQLiteCommand cmd = (SQLiteCommand)ZalneNex.Db.Sqlite.Connection.CreateCommand();
            cmd.Transaction = (SQLiteTransaction)ZalneNex.Db.Sqlite.Trans;

            string sqlGoodsIn = string.Format(@"insert into goodsin(日期,GoodsID,编号,进价,零售价,数量,金额,备注,使用保质期,生产日期,保质期,到期日期,生产批号,供应商) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?)");
            cmd.CommandText = sqlGoodsIn;

            // Fourteen parameters matching the fourteen placeholders in column order.
            SQLiteParameter[] parameters = new SQLiteParameter[14];
            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = new SQLiteParameter();
            }

            cmd.Parameters.AddRange(parameters);

            int nCol;

            foreach (obriTro.Data.Model.GoodsInInfo goodsIn in m_listData)
            {
                nCol = 0;

                parameters[nCol++].Value = goodsIn.日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.GoodsID;
                parameters[nCol++].Value = goodsIn.编号;
                parameters[nCol++].Value = goodsIn.进价;
                parameters[nCol++].Value = goodsIn.零售价;
                parameters[nCol++].Value = goodsIn.数量;
                parameters[nCol++].Value = goodsIn.金额;
                parameters[nCol++].Value = goodsIn.备注;
                parameters[nCol++].Value = goodsIn.使用保质期;
                parameters[nCol++].Value = goodsIn.生产日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.保质期;
                parameters[nCol++].Value = goodsIn.到期日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.生产批号;
                parameters[nCol++].Value = goodsIn.供应商;

                cmd.ExecuteNonQuery();

                count++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, count, string.Format("正在导入入库记录第{0}条,共{1}条", count, m_listData.Count)));
            }
        }

        /// <summary>
        /// Updates the goods rows that existed before the import (ID &gt; 0) with all sheet values,
        /// using the same column order as DoImport1.
        /// </summary>
        void DoUpdateGoods()
        {
            int count = 0;

            m_worker.ReportProgress(0, new MsgInfo(MsgType.start, m_listData.Count, "正在更新商品..."));

            SQLiteCommand cmd = (SQLiteCommand)ZalneNex.Db.Sqlite.Connection.CreateCommand();
            cmd.Transaction = (SQLiteTransaction)ZalneNex.Db.Sqlite.Trans;

            string sqlGoods = string.Format(@"update goods set 编号=?,品名=?,简拼=?,货号=?,单位=?,规格=?,类别=?,供应商=?,进价=?,零售价=?,会员价=?,备注=?,参与打折=?,参与积分=?,积分价格=?,使用保质期=?,生产日期=?,保质期=?,库存均价=?,品牌=?,到期日期=?,生产批号=?,库存报警=? where ID=?");
            cmd.CommandText = sqlGoods;

            // The 23 goods columns plus one final parameter for the ID in the where clause.
            SQLiteParameter[] parameters = new SQLiteParameter[24];
            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = new SQLiteParameter();
            }

            cmd.Parameters.AddRange(parameters);

            int nCol;

            foreach (obriTro.Data.Model.GoodsInInfo goodsIn in m_listData)
            {
                if (goodsIn.ID <= 0)
                {
                    continue;
                }

                nCol = 0;

                parameters[nCol++].Value = goodsIn.编号;
                parameters[nCol++].Value = goodsIn.品名;
                parameters[nCol++].Value = goodsIn.简拼;
                parameters[nCol++].Value = goodsIn.货号;
                parameters[nCol++].Value = goodsIn.单位;
                parameters[nCol++].Value = goodsIn.规格;
                parameters[nCol++].Value = goodsIn.类别;
                parameters[nCol++].Value = goodsIn.供应商;
                parameters[nCol++].Value = goodsIn.进价;
                parameters[nCol++].Value = goodsIn.零售价;
                parameters[nCol++].Value = goodsIn.会员价;
                parameters[nCol++].Value = goodsIn.备注;
                parameters[nCol++].Value = goodsIn.参与打折;
                parameters[nCol++].Value = goodsIn.参与积分;
                parameters[nCol++].Value = goodsIn.积分价格;
                parameters[nCol++].Value = goodsIn.使用保质期;
                parameters[nCol++].Value = goodsIn.生产日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.保质期;
                parameters[nCol++].Value = goodsIn.库存均价;
                parameters[nCol++].Value = goodsIn.品牌;
                parameters[nCol++].Value = goodsIn.到期日期.ToString("yyyy-MM-dd");
                parameters[nCol++].Value = goodsIn.生产批号;
                parameters[nCol++].Value = goodsIn.库存报警;
                // Fills the where-clause ID; GoodsID equals ID here because DoImport3 sets both
                // together.
                parameters[nCol++].Value = goodsIn.GoodsID;

                cmd.ExecuteNonQuery();

                count++;

                m_worker.ReportProgress(0, new MsgInfo(MsgType.progress, count, string.Format("正在更新第{0}条,共{1}条", count, m_listData.Count)));
            }
        }
    }
}
