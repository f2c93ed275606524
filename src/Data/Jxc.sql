-- 数据库 Jxc.dll 的结构与初始数据(SQLite)。构建时由 sqlite3 生成到程序目录。
-- 每种数据一张表；程序中同一数据的其它名称是视图，写入视图由 INSTEAD OF 触发器转到表上。
-- 列的声明类型决定读出的 .NET 类型: integer → Int64, real → Double, datetime → DateTime, text → String。

-- ---------------------------------------------------------------- 表

-- 配置项(ZalneNex.Db.Ini、SysCfg.LoadDbConfig/SaveDbConfig)
create table tblIni (Key text primary key, Value text);

-- 商品
create table T_Goods (
    GoodsID integer primary key autoincrement,
    编号 text not null default '', 条码 text default '', 品名 text default '', 简拼 text default '', 货号 text default '',
    单位 text default '', 规格 text default '', 类别 text default '', 品牌 text default '', 供应商 text default '',
    产地 text default '', 备注 text default '',
    进价 real default 0, 零售价 real default 0, 会员价 real default 0, 折扣率 real default 100,
    库存均价 real default 0, 库存数量 real default 0, 库存金额 real default 0, 库存报警 real default 0,
    使用保质期 integer default 0, 生产日期 datetime, 保质期 integer default 0, 到期日期 datetime, 生产批号 text default '',
    参与积分 integer default 0, 积分价格 real default 0, 积分数量 real default 0, 参与打折 integer default 1,
    拆装 integer default 0, 状态 integer default 0, 免税 integer default 0,
    进货数量 real default 0, 进货金额 real default 0, 出库数量 real default 0, 出库金额 real default 0,
    销售数量 real default 0, 销售金额 real default 0, 销售利润 real default 0
);
create index T_Goods_编号 on T_Goods (编号);

-- 商品类别
create table GoodsCategory (ID integer primary key autoincrement, CategoryName text not null default '');

-- 入库(进货、调库、盘点、拆装的入库行；BillTypeID 为 InOutType)
create table gi (
    ID integer primary key autoincrement, 日期 datetime, GoodsID integer not null default 0, 编号 text default '',
    进价 real default 0, 零售价 real default 0, 数量 real default 0, 金额 real default 0,
    备注 text default '', 使用保质期 integer default 0, 生产日期 datetime, 保质期 integer default 0, 到期日期 datetime,
    生产批号 text default '', 供应商 text default '', BillTypeID integer default 0, RelatedID integer default 0
);
create index gi_GoodsID on gi (GoodsID);

-- 出库
create table tb_GoodsOutDetail (
    ID integer primary key autoincrement, 日期 datetime, GoodsID integer not null default 0, 编号 text default '',
    出库价 real default 0, 数量 real default 0, 金额 real default 0, 备注 text default '',
    使用保质期 integer default 0, 生产日期 datetime, 保质期 integer default 0, 到期日期 datetime,
    生产批号 text default '', 供应商 text default '', BillTypeID integer default 0, RelatedID integer default 0
);
create index tb_GoodsOutDetail_GoodsID on tb_GoodsOutDetail (GoodsID);

-- 销售小票(类型ID: PosType，退货行的数量为负)
create table tb_posinfo (
    ID integer primary key autoincrement, 日期 datetime, 流水号 text default '', 收银员 text default '',
    数量 real default 0, 金额 real default 0, 利润 real default 0, 折扣额 real default 0, 商品额 real default 0,
    税类型ID integer default 0, 税率 real default 0, 税额 real default 0, 税后额 real default 0,
    抹零 real default 0, 应收 real default 0, 实收 real default 0, 找零 real default 0, 现金 real default 0, 储值卡 real default 0,
    CustomPay1 real default 0, CustomPay2 real default 0, CustomPay3 real default 0, CustomPay4 real default 0, CustomPay5 real default 0,
    CustomPay6 real default 0, CustomPay7 real default 0, CustomPay8 real default 0, CustomPay9 real default 0, CustomPay10 real default 0,
    导购员 text default '', 会员ID integer default 0, 积分 real default 0, 付款方式 integer default 0, 结账方式 text default '',
    类型ID integer default 0, 备注 text default '', 标记 integer default 0
);
create index tb_posinfo_流水号 on tb_posinfo (流水号);

