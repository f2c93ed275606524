using System;
using System.IO;
using Xunit;
using ZalneNex.Db;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.SysManage;

namespace obriTro.Tests
{
    /// <summary>
    /// The start: the login through dlgLogin's own code, and the permission check the main window uses.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void LoginChecksThePasswordAgainstTheUserTable()
        {
            string strSqlFile = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strSqlFile, "src", "Data", "Jxc.sql")))
                strSqlFile = Path.GetDirectoryName(strSqlFile.TrimEnd(Path.DirectorySeparatorChar));
            File.Delete(DataConst.DbFilePath);
            Assert.True(DataMgr.Instance.OpenDb());
            Sqlite.SetInstance(DataMgr.Instance);
            DataMgr.Instance.ExecuteNonQuery(File.ReadAllText(Path.Combine(strSqlFile, "src", "Data", "Jxc.sql")));
            DataMgr.Instance.CloseDb();
            try
            {
                Assert.True(dlgLogin.OpenData());
                Assert.Contains("admin", dlgLogin.GetUserNames());
                using (dlgLogin dlg = new dlgLogin())
                {
                    DataUser.CurrentUser = null;
                    Assert.False(dlg.CheckLogin("admin", "wrong"));
                    Assert.False(dlg.CheckLogin("", "admin"));
                    Assert.False(dlg.CheckLogin("nobody", "admin"));
                    Assert.Null(DataUser.CurrentUser);

                    Assert.True(dlg.CheckLogin("admin", "admin"));
                    Assert.Equal(1, DataUser.CurrentUser.ID);
                }
            }
            finally
            {
                DataMgr.Instance.CloseDb();
                File.Delete(DataConst.DbFilePath);
            }
        }

        [Fact]
        public void MainGrantsOnlyTheUsersPowersAndEveryPowerToTheAdministrator()
        {
            UserInfo user = new UserInfo();
            user.ID = 2;
            user.权限 = (int)PowerType.商品管理_统计 + "#" + (int)PowerType.商品销售_收银台;
            DataUser.SetCurrentUser(user);
            Assert.True(Main.HaveAuthorize(PowerType.商品管理_统计));
            Assert.True(Main.HaveAuthorize(PowerType.商品销售_收银台));
            Assert.False(Main.HaveAuthorize(PowerType.商品入库_添加));

            UserInfo admin = new UserInfo();
            admin.ID = 1;
            DataUser.SetCurrentUser(admin);
            Assert.True(Main.HaveAuthorize(PowerType.商品入库_添加));
        }
    }
}
