/*
 * Holds the fields of one stocktaking record plus a DataTable, with strings defaulting to empty
 * and the three times to the moment of construction. 收银员Type and 盘点单类型 both read and write the
 * single 类型 field.
 */
using System;
using System.Data;

namespace obriTro.Data.Model
{
    public class StocktakingInfo
    {
        public long ID;
        public String 编号;
        public String 收银员;
        public DateTime 开始时间;
        public DateTime 结束时间;
        public double 盈亏数量;
        public double 盈亏金额;
        public String 备注;
        public long 类型;
        public DateTime 调整时间;

        public DataTable data;

        public long 收银员Type { get { return 类型; } set { 类型 = value; } }

        public StocktakingType 盘点单类型
        {
            get { return (StocktakingType)类型; }
            // The enum is cast to int and then widened to long when stored, so setting either
            // property changes the other.
            set { 类型 = (int)value; }
        }

        public StocktakingInfo()
        {
            编号 = "";
            收银员 = "";
            开始时间 = DateTime.Now;
            结束时间 = DateTime.Now;
            备注 = "";
            调整时间 = DateTime.Now;
        }


    }


}
