/*
 * Database access for the app: a lazily created single instance over the SQLite base class adds
 * named-parameter binding, row counts that include trigger writes, timestamped file-copy backups
 * and their age-based cleanup, a transactional data reset, and a schema presence check. Each
 * execute override first passes positional values through NameParameters, then CountRows compares
 * the connection's total_changes before and after. Backups copy the database file into the
 * directory held in SysCfg. The Backup_Before variants only differ in the type tag passed to the
 * file-name format. InitDb, like the other operation-specific helpers, takes a backup before it
 * changes any data.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace obriTro.Data
{
    public partial class DataMgr : ZalneNex.Db.Sqlite
    {
        /// <summary>
        /// Created on first read of Instance and then reused for the rest of the process.
        /// </summary>
        static DataMgr m_Instance = null;
        public static DataMgr Instance
        {
            get
            {
                if (null == m_Instance)
                    m_Instance = new DataMgr();

                return m_Instance;
            }
        }

        /// <summary>
        /// 按位置给出的值依次绑定到语句中的 @名称 参数
        /// </summary>
        static object[] NameParameters(string strSql, object[] pars)
        {
            // Values pass through unchanged when there is nothing to bind, when they are already
            // SQLiteParameter objects, or when the statement uses '?' placeholders.
            if (pars == null || pars.Length == 0 || pars[0] is SQLiteParameter || strSql.IndexOf('?') >= 0)
                return pars;

            List<string> listNames = new List<string>();
            // Quoted literals are removed first, so an '@' inside a string is not taken as a
            // parameter. Distinct names are kept in order of first appearance, so "set a=@a where
            // id=@id or a=@a" with values {5, 7} binds @a=5 and @id=7.
            foreach (Match match in Regex.Matches(Regex.Replace(strSql, "'[^']*'", ""), @"[@:$][\p{L}\p{N}_]+"))
            {
                if (!listNames.Contains(match.Value))
                    listNames.Add(match.Value);
            }
            // If the number of distinct names differs from the number of values, the array goes to
            // the base class unchanged.
            if (listNames.Count != pars.Length)
                return pars;

            object[] named = new object[pars.Length];
            for (int i = 0; i < pars.Length; i++)
                named[i] = new SQLiteParameter(listNames[i], pars[i]);
            return named;
        }

        /// <summary>
        /// 连接上累计改动的行数，含触发器所改的行
        /// </summary>
        long TotalChanges()
        {
            object obj = base.ExecuteScale("select total_changes()");
            // Any non-long result counts as zero.
            return obj is long ? (long)obj : 0;
        }

        /// <summary>
        /// 执行 exec 并返回其行数；写入视图的行由触发器改在表上，语句本身不计行数，这时返回触发器改动的行数
        /// </summary>
        int CountRows(System.Func<int> exec)
        {
            long nBefore = TotalChanges();
            int nRow = exec();
            // The fallback is used only when the statement itself reports zero rows. For example,
            // if the counter reads 10 before and 12 after a view insert whose trigger wrote two
            // rows, the call returns 2. A result of -1 is kept as it is.
            if (nRow == 0)
                nRow = (int)(TotalChanges() - nBefore);
            return nRow;
        }

        public override int ExecuteNonQuery(string strSql, params object[] pars)
        {
            return CountRows(() => base.ExecuteNonQuery(strSql, NameParameters(strSql, pars)));
        }

        public override int ExecuteNonQueryEx(string strSql, params object[] pars)
        {
            return CountRows(() => base.ExecuteNonQueryEx(strSql, NameParameters(strSql, pars)));
        }

        public override object ExecuteScale(string strSql, params object[] pars)
        {
            // This override is also taken by ValidateDb through Instance, so its query passes
            // through NameParameters too. With no values, they are returned unchanged.
            return base.ExecuteScale(strSql, NameParameters(strSql, pars));
        }

        public virtual bool OpenDb()
        {
            string strDbFile = DataConst.DbFilePath;
            bool bOpen = OpenDb(strDbFile);
            return bOpen;
        }

        public string GetBackupPath()
        {
            // This concatenation relies on the stored backup path ending in a separator, which
            // Backup adds when it saves a path.
            string strPath = SysCfg.m_strBackupPath + this.GetBackupFile();

            return strPath;
        }

        public string GetBackupFile()
        {
            string strFile = "backup." + DateTime.Now.ToString(DataConst.DATE_FORMAT) + DataConst.DB_BACKUP_FILE_EXT;

            return strFile;
        }

        public string GetBackupFile(string strType)
        {
            return string.Format(DataConst.BACKUP_FILE_FORMAT, strType, DateTime.Now.ToString(DataConst.DATE_FORMAT));
        }

        public bool Backup(string strDestFile, bool bAsConfig)
        {
            try
            {
                string strDbFile = DataConst.DbFilePath;
                // Overwrites any existing file of the same name.
                File.Copy(strDbFile, strDestFile, true);

                if (bAsConfig)
                {
                    string strDir = Path.GetDirectoryName(strDestFile);
                    // A trailing backslash is kept so that the backup helpers can append file
                    // names directly.
                    strDir = strDir.TrimEnd('\\') + "\\";
                    SysCfg.m_strBackupPath = strDir;

                    SysCfg.SaveDbConfig();
                }
                return true;
            }
            catch (Exception errs)
            {
				// Every failure, from either the copy or the config save, is logged and reported
				// as false.
				ZalneNex.Utility.DlLog.Log(errs);
			}
            return false;
        }

        public bool Backup()
        {
            string strDest = GetBackupPath();
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeUpdate()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_UPDATE);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeImport()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_IMPORT);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

		public bool Backup_BeforeChek()
		{
			string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_CHECK);
			bool bBackup = Backup(strDest, false);
			return bBackup;
		}

        public bool Backup_BeforeRepair( )
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_REPAIR);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeStocktaking()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_STOCKTAKING);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeResplenish()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_RESPLENISH);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeBuild()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_BUILD);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeInit()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_INIT);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_BeforeRestore()
        {
            string strDest = SysCfg.m_strBackupPath + GetBackupFile(DataConst.BACKUP_FILE_FORMAT_BEFORE_RESTORE);
            bool bBackup = Backup(strDest, false);
            return bBackup;
        }

        public bool Backup_Clean()
        {
            try
            {
                // Only files carrying the backup extension directly inside the backup directory
                // are examined.
                string[] strFiles = Directory.GetFiles(SysCfg.m_strBackupPath, "*" + DataConst.DB_BACKUP_FILE_EXT);
                foreach(string file in strFiles)
                {
                    string strFile = Path.GetFileName(file);
                    string[] strSegment = strFile.Split(new char[]{'-', '.'});
                    if (strSegment.Length < 3)
                        continue;
                    
                    // The timestamp is taken as the second-to-last segment after splitting on '-'
                    // and '.', and it must be 14 characters long.
                    string strDate = strSegment[strSegment.Length - 2];
                    if (14 != strDate.Length)
                        continue;

                    // The first eight characters are read as year, month and day by inserting
                    // dashes at positions 4 and 7. Names that do not fit this pattern are skipped.
                    strDate = strDate.Substring(0, 8);
                    strDate = strDate.Insert(4, "-");
                    strDate = strDate.Insert(7, "-");
                    
                    DateTime dtTime;
                    if (!DateTime.TryParse(strDate, out dtTime))
                        continue;
                    
                    DateTime dtNow = DateTime.Now.Date;
                    TimeSpan tsDiff = dtNow.Subtract(dtTime);
                    // Ages are measured from today's date at midnight, so a file stays until it is
                    // at least m_nCleanBackupFileDays whole days old.
                    if (tsDiff.TotalDays < SysCfg.m_nCleanBackupFileDays)
                        continue;
                    
                    File.Delete(file);
                }
                return true;
            }
            catch (Exception errs)
            {
                ZalneNex.Utility.DlLog.Log(errs);
            }
            return false;
        }

        public bool InitDb(bool bInit)
        {
            bool bResult = false;

            // The backup's result is not checked here.
            Backup_BeforeInit();
            bResult = true;

            // All of the changes below run in one transaction, which is rolled back as a whole if
            // any step fails.
            BeginTrans();
            if (bInit)
            {
                string strSql = string.Format("delete from tblDate", ThisPublic.GetSpecialGoods());
                bResult = -1 != ExecuteNonQuery(strSql);
            }
            else
            {
                string strSql = string.Format("", ThisPublic.GetSpecialGoods());
                bResult = -1 != ExecuteNonQuery(strSql);

                if (bResult)
                {
                    // Only rows with outType below 800 are replayed. The casts below expect
                    // outCount, outTaxPrice, outSalePrice and outEconomCount to be REAL values and
                    // goodsID to be an INTEGER.
                    DataTable dtbl = ExecuteForTable("select * from tblOutForGoods where outType < 800");
                    string strCode = "outGoodsCode";
                    foreach (DataRow row in dtbl.Rows)
                    {
                        string strSpec = row["outSpec"] as string;
                        double fCount = (double)row["outCount"];

                        if (0 == fCount) continue;

                        long nGoodsID = (long)row["goodsID"];
                        double fPrice = (double)row["outTaxPrice"];
                        double fSalePrice = (double)row["outSalePrice"];
                        double fMoney = (double)row["outEconomCount"];

                        bResult = DataCRUD.AddLibInInit(nGoodsID, strSpec, fCount, fPrice, fSalePrice, fMoney, strCode);
                        // The first failed insert stops the loop and leads to the rollback below.
                        if (!bResult) break;
                    }
                }
            }

            if (bResult)
                bResult = DataCRUD.DeleteStocktaking();

            if (bResult)
            {
                // Account totals are recalculated for every goods row, not only for those touched
                // above.
                long[] nGoodsIDs = Array.ConvertAll(ExecuteForTable("select GoodsID from T_Goods").Select(), dr => (long)dr["GoodsID"]);
                bResult = DataCRUD.RecalcGoodsAccount(nGoodsIDs);
            }
            
            if (!bResult)
            {
                Rollback();
                return false;
            }

            Commit();
            // The database is shrunk only after a successful commit.
            ShrinkDb();
            return true;
        }

        public bool ValidateDb()
        {
            string[] strArray = new string[]{
            "T_Goods",
            "gi",
            "tb_GoodsOutDetail",
            "tb_posinfo",
            "tb_posdetail",
            "MemberInfo",
            "T_CustomerInfo",
            "User",
            "tblIni"
            };

            string sql = "";
            foreach (string strTable in strArray)
            {
                // The leading empty literal lets every table name be added with a preceding comma.
                if ("" == sql)
                    sql += "select name from sqlite_master where type = 'table' and name in (''";
                sql += string.Format(",'{0}'", strTable);
            }
            sql = string.Format("select count(*) from ({0}))", sql);

            object oResult = (Instance).ExecuteScale(sql);
            // The check returns true only when all nine names exist as tables, because
            // sqlite_master holds each table name once.
            if (oResult is long)
                return (long)oResult == strArray.Length;
            return false;
        }
    }
}
