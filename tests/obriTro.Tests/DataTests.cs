using System;
using System.Data;
using System.IO;
using Xunit;
using ZalneNex.Db;
using obriTro.Data;
using obriTro.Data.Model;

// The program keeps one database connection in static singletons (DataMgr.Instance, Sqlite.Instance).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace obriTro.Tests
{
    /// <summary>
    /// The data layer's jobs through DataCRUD and DataMgr, each on a fresh database made from Jxc.sql.
    /// </summary>
    public class DataTests : IDisposable
    {
        readonly string m_strDir = Path.Combine(Path.GetTempPath(), "jxc" + Guid.NewGuid().ToString("N"));

        public DataTests()
        {
            Directory.CreateDirectory(m_strDir);
            string strSqlFile = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(strSqlFile, "src", "Data", "Jxc.sql")))
                strSqlFile = Path.GetDirectoryName(strSqlFile.TrimEnd(Path.DirectorySeparatorChar));
            File.Delete(DataConst.DbFilePath);
            Assert.True(DataMgr.Instance.OpenDb() && DataMgr.Instance.IsOpened);
            Sqlite.SetInstance(DataMgr.Instance);
            Assert.True(DataMgr.Instance.ExecuteNonQuery(File.ReadAllText(Path.Combine(strSqlFile, "src", "Data", "Jxc.sql"))) > 0);
            DataUser.SetCurrentUser(DataCRUD.GetUserInfo(0, "admin"));
            SysCfg.m_strBackupPath = m_strDir + Path.DirectorySeparatorChar;
        }

        public void Dispose()
        {
            DataMgr.Instance.CloseDb();
            File.Delete(DataConst.DbFilePath);
            Directory.Delete(m_strDir, true);
        }

        static GoodsInInfo NewGoodsIn(string strNo, double dbCount, double dbPrice)
        {
            GoodsInInfo info = new GoodsInInfo();
            info.编号 = strNo;
            info.品名 = "苹果" + strNo;
            info.单位 = "个";
            info.数量 = dbCount;
            info.进价 = dbPrice;
            info.零售价 = dbPrice * 2;
            info.金额 = dbCount * dbPrice;
            info.日期 = DateTime.Now;
            return info;
        }

        static PosInfo NewSale(GoodsInfo goods, double dbCount, long nMemberID, double dbCard)
        {
            PosInfo pos = new PosInfo();
            pos.流水号 = DataCRUD.GetNewFlowNo();
            pos.收银员 = "admin";
            pos.数量 = dbCount;
            pos.金额 = pos.应收 = pos.实收 = dbCount * goods.零售价;
            pos.储值卡 = dbCard;
            pos.现金 = pos.实收 - dbCard;
            pos.会员ID = nMemberID;
            pos.积分 = dbCount;
            DataTable dt = new DataTable();
            foreach (string strCol in new[] { "编号", "生产批号", "供应商" })
                dt.Columns.Add(strCol, typeof(string));
            foreach (string strCol in new[] { "出库价", "数量", "金额", "单价", "利润", "折扣", "折扣额", "成本价" })
                dt.Columns.Add(strCol, typeof(double));
            dt.Columns.Add("GoodsID", typeof(long));
            dt.Columns.Add("保质期", typeof(long));
            dt.Columns.Add("生产日期", typeof(object));
            dt.Columns.Add("到期日期", typeof(object));
            dt.Rows.Add(goods.编号, "", "", goods.零售价, dbCount, pos.金额, goods.零售价, pos.金额 - dbCount * goods.进价, 100, 0, goods.进价,
                goods.GoodsID, 0L, DBNull.Value, DBNull.Value);
            pos.DataPosDetail = dt;
            return pos;
        }

        [Fact]
        public void AdministratorLogsInWithTheHashedPassword()
        {
            UserInfo user = DataCRUD.GetUserInfo(0, "admin");
            Assert.Equal(ZalneNex.Utility.MD5Hashing.HashString("admin"), user.密码);
            Assert.True(user.IsAdmin && DataUser.HasPower(PowerType.系统管理_参数配置));
        }

        [Fact]
        public void GoodsReceiptSavesTheGoodsAndRaisesStock()
        {
            Assert.True(DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 10, 2)));
            GoodsInfo goods = DataCRUD.GetGoodsInfo("A1");
            Assert.Equal("苹果A1", goods.品名);
            Assert.Equal(10, goods.库存数量);
            Assert.Equal(20, goods.库存金额);

            // A second receipt at another price: stock adds up, the average cost is weighted.
            Assert.True(DataCRUD.AddLibIn("A1", 10, 4, 8, "", InOutType.InSupply, 0));
            goods = DataCRUD.GetGoodsInfo(goods.GoodsID);
            Assert.Equal(20, goods.库存数量);
            Assert.Equal(3, goods.库存均价);

            // The receipt reads back with the goods' own unit and member price.
            GoodsInInfo goodsIn = DataCRUD.GetGoodsInInfo((long)DataMgr.Instance.ExecuteScale("select min(ID) from gi"));
            Assert.Equal("A1", goodsIn.编号);
            Assert.Equal("个", goodsIn.单位);
        }

        [Fact]
        public void EditingGoodsKeepsNumbersUnique()
        {
            DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 1, 1));
            DataCRUD.SaveGoodsIn(NewGoodsIn("B1", 1, 1));
            GoodsInfo goods = DataCRUD.GetGoodsInfo("B1");
            goods.品名 = "梨";
            Assert.True(DataCRUD.SaveGoodsInfo(goods, "B1"));
            goods.编号 = "A1";
            Assert.False(DataCRUD.SaveGoodsInfo(goods, "B1"));
            Assert.Equal("梨", DataCRUD.GetGoodsInfo(goods.GoodsID).品名);
        }

        [Fact]
        public void GoodsIssueLowersStockAndDeletingItRestoresIt()
        {
            DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 10, 2));
            GoodsInfo goods = DataCRUD.GetGoodsInfo("A1");
            Assert.True(DataCRUD.AddLibOut(goods.GoodsID, "A1", 3, 2, "", InOutType.调库, 0));
            Assert.Equal(7, DataCRUD.GetGoodsInfo(goods.GoodsID).库存数量);

            GoodsOutInfo goodsOut = DataCRUD.GetGoodsOutInfo((long)DataMgr.Instance.ExecuteScale("select max(ID) from tb_GoodsOutDetail"));
            Assert.Equal(3, goodsOut.数量);
            Assert.True(DataCRUD.DeleteGoodsOut(goodsOut.ID));
            Assert.Equal(10, DataCRUD.GetGoodsInfo(goods.GoodsID).库存数量);
        }

        [Fact]
        public void SaleLowersStockAndDeletingItRestoresIt()
        {
            DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 10, 2));
            GoodsInfo goods = DataCRUD.GetGoodsInfo("A1");
            PosInfo sale = NewSale(goods, 4, 0, 0);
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
            Assert.Null(DataCRUD.GetPosInfo(sale.ID));
            Assert.Equal(10, DataCRUD.GetGoodsInfo(goods.GoodsID).库存数量);
        }

        [Fact]
        public void SaleFlowNumbersFollowOnWithinTheDay()
        {
            DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 10, 2));
            GoodsInfo goods = DataCRUD.GetGoodsInfo("A1");
            string strToday = DateTime.Now.ToString("yyyyMMdd");
            PosInfo first = NewSale(goods, 1, 0, 0);
            DataCRUD.SavePosInfo(first);
            PosInfo second = NewSale(goods, 1, 0, 0);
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
            Assert.Equal("MR" + DateTime.Now.ToString("yyyyMMdd") + "0002", DataCRUD.GetNewFlowNo_Recharge());

            DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 10, 2));
            Assert.True(DataCRUD.SavePosInfo(NewSale(DataCRUD.GetGoodsInfo("A1"), 5, member.ID, 20)));
            member = DataCRUD.GetMemberInfo(member.ID);
            Assert.Equal(80, member.账户余额);
            Assert.Equal(5, member.积分);

            // Deleting the top-up recalculates the balance from what is left.
            Assert.True(DataCRUD.DeleteMemberRechargeInfo(recharge.ID));
            Assert.Equal(-20, DataCRUD.GetMemberInfo(member.ID).账户余额);
        }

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

        [Fact]
        public void SettlementReadsBackIntoTheSameFields()
        {
            SettlementInfo info = new SettlementInfo();
            info.收银员 = "admin";
            info.销售_会员积分 = 1;
            info.销售_小票数量 = 2;
            info.销售_实收金额 = 3;
            info.退货_实退金额 = 4;
            info.退货_小票数量 = 5;
            Assert.True(DataCRUD.SaveSettlement(info));
            SettlementInfo read = DataCRUD.GetSettlementInfo(info.ID);
            Assert.Equal(new object[] { 1d, 2L, 3d, 4d, 5L },
                new object[] { read.销售_会员积分, read.销售_小票数量, read.销售_实收金额, read.退货_实退金额, read.退货_小票数量 });
            Assert.True(DataCRUD.DeleteSettlementInfo(info.ID));
        }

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
        public void BackupCopiesTheDatabase()
        {
            Assert.True(DataMgr.Instance.Backup_BeforeImport());
            Assert.Single(Directory.GetFiles(m_strDir, DataConst.BACKUP_FILE_FORMAT_BEFORE_IMPORT + "-*" + DataConst.DB_BACKUP_FILE_EXT));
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
            Assert.True(DataCRUD.GetScaleBarWeight("20001230125000899", out dbPrice, out dbWeight, out dbMoney));
            Assert.Equal(new[] { 8.99, 1.25 }, new[] { dbPrice, dbWeight });
            Assert.False(DataCRUD.GetScaleBarWeight("200012301250", out dbPrice, out dbWeight, out dbMoney));
            SysCfg.m_bUseScaleBar = false;
        }

        [Fact]
        public void MaLingAlternatesBetweenYuanAndJiao()
        {
            Assert.Equal(0.37, SysCfg.GetMaLing(12.37, 0));
            Assert.Equal(0.07, SysCfg.GetMaLing(12.37, 0.37));
            Assert.Equal(0.37, SysCfg.GetMaLing(12.37, 0.07));
        }

        [Fact]
        public void CostFollowsTheSettleTypeAndTillAmountsFollowTheDecimalRule()
        {
            DataCRUD.SaveGoodsIn(NewGoodsIn("A1", 10, 2));
            DataCRUD.AddLibIn("A1", 10, 4, 8, "", InOutType.InSupply, 0);
            double dbCost = 0, dbSale = 0;
            SysCfg.m_nCostSettleType = 0;
            Assert.True(ThisPublic.GetCostPrice("A1", ref dbCost, ref dbSale, 0));
            Assert.Equal(new[] { 4d, 4d }, new[] { dbCost, dbSale });
            SysCfg.m_nCostSettleType = 1;
            ThisPublic.GetCostPrice("A1", ref dbCost, ref dbSale, 0);
            Assert.Equal(3, dbCost);
            SysCfg.m_nCostSettleType = 0;

            SysCfg.m_PosDecimalCount = DecimalCountType.零位;
            SysCfg.m_PosDecimalType = DecimalHandleType.进位;
            Assert.Equal(13, ThisPublic.GetPosShoudPay(12.05));
            SysCfg.m_PosDecimalCount = DecimalCountType.一位;
            Assert.Equal(12.4, ThisPublic.GetPosShoudPay(12.31));
            SysCfg.m_PosDecimalType = DecimalHandleType.舍去;
            Assert.Equal(12.3, ThisPublic.GetPosShoudPay(12.39));
            SysCfg.m_PosDecimalCount = DecimalCountType.二位;
            SysCfg.m_PosDecimalType = DecimalHandleType.四舍五入;
        }

        [Fact]
        public void PowersComeFromTheStoredListUnlessAdministrator()
        {
            PowerManage power = new PowerManage("101#10101#abc#999");
            Assert.True(power.HasPower(PowerType.商品管理_修改));
            Assert.False(power.HasPower(PowerType.商品管理_删除));
            Assert.Equal("101#10101", power.GetPowerConfig());
            UserInfo user = new UserInfo();
            user.ID = 2;
            user.权限 = "101";
            Assert.False(user.IsInPower(PowerType.商品管理_删除));
        }
    }
}