create table tb_posdetail (
    ID integer primary key autoincrement, PosID integer not null default 0, 流水号 text default '', GoodsID integer default 0,
    编号 text default '', 出库价 real default 0, 数量 real default 0, 金额 real default 0, 单价 real default 0,
    利润 real default 0, 折扣 real default 0, 折扣额 real default 0, 成本价 real default 0,
    使用保质期 integer default 0, 生产日期 datetime, 保质期 integer default 0, 到期日期 datetime,
    生产批号 text default '', 供应商 text default ''
);
create index tb_posdetail_PosID on tb_posdetail (PosID);
create index tb_posdetail_GoodsID on tb_posdetail (GoodsID);

-- 小票的各付款方式(DataCRUD.SavePosPayInfo)
create table tb_pospay (ID integer primary key autoincrement, PosID integer, 流水号 text, 支付方式 text, 金额 real default 0);

-- 挂起的单据(DataCRUD.SavePosInfo_Rest)
create table tb_posbill (
    ID integer primary key autoincrement, 交易日期 datetime, 交易流水号 text, 收银员 text, 导购员 text,
    合计数量 real default 0, 合计金额 real default 0, 折扣额 real default 0, 实收金额 real default 0, 合计利润 real default 0,
    交易类型ID integer default 0, 会员ID integer default 0, 积分 real default 0, 备注 text
);
create table tb_posbilldetail (
    ID integer primary key autoincrement, BillID integer, 交易流水号 text, 商品ID_Detail integer, 商品简称_Detail text,
    商品编码_Detail text, 数量_Detail real, 金额_Detail real, 单价_Detail real, 成本价_Detail real, 扩展ID_Detail integer,
    SPIDAndName text, 备注_Detail text, 活动类型ID integer, 保存标志 integer, 活动方案ID datetime, 活动方案名称 text,
    交易日期 datetime, 优惠总金额 real, 活动类型名称 text
);

-- 付款方式(ID 为 PayType)
create table PayType (ID integer primary key, PayName text);

-- 导购员(第一列是名称: 下拉列表取第一列)
create table T_Seller (销售员 text not null default '', ID integer primary key autoincrement);

-- 供应商
create table T_CustomerInfo (
    ID integer primary key autoincrement, 类型 text default '', 供货商 text default '', 简拼 text default '',
    联系人 text default '', 电话 text default '', 手机 text default '', 邮箱 text default '', 地址 text default '',
    QQ text default '', 备注 text default '', 开户行 text default '', 户名 text default '', 账号 text default '',
    Entps integer default 0
);

-- 会员
create table MemberInfo (
    ID integer primary key autoincrement, 开卡日期 datetime, 卡号 text default '', 姓名 text default '', 简拼 text default '',
    电话 text default '', 生日 datetime, 证件号码 text default '', 类型 text default '', 地址 text default '',
    邮箱 text default '', QQ text default '', 状态 integer default 0, 备注 text default '',
    初始积分 real default 0, 积分 real default 0, 初始余额 real default 0, 账户余额 real default 0,
    会员折扣 real default 100, 生日提醒 integer default 0, 密码 text default '', 使用折扣率 integer default 0,
    使用会员价 integer default 0, 消费金额 real default 0, 消费次数 integer default 0
);

-- 会员充值(消费金额为储值卡消费)
create table 会员充值表 (
    auto integer primary key autoincrement, 流水号 text default '', 日期 datetime, 会员id integer default 0,
    支付方式 text default '', 付款金额 real default 0, 充值金额 real default 0, 消费金额 real default 0,
    操作员 text default '', 备注 text default '', dependFlag integer default 0, deletedFlag integer default 0
);

-- 会员储值转账
create table tb_MemberTrans (ID integer primary key autoincrement, RechargeID integer, MemberID integer, 金额 real default 0, 日期 datetime);

-- 会员积分记录、会员设置
create table MemberPointRec (ID integer primary key autoincrement, MemberID integer, 积分 real default 0, 日期 datetime);
create table MemberConfig (ID integer primary key, 积分抵现率 real default 0);

-- 用户(ID 1 是管理员；第一列是名称: 下拉列表取第一列)
create table User (
    姓名 text not null default '', ID integer primary key autoincrement, 密码 text default '', 备注 text default '',
    权限 text default '', 类型 integer default 3, isDelete integer default 0
);

