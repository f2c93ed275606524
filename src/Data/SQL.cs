/*
 * Keeps SQL text as string constants and builds further statements at call time. Constants in SQL
 * are either used directly or fetched by name through DataCRUD.GetSqlStatements. Many have
 * string.Format slots ({0}, {1}) that the caller fills before running the statement, while others
 * use ? or @name parameters that the database layer binds. CahSql builds the statements for held
 * bills and receipts, and it quotes caller text by doubling single quotes.
 */
namespace obriTro.Data
{
    /// <summary>
    /// 数据层的 SQL 语句与列名。DataCRUD.GetSqlStatements(名称) 按字段名取这里的语句。
    /// </summary>
    internal static class SQL
    {
        #region 商品
        // {0}: 商品ID列表
        public const string SELECT_GOODS_INFO_MEMBER = "select distinct p.会员ID from tb_posinfo p inner join tb_posdetail d on d.PosID = p.ID where p.会员ID > 0 and d.GoodsID in ({0})";
        /// <summary>
        /// Finds goods linked to the given set through UnboxTemp in either direction, box to entry
        /// or entry to box, that are not in the set themselves. The union removes duplicates.
        /// Example: for the list 5 and a row Box=5, Entry=9, the result is 9.
        /// </summary>
        public const string SELECT_GOODS_INFO_GOODS = "select EntryGoodsID as GoodsID from UnboxTemp where BoxGoodsID in ({0}) and EntryGoodsID not in ({0}) union select BoxGoodsID from UnboxTemp where EntryGoodsID in ({0}) and BoxGoodsID not in ({0})";
        /// <summary>
        /// Runs as two statements: the unbox links touching any listed goods are removed first,
        /// then the goods rows themselves.
        /// </summary>
        public const string DELETE_GOODS_INFO = "delete from UnboxTemp where BoxGoodsID in ({0}) or EntryGoodsID in ({0}); delete from T_Goods where GoodsID in ({0})";
        /// <summary>
        /// These are the result column names of SELECT_GOODS_INFO_MEMBER and
        /// SELECT_GOODS_INFO_GOODS; the GoodsID alias there must stay equal to FLD_INVENT_GOODS_ID.
        /// </summary>
        public const string FLD_INVENT_MEMBER_ID = "会员ID";
        public const string FLD_INVENT_GOODS_ID = "GoodsID";
        // {0}: 状态, {1}: 商品ID
        public const string SET_GOODS_STATUS = "update T_Goods set 状态 = {0} where GoodsID = {1}";

        // 按入库、出库和销售的记录重算商品的账目: 库存 = 入库 - 出库 - 销售，库存均价 = 入库金额 / 入库数量。{0}: 商品ID列表
        public const string RECALC_ACCOUNT_FILED =
            "update T_Goods set " +
            "进货数量 = (select ifnull(sum(数量), 0) from gi where gi.GoodsID = T_Goods.GoodsID), " +
            "进货金额 = (select ifnull(sum(金额), 0) from gi where gi.GoodsID = T_Goods.GoodsID), " +
            "出库数量 = (select ifnull(sum(数量), 0) from tb_GoodsOutDetail o where o.GoodsID = T_Goods.GoodsID), " +
            "出库金额 = (select ifnull(sum(金额), 0) from tb_GoodsOutDetail o where o.GoodsID = T_Goods.GoodsID), " +
            "销售数量 = (select ifnull(sum(数量), 0) from tb_posdetail d where d.GoodsID = T_Goods.GoodsID), " +
            "销售金额 = (select ifnull(sum(金额), 0) from tb_posdetail d where d.GoodsID = T_Goods.GoodsID), " +
            "销售利润 = (select ifnull(sum(利润), 0) from tb_posdetail d where d.GoodsID = T_Goods.GoodsID) " +
            "where GoodsID in ({0}); " +
            "update T_Goods set 库存数量 = 进货数量 - 出库数量 - 销售数量, " +
            "库存均价 = case when 进货数量 > 0 then round(进货金额 / 进货数量, 4) else 进价 end where GoodsID in ({0}); " +
            "update T_Goods set 库存金额 = round(库存数量 * 库存均价, 2) where GoodsID in ({0})";
        // 销售或退货一行后的账目。{0}: 商品ID, {1}: 数量, {2}: 金额, {3}: 利润
        public const string GOODS_UPDATE_ACCOUNT =
            "update T_Goods set 销售数量 = 销售数量 + {1}, 销售金额 = 销售金额 + {2}, 销售利润 = 销售利润 + {3}, " +
            "库存数量 = 库存数量 - {1}, 库存金额 = round((库存数量 - {1}) * 库存均价, 2) where GoodsID = {0}";

