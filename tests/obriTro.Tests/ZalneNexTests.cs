/*
 * Tests three ZalneNex helpers: pinyin initials, rounding and the trial-period check. The trial
 * test writes DES-encrypted yyyyMMdd start dates both to a registry value and to an ini file in
 * the system folder, then reads the remaining days through RegCommon. It saves both stored values
 * first and restores them in finally, so the machine's real trial state survives the test.
 */
using System;
using Xunit;
using ZalneNex.Reg;
using ZalneNex.Utility;

namespace obriTro.Tests
{
    public class ZalneNexTests
    {
        [Fact]
        public void JianPinGivesPinyinInitialsOfHanzi()
        {
            Assert.Equal("ZGRM", JianPin2.GetJP("中国人民"));
            // Latin letters and digits pass through unchanged; only the Hanzi become initials.
            Assert.Equal("PGZ500ml", JianPin2.GetJP("苹果汁500ml"));
            Assert.Equal("AZ", JianPin2.GetJP("啊座"));
        }

        [Fact]
        public void DlMathRoundsHalfAwayFromZero()
        {
            Assert.Equal(2.68, DlMath.Round(2.675));
            Assert.Equal(2.35m, DlMath.Round(2.345m));
            // The sign is kept while rounding away from zero: -1.005 becomes -1.01, not -1.00.
            Assert.Equal(-1.01, DlMath.Round(-1.005, 2));
            Assert.Equal(1.235, DlMath.Round(1.2345, 3));
        }

        [Fact]
        public void TrialCountsThirtyDaysFromTheEarlierStoredStart()
        {
            RegCommon reg = RegCommon.Instance;
            string file = Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\" + Ini.INI_FILE_KEY + Const.KEY_FILE_SERVER;
            Ini ini = new Ini(file);
            string oldReg = "";
            Regs.ReadItem(Const.REG_SEC, Const.KEY_DATE_SERVER, ref oldReg);
            string oldFile = ini.IniReadValue(Ini.INI_DATE_SEC, Ini.INI_KEY, "");
            Action<int, int> start = (regDaysAgo, fileDaysAgo) =>
            {
                // A negative day count writes an empty string, which stands for a cleared registry
                // value.
                Regs.WriteItem(Const.REG_SEC, Const.KEY_DATE_SERVER, regDaysAgo < 0 ? "" : reg.DESEncrypt(DateTime.Today.AddDays(-regDaysAgo).ToString("yyyyMMdd")));
                ini.IniWriteValue(Ini.INI_DATE_SEC, Ini.INI_KEY, reg.DESEncrypt(DateTime.Today.AddDays(-fileDaysAgo).ToString("yyyyMMdd")));
            };
            try
            {
                start(10, 10);
                // Ten days into thirty leaves 20; the range also accepts 19.
                Assert.InRange(reg.GetCanUseDays(true), 19, 20);
                Assert.True(reg.CanUse(true));
                start(31, 31);
                Assert.Equal(0, reg.GetCanUseDays(true));
                Assert.False(reg.CanUse(true));
                // The clock set back before the stored start ends the trial too.
                start(5, -2);
                Assert.False(reg.CanUse(true));
                // Clearing the registry value grants it anew, but the file still holds the old start.
                start(-1, 31);
                Assert.False(reg.CanUse(true));
            }
            finally
            {
                Regs.WriteItem(Const.REG_SEC, Const.KEY_DATE_SERVER, oldReg);
                ini.IniWriteValue(Ini.INI_DATE_SEC, Ini.INI_KEY, oldFile);
            }
        }
    }
}