-- 交班结算
create table 交班结算 (
    ID integer primary key autoincrement, 时间 datetime, 收银员 text default '', 上班时间 datetime, 下班时间 datetime,
    入库_商品数量 real default 0, 入库_商品金额 real default 0, 出库_商品数量 real default 0, 出库_商品金额 real default 0,
    销售_商品数量 real default 0, 销售_零售金额 real default 0, 销售_折扣金额 real default 0, 销售_会员积分 real default 0,
    销售_小票数量 integer default 0, 销售_实收金额 real default 0, 销售_现金 real default 0, 销售_储值卡 real default 0,
    销售_充值金额 real default 0, 销售_充值收款 real default 0, 销售_其它合计 real default 0, 销售_其它说明 text default '',
    退货_实退金额 real default 0, 退货_商品数量 real default 0, 退货_会员积分 real default 0, 退货_小票数量 integer default 0,
    备注 text default ''
);

-- 盘点单(类型: StocktakingType，1 为未完成)与盘点明细
create table 盘点单 (
    ID integer primary key autoincrement, 编号 text default '', 收银员 text default '', 开始时间 datetime, 结束时间 datetime,
    盈亏金额 real default 0, 盈亏数量 real default 0, 表名 text default '', 备注 text default '', 类型 integer default 0,
    调整时间 datetime
);
create table StocktakingDetail (
    ID integer primary key autoincrement, StocktakingID integer, 编号 text, 品名 text, 规格 text, 单位 text, 类别 text,
    售价 real, 数量1 real, 数量2 real, 盘点数量 real, 损溢数量 real, 损溢金额 real, 盘点时间 datetime, 备注 text
);

-- 补货单(商品补货保存的预入库)
create table 补货单 (ID integer primary key autoincrement, GoodsID integer, 数量 real default 0, 进价 real default 0,
    金额 real default 0, 供应商 text default '');

-- 商品拆装: 一箱(BoxGoodsID)拆成 Count 个单品(EntryGoodsID)
create table UnboxTemp (
    ID integer primary key autoincrement, BoxGoodsID integer, EntryGoodsID integer, EntryPrice real default 0,
    Count real default 1, OutMoney real default 0
);

-- ---------------------------------------------------------------- 视图

-- 商品的其它名称
create view goods as select GoodsID as ID, *,
    编号 as GS_ID, 品名 as GS_Name, 简拼 as GS_Field, 编号 as GS_BarCode, 0 as GS_CodeType,
    零售价 as GS_PriceOut, 库存数量 as GS_Stock, 到期日期 as GS_GoodDate, 备注 as GS_Note,
    编号 as goods_no, 类别 as class_name, 供应商 as supplier
    from T_Goods;
create trigger goods_insert instead of insert on goods begin
    insert into T_Goods (编号, 品名, 简拼, 货号, 单位, 规格, 类别, 供应商, 进价, 零售价, 会员价, 备注, 参与打折, 参与积分, 积分价格,
        使用保质期, 生产日期, 保质期, 库存均价, 品牌, 到期日期, 生产批号, 库存报警)
    values (new.编号, ifnull(new.品名, ''), ifnull(new.简拼, ''), ifnull(new.货号, ''), ifnull(new.单位, ''), ifnull(new.规格, ''),
        ifnull(new.类别, ''), ifnull(new.供应商, ''), ifnull(new.进价, 0), ifnull(new.零售价, 0), ifnull(new.会员价, 0), ifnull(new.备注, ''),
        ifnull(new.参与打折, 1), ifnull(new.参与积分, 0), ifnull(new.积分价格, 0), ifnull(new.使用保质期, 0), new.生产日期, ifnull(new.保质期, 0),
        ifnull(new.库存均价, 0), ifnull(new.品牌, ''), new.到期日期, ifnull(new.生产批号, ''), ifnull(new.库存报警, 0));
end;
create trigger goods_update instead of update on goods begin
    update T_Goods set 编号 = new.编号, 品名 = new.品名, 简拼 = new.简拼, 货号 = new.货号, 单位 = new.单位, 规格 = new.规格,
        类别 = new.类别, 供应商 = new.供应商, 进价 = new.进价, 零售价 = new.零售价, 会员价 = new.会员价, 备注 = new.备注,
        参与打折 = new.参与打折, 参与积分 = new.参与积分, 积分价格 = new.积分价格, 使用保质期 = new.使用保质期, 生产日期 = new.生产日期,
        保质期 = new.保质期, 库存均价 = new.库存均价, 品牌 = new.品牌, 到期日期 = new.到期日期, 生产批号 = new.生产批号,
        库存报警 = new.库存报警, 状态 = new.状态, 免税 = new.免税
    where GoodsID = old.ID;