        // {0}: 编号, {1}: 参与打折, {2}: 会员价
        public const string UPDATE_GOODS_DISCOUNT = "update T_Goods set 参与打折 = {1}, 会员价 = {2} where 编号 = '{0}'";
        // {0}: 商品ID, {1}: 免税
        public const string UPDATE_GOODS_TAXEFREE = "update T_Goods set 免税 = {1} where GoodsID = {0}";
        // {0}: 原类别, {1}: 新类别
        public const string UPDATE_GOODS_TYPE = "update T_Goods set 类别 = '{1}' where 类别 = '{0}'";
        // {0}: 库存报警数
        public const string UPDATE_GOODS_LIB_ALARM = "update T_Goods set 库存报警 = {0}";
        #endregion

        #region 用户
        /// <summary>
        /// These are the User column names as they appear in rows from SELECT_USER and
        /// SELECT_USER_WHERE.
        /// </summary>
        public const string FLD_USER_ID = "ID";
        public const string FLD_USER_NAME = "姓名";
        public const string FLD_USER_PSWD = "密码";
        public const string FLD_USER_COMMENT = "备注";
        public const string FLD_USER_TYPE = "类型";
        public const string FLD_USER_FUNC = "权限";

        public const string INSERT_USER = "insert into User (姓名, 密码, 备注, 类型) values (@姓名, @密码, @备注, @类型)";
        public const string UPDATE_USER = "update User set 姓名 = @姓名, 密码 = @密码, 备注 = @备注, 类型 = @类型 where ID = @ID";
        // {0}: 密码, {1}: 用户ID
        public const string UPDATE_USER_PSWD = "update User set 密码 = '{0}' where ID = {1}";
        // {0}: 权限, {1}: 用户ID
        public const string UPDATE_USER_POWER = "update User set 权限 = '{0}' where ID = {1}";
        /// <summary>
        /// Lists only users with isDelete = 0 and leaves out 密码. Reading a password needs
        /// SELECT_USER_WHERE, which selects every column.
        /// </summary>
        public const string SELECT_USER = "select ID, 姓名, 备注, 类型, 权限 from User where isDelete = 0 order by ID";
        /// <summary>
        /// This and the next constant are where-clause fragments for the {0} of SELECT_USER_WHERE.
        /// For example, formatting with ID 3 gives "select * from User where ID = 3". Unlike
        /// SELECT_USER, that query does not exclude deleted users.
        /// </summary>
        public const string SELECT_USER_BYID = "ID = {0}";
        public const string SELECT_USER_BYNAME = "姓名 = '{0}'";
        public const string SELECT_USER_WHERE = "select * from User where {0}";
        #endregion

        #region 出入库、盘点
        /// <summary>
        /// Takes 15 positional values in the order of the column list.
        /// </summary>
        public const string 新增物品出库信息 =
            "insert into tb_GoodsOutDetail (日期, GoodsID, 编号, 出库价, 数量, 金额, 备注, 使用保质期, 生产日期, 保质期, 到期日期, 生产批号, 供应商, BillTypeID, RelatedID) " +
            "values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        /// <summary>
        /// Takes the 13 set values in order, then the row ID as the 14th value. BillTypeID and
        /// RelatedID keep their inserted values.
        /// </summary>
        public const string 修改物品出库信息 =
            "update tb_GoodsOutDetail set 日期 = ?, GoodsID = ?, 编号 = ?, 出库价 = ?, 数量 = ?, 金额 = ?, 备注 = ?, 使用保质期 = ?, " +
            "生产日期 = ?, 保质期 = ?, 到期日期 = ?, 生产批号 = ?, 供应商 = ? where ID = ?";
        /// <summary>
        /// Takes 10 positional values in the order of the column list. Rows land in gi, the
        /// stock-in table that RECALC_ACCOUNT_FILED and DataCRUD.IsGoodsUsed read.
        /// </summary>
        public const string AddLibIn =
            "insert into gi (日期, GoodsID, 编号, 进价, 零售价, 数量, 金额, 备注, BillTypeID, RelatedID) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        /// <summary>
        /// Returns every 盘点单 ID, with no filter.
        /// </summary>
        public const string QryStocktakingCurrent = "select ID from 盘点单";
        // {0}: 盘点ID, {1}: 类型, {2}: 调整时间
        public const string UpdateStocktakingTime = "update 盘点单 set 类型 = {1}, 调整时间 = '{2}' where ID = {0}";
        #endregion
    }

