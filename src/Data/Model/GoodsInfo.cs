/*
 * Holds one goods record as public fields with defaults, plus properties that show two stored long
 * codes as IntegralType and InOutType enums. The constructor sets every string field to empty and
 * both dates to the current time.
 */
using System;
using System.Data.SQLite;
using obriTro.Data;

namespace obriTro.Data.Model
{
    public class GoodsInfo
    {
        public long GoodsID = 0L;
        public string 编号, 品名, 简拼, 货号, 单位, 规格, 类别, 供应商, 品牌, 备注;
        public double 进价, 库存均价, 零售价, 折扣率, 会员价;
        public long 使用保质期 = 0L;
        public DateTime 生产日期;
        public long 保质期 = 0L;
        public DateTime 到期日期;
        public string 生产批号;
        public double 库存报警 = 0;
        public long 参与积分;
        public double 积分价格 = 0, 积分数量 = 0;
        public double 库存数量 = 0, 库存金额 = 0;
        public long 参与打折 = 1;
        public long 拆装 = 0;

        /// <summary>
        /// Reads and writes 参与积分 by casting, so the enum is kept as its number and GetIntegralType
        /// returns the same value.
        /// </summary>
        public IntegralType UsingIntegralType { get { return (IntegralType)参与积分; } set { 参与积分 = (int)value; } }
        public IntegralType GetIntegralType() { return UsingIntegralType; }
        public long 状态 = 0;
        public long 免税 = 0;

        public long BillTypeID;
        /// <summary>
        /// Works the same way over BillTypeID.
        /// </summary>
        public InOutType BillType { get { return (InOutType)BillTypeID; } set { BillTypeID = (int)value; } }
        public long RelatedID;

        public GoodsInfo()
        {
            编号 = 品名 = 简拼 = 货号 = 单位 = 规格 = 类别 = 供应商 = 品牌 = 备注 = "";
            // Both dates start equal, at the local time of construction.
            生产日期 = 到期日期 = DateTime.Now;
            生产批号 = "";
        }
    }
}