end;
create view 物品资料 as select GoodsID as ID, * from T_Goods;
create view g as select GoodsID as ID, 编号, 条码, 品名, 简拼, 货号, 单位, 规格, 类别, 品牌, 供应商, 产地, 备注, 进价, 零售价, 会员价,
    折扣率, 库存均价, 库存数量, 库存金额, 库存报警, 使用保质期, 生产日期, 保质期, 到期日期, 生产批号, 参与积分, 积分价格, 积分数量,
    参与打折, 拆装, 状态, 免税 from T_Goods;
create view t_GOODS_INFO as select GoodsID as ID, 编号 as 编码, 品名 as 名称, 简拼 as 首拼, 简拼 as 缩写, 条码 as 标识码,
    进价 as 批发价, 库存数量 as 库存数, 产地 as 厂家, 产地 as 商品产地, 生产批号 as 厂家批号, * from T_Goods;
-- 商品补货: 左边是商品(商品表)，右边是保存的补货单(商铺货品视图)，两边的行有相同的列
create view 商品表 as select GoodsID as ID, GoodsID as GoodsIDD, 编号 as 商品条码, 简拼 as 简码, 品名 as 商品名称, 产地 as 厂家,
    类别, 供应商, 单位, 规格, 库存数量, 进价, 0 as 补货数量, 0 as 补货金额, 0 as 是否删除, 状态 as 是否禁用, 0 as 商铺ID from T_Goods;
create view 商铺货品视图 as select g.GoodsID as ID, g.GoodsID as GoodsIDD, g.编号 as 商品条码, g.简拼 as 简码, g.品名 as 商品名称,
    g.产地 as 厂家, g.类别, r.供应商, g.单位, g.规格, g.库存数量, r.进价, r.数量 as 补货数量, r.金额 as 补货金额,
    0 as 商品是否删除, g.状态 as 商品是否禁用, 0 as 商铺ID from 补货单 r inner join T_Goods g on g.GoodsID = r.GoodsID;
create view tb_GoodsInfo as select GoodsID as ID, 简拼 as 拼音, 编号, 品名, 货号, 规格, 类别, 单位,
    库存金额 as 金额, 库存数量 as 数量, 到期日期, 生产批号 from T_Goods;
-- 最近进价: 最后一次进货(BillTypeID 0)的进价
create view serv_goodsinfo as select GoodsID as ID, 编号 as 编码, 品名,
    ifnull((select gi.进价 from gi where gi.GoodsID = T_Goods.GoodsID and gi.BillTypeID = 0 order by gi.ID desc limit 1), 进价) as 最近进价,
    库存均价 as 平均进价, 零售价 as 预售价 from T_Goods;
-- 剩余数(售后留底)即库存
create view T_Remainent as select GoodsID as ID, 编号 as strNo, 库存数量 as nMoney, 库存金额 as nMsg, 拆装 as utType from T_Goods;
-- 连锁上传队列: 按商品 ID 顺序
create view tb_hlBuildRecords as select GoodsID as ID, 货号 as item, 类别 as type, 规格 as spec, 编号 as barcode,
    品名 as name, 品牌 as brand, 单位 as unit, 进价 as cost, 零售价 as price from T_Goods;
-- 网络商品资料的条码对照
create view concord as select GoodsID as id, 编号 as code, 备注 as memo, 生产日期 as lrsj, 生产批号 as rkls, 零售价 as sales,
    条码 as barcodes from T_Goods;
create trigger concord_update instead of update on concord begin
    update T_Goods set 备注 = ifnull(new.memo, 备注), 条码 = ifnull(new.barcodes, 条码) where 编号 = old.code;
end;
-- 使用保质期的入库批次(数量为该商品的库存)
create view t_Goods_Batch_Sale as select gi.ID as 序号, gi.GoodsID as 商品ID, g.库存数量 as 数量, gi.到期日期 as 失效日期,
    gi.生产日期, gi.生产批号 as 批号 from gi inner join T_Goods g on g.GoodsID = gi.GoodsID where gi.使用保质期 = 1;

