/*
 * Tests that go through DataCRUD to save and read goods, sales, members and top-ups and check
 * stock, balances and flow numbers, through SysCfg to save and reload settings, and through
 * DataMgr to clean backup files. Each test builds its own goods and sales with the Receive and
 * NewSale helpers it inherits, then asserts on values read back from the database. Several tests
 * set static SysCfg fields (scale barcode layout, decimal rules, cost settle type) before calling
 * the code that reads them, so those assignments must come first.
 */
using System;
using System.IO;
using Xunit;
using obriTro.Data;
using obriTro.Data.Model;

namespace obriTro.Tests
{
    /// <summary>
    /// The data layer's jobs through DataCRUD and DataMgr, each on a fresh database made from Jxc.sql.
    /// </summary>
    public class DataTests : TestDb
    {
        /// <summary>
        /// SaveGoodsInfo is given B1 in both calls, the number the goods had when read; moving it
        /// to A1, which the other goods already holds, must be refused, while the earlier rename to
        /// 梨 stays stored.
        /// </summary>
        [Fact]
        public void EditingGoodsKeepsNumbersUnique()
        {
            Receive("A1", 1, 1);
            Receive("B1", 1, 1);
            GoodsInfo goods = DataCRUD.GetGoodsInfo("B1");
            goods.品名 = "梨";
            Assert.True(DataCRUD.SaveGoodsInfo(goods, "B1"));
            goods.编号 = "A1";
            Assert.False(DataCRUD.SaveGoodsInfo(goods, "B1"));
            Assert.Equal("梨", DataCRUD.GetGoodsInfo(goods.GoodsID).品名);
        }

        /// <summary>
        /// Stock of 10 received, a sale of 4 leaves 6; a full recalculation must give the same 6,
        /// and deleting the sale must bring the stock back to 10.
        /// </summary>
        [Fact]
        public void SaleLowersStockAndDeletingItRestoresIt()
        {
            Receive("A1", 10, 2);
            GoodsInfo goods = DataCRUD.GetGoodsInfo("A1");
            PosInfo sale = NewSale("A1", 4);
            Assert.True(DataCRUD.SavePosInfo(sale));
            Assert.Equal(6, DataCRUD.GetGoodsInfo(goods.GoodsID).库存数量);

            PosInfo read = DataCRUD.GetPosInfo(sale.流水号);
            Assert.Equal(sale.ID, read.ID);
            Assert.Equal(16, read.实收);
            Assert.Equal(1, read.DataPosDetail.Rows.Count);
            // The incremental booking of the sale agrees with a full recalculation.
            Assert.True(DataCRUD.RecalcGoodsAccount(goods.GoodsID));
            Assert.Equal(6, DataCRUD.GetGoodsInfo(goods.GoodsID).库存数量);

            Assert.True(DataCRUD.DeletePosInfo(sale.ID));
            // The sale is read here by its ID rather than by the 流水号 used above; null shows the
            // sale row is gone.
            Assert.Null(DataCRUD.GetPosInfo(sale.ID));
            Assert.Equal(10, DataCRUD.GetGoodsInfo(goods.GoodsID).库存数量);
        }

        /// <summary>
        /// Sale numbers are today's date as yyyyMMdd followed by a four-digit counter that starts
        /// at 0001 and goes up by one with each saved sale of the day.
        /// </summary>
        [Fact]
        public void SaleFlowNumbersFollowOnWithinTheDay()
        {
            Receive("A1", 10, 2);
            string strToday = DateTime.Now.ToString("yyyyMMdd");
            PosInfo first = NewSale("A1", 1);
            DataCRUD.SavePosInfo(first);
            PosInfo second = NewSale("A1", 1);
            DataCRUD.SavePosInfo(second);
            Assert.Equal(strToday + "0001", first.流水号);
            Assert.Equal(strToday + "0002", second.流水号);
        }