    /// <summary>
    /// 挂单(tb_posbill、tb_posbilldetail)与小票的 SQL。
    /// </summary>
    internal static class CahSql
    {
        /// <summary>
        /// Turns null into an empty string and doubles each single quote, so a'b becomes a''b and
        /// stays inside a '…' SQL literal.
        /// </summary>
        static string Text(string strValue)
        {
            return (strValue ?? "").Replace("'", "''");
        }

        public static string PosBillDelSql(string strFlowNo)
        {
            // The detail rows are deleted before the bill header with the same flow number, as two
            // statements.
            return string.Format("delete from tb_posbilldetail where 交易流水号 = '{0}'; delete from tb_posbill where 交易流水号 = '{0}'", Text(strFlowNo));
        }

        public static string PosBillSaveSql(string strFlowNo)
        {
            // Takes 13 positional values in column order, with the flow number second.
            return "insert into tb_posbill (交易日期, 交易流水号, 收银员, 导购员, 合计数量, 合计金额, 折扣额, 实收金额, 合计利润, 交易类型ID, 会员ID, 积分, 备注) " +
                "values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        }

        public static string PosBillDetailSaveSql(string strFlowNo)
        {
            // Takes 19 positional values in column order; BillID comes first and the flow number
            // second.
            return "insert into tb_posbilldetail (BillID, 交易流水号, 商品ID_Detail, 商品简称_Detail, 商品编码_Detail, 数量_Detail, 金额_Detail, " +
                "单价_Detail, 成本价_Detail, 扩展ID_Detail, SPIDAndName, 备注_Detail, 活动类型ID, 保存标志, 活动方案ID, 活动方案名称, 交易日期, " +
                "优惠总金额, 活动类型名称) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        }

        public static string PosBillSql(int nType, string strFlowNo)
        {
            return string.Format("select * from tb_posbill where 交易流水号 = '{0}'", Text(strFlowNo));
        }

        public static string PosBillDetailSql(int nType, string strFlowNo)
        {
            // Sorted by ID, so the detail lines come back in a stable order.
            return string.Format("select * from tb_posbilldetail where 交易流水号 = '{0}' order by ID", Text(strFlowNo));
        }

        // 流水号之前的一张小票
        public static string PosRestQuerySql(int nType, string strFlowNo)
        {
            // The comparison is on text, so the flow numbers must sort as strings. The query picks
            // the largest number below the given one and returns no row when there is none.
            return string.Format("select ID from tb_posinfo where 流水号 < '{0}' order by 流水号 desc limit 1", Text(strFlowNo));
        }

        // strFlowNos: 以逗号分隔的流水号
        public static string PosTagSql(int nType, string strFlowNos)
        {
            // Both the list and each 流水号 are wrapped in commas, so only whole entries match. For
            // example, ',A1,A2,' is like '%,A1,%' but not like '%,A10,%'.
            return string.Format("update tb_posinfo set 标记 = 1 where ',' || '{0}' || ',' like '%,' || 流水号 || ',%'", Text(strFlowNos));
        }

        // 商品某一属性的已有取值: 类别另含类别表，分类、类型即类别，名称即品名
        public static string GoodsCategorySql(int nType, string strPart)
        {
            // 类别, 分类 and 类型 all read the same category sources, and 名称 maps to the 品名 column.
            switch (strPart)
            {
                case "类别":
                case "分类":
                case "类型":
                    // The union merges the names from GoodsCategory with the 类别 values already in
                    // use, drops duplicates, and sorts on the first column.
                    return "select CategoryName from GoodsCategory where CategoryName <> '' union select 类别 from T_Goods where 类别 <> '' order by 1";
                case "名称":
                    return "select distinct 品名 from T_Goods where 品名 <> '' order by 1";
                case "规格":
                case "单位":
                case "品牌":
                    // strPart becomes a column name here; only 规格, 单位 or 品牌 can reach this branch.
                    return string.Format("select distinct {0} from T_Goods where {0} <> '' order by 1", strPart);
                default:
                    // An unknown part gets a query that returns no rows, because where 0 is false,
                    // so the caller sees an empty list rather than an error.
                    return "select '' where 0";
            }
        }
    }
}