-- 拆装
create view F_Unbox as select u.*, b.GoodsID as 成品ID, b.编号 as 成品条码, b.品名 as 成品品名, b.规格 as 成品规格, u.Count as 拆装,
    e.GoodsID as 半品ID, e.编号 as 半品条码, e.品名 as 半品品名, e.规格 as 半品规格
    from UnboxTemp u inner join T_Goods b on b.GoodsID = u.BoxGoodsID inner join T_Goods e on e.GoodsID = u.EntryGoodsID;
create view T_UnboxTempDetail as select u.BoxGoodsID as nUBooxTempID, b.库存数量 as 扣除预定
    from UnboxTemp u inner join T_Goods b on b.GoodsID = u.BoxGoodsID;
-- 小票中需拆箱补足的单品: nCountIn 单品库存, nCountOut 箱的库存, nMoneyIn 每箱个数
create view T_Box as select d.PosID as nPosID, e.库存数量 as nCountIn, b.库存数量 as nCountOut, u.Count as nMoneyIn,
    b.进价 as nCount, b.库存均价 as nCountIn1, u.EntryPrice as nCountIn11, e.库存均价 as nMoneyOut, e.零售价 as nPrice,
    b.GoodsID as F_TypeID, b.编号 as 供货商, e.GoodsID as F_TypeID1, e.编号 as 供货商1
    from tb_posdetail d inner join UnboxTemp u on u.EntryGoodsID = d.GoodsID
    inner join T_Goods e on e.GoodsID = u.EntryGoodsID inner join T_Goods b on b.GoodsID = u.BoxGoodsID;

-- 入库、出库的其它名称
create view goodsin as select * from gi;
create trigger goodsin_insert instead of insert on goodsin begin
    insert into gi (日期, GoodsID, 编号, 进价, 零售价, 数量, 金额, 备注, 使用保质期, 生产日期, 保质期, 到期日期, 生产批号, 供应商)
    values (new.日期, new.GoodsID, new.编号, new.进价, new.零售价, new.数量, new.金额, new.备注, new.使用保质期, new.生产日期,
        new.保质期, new.到期日期, new.生产批号, new.供应商);
end;
create view 物品购入信息 as select GoodsID as 物品ID, * from gi;
create trigger 物品购入信息_delete instead of delete on 物品购入信息 begin delete from gi where ID = old.ID; end;
-- 入库统计
create view GoodsInDetail as select gi.ID, gi.日期, gi.GoodsID, gi.编号, gi.编号 as GoodsNo, g.条码 as BarCode, g.品名 as GoodsName,
    g.类别 as Class, g.规格 as Kind, g.品牌 as brand, g.货号 as Position, g.单位, gi.供应商 as VendorCounter, gi.数量 as Qty,
    gi.进价 as UnitPrice, gi.金额 as InPriceCount, gi.零售价, round(gi.数量 * gi.零售价, 2) as 零售金额,
    round(gi.数量 * gi.零售价 - gi.金额, 2) as 利润,
    case when gi.数量 * gi.零售价 <> 0 then round((gi.数量 * gi.零售价 - gi.金额) * 100 / (gi.数量 * gi.零售价), 2) else 0 end as 毛利率,
    gi.生产日期, gi.到期日期, gi.生产批号, gi.备注, gi.BillTypeID from gi left join T_Goods g on g.GoodsID = gi.GoodsID;
create view tb_GoodsLibOut as select RelatedID as ProxyID, * from tb_GoodsOutDetail;

-- 销售的其它名称
create view Pos as select ID, 类型ID as TypeID, 商品额 as Amount, 税后额 as AftTax, 利润 as Profit, 导购员 as Sluice,
    日期 as UpdateDate, 会员ID as MemberInfoID,
    CustomPay1 as CustomPay0, CustomPay2 as CustomPay1, CustomPay3 as CustomPay2, CustomPay4 as CustomPay3, CustomPay5 as CustomPay4,
    CustomPay6 as CustomPay5, CustomPay7 as CustomPay6, CustomPay8 as CustomPay7, CustomPay9 as CustomPay8, CustomPay10 as CustomPay9,
    收银员 as CustomID, 现金 as Cash, 流水号 as FlowNo, 备注 as Summary, 抹零 as Oper, 储值卡 as IOU, 积分 as Integral,
    税额 as Duty, 税率 as FlowRate, 税类型ID as TaxTypeID, 付款方式 as VipCardNo, 折扣额 as Rebate, 数量 as Amount2,
    实收 as NrAmount, 金额 as FlowAmount, 应收 as Cha, 找零 as Payable
    from tb_posinfo;