        [Fact]
        public void MemberTopUpRaisesTheBalanceAndACardSaleSpendsIt()
        {
            MemberInfo member = new MemberInfo();
            member.卡号 = "M001";
            member.姓名 = "张三";
            Assert.True(DataCRUD.SaveMemberInfo(member));
            member = DataCRUD.GetMemberInfo(0, "M001");

            MemberRechargeInfo recharge = new MemberRechargeInfo();
            recharge.会员ID = member.ID;
            recharge.流水号 = DataCRUD.GetNewFlowNo_Recharge();
            recharge.付款金额 = recharge.充值金额 = 100;
            Assert.True(DataCRUD.SaveMemberRechargeInfo(recharge));
            Assert.Equal(100, DataCRUD.GetMemberInfo(member.ID).账户余额);
            // After one saved top-up the next number ends in 0002, so recharge numbers count the
            // day's top-ups and carry the MR prefix ahead of the date.
            Assert.Equal("MR" + DateTime.Now.ToString("yyyyMMdd") + "0002", DataCRUD.GetNewFlowNo_Recharge());

            Receive("A1", 10, 2);
            PosInfo sale = NewSale("A1", 5);
            sale.会员ID = member.ID;
            sale.积分 = 5;
            sale.储值卡 = 20;
            sale.现金 = sale.实收 - sale.储值卡;
            Assert.True(DataCRUD.SavePosInfo(sale));
            member = DataCRUD.GetMemberInfo(member.ID);
            // The balance of 100 loses the 20 paid by card, giving 80, and the sale's 5 points go
            // onto the new member's points.
            Assert.Equal(80, member.账户余额);
            Assert.Equal(5, member.积分);

            // Deleting the top-up recalculates the balance from what is left.
            Assert.True(DataCRUD.DeleteMemberRechargeInfo(recharge.ID));
            // With the top-up of 100 gone, only the card payment of 20 is left, so the balance
            // comes out at −20; a negative balance is kept rather than refused.
            Assert.Equal(-20, DataCRUD.GetMemberInfo(member.ID).账户余额);
        }

        /// <summary>
        /// Each value is saved, then overwritten with a different one, then reloaded, so a passing
        /// assert shows the value came back from the database, including the byte array and the
        /// decimal font size.
        /// </summary>
        [Fact]
        public void SettingsAreSavedAndReloaded()
        {
            SysCfg.m_strPrinterPort = "COM7";
            SysCfg.m_nCostSettleType = 1;
            SysCfg.m_PosDecimalType = DecimalHandleType.进位;
            SysCfg.m_dcBill_FontSize = 10.5m;
            SysCfg.m_WeightScale_ProtocolData = new byte[] { 0x05, 0x11 };
            SysCfg.SaveDbConfig();

            SysCfg.m_strPrinterPort = "LPT1";
            SysCfg.m_nCostSettleType = 0;
            SysCfg.m_PosDecimalType = DecimalHandleType.四舍五入;
            SysCfg.m_dcBill_FontSize = 9;
            SysCfg.m_WeightScale_ProtocolData = null;
            SysCfg.LoadDbConfig();
            Assert.Equal("COM7", SysCfg.m_strPrinterPort);
            Assert.Equal(1, SysCfg.m_nCostSettleType);
            Assert.Equal(DecimalHandleType.进位, SysCfg.m_PosDecimalType);
            Assert.Equal(10.5m, SysCfg.m_dcBill_FontSize);
            Assert.Equal(new byte[] { 0x05, 0x11 }, SysCfg.m_WeightScale_ProtocolData);
            Assert.Equal(m_strDir + Path.DirectorySeparatorChar, SysCfg.m_strBackupPath);
        }

