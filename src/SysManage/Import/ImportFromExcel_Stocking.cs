/*
 * Imports opening stock rows from Excel. InitTitle declares two required columns, and ParseRowData
 * checks and converts each row. DoImport then saves the collected GoodsInInfo items in one
 * transaction.
 */
using System;
using System.Linq;
using System.Data;
using obriTro.Data;
namespace obriTro.SysManage.Import
{
    public class ImportFromExcel_Stocking : ImportFromExcelEx
    {
        protected override void InitTitle()
        {
            AddCol("编码", false);
            AddCol("单价", false);
        }

        /// <summary>
        /// 解析数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public override string ParseRowData(DataRow dr,int nRowIndex)
        {
            // Every column in ExcelData needs an entry in m_dictCol. A required column with an
            // empty cell returns an error text, and an empty string means the row passed.
            for (int i = 0; i < ExcelData.Columns.Count; i++)
            {
                string str1 = dr[i].ToString();

                if (m_dictCol[ExcelData.Columns[i].ColumnName].AllowEmpty == false)
                {
                    if (str1 == "")
                    {
                        return string.Format("[错误]代码为【{0}】 数据格式错误 【{1}】 数据为空", nRowIndex, ExcelData.Columns[i].ColumnName);
                    }
                }

                string col = ExcelData.Columns[i].ColumnName;
                switch (col)
                {
                    case "编码":
                        dr["编码"] = str1;
                        continue;
                    case "单价":
                        // The price text in the row is replaced with its value from GetDoubleValue
                        // with argument 3.
                        dr["单价"] = GetDoubleValue(str1, 3);
                        continue;
                }
            }

            return "";
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <returns></returns>
        protected override bool DoImport()
        {
            bool ret = false;
            int nRow = 2;

            m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.start, m_listData.Count, "导入期初囤货数据中....."));

            ret = true;
            nRow = 2;//从第2行开始转换

            // All saves share one transaction, so the first failure rolls back every earlier row.
            // An empty list commits with nothing saved and returns true.
            DataMgr.Instance.BeginTrans();
            foreach (Data.Model.GoodsInInfo m in m_listData)
            {
                ret = DataCRUD.SaveGoodsIn(m);
                if (ret == false)
                {
                    // nRow starts at 2 for the first data row, so a failure on the third item
                    // reports row 4.
                    m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.errorData, 0, string.Format("第{0}行，导入失败", nRow)));
                    break;
                }
                nRow++;
                // nRow - 2 is the number of items saved so far.
                m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.start, nRow - 2, "导入期初囤货数据中....."));

            }

            if (ret)
            {
                DataMgr.Instance.Commit();
                return true;
            }
            else
            {
                DataMgr.Instance.Rollback();
                return false;
            }
        }
    }
}
