/*
 * Drives the login dialog and the permission checks against the fresh database that TestDb builds
 * for each test. The login test reopens the data through dlgLogin.OpenData before signing in. The
 * permission test sets the current user directly, asks Main.HaveAuthorize, and then reads a stored
 * power list through PowerManage.
 */
using Xunit;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.SysManage;

namespace obriTro.Tests
{
    /// <summary>
    /// The start: the login through dlgLogin's own code, and the permission check the main window uses.
    /// </summary>
    public class StartTests : TestDb
    {
        [Fact]
        public void LoginChecksThePasswordAgainstTheUserTable()
        {
            // The base constructor leaves the database open, so it is closed first and OpenData
            // has to open it again on its own.
            DataMgr.Instance.CloseDb();
            Assert.True(dlgLogin.OpenData());
            Assert.Contains("admin", dlgLogin.GetUserNames());
            using (dlgLogin dlg = new dlgLogin())
            {
                // Cleared so the check below can show that none of the three failed logins signs
                // anyone in.
                DataUser.CurrentUser = null;
                Assert.False(dlg.CheckLogin("admin", "wrong"));
                Assert.False(dlg.CheckLogin("", "admin"));
                Assert.False(dlg.CheckLogin("nobody", "admin"));
                Assert.Null(DataUser.CurrentUser);

                Assert.True(dlg.CheckLogin("admin", "admin"));
                Assert.Equal(1, DataUser.CurrentUser.ID);
            }
        }

        [Fact]
        public void MainGrantsOnlyTheUsersPowersAndEveryPowerToTheAdministrator()
        {
            UserInfo user = new UserInfo();
            user.ID = 2;
            // The stored list is the powers' numeric values joined by "#".
            user.权限 = (int)PowerType.商品管理_统计 + "#" + (int)PowerType.商品销售_收银台;
            DataUser.SetCurrentUser(user);
            Assert.True(Main.HaveAuthorize(PowerType.商品管理_统计));
            Assert.True(Main.HaveAuthorize(PowerType.商品销售_收银台));
            Assert.False(Main.HaveAuthorize(PowerType.商品入库_添加));

            // The stored list skips what is no power, and is written back with the powers alone.
            PowerManage power = new PowerManage("101#10101#abc#999");
            Assert.True(power.HasPower(PowerType.商品管理_修改));
            Assert.False(power.HasPower(PowerType.商品管理_删除));
            Assert.Equal("101#10101", power.GetPowerConfig());
            user.权限 = "101";
            Assert.False(user.IsInPower(PowerType.商品管理_删除));

            // A user with ID 1 and no power list set is still granted a power it was never given.
            UserInfo admin = new UserInfo();
            admin.ID = 1;
            DataUser.SetCurrentUser(admin);
            Assert.True(Main.HaveAuthorize(PowerType.商品入库_添加));
        }
    }
}