create trigger Pos_delete instead of delete on Pos begin
    delete from tb_posdetail where PosID = old.ID;
    delete from tb_pospay where PosID = old.ID;
    delete from tb_posinfo where ID = old.ID;
end;
create trigger Pos_update instead of update on Pos begin
    update tb_posinfo set 备注 = new.Summary where ID = old.ID;
end;
create view PosDetail as select d.*, g.品名, g.规格, g.单位, g.品名 as 商品名称, d.编号 as 商品条码, d.金额 as 小计
    from tb_posdetail d left join T_Goods g on g.GoodsID = d.GoodsID;
-- 小票的明细与付款(删除小票时一并删除)
create view PosMember as select ID as PosInfoID from tb_posinfo;
create trigger PosMember_delete instead of delete on PosMember begin
    delete from tb_posdetail where PosID = old.PosInfoID;
    delete from tb_pospay where PosID = old.PosInfoID;
end;
create view pos销售记录 as select ID, 流水号, 会员ID, 日期, 积分 as 积分金额 from tb_posinfo;
create view PosSalesRec as select ID, case when 会员ID > 0 then 1 else 0 end as IsHyk, 会员ID as HykID from tb_posinfo;
create view 售货单 as select p.流水号 as 销售单号, d.编号 as 编码, g.规格, g.品名, g.单位, d.数量, d.单价, d.金额
    from tb_posdetail d inner join tb_posinfo p on p.ID = d.PosID left join T_Goods g on g.GoodsID = d.GoodsID where p.类型ID = 0;
create view 退货清单 as select p.流水号 as 销售单号, d.编号 as 编码, g.规格, g.品名, g.单位, -d.数量 as 数量, d.单价, -d.金额 as 金额
    from tb_posdetail d inner join tb_posinfo p on p.ID = d.PosID left join T_Goods g on g.GoodsID = d.GoodsID where p.类型ID = 1;
-- 销售报表(Report/dlgPos*)读的视图: 日期取 datetime(日期) 的文本, 与 between 'd1 00:00:00' and 'd2 23:59:59' 比较时含最后一天
create view sales as select p.ID as ROW_ID, p.ID as 小票ID, 0 as posID, p.流水号 as 销售单号, datetime(p.日期) as datetime,
    p.收银员 as userName, p.导购员 as shopName,
    case p.付款方式 when 0 then '现金' when 1 then '储值卡' when 2 then '其它' else '联合结账' end as payType,
    d.编号 as barcode, g.品名 as goodsName, d.出库价 as price, d.数量 as numbers, d.成本价 as cbjxs, d.利润 as profit,
    p.利润 as ticketProfit, p.税额 as tax, p.税后额 as afterTax, p.现金 as cash, p.储值卡 as card,
    p.CustomPay1 + p.CustomPay2 + p.CustomPay3 + p.CustomPay4 + p.CustomPay5 + p.CustomPay6 + p.CustomPay7 + p.CustomPay8 + p.CustomPay9 + p.CustomPay10 as otherPay,
    m.姓名 as retailCustomer, p.备注 as 销售备注, 0 as isdel, ifnull(p.标记, 0) as checkState,
    p.CustomPay1, p.CustomPay2, p.CustomPay3, p.CustomPay4, p.CustomPay5, p.CustomPay6, p.CustomPay7, p.CustomPay8, p.CustomPay9, p.CustomPay10
  from tb_posinfo p join tb_posdetail d on d.PosID = p.ID left join T_Goods g on g.GoodsID = d.GoodsID left join MemberInfo m on m.ID = p.会员ID;
create view GoodsSelledPosDetail as select d.ID as rowid, d.PosID as PosID, d.GoodsID as gpid, d.编号 as gpno, d.数量 as Amount, d.单价 as Price,
    d.成本价 as Cost, d.出库价 as OutPrice, g.品名 as title, g.类别 as typename, d.供应商 as supplier
  from tb_posdetail d left join T_Goods g on g.GoodsID = d.GoodsID;
