/*
 * Tests that drive the till's own device code (cash drawer, customer display, receipt printer,
 * scale, till setup and the ticket-language dialog) against pseudo-terminals. Each test first puts
 * its settings into the static SysCfg fields, and for named ports a symlink, and only then calls
 * the code under test. It then reads or writes the master side through PseudoTerminal. The
 * constructor points the working directory at the test database folder, and Dispose points it
 * back. PseudoTerminal opens its master side non-blocking, so its reads poll with short sleeps.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using obriTro.Data;
using obriTro.Data.Model;
using obriTro.POS;
using obriTro.POS.Print;

namespace obriTro.Tests
{
    /// <summary>
    /// The till's devices (drawer, display, printer, scale) on pseudo-terminals: the port setting
    /// names the terminal, the program's own port code writes to it, the test holds the other side.
    /// Mono opens a terminal as a serial port only with stubs/SerialLines preloaded (the test
    /// project does that).
    /// </summary>
    public class DeviceTests : TestDb
    {
        /// <summary>
        /// The folder in force before this test changed it, kept so Dispose can point the process
        /// back to it.
        /// </summary>
        readonly string m_strOldDir = Environment.CurrentDirectory;

        public DeviceTests()
        {
            // LinkAs and the Ini entries work relative to this folder, so names like 有线COM1 or
            // USB001 end up inside m_strDir.
            Environment.CurrentDirectory = m_strDir;
        }

        public override void Dispose()
        {
            // The working directory is process-wide, so it is restored before the base class's own
            // cleanup.
            Environment.CurrentDirectory = m_strOldDir;
            base.Dispose();
        }

        [Fact]
        public void DrawerAndDisplayGetTheirCommandsOnTheirPorts()
        {
            using (PseudoTerminal box = new PseudoTerminal())
            using (PseudoTerminal display = new PseudoTerminal())
            {
                // The drawer's port is a wired one ("有线…"): the name is opened as given.
                box.LinkAs("有线COM1");
                // SysCfg members are static, so these settings stay in effect for whatever runs
                // later in the same process.
                SysCfg.m_bUseBox = true;
                SysCfg.m_strBoxPort = "有线COM1";
                BoxHandler.OpenBox();
                // Read returns once at least five bytes have come, or after 200 tries, so a short
                // write fails the comparison rather than hanging the test.
                Assert.Equal(new byte[] { 0x1B, 0x70, 0x00, 0x19, 0xFA }, box.Read(5));

                SysCfg.m_bUseDisplay = true;
                SysCfg.m_dtDisplayType = DisplayType.dt8LED;
                SysCfg.m_strDisplayPort = display.SlavePath;
                // With dt8LED the 15 bytes checked hold two escape sequences and then only the
                // second number: 12.5 is sent as 00012.50, then a carriage return (3 + 3 + 8 + 1 =
                // 15 bytes).
                DisplayHandler.SendData(DisplayHandler.DisplayCommand.PriceAndTotal, 3.5d, 12.5d);
                Assert.Equal("\x1bs2\x1bQA00012.50\r", Encoding.ASCII.GetString(display.Read(15)));
                // Closes the port object that Instance holds for this path before the terminal's
                // master side is closed.
                SerialControl.Instance(display.SlavePath).Close();

                SysCfg.m_bUseDisplay = false;
                // With the display switched off, SendData reports false even for Clear.
                Assert.False(DisplayHandler.SendData(DisplayHandler.DisplayCommand.Clear, 0d, 0d));
            }
        }

        /// <summary>
        /// What the print sends to the printer named <paramref name="strPort"/> (a terminal linked under that name, UTF-8 by its
        /// Config.ini entry), up to the closing ESC i.
        /// </summary>
        static string PrintedOn(string strPort, Action print)
        {
            using (PseudoTerminal printer = new PseudoTerminal())
            {
                printer.LinkAs(strPort);
                // The entry is keyed by the port's name, which makes the printout UTF-8 to match
                // the decoding at the return.
                new ZalneNex.Utility.Ini().IniWriteValue(strPort, "Port", "utf-8");
                SysCfg.m_bUsePrinter = true;
                SysCfg.m_strPrinterPort = strPort;
                print();
                // If ESC i never arrives, ReadUntil gives up after 200 reads and returns what it
                // has, so the caller's asserts fail.
                return Encoding.UTF8.GetString(printer.ReadUntil(new byte[] { 27, 105 }));
            }
        }

        [Fact]
        public void SettlementSlipIsPrintedOnTheUsbPrinterWithItsTotals()
        {
            NeedMain();
            SettlementInfo info = new SettlementInfo();
            info.收银员 = "张三";
            info.上班时间 = new DateTime(2024, 1, 2, 8, 0, 0);
            info.下班时间 = new DateTime(2024, 1, 2, 17, 30, 0);
            info.时间 = info.下班时间;
            info.销售_商品数量 = 12;
            info.销售_实收金额 = 230.5;
            info.退货_商品数量 = 2;
            info.退货_实退金额 = 30.5;
            Assert.True(DataCRUD.SaveSettlement(info));
            // The largest ID is taken to be the slip just saved.
            long nID = (long)Scalar("select max(ID) from 交班结算");

            SysCfg.m_nPrintAdditionalLines = 2;
            string strTicket = PrintedOn("USB001", () => PrinterHandler.DoPrintSettlement(nID));

            Assert.Contains("收银员:张三", strTicket);
            // From 08:00 to 17:30 is 9 hours 30 minutes 0 seconds.
            Assert.Contains("工作时间:9小时30分0秒", strTicket);
            // 统计: net quantity and money, tickets summed.
            Assert.Contains("商品数量:10", strTicket);
            // 230.5 taken in less 30.5 refunded gives 200.00.
            Assert.Contains("实收金额:200.00", strTicket);
            // Two additional lines show up as two newlines before the closing ESC i.
            Assert.EndsWith("\n\n\x1bi", strTicket);
        }

        [Fact]
        public void SaleTicketListsTheLinesAndTotalsNetOfReturns()
        {
            NeedMain();
            DataMgr.Instance.ExecuteNonQuery("insert into T_Goods(编号, 品名, 规格) values('6900000000021', '面包', '袋')");
            long nGoodsID = (long)Scalar("select max(GoodsID) from T_Goods");
            DataMgr.Instance.ExecuteNonQuery("insert into tb_posinfo(流水号, 类型ID) values('202401020001', 0)");
            long nPosID = (long)Scalar("select max(ID) from tb_posinfo");
            // Two detail rows for the same goods, 3 and 1 at 4.5, come to 4 pieces and 13.5 + 4.5
            // = 18.00.
            DataMgr.Instance.ExecuteNonQuery("insert into tb_posdetail(PosID, 流水号, GoodsID, 编号, 数量, 单价, 金额) values(?, '202401020001', ?, '6900000000021', 3, 4.5, 13.5)", nPosID, nGoodsID);
            DataMgr.Instance.ExecuteNonQuery("insert into tb_posdetail(PosID, 流水号, GoodsID, 编号, 数量, 单价, 金额) values(?, '202401020001', ?, '6900000000021', 1, 4.5, 4.5)", nPosID, nGoodsID);

            // The ticket width used to lay out each line.
            SysCfg.m_nPrintLenCharCount = 32;
            // Dropping \r first lets a split on \n yield clean lines whether the printout uses
            // CRLF or LF.
            string[] lines = PrintedOn("USB002", () => PrinterHandler.DoPrintOut("202401020001")).Replace("\r", "").Split('\n');

            // One line per goods (code and spec, then name, price, quantity, amount), then the totals.
            int i = Array.IndexOf(lines, "6900000000021 袋");
            // Greater than zero, because lines come before the first goods line.
            Assert.True(i > 0);
            Assert.Matches(@"^面包\s+4\.50\s+4\s+18\.00$", lines[i + 1]);
            // Lines i+3 and i+4 hold the ticket totals, equal here to the single goods' 4 and
            // 18.00.
            Assert.Equal("4", lines[i + 3]);
            Assert.Equal("18.00", lines[i + 4]);
        }

        [Fact]
        public void ScaleFramesBecomeWeightsAndUnusedPositionsAreSkipped()
        {
            using (PseudoTerminal scale = new PseudoTerminal())
            {
                // The positions are 1-based, like the frame layout: marker at 1, six digits at 2
                // to 7, end marker at 8, eight bytes in all.
                SysCfg.m_WeightScale_Port = scale.SlavePath;
                SysCfg.m_WeightScale_Bounds = 9600;
                SysCfg.m_WeightScale_DataFirst = 0x02;
                SysCfg.m_WeightScale_DataLast = 0x03;
                SysCfg.m_WeightScale_Index1 = 2;
                SysCfg.m_WeightScale_Index2 = 3;
                SysCfg.m_WeightScale_Index3 = 4;
                SysCfg.m_WeightScale_Index4 = 5;
                SysCfg.m_WeightScale_Index5 = 6;
                SysCfg.m_WeightScale_Index6 = 7;
                SysCfg.m_WeightScale_IndexLast = 8;
                SysCfg.m_WeightScale_DataLength = 8;
                SerialControlScale serial = new SerialControlScale();
                decimal dcWeight = -1;
                serial.eReceiveWeight += w => dcWeight = w;
                // The port's Error text becomes the failure message if opening fails.
                Assert.True(serial.Open(), serial.Error);
                // Weights are only reported once Start is set.
                serial.Start = true;

                // Noise before the start marker is skipped; digits 0,0,1,2,3,4 give 1.234.
                scale.Write(Encoding.ASCII.GetBytes("x\x02" + "001234\x03"));
                Assert.True(WaitFor(() => dcWeight == 1.234m));

                // 0 (as the till settings store it) leaves a position out: no hundreds, no end marker.
                SysCfg.m_WeightScale_Index1 = 0;
                SysCfg.m_WeightScale_IndexLast = 0;
                SysCfg.m_WeightScale_DataLength = 7;
                // A seven-byte frame: 02, a space at the unused hundreds position, then 2, 5, 5,
                // 0, 0 as tens to thousandths, which gives 25.500.
                scale.Write(Encoding.ASCII.GetBytes("\x02 25500"));
                Assert.True(WaitFor(() => dcWeight == 25.5m));
                serial.Close();
            }
        }

        [Fact]
        public void TillSetupShowsTheLockKeyAndSavesTheScale()
        {
            using (PseudoTerminal scale = new PseudoTerminal())
            {
                ZalneNex.Utility.Ini ini = new ZalneNex.Utility.Ini();
                // Stored before the dialog loads, because Load reads the lock key from the ini.
                ini.IniWriteInt("ShortcutLock", "ModKey", (int)ZalneNex.Utility.RegisterHotKeyClass.MODKEY.ALT);
                ini.IniWriteInt("ShortcutLock", "Key", (int)Keys.K);
                SysCfg.m_WeightScale_Use = false;
                dlgPosSetup frm = new dlgPosSetup();
                // The handler is invoked directly, so the form is never shown.
                Call(frm, "dlgPosSetup_Load", null, EventArgs.Empty);
                Assert.Contains("Alt", Get<DevExpress.XtraEditors.LabelControl>(frm, "lblLockHotkey").Text);
                Assert.Contains("K", Get<DevExpress.XtraEditors.LabelControl>(frm, "lblLockHotkey").Text);

                Get<DevExpress.XtraEditors.CheckEdit>(frm, "chkUseScale").Checked = true;
                Get<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cboPort").Text = scale.SlavePath;
                // The text "0" is saved as 0, meaning no thousandths digit.
                Get<DevExpress.XtraEditors.ComboBoxEdit>(frm, "cboIndex6").Text = "0";
                Get<DevExpress.XtraEditors.CheckEdit>(frm, "chkHideAfterPay").Checked = true;
                Call(frm, "btnOK_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.True(SysCfg.m_WeightScale_Use);
                Assert.Equal(scale.SlavePath, SysCfg.m_WeightScale_Port);
                // Confirms that the OK handler copies the combo value into the static settings.
                Assert.Equal(0, SysCfg.m_WeightScale_Index6);
                Assert.True(SysCfg.m_bPosCloseHide);
                // The form is never shown, so it is disposed by hand.
                frm.Dispose();
            }
        }

        [Fact]
        public void TicketLanguageTakesTheTranslationsOfTheList()
        {
            LangManage lang = LangManage.TempInstance;
            obriTro.SysManage.dlgLang dlg = new obriTro.SysManage.dlgLang(lang);
            Call(dlg, "dlgLang_Load", null, EventArgs.Empty);
            // A 原文 edited into a repeat of another keeps the first translation.
            Get<System.Data.DataTable>(dlg, "m_dtLang").Rows.Add("Total", "合计");
            Get<System.Data.DataTable>(dlg, "m_dtLang").Rows.Add("Total", "总计");
            Call(dlg, "btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
            // Only the first row with a given 原文 reaches the dictionary.
            Assert.Equal("合计", lang.m_dictLang["Total"]);
        }
    }

    /// <summary>
    /// A pseudo-terminal: SlavePath is what a port setting names, the test reads and writes the
    /// master side.
    /// </summary>
    sealed class PseudoTerminal : IDisposable
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int symlink(string target, string linkpath);

        /// <summary>
        /// These flag values follow Linux; other systems number them differently.
        /// </summary>
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, F_SETFL = 4;
        readonly int m_fd;
        public readonly string SlavePath;

        public PseudoTerminal()
        {
            // O_NOCTTY stops the master from becoming the process's controlling terminal.
            m_fd = posix_openpt(O_RDWR | O_NOCTTY);
            // grantpt and unlockpt must both run before the slave path can be opened by the port
            // code.
            grantpt(m_fd);
            unlockpt(m_fd);
            // ptsname returns a static buffer, so it is copied into a managed string at once.
            SlavePath = Marshal.PtrToStringAnsi(ptsname(m_fd));
            // Non-blocking mode makes read return -1 at once when nothing is waiting, which lets
            // Read poll.
            fcntl(m_fd, F_SETFL, O_NONBLOCK);
        }

        /// <summary>
        /// A port name in the current folder (e.g. USB001) that opens this terminal.
        /// </summary>
        public void LinkAs(string strName)
        {
            // Makes a link under the current folder that points at the slave, so a bare port name
            // opens this terminal.
            symlink(SlavePath, Path.Combine(Environment.CurrentDirectory, strName));
        }

        public byte[] Read(int nCount)
        {
            return Read(got => got.Length >= nCount);
        }

        public byte[] ReadUntil(byte[] tail)
        {
            // Checks only the tail of everything read so far, so the marker may be split across
            // reads.
            return Read(got => got.Length >= tail.Length && got.Skip(got.Length - tail.Length).SequenceEqual(tail));
        }

        /// <summary>
        /// Reads until what came is enough, in up to 200 reads (25 ms apart while nothing comes).
        /// </summary>
        byte[] Read(Func<byte[], bool> enough)
        {
            MemoryStream ms = new MemoryStream();
            byte[] buffer = new byte[4096];
            // The condition is checked before every read; when nothing comes the wait adds up to
            // about 200 × 25 ms = 5 seconds.
            for (int i = 0; i < 200 && !enough(ms.ToArray()); i++)
            {
                // -1 (no data yet) and 0 both lead to a sleep; only positive counts are kept.
                long n = (long)read(m_fd, buffer, (IntPtr)buffer.Length);
                if (n > 0) ms.Write(buffer, 0, (int)n); else Thread.Sleep(25);
            }
            return ms.ToArray();
        }

        public void Write(byte[] data)
        {
            // The whole buffer goes out in a single write call.
            write(m_fd, data, (IntPtr)data.Length);
        }

        public void Dispose()
        {
            // Closing the master ends the pair; any link made by LinkAs is left in the folder.
            close(m_fd);
        }
    }
}
