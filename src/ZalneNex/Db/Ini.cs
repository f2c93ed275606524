/*
 * Reads and writes string and integer settings as key-value rows in table tblIni through the
 * shared Sqlite instance; the integer methods convert through the string ones.
 */
namespace ZalneNex.Db
{
    /// <summary>
    /// 存在数据库中的配置项(表 tblIni，键-值)，随数据库一起备份和还原
    /// </summary>
    public static class Ini
    {
        public static string IniDbReadString(string strKey, string strDefault)
        {
            object value = Sqlite.Instance.ExecuteScale("SELECT Value FROM tblIni WHERE Key = ?", strKey);
            // A missing row and a NULL Value both fall back to the default.
            if (value == null || value is System.DBNull)
            {
                return strDefault;
            }
            return value.ToString();
        }

        public static int IniDbReadInt(string strKey, int nDefault)
        {
            int nValue;
            // Missing or non-numeric values give nDefault; for example, "12" gives 12, but "abc"
            // gives the default.
            if (int.TryParse(IniDbReadString(strKey, ""), out nValue))
            {
                return nValue;
            }
            return nDefault;
        }

        public static bool IniDbWriteString(string strKey, string strValue)
        {
            // INSERT OR REPLACE overwrites an existing row only when Key has a unique constraint;
            // true means at least one row changed.
            return Sqlite.Instance.ExecuteNonQuery("INSERT OR REPLACE INTO tblIni (Key, Value) VALUES (?, ?)", strKey, strValue) > 0;
        }

        public static bool IniDbWriteInt(string strKey, int nValue)
        {
            return IniDbWriteString(strKey, nValue.ToString());
        }
    }
}
