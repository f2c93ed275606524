using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using obriTro.SysManage.Import;
using Xunit;
using ZalneNex.Reg;
using ZalneNex.Utility;

namespace obriTro.Tests
{
    public class ZalneNexTests
    {
        [Fact]
        public void IniWritesReadBackAndReplacesKeys()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            Ini ini = new Ini(file);
            Assert.Equal("POS机", ini.IniReadValue("Recharge", "PayType", "POS机"));
            ini.IniWriteValue("Recharge", "PayType", "现金");
            ini.IniWriteInt("ShortcutLock", "Key", 76);
            ini.IniWriteInt("Recharge", "DisPrint", 0);
            ini.IniWriteValue("recharge", "paytype", "银行卡");
            Assert.Equal("银行卡", new Ini(file).IniReadValue("Recharge", "PayType", ""));
            Assert.Equal(0, ini.IniReadInt("Recharge", "DisPrint", 1));
            Assert.Equal(76, ini.IniReadInt("ShortcutLock", "Key", 0));
            Assert.Equal(5, File.ReadAllLines(file).Length);
            File.Delete(file);
        }

        [Fact]
        public void JianPinGivesPinyinInitialsOfHanzi()
        {
            Assert.Equal("ZGRM", JianPin2.GetJP("中国人民"));
            Assert.Equal("PGZ500ml", JianPin2.GetJP("苹果汁500ml"));
            Assert.Equal("AZ", JianPin2.GetJP("啊座"));
        }

        [Fact]
        public void DlMathRoundsHalfAwayFromZero()
        {
            Assert.Equal(2.68, DlMath.Round(2.675));
            Assert.Equal(2.35m, DlMath.Round(2.345m));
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
                Regs.WriteItem(Const.REG_SEC, Const.KEY_DATE_SERVER, regDaysAgo < 0 ? "" : reg.DESEncrypt(DateTime.Today.AddDays(-regDaysAgo).ToString("yyyyMMdd")));
                ini.IniWriteValue(Ini.INI_DATE_SEC, Ini.INI_KEY, reg.DESEncrypt(DateTime.Today.AddDays(-fileDaysAgo).ToString("yyyyMMdd")));
            };
            try
            {
                start(10, 10);
                Assert.InRange(reg.GetCanUseDays(true), 19, 20);
                Assert.True(reg.CanUse(true));
                start(31, 31);
                Assert.Equal(0, reg.GetCanUseDays(true));
                Assert.False(reg.CanUse(true));
                // The clock set back before the stored start ends the trial too.
                start(-2, -2);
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
    
        class CodeSheet : ImportFromExcelEx
        {
            public List<object> Imported;
            protected override void InitTitle() { AddCol("编码", false); AddCol("单价", true); }
            public override string ParseRowData(DataRow dr, int nRowIndex)
            {
                if (GetDoubleValue(dr["单价"].ToString(), 2) < 0) return "单价为负";
                m_listData.Add(dr["编码"] + "=" + GetDoubleValue(dr["单价"].ToString(), 2));
                return "";
            }
            protected override bool DoImport() { Imported = new List<object>(m_listData); return true; }
        }

        static ImportFromExcelEx.MsgType RunImport(ImportFromExcelEx import, string file, List<string> messages)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            ImportFromExcelEx.MsgType last = ImportFromExcelEx.MsgType.normal;
            import.PostMessageHandler += (type, data, msg) =>
            {
                if (type == ImportFromExcelEx.MsgType.question) import.AnsweQuestion(((DataTable)data).Rows.Count == 1);
                if (type >= ImportFromExcelEx.MsgType.errorData && type != ImportFromExcelEx.MsgType.question) { lock (messages) messages.Add(msg); last = type; done.Set(); }
            };
            import.Init(file);
            import.Start();
            Assert.True(done.WaitOne(10000));
            return last;
        }

        [Fact]
        public void ExcelImportNeedsRequiredColumnsAndSkipsRejectedRowsOnlyWhenAllowed()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Action<string[][]> write = rows =>
            {
                HSSFWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet("Sheet1");
                for (int r = 0; r < rows.Length; r++)
                {
                    IRow row = sheet.CreateRow(r);
                    for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
                }
                using (FileStream fs = File.Create(file)) book.Write(fs);
            };
            List<string> messages = new List<string>();
            write(new[] { new[] { "单价" }, new[] { "1.5" } });
            Assert.Equal(ImportFromExcelEx.MsgType.errorData, RunImport(new CodeSheet(), file, messages));
            Assert.Contains("编码", messages[0]);

            write(new[] { new[] { "编码", "单价", "备注" }, new[] { "A1", "2.345" }, new[] { "", "" }, new[] { "B2", "-1" }, new[] { "C3", "" } });
            CodeSheet import = new CodeSheet();
            Assert.Equal(ImportFromExcelEx.MsgType.complete, RunImport(import, file, messages));
            Assert.Equal(new object[] { "A1=2.35", "C3=0" }, import.Imported);
            File.Delete(file);
        }
    }
}