create view GoodsPosInfo as select p.ID as PosID, p.流水号 as 流水号, datetime(p.日期) as SelledTime, p.收银员 as SaleManName, m.姓名 as unitName,
    0 as billstatus, p.类型ID as isreturn, p.备注 as memo, m.类型 as membertype
  from tb_posinfo p left join MemberInfo m on m.ID = p.会员ID;
create view pos_bill as select p.ID as bill_id, p.流水号 as bill_no, datetime(p.日期) as bill_date from tb_posinfo p;
create view pos_bill_detail as select d.流水号 as bill_no, d.编号 as goods_no, d.数量 as gcount, d.金额 as money, d.成本价 * d.数量 as cost, d.金额 as real_money
  from tb_posdetail d;
create view 销售明细 as select datetime(p.日期) as 查询日期, g.单位 as 单位, g.货号 as 货号, d.编号 as 编号, g.条码 as 条形码, g.规格 as 型号,
    g.规格 as 规格型号, g.进价 as 进价, g.库存数量 as 库存, d.数量 as 数量, d.金额 as 金额, m.类型 as 会员等级
  from tb_posinfo p join tb_posdetail d on d.PosID = p.ID left join T_Goods g on g.GoodsID = d.GoodsID left join MemberInfo m on m.ID = p.会员ID;
create view PosBill as select ID as PosFID, 会员ID as clientFID from tb_posinfo;
create view Client as select ID as FID, 类型 as CTypeFID from MemberInfo;
create view ClientTyp as select distinct 类型 as FID, 类型 as FullName from MemberInfo;

-- 会员的其它名称
create view 会员信息表 as select ID as auto, 卡号 as 会员编号, 卡号, 姓名, 类型 as 会员类型, 电话 as 手机, 证件号码 as 证件号,
    开卡日期 as 登记日期, 生日, 积分 as 返积分, 账户余额 as 充值金额, 备注, '' as 流水号 from MemberInfo;
create trigger 会员信息表_update instead of update on 会员信息表 begin
    update MemberInfo set 账户余额 = 初始余额 + ifnull(new.充值金额, 0) where ID = old.auto;
end;
create view 会员基础设置 as select ID, 姓名 as MEMBER_NAME_ALLOW_REPEAT from MemberInfo;
create view cst_member as select ID as ClientID, 卡号 as m_szNum, 姓名 as m_szName, 类型 as m_szType, 状态 as m_ckLost,
    会员折扣 as m_szLevel, 积分 as m_mCash, 账户余额 as m_mOverplus, 开卡日期 as m_dIn,
    卡号 as Code, 姓名 as 会员名, 电话 as 手机号码, 会员折扣, 账户余额 as 余额, 积分 as LockIntegral, 开卡日期,
    生日 as 出生日期, 类型 as 会员类型, 备注, 证件号码 as 身份证, 地址 from MemberInfo;
create view viewMemberQueryList as select ID as MemberID, 卡号 as MemberNo, 卡号 as MemberCard, 姓名 as Name, 电话 as Mobile,
    类型 as GradeName, 账户余额 as "Sum", 会员折扣 as "Sort", 消费金额 as Amount, 积分 as Integration, 初始余额 as OrigSum,
    地址 as btnadr, 备注 as Note, *
    from MemberInfo;
create view MemberRechargeRec as select * from 会员充值表;
-- 会员消费: 联系人电话 写入 "会员ID,积分,应收,储值卡"，加积分与消费额，储值卡付款从余额扣除并记入会员充值表
create view tb_groupInfo as select ID, '' as 联系人电话 from MemberInfo;
create trigger tb_groupInfo_update instead of update on tb_groupInfo begin
    update MemberInfo set
        积分 = 积分 + cast(substr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), 1,
            instr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), ',') - 1) as real),
        消费金额 = 消费金额 + cast(substr(substr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1),
            instr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), ',') + 1), 1,
            instr(substr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1),
            instr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), ',') + 1), ',') - 1) as real),
        消费次数 = 消费次数 + 1
    where ID = old.ID;
    insert into 会员充值表 (流水号, 日期, 会员id, 支付方式, 付款金额, 充值金额, 消费金额, 操作员, 备注)
        select '', datetime('now', 'localtime'), old.ID, '储值卡', 0, -v, v, '', '' from (select cast(substr(
            substr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), instr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), ',') + 1),
            instr(substr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), instr(substr(new.联系人电话, instr(new.联系人电话, ',') + 1), ',') + 1), ',') + 1)
            as real) as v) where v <> 0;
    update MemberInfo set 账户余额 = 初始余额 + (select ifnull(sum(充值金额), 0) from 会员充值表 where 会员id = old.ID and dependFlag <> 1 and deletedFlag <> 1)
        where ID = old.ID;