        /// <summary>
        /// With 30 days set, .FastB files 31 days old are removed, both backup. and before-import
        /// names; today's backup, a before-import file whose name holds only a year, and an old
        /// backup with a .db extension must stay.
        /// </summary>
        [Fact]
        public void BackupCleaningDeletesOnlyOldFullBackups()
        {
            SysCfg.m_nCleanBackupFileDays = 30;
            string strOld = DateTime.Now.AddDays(-31).ToString(DataConst.DATE_FORMAT);
            string[] strKept = { "backup." + DateTime.Now.ToString(DataConst.DATE_FORMAT) + ".FastB", "导入前-2020.FastB", "backup." + strOld + ".db" };
            string[] strDeleted = { "backup." + strOld + ".FastB", string.Format(DataConst.BACKUP_FILE_FORMAT, DataConst.BACKUP_FILE_FORMAT_BEFORE_IMPORT, strOld) };
            foreach (string strFile in strKept)
                File.WriteAllText(Path.Combine(m_strDir, strFile), "");
            foreach (string strFile in strDeleted)
                File.WriteAllText(Path.Combine(m_strDir, strFile), "");

            Assert.True(DataMgr.Instance.Backup_Clean());
            foreach (string strFile in strKept)
                Assert.True(File.Exists(Path.Combine(m_strDir, strFile)), strFile);
            foreach (string strFile in strDeleted)
                Assert.False(File.Exists(Path.Combine(m_strDir, strFile)), strFile);
        }

        [Fact]
        public void ScaleBarcodeGivesGoodsNumberWeightAndPrice()
        {
            SysCfg.m_bUseScaleBar = SysCfg.m_bUseScaleBar_Weight = SysCfg.m_bUseScaleBar_Price = true;
            SysCfg.m_bUseScaleBar_Money = false;
            SysCfg.m_nScaleBarGoodsLen = 7;
            SysCfg.m_nScaleBarWeightPos = 8;
            SysCfg.m_nScaleBarWeightLen = 5;
            SysCfg.m_nScaleBarPricePos = 13;
            SysCfg.m_nScaleBarPriceLen = 5;
            double dbPrice, dbWeight, dbMoney;
            // In 20001230125000899 the goods number is the first 7 characters, 2000123; the weight
            // is 5 characters from position 8, 01250, read as 1.25; the price is 5 characters from
            // position 13, 00899, read as 8.99. The 12-character code is too short to hold the
            // price and is refused.
            Assert.True(DataCRUD.GetScaleBarWeight("20001230125000899", out dbPrice, out dbWeight, out dbMoney));
            Assert.Equal(new[] { 8.99, 1.25 }, new[] { dbPrice, dbWeight });
            Assert.False(DataCRUD.GetScaleBarWeight("200012301250", out dbPrice, out dbWeight, out dbMoney));
        }

        [Fact]
        public void CostFollowsTheSettleTypeAndTillAmountsFollowTheDecimalAndMaLingRules()
        {
            Receive("A1", 10, 2);
            DataCRUD.AddLibIn("A1", 10, 4, 8, "", InOutType.InSupply, 0);
            double dbCost = 0, dbSale = 0;
            SysCfg.m_nCostSettleType = 0;
            Assert.True(ThisPublic.GetCostPrice("A1", ref dbCost, ref dbSale, 0));
            Assert.Equal(new[] { 4d, 4d }, new[] { dbCost, dbSale });
            SysCfg.m_nCostSettleType = 1;
            ThisPublic.GetCostPrice("A1", ref dbCost, ref dbSale, 0);
            Assert.Equal(3, dbCost);

            SysCfg.m_PosDecimalCount = DecimalCountType.零位;
            SysCfg.m_PosDecimalType = DecimalHandleType.进位;
            // No decimals with rounding up turns 12.05 into 13; one decimal turns 12.31 into 12.4;
            // with cutting off instead, 12.39 becomes 12.3.
            Assert.Equal(13, ThisPublic.GetPosShoudPay(12.05));
            SysCfg.m_PosDecimalCount = DecimalCountType.一位;
            Assert.Equal(12.4, ThisPublic.GetPosShoudPay(12.31));
            SysCfg.m_PosDecimalType = DecimalHandleType.舍去;
            Assert.Equal(12.3, ThisPublic.GetPosShoudPay(12.39));

            // 抹零 alternates between the yuan and the jiao.
            Assert.Equal(0.37, SysCfg.GetMaLing(12.37, 0));
            // The second argument is the previous 抹零: with none, 12.37 drops 0.37; after 0.37 only
            // the fen, 0.07, is dropped; after 0.07 it goes back to 0.37.
            Assert.Equal(0.07, SysCfg.GetMaLing(12.37, 0.37));
            Assert.Equal(0.37, SysCfg.GetMaLing(12.37, 0.07));
        }
    }
}
