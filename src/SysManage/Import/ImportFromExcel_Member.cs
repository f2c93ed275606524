/*
 * Imports member records from an Excel sheet in two phases run by the ImportFromExcelEx base
 * class. InitTitle declares the expected column headers and whether each may be empty.
 * ParseRowData turns one sheet row into a MemberInfo and queues it in m_listData, returning an
 * error message or an empty string. DoImport later saves every queued member inside one database
 * transaction and reports progress through m_worker. Parsing must finish before DoImport runs,
 * because DoImport only reads the list that parsing fills.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 649
#pragma warning disable 1591

namespace obriTro.SysManage.Import
{
    using System;
    using System.Data;
    using System.Windows.Forms;

    using System.Runtime.CompilerServices;

    using ZalneNex.Utility;
    using obriTro.Data;
    using obriTro.Data.Model;

#region 成员导入Excel
    public class ImportFromExcel_Member : ImportFromExcelEx
    {
        #region 生成标题
        [MethodImpl(MethodImplOptions.NoInlining)]

        protected override void InitTitle()
        {
            // The second AddCol argument is the allow-empty flag that ParseRowData reads through
            // m_dictCol; 卡号 and 姓名 are the only columns passed false, so they are the only
            // required ones.
            AddCol((string)"类型", true);
            AddCol((string)"卡号", false);
            AddCol((string)"姓名", false);
            AddCol((string)"开卡日期", true);
            AddCol((string)"初始积分", true);
            AddCol((string)"初始余额", true);
            AddCol((string)"会员折扣", true);
            AddCol((string)"使用会员价", true);
            AddCol((string)"生日", true);
            AddCol((string)"证件号码", true);
            AddCol((string)"电话", true);
            AddCol((string)"生日提醒", true);
            AddCol((string)"邮箱", true);
            AddCol((string)"QQ", true);
            AddCol((string)"地址", true);
            AddCol((string)"备注", true);
        }
        #endregion

        #region 解析一行数据（从EXCEL文件中）
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            MemberInfo stInfo = new MemberInfo();
            string strData;
            DateTime date_opencard;
            DateTime date_birthday;

            // Cells are handled by their header name, not their position, so the switch does not
            // depend on column order; a header the switch does not list stores nothing.
            for (int i = 0; i < this.ExcelData.Columns.Count; ++i)
            {
                strData = (string)dr[i].ToString().Trim();

                // 检查数据的正确性
                if (m_dictCol[ExcelData.Columns[i].ColumnName].AllowEmpty == false
                    && strData == "")
                {
                    // The first required cell found empty ends the row with this message, and
                    // nothing from that row is added to m_listData.
                    return string.Format("第 {0} 行 [ {1} ] 为空。",
                        nRowIndex, ExcelData.Columns[i].ColumnName);
                }

                switch (ExcelData.Columns[i].ColumnName)
                {
                    case "类型":
                        stInfo.类型 = strData;
                        break;
                    case "卡号":
                        stInfo.卡号 = strData;
                        break;
                    case "姓名":
                        stInfo.姓名 = strData;
                        break;
                    case "开卡日期":
                        // A result of DateTime.MinValue is replaced by the current time, so the
                        // open-card date always gets a value.
                        date_opencard = GetDateValue(strData);
                        if (date_opencard == DateTime.MinValue)
                            date_opencard = DateTime.Now;
                        stInfo.开卡日期 = date_opencard;
                        break;
                    case "初始积分":
                        // The initial points also seed the current points, so a new member starts
                        // with 积分 equal to 初始积分.
                        stInfo.初始积分 = GetDoubleValue(strData, 2);
                        stInfo.积分 = stInfo.初始积分;
                        break;
                    case "初始余额":
                        // The current balance likewise starts equal to the imported initial
                        // balance.
                        stInfo.初始余额 = GetDoubleValue(strData, 2);
                        stInfo.账户余额 = stInfo.初始余额;
                        break;
                    case "会员折扣":
                        stInfo.会员折扣 = GetDoubleValue(strData, 2);
                        break;
                    case "使用会员价":
                        // Only the exact text "是" or "1" turns member pricing on; any other text,
                        // including an empty cell, gives 0.
                        stInfo.使用会员价 = (strData == "是" || strData == "1") ? 1 : 0;
                        break;
                    case "生日":
                        date_birthday = GetDateValue(strData);
                        // The birthday gets the same fallback as the open-card date:
                        // DateTime.MinValue becomes the current time.
                        if (date_birthday == DateTime.MinValue)
                            date_birthday = DateTime.Now;
                        stInfo.生日 = date_birthday;
                        break;
                    case "证件号码":
                        stInfo.证件号码 = strData;
                        break;
                    case "电话":
                        stInfo.电话 = strData;
                        break;
                    case "生日提醒":
                        stInfo.生日提醒 = ParseBirthDayType(strData);
                        break;
                    case "邮箱":
                        stInfo.邮箱 = strData;
                        break;
                    case "QQ":
                        stInfo.QQ = strData;
                        break;
                    case "地址":
                        stInfo.地址 = strData;
                        break;
                    case "备注":
                        stInfo.备注 = strData;
                        break;
                }

                // These derived steps run after every column, so the values left after the last
                // column are the ones kept. Because the check for 100 comes before the default, a
                // missing discount (0) becomes 100 without setting 使用折扣率, while a value such as 85
                // sets 使用折扣率 to 1 and stays 85.
                stInfo.简拼 = JianPin2.GetJP(stInfo.姓名);

                if (stInfo.会员折扣 != 0 && stInfo.会员折扣 != 100)
                    stInfo.使用折扣率 = 1;

                if (stInfo.会员折扣 == 0)
                    stInfo.会员折扣 = 100;
            }

            // 进行相应的分析，如插入数据库。
            m_listData.Add(stInfo);
            return "";
        }
        #endregion

        #region 解析生日提醒类型
        [MethodImpl(MethodImplOptions.NoInlining)]

        protected long ParseBirthDayType(string strValue)
        {
            long nRes = 0;
            // Text is compared exactly with each enum member name; unmatched text, including an
            // empty cell, returns 0.
            BirthdayInformType[] types = (BirthdayInformType[])Enum.GetValues(typeof(BirthdayInformType));
            for (int i = 0; i < types.Length; i++)
            {
                if (types[i].ToString() == strValue)
                {
                    nRes = (int)types[i];
                    break;
                }
            }
            return nRes;
        }
        #endregion

        #region 执行导入
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool DoImport()
        {
            m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.start, m_listData.Count, "正在执行导入 ..."));

            bool ret = true;
            // Messages number the first member as row 2; after each save nRowIdx - 2 equals the
            // members saved so far, e.g. 1 after the first one.
            int nRowIdx = 2;

            // All saves share one transaction: the first duplicate card number or failed save
            // stops the loop with ret false, and Rollback then discards every member already
            // saved.
            DataMgr.Instance.BeginTrans();

            foreach (object info in m_listData)
            {
                MemberInfo cInfo = (MemberInfo)info;

                ret = !DataCRUD.IsMemberExist(cInfo.卡号);
                if (ret == false)
                {
                    PostErrorData(string.Format("第 {0} 行，卡号为 {1} 已经存在。", nRowIdx, cInfo.卡号));
                    break;
                }

                // 会员档案记录
                ret = DataCRUD.SaveMemberInfo(cInfo);
                if (ret == false)
                {
                    m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.errorData, 0, string.Format("第 {0} 行，导入时发生异常。", nRowIdx)));
                    break;
                }

                nRowIdx++;
                m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.progress, nRowIdx - 2, "正在执行导入 ..."));
            }

            // Commit happens only when every member was saved; an empty list leaves ret true and
            // commits with nothing written.
            if (ret)
            {
                DataMgr.Instance.Commit();
                return true;
            }

            DataMgr.Instance.Rollback();
            return false;
        }
        #endregion

        #region 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]

        public ImportFromExcel_Member()
        {
        }
        #endregion

    }
#endregion
}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 649
#pragma warning restore 1591