end;

-- 供应商的其它名称
create view 供货商 as select * from T_CustomerInfo;
create view Supplier as select 供货商 as SupplyName, 简拼 as Abbreviation, 0 as IsDel, '0' as IsSel, 0 as TaxFree,
    '' as PartType, '' as PartClass, '' as PartName, 联系人 as Name, '' as Model, '' as Unit, '' as PriceFrom, '' as BarCode,
    备注 as Remark, (select count(*) from T_Goods g where g.供应商 = T_CustomerInfo.供货商) as Count, * from T_CustomerInfo;
create view Company as select ID, 供货商 as CompanyName, 1 as IsSupply from T_CustomerInfo;

-- 用户、盘点的其它名称
create view SK_USER as select * from User;
create trigger SK_USER_delete instead of delete on SK_USER begin delete from User where ID = old.ID; end;
create view Stocktaking as select ID, 编号 as Serial, 开始时间 as BeginTime, 结束时间 as EndTime, 类型 as Type, 收银员 as Waiter,
    盈亏数量 as CountProfit, 盈亏金额 as MoneyProfit, 备注 as Memo, case 类型 when 2 then 0 else 2 end as State from 盘点单;
create trigger Stocktaking_delete instead of delete on Stocktaking begin
    delete from StocktakingDetail where StocktakingID = old.ID;
    delete from 盘点单 where ID = old.ID;
end;

-- 数据初始化(DataMgr.InitDb): 删除 tblDate 即清除全部业务单据，保留商品、会员、供应商与用户
create view tblDate as select 1 as ID;
create trigger tblDate_delete instead of delete on tblDate begin
    delete from gi; delete from tb_GoodsOutDetail; delete from tb_posdetail; delete from tb_pospay; delete from tb_posinfo;
    delete from tb_posbilldetail; delete from tb_posbill; delete from 会员充值表; delete from tb_MemberTrans;
    delete from MemberPointRec; delete from 交班结算; delete from StocktakingDetail; delete from 盘点单;
    update MemberInfo set 积分 = 初始积分, 账户余额 = 0, 消费金额 = 0, 消费次数 = 0;
end;

-- ---------------------------------------------------------------- 初始数据

insert into User (ID, 姓名, 密码, 备注, 权限, 类型) values (1, 'admin', '21232f297a57a5a743894a0e4a801fc3', '系统管理员', '', 1);
insert into PayType (ID, PayName) values (0, '现金'), (1, '储值卡'), (2, '其它'), (3, '联合结账');
insert into MemberConfig (ID, 积分抵现率) values (1, 0);
-- 特殊商品 1 (取消换货的原因) 和 2 (换货商品)
insert into T_Goods (GoodsID, 编号, 品名, 参与打折, 参与积分) values (1, '99', '特殊商品', 0, 0), (2, '#', '换货商品', 0, 0);
-- 数据库版本(升级链上的最新版本)
insert into tblIni (Key, Value) values ('DbVersion', '2.48');

-- ---------------------------------------------------------------- 会员(members)
-- 生日提醒(dlgMemberBirthday): ProvideDate 为生日, MemberType 为 2 时按农历
create view FAndMemberInfo as select m.ID, m.ID as 编号, m.卡号 as 会员号, m.姓名, m.电话 as 手机, m.积分, m.账户余额 as Balance,
    m.消费金额 as 累计消费, m.会员折扣 as 折扣率, m.消费次数,
    (select total(r.充值金额) from 会员充值表 r where r.会员id = m.ID and r.充值金额 > 0) as 累计充值,
    m.生日 as ProvideDate, strftime('%Y', 'now', 'localtime') || strftime('-%m-%d', m.生日) as 今年生日,
    m.类型 as 会员类型, m.地址, m.邮箱, m.备注, m.状态, case m.生日提醒 when 1 then 2 else 1 end as MemberType from MemberInfo m;
