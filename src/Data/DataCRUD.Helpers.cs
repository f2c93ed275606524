/*
 * Gathers data-layer helpers: the shared database handle, lookup of SQL text by constant name,
 * DataRow cell reads, and checks and writes on goods and receipts. Statements run through
 * DataMgr.Instance with positional ? parameters.
 */
using System;
using System.Data;
using System.Reflection;
using ZalneNex.Db;

namespace obriTro.Data
{
    public partial class DataCRUD
    {
        /// <summary>
        /// 程序的数据库
        /// </summary>
        public static Sqlite GetDb()
        {
            return DataMgr.Instance;
        }

        /// <summary>
        /// 按名称取 SQL 语句(SQL 类中的同名常量)，没有则为空串
        /// </summary>
        public static string GetSqlStatements(string strName)
        {
            // GetField with Public | Static matches the public constants of SQL, so "SELECT_USER"
            // returns that constant's text, while a name that matches none returns an empty
            // string.
            FieldInfo field = typeof(SQL).GetField(strName, BindingFlags.Public | BindingFlags.Static);
            return field == null ? "" : (string)field.GetValue(null);
        }

        static object GetDataValue(object dr, string strField)
        {
            return ((DataRow)dr)[strField];
        }

        static object GetDataValue(object dr, string strField, object objDefault)
        {
            return ZalneNex.PublicFunc.IsNull(((DataRow)dr)[strField], objDefault);
        }

        /// <summary>
        /// 品名为 strName 的商品是否已有入库、出库或销售记录
        /// </summary>
        public static bool IsGoodsUsed(string strName)
        {
            string strSql = "select count(*) from T_Goods g where g.品名 = ? and (exists (select 1 from gi where gi.GoodsID = g.GoodsID) "
                + "or exists (select 1 from tb_GoodsOutDetail o where o.GoodsID = g.GoodsID) or exists (select 1 from tb_posdetail d where d.GoodsID = g.GoodsID))";
            object obj = DataMgr.Instance.ExecuteScale(strSql, strName ?? "");
            // The count is accepted only when it comes back as a long; a null or any other type is
            // read as not used.
            return obj is long && (long)obj > 0;
        }

        /// <summary>
        /// 商品是否已被删除(不在商品表中)
        /// </summary>
        public static bool IsGoodsDeleted(long nID)
        {
            return !Sqlite.IsExistToAdd("goods", "ID", nID.ToString());
        }

        /// <summary>
        /// 把小票的各付款方式(现金、储值卡、自定义付款)逐项记入 tb_pospay
        /// </summary>
        static bool SavePosPayInfo(long nPosID, string strFlowNo)
        {
            string strSql = "insert into tb_pospay (PosID, 流水号, 支付方式, 金额) select ID, 流水号, '现金', 现金 from tb_posinfo where ID = ? and 现金 <> 0 "
                + "union all select ID, 流水号, '储值卡', 储值卡 from tb_posinfo where ID = ? and 储值卡 <> 0";
            // The statement has twelve ? slots, one per union branch: 现金, 储值卡 and CustomPay1 to
            // CustomPay10. Branches whose amount is 0 add no row, so a receipt paid only in cash
            // gives a single tb_pospay row.
            for (int i = 1; i <= 10; i++)
            {
                strSql += string.Format(" union all select ID, 流水号, 'CustomPay{0}', CustomPay{0} from tb_posinfo where ID = ? and CustomPay{0} <> 0", i);
            }
            // Every slot takes the same receipt ID, so the array length must match the number of
            // union branches; adding a payment column means adding a slot here too.
            object[] pars = new object[12];
            for (int i = 0; i < pars.Length; i++)
            {
                pars[i] = nPosID;
            }
            return DataMgr.Instance.ExecuteNonQuery(strSql, pars) >= 0;
        }

        /// <summary>
        /// 是否有未完成的盘点
        /// </summary>
        static bool IsStocktakingCurrent()
        {
            return GetTempStocktaking() > 0;
        }
    }
}
