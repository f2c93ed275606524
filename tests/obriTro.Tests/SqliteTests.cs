using System;
using System.IO;
using Xunit;
using ZalneNex.Db;

namespace obriTro.Tests
{
    public class SqliteTests
    {
        [Fact]
        public void ExecuteNonQueryBindsValuesAndReportsErrorsAsMinusOne()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            Sqlite db = new Sqlite();
            db.OpenDb(file);
            Assert.True(db.IsOpened);
            db.ExecuteNonQuery("create table t(名称 text, 数量 real)");
            Assert.Equal(1, db.ExecuteNonQuery("insert into t values(?, ?)", "苹果", 2.5));
            Assert.Equal(2.5, Convert.ToDouble(db.ExecuteScale("select 数量 from t where 名称=?", "苹果")));
            Assert.Equal(-1, db.ExecuteNonQuery("insert into missing values(1)"));
            db.CloseDb();
            File.Delete(file);
        }
    }
}
