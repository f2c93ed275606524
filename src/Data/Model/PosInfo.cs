/*
 * Holds one point-of-sale sale record: header totals, tax and rounding figures, payment amounts,
 * member details and a table of detail lines. The tax type and sale type are stored as long IDs
 * and exposed through enum properties, with extra alias properties over the same fields. The
 * constructor stamps the current time, sets the text fields to empty strings and sizes the custom
 * payment array.
 */
using System;
using System.Data;
using ZalneNex.Dev;

namespace obriTro.Data.Model
{
    public class PosInfo
    {
        public long ID;
        public DateTime 日期;
        public string 流水号;
        public string 收银员;
        public double 数量;
        public double 金额;
        public double 折扣额;
        public double 商品额;
        public long 税类型ID;
        /// <summary>
        /// Casts the stored long to int and then to TaxType; the setter stores the enum's int
        /// value. TaxType and 计税方式 below both go through this property, so all three read and write
        /// the single 税类型ID field.
        /// </summary>
        public TaxType 税类型
        {
            get { return (TaxType)(int)税类型ID; }
            set { 税类型ID = (int)value; }
        }
        public TaxType TaxType { get { return 税类型; } set { 税类型 = value; } }
        public TaxType 计税方式 { get { return 税类型; } set { 税类型 = value; } }
        public double 税率;
        public double 税额;
        public double 税后额;
        public double 抹零;
        public double 应收;
        public double 实收;
        public double 找零;
        public double 利润;
        /// <summary>
        /// 主表，销售单类型
        /// </summary>
        public long 类型ID;
        /// <summary>
        /// Works like 税类型 over 类型ID, and PosType is an alias for it.
        /// </summary>
        public PosType 类型
        {
            get { return (PosType)(int)类型ID; }
            set { 类型ID = (int)value; }
        }

        public PosType PosType { get { return 类型; } set { 类型 = value; } }

        public long 会员ID;
        public double 积分;
        public string 结账方式;
        /// <summary>
        /// 2票支持多种支付方式
        /// </summary>
        public PayType 付款方式;

        //2票支持多种支付方式
        public double 现金;
        public double 储值卡;
        /// <summary>
        /// One amount per custom payment slot, with its length fixed by MAX_COUNT when the object
        /// is built.
        /// </summary>
        public double[] CustomPay;

        public string 导购员;
        public string 备注;

        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns it.
        /// </summary>
        public DataTable DataPosDetail;

        public double 累计积分;
        public string 会员卡号;
        public string 会员姓名;
        public double 本次余额;

        public PosInfo()
        {
            日期 = System.DateTime.Now;
            流水号 = "";
            收银员 = "";
            导购员 = "";
            结账方式 = "";
            会员卡号 = "";
            会员姓名 = "";
            备注 = "";
            CustomPay = new double[ZalneNex.Dev.DevForm.CustomPayConfig.MAX_COUNT];
        }
    }
}
