namespace obriTro
{
    partial class Main
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法: 功能区、状态栏、多文档标签、托盘图标和时钟
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btn商品浏览 = new DevExpress.XtraBars.BarButtonItem();
            this.btn商品入库 = new DevExpress.XtraBars.BarButtonItem();
            this.btn入库统计 = new DevExpress.XtraBars.BarButtonItem();
            this.btn商品出库 = new DevExpress.XtraBars.BarButtonItem();
            this.btn出库统计 = new DevExpress.XtraBars.BarButtonItem();
            this.lst商品管理 = new DevExpress.XtraBars.BarListItem();
            this.btn库存盘点 = new DevExpress.XtraBars.BarButtonItem();
            this.btn盘点统计 = new DevExpress.XtraBars.BarButtonItem();
            this.btn商品拆装 = new DevExpress.XtraBars.BarButtonItem();
            this.btn商品积分设置 = new DevExpress.XtraBars.BarButtonItem();
            this.lst积分折扣 = new DevExpress.XtraBars.BarListItem();
            this.btn收银台 = new DevExpress.XtraBars.BarButtonItem();
            this.btn退货 = new DevExpress.XtraBars.BarButtonItem();
            this.btn销售统计 = new DevExpress.XtraBars.BarButtonItem();
            this.btn销售明细 = new DevExpress.XtraBars.BarButtonItem();
            this.btn销售分析 = new DevExpress.XtraBars.BarButtonItem();
            this.lst销售报表 = new DevExpress.XtraBars.BarListItem();
            this.btn交班结算 = new DevExpress.XtraBars.BarButtonItem();
            this.btn交班统计 = new DevExpress.XtraBars.BarButtonItem();
            this.btn增加会员 = new DevExpress.XtraBars.BarButtonItem();
            this.btn会员信息 = new DevExpress.XtraBars.BarButtonItem();
            this.btn会员充值 = new DevExpress.XtraBars.BarButtonItem();
            this.btn充值统计 = new DevExpress.XtraBars.BarButtonItem();
            this.btn积分历史 = new DevExpress.XtraBars.BarButtonItem();
            this.btn消费明细 = new DevExpress.XtraBars.BarButtonItem();
            this.btn收支明细 = new DevExpress.XtraBars.BarButtonItem();
            this.btn折扣设置 = new DevExpress.XtraBars.BarButtonItem();
            this.btn生日提醒 = new DevExpress.XtraBars.BarButtonItem();
            this.btn会员配置 = new DevExpress.XtraBars.BarButtonItem();
            this.btn参数配置 = new DevExpress.XtraBars.BarButtonItem();
            this.btn修改密码 = new DevExpress.XtraBars.BarButtonItem();
            this.btn用户管理 = new DevExpress.XtraBars.BarButtonItem();
            this.btn备份还原 = new DevExpress.XtraBars.BarButtonItem();
            this.lst导入信息 = new DevExpress.XtraBars.BarListItem();
            this.lst数据维护 = new DevExpress.XtraBars.BarListItem();
            this.btn帮助 = new DevExpress.XtraBars.BarButtonItem();
            this.btn帮助教程 = new DevExpress.XtraBars.BarButtonItem();
            this.btn关于 = new DevExpress.XtraBars.BarButtonItem();
            this.btn检查更新 = new DevExpress.XtraBars.BarButtonItem();
            this.btn客户服务 = new DevExpress.XtraBars.BarButtonItem();
            this.btn官方网站 = new DevExpress.XtraBars.BarButtonItem();
            this.btn留言反馈 = new DevExpress.XtraBars.BarButtonItem();
            this.lst网络链接 = new DevExpress.XtraBars.BarListItem();
            this.btn注册认证 = new DevExpress.XtraBars.BarButtonItem();
            this.btn购买软件 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTop商品浏览 = new DevExpress.XtraBars.BarButtonItem();
            this.btn打印 = new DevExpress.XtraBars.BarButtonItem();
            this.btn导出 = new DevExpress.XtraBars.BarButtonItem();
            this.btn刷新 = new DevExpress.XtraBars.BarButtonItem();
            this.lst刷新 = new DevExpress.XtraBars.BarListItem();
            this.btn上一页 = new DevExpress.XtraBars.BarButtonItem();
            this.btn下一页 = new DevExpress.XtraBars.BarButtonItem();
            this.btn退出 = new DevExpress.XtraBars.BarButtonItem();
            this.lblTime = new DevExpress.XtraBars.BarStaticItem();
            this.lblUser = new DevExpress.XtraBars.BarStaticItem();
            this.lblReg = new DevExpress.XtraBars.BarStaticItem();
            this.lblDate = new DevExpress.XtraBars.BarStaticItem();
            this.page商品管理 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.group商品 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group库存管理 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group商品积分设置 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.page销售管理 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.group前台销售 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group销售统计 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group日常结算 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.page会员管理 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.group会员管理 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.page系统管理 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.group系统设置 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.page帮助支持 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.group帮助支持 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group注册 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.statusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.mdiManager = new ZalneNex.Dev.Utility.TabbedMdiManager();
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu关于 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.menuNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btn商品浏览,
            this.btn商品入库,
            this.btn入库统计,
            this.btn商品出库,
            this.btn出库统计,
            this.lst商品管理,
            this.btn库存盘点,
            this.btn盘点统计,
            this.btn商品拆装,
            this.btn商品积分设置,
            this.lst积分折扣,
            this.btn收银台,
            this.btn退货,
            this.btn销售统计,
            this.btn销售明细,
            this.btn销售分析,
            this.lst销售报表,
            this.btn交班结算,
            this.btn交班统计,
            this.btn增加会员,
            this.btn会员信息,
            this.btn会员充值,
            this.btn充值统计,
            this.btn积分历史,
            this.btn消费明细,
            this.btn收支明细,
            this.btn折扣设置,
            this.btn生日提醒,
            this.btn会员配置,
            this.btn参数配置,
            this.btn修改密码,
            this.btn用户管理,
            this.btn备份还原,
            this.lst导入信息,
            this.lst数据维护,
            this.btn帮助,
            this.btn帮助教程,
            this.btn关于,
            this.btn检查更新,
            this.btn客户服务,
            this.btn官方网站,
            this.btn留言反馈,
            this.lst网络链接,
            this.btn注册认证,
            this.btn购买软件,
            this.btnTop商品浏览,
            this.btn打印,
            this.btn导出,
            this.btn刷新,
            this.lst刷新,
            this.btn上一页,
            this.btn下一页,
            this.btn退出,
            this.lblTime,
            this.lblUser,
            this.lblReg,
            this.lblDate});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.page商品管理,
            this.page销售管理,
            this.page会员管理,
            this.page系统管理,
            this.page帮助支持});
            this.ribbon.Size = new System.Drawing.Size(1000, 145);
            this.ribbon.Toolbar.ItemLinks.Add(this.btnTop商品浏览);
            this.ribbon.Toolbar.ItemLinks.Add(this.btn打印);
            this.ribbon.Toolbar.ItemLinks.Add(this.btn导出);
            this.ribbon.Toolbar.ItemLinks.Add(this.btn刷新);
            this.ribbon.Toolbar.ItemLinks.Add(this.lst刷新);
            this.ribbon.Toolbar.ItemLinks.Add(this.btn上一页);
            this.ribbon.Toolbar.ItemLinks.Add(this.btn下一页);
            this.ribbon.Toolbar.ItemLinks.Add(this.btn退出);
            this.btn商品浏览.Caption = "商品浏览";
            this.btn商品浏览.Name = "O0wcx6HPnf";
            this.btn商品浏览.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn商品浏览_ItemClick);
            this.btn商品入库.Caption = "商品入库";
            this.btn商品入库.Name = "btn商品入库";
            this.btn商品入库.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn商品入库_ItemClick);
            this.btn入库统计.Caption = "入库统计";
            this.btn入库统计.Name = "btn入库统计";
            this.btn入库统计.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn入库统计_ItemClick);
            this.btn商品出库.Caption = "商品出库";
            this.btn商品出库.Name = "btn商品出库";
            this.btn商品出库.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn商品出库_ItemClick);
            this.btn出库统计.Caption = "出库统计";
            this.btn出库统计.Name = "btn出库统计";
            this.btn出库统计.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn出库统计_ItemClick);
            this.lst商品管理.Caption = "商品管理";
            this.lst商品管理.Name = "lst商品管理";
            this.lst商品管理.Strings.AddRange(new string[] {
            "供货商管理",
            "商品补货",
            "保质期提醒",
            "商品类别管理",
            "导购员管理",
            "商品免税设置",
            "下载商品"});
            this.lst商品管理.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst商品管理_ListItemClick);
            this.btn库存盘点.Caption = "库存盘点";
            this.btn库存盘点.LargeGlyph = obriTro.Properties.Resources.库存盘点;
            this.btn库存盘点.Name = "btn库存盘点";
            this.btn库存盘点.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn库存盘点_ItemClick);
            this.btn盘点统计.Caption = "盘点统计";
            this.btn盘点统计.LargeGlyph = obriTro.Properties.Resources.盘点统计;
            this.btn盘点统计.Name = "btn盘点统计";
            this.btn盘点统计.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn盘点统计_ItemClick);
            this.btn商品拆装.Caption = "商品拆装";
            this.btn商品拆装.Name = "btn商品拆装";
            this.btn商品拆装.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn商品拆装_ItemClick);
            this.btn商品积分设置.Caption = "商品积分设置";
            this.btn商品积分设置.LargeGlyph = obriTro.Properties.Resources.商品积分设置;
            this.btn商品积分设置.Name = "btn商品积分设置";
            this.btn商品积分设置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn商品积分设置_ItemClick);
            this.lst积分折扣.Caption = "积分折扣";
            this.lst积分折扣.Name = "lst积分折扣";
            this.lst积分折扣.Strings.AddRange(new string[] {
            "商品积分设置",
            "商品折扣设置"});
            this.lst积分折扣.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst积分折扣_ListItemClick);
            this.btn收银台.Caption = "收银台";
            this.btn收银台.Name = "btn收银台";
            this.btn收银台.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn收银台_ItemClick);
            this.btn退货.Caption = "退货";
            this.btn退货.Name = "btn退货";
            this.btn退货.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn退货_ItemClick);
            this.btn销售统计.Caption = "销售统计";
            this.btn销售统计.Name = "btn销售统计";
            this.btn销售统计.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn销售统计_ItemClick);
            this.btn销售明细.Caption = "销售明细";
            this.btn销售明细.Name = "btn销售明细";
            this.btn销售明细.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn销售明细_ItemClick);
            this.btn销售分析.Caption = "销售分析";
            this.btn销售分析.Name = "btn销售分析";
            this.btn销售分析.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn销售分析_ItemClick);
            this.lst销售报表.Caption = "销售报表";
            this.lst销售报表.Name = "lst销售报表";
            this.lst销售报表.Strings.AddRange(new string[] {
            "销售分析",
            "销售分类统计",
            "销售日月统计",
            "导购销售统计",
            "商品销售统计"});
            this.lst销售报表.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst销售报表_ListItemClick);
            this.btn交班结算.Caption = "交班结算";
            this.btn交班结算.LargeGlyph = obriTro.Properties.Resources.交班结算;
            this.btn交班结算.Name = "btn交班结算";
            this.btn交班结算.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn交班结算_ItemClick);
            this.btn交班统计.Caption = "交班统计";
            this.btn交班统计.LargeGlyph = obriTro.Properties.Resources.交班统计;
            this.btn交班统计.Name = "btn交班统计";
            this.btn交班统计.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn交班统计_ItemClick);
            this.btn增加会员.Caption = "增加会员";
            this.btn增加会员.Name = "btn增加会员";
            this.btn增加会员.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn增加会员_ItemClick);
            this.btn会员信息.Caption = "会员信息";
            this.btn会员信息.Name = "btn会员信息";
            this.btn会员信息.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn会员信息_ItemClick);
            this.btn会员充值.Caption = "会员充值";
            this.btn会员充值.Name = "btn会员充值";
            this.btn会员充值.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn会员充值_ItemClick);
            this.btn充值统计.Caption = "充值统计";
            this.btn充值统计.Name = "btn充值统计";
            this.btn充值统计.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn充值统计_ItemClick);
            this.btn积分历史.Caption = "积分历史";
            this.btn积分历史.Name = "btn积分历史";
            this.btn积分历史.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn积分历史_ItemClick);
            this.btn消费明细.Caption = "消费明细";
            this.btn消费明细.Name = "btn消费明细";
            this.btn消费明细.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn消费明细_ItemClick);
            this.btn收支明细.Caption = "收支明细";
            this.btn收支明细.Name = "btn收支明细";
            this.btn收支明细.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn收支明细_ItemClick);
            this.btn折扣设置.Caption = "折扣设置";
            this.btn折扣设置.Name = "btn折扣设置";
            this.btn折扣设置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn折扣设置_ItemClick);
            this.btn生日提醒.Caption = "生日提醒";
            this.btn生日提醒.Name = "btn生日提醒";
            this.btn生日提醒.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn生日提醒_ItemClick);
            this.btn会员配置.Caption = "会员配置";
            this.btn会员配置.Name = "btn会员配置";
            this.btn会员配置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn会员配置_ItemClick);
            this.btn参数配置.Caption = "参数配置";
            this.btn参数配置.Name = "btn参数配置";
            this.btn参数配置.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn参数配置_ItemClick);
            this.btn修改密码.Caption = "修改密码";
            this.btn修改密码.Name = "btn修改密码";
            this.btn修改密码.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn修改密码_ItemClick);
            this.btn用户管理.Caption = "用户管理";
            this.btn用户管理.Name = "btn用户管理";
            this.btn用户管理.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn用户管理_ItemClick);
            this.btn备份还原.Caption = "备份还原";
            this.btn备份还原.Name = "btn备份还原";
            this.btn备份还原.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn备份还原_ItemClick);
            this.lst导入信息.Caption = "导入信息";
            this.lst导入信息.Name = "lst导入信息";
            this.lst导入信息.Strings.AddRange(new string[] {
            "导入商品信息",
            "导入会员信息"});
            this.lst导入信息.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst导入信息_ListItemClick);
            this.lst数据维护.Caption = "数据维护";
            this.lst数据维护.Name = "lst数据维护";
            this.lst数据维护.Strings.AddRange(new string[] {
            "数据初始化",
            "数据检查",
            "数据库修复"});
            this.lst数据维护.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst数据维护_ListItemClick);
            this.btn帮助.Caption = "帮助";
            this.btn帮助.Name = "btn帮助";
            this.btn帮助.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn帮助_ItemClick);
            this.btn帮助教程.Caption = "帮助教程";
            this.btn帮助教程.Name = "btn帮助教程";
            this.btn帮助教程.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn帮助教程_ItemClick);
            this.btn关于.Caption = "关于";
            this.btn关于.Name = "btn关于";
            this.btn关于.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn关于_ItemClick);
            this.btn检查更新.Caption = "检查更新";
            this.btn检查更新.Name = "btn检查更新";
            this.btn检查更新.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn检查更新_ItemClick);
            this.btn客户服务.Caption = "客户服务";
            this.btn客户服务.Name = "btn客户服务";
            this.btn客户服务.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn客户服务_ItemClick);
            this.btn官方网站.Caption = "官方网站";
            this.btn官方网站.Name = "btn官方网站";
            this.btn官方网站.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn官方网站_ItemClick);
            this.btn留言反馈.Caption = "留言反馈";
            this.btn留言反馈.Name = "btn留言反馈";
            this.btn留言反馈.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn留言反馈_ItemClick);
            this.lst网络链接.Caption = "网络链接";
            this.lst网络链接.Name = "lst网络链接";
            this.lst网络链接.Strings.AddRange(new string[] {
            "打开链接"});
            this.lst网络链接.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst网络链接_ListItemClick);
            this.btn注册认证.Caption = "注册认证";
            this.btn注册认证.Name = "btn注册认证";
            this.btn注册认证.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AcH2M70gBZ);
            this.btn购买软件.Caption = "购买软件";
            this.btn购买软件.Name = "btn购买软件";
            this.btn购买软件.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn购买软件_ItemClick);
            this.btnTop商品浏览.Caption = "商品浏览";
            this.btnTop商品浏览.Name = "btnTop商品浏览";
            this.btnTop商品浏览.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop商品浏览_ItemClick);
            this.btn打印.Caption = "打印";
            this.btn打印.Name = "btn打印";
            this.btn打印.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn打印_ItemClick);
            this.btn导出.Caption = "导出";
            this.btn导出.Name = "btn导出";
            this.btn导出.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn导出_ItemClick);
            this.btn刷新.Caption = "刷新";
            this.btn刷新.Name = "btn刷新";
            this.btn刷新.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn刷新_ItemClick);
            this.lst刷新.Caption = "刷新方式";
            this.lst刷新.Name = "lst刷新";
            this.lst刷新.Strings.AddRange(new string[] {
            "刷新当前",
            "刷新全部"});
            this.lst刷新.ListItemClick += new DevExpress.XtraBars.ListItemClickEventHandler(this.lst刷新_ListItemClick);
            this.btn上一页.Caption = "上一页";
            this.btn上一页.Name = "btn上一页";
            this.btn上一页.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn上一页_ItemClick);
            this.btn下一页.Caption = "下一页";
            this.btn下一页.Name = "btn下一页";
            this.btn下一页.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn下一页_ItemClick);
            this.btn退出.Caption = "退出";
            this.btn退出.Name = "btn退出";
            this.btn退出.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn退出_ItemClick);
            this.lblTime.Caption = "时间";
            this.lblTime.Name = "XP7c5xy9ln";
            this.lblUser.Caption = "当前用户";
            this.lblUser.Name = "lblUser";
            this.lblReg.Caption = "注册信息";
            this.lblReg.Name = "lblReg";
            this.lblDate.Caption = "日期";
            this.lblDate.Name = "lblDate";
            // 
            // page商品管理
            // 
            this.page商品管理.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.group商品,
            this.group库存管理,
            this.group商品积分设置});
            this.page商品管理.Name = "page商品管理";
            this.page商品管理.Text = "商品管理";
            this.group商品.ItemLinks.Add(this.btn商品浏览);
            this.group商品.ItemLinks.Add(this.btn商品入库);
            this.group商品.ItemLinks.Add(this.btn入库统计);
            this.group商品.ItemLinks.Add(this.btn商品出库);
            this.group商品.ItemLinks.Add(this.btn出库统计);
            this.group商品.ItemLinks.Add(this.lst商品管理);
            this.group商品.Name = "group商品";
            this.group商品.Text = "商品";
            this.group库存管理.ItemLinks.Add(this.btn库存盘点);
            this.group库存管理.ItemLinks.Add(this.btn盘点统计);
            this.group库存管理.ItemLinks.Add(this.btn商品拆装);
            this.group库存管理.Name = "group库存管理";
            this.group库存管理.Text = "库存管理";
            this.group商品积分设置.ItemLinks.Add(this.btn商品积分设置);
            this.group商品积分设置.ItemLinks.Add(this.lst积分折扣);
            this.group商品积分设置.Name = "group商品积分设置";
            this.group商品积分设置.Text = "积分折扣";
            // 
            // page销售管理
            // 
            this.page销售管理.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.group前台销售,
            this.group销售统计,
            this.group日常结算});
            this.page销售管理.Name = "page销售管理";
            this.page销售管理.Text = "销售管理";
            this.group前台销售.ItemLinks.Add(this.btn收银台);
            this.group前台销售.ItemLinks.Add(this.btn退货);
            this.group前台销售.Name = "group前台销售";
            this.group前台销售.Text = "前台销售";
            this.group销售统计.ItemLinks.Add(this.btn销售统计);
            this.group销售统计.ItemLinks.Add(this.btn销售明细);
            this.group销售统计.ItemLinks.Add(this.btn销售分析);
            this.group销售统计.ItemLinks.Add(this.lst销售报表);
            this.group销售统计.Name = "group销售统计";
            this.group销售统计.Text = "销售统计";
            this.group日常结算.ItemLinks.Add(this.btn交班结算);
            this.group日常结算.ItemLinks.Add(this.btn交班统计);
            this.group日常结算.Name = "group日常结算";
            this.group日常结算.Text = "日常结算";
            // 
            // page会员管理
            // 
            this.page会员管理.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.group会员管理});
            this.page会员管理.Name = "page会员管理";
            this.page会员管理.Text = "会员管理";
            this.group会员管理.ItemLinks.Add(this.btn增加会员);
            this.group会员管理.ItemLinks.Add(this.btn会员信息);
            this.group会员管理.ItemLinks.Add(this.btn会员充值);
            this.group会员管理.ItemLinks.Add(this.btn充值统计);
            this.group会员管理.ItemLinks.Add(this.btn积分历史);
            this.group会员管理.ItemLinks.Add(this.btn消费明细);
            this.group会员管理.ItemLinks.Add(this.btn收支明细);
            this.group会员管理.ItemLinks.Add(this.btn折扣设置);
            this.group会员管理.ItemLinks.Add(this.btn生日提醒);
            this.group会员管理.ItemLinks.Add(this.btn会员配置);
            this.group会员管理.Name = "group会员管理";
            this.group会员管理.Text = "会员管理";
            // 
            // page系统管理
            // 
            this.page系统管理.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.group系统设置});
            this.page系统管理.Name = "page系统管理";
            this.page系统管理.Text = "系统管理";
            this.group系统设置.ItemLinks.Add(this.btn参数配置);
            this.group系统设置.ItemLinks.Add(this.btn修改密码);
            this.group系统设置.ItemLinks.Add(this.btn用户管理);
            this.group系统设置.ItemLinks.Add(this.btn备份还原);
            this.group系统设置.ItemLinks.Add(this.lst导入信息);
            this.group系统设置.ItemLinks.Add(this.lst数据维护);
            this.group系统设置.Name = "group系统设置";
            this.group系统设置.Text = "系统设置";
            // 
            // page帮助支持
            // 
            this.page帮助支持.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.group帮助支持,
            this.group注册});
            this.page帮助支持.Name = "page帮助支持";
            this.page帮助支持.Text = "帮助支持";
            this.group帮助支持.ItemLinks.Add(this.btn帮助);
            this.group帮助支持.ItemLinks.Add(this.btn帮助教程);
            this.group帮助支持.ItemLinks.Add(this.btn关于);
            this.group帮助支持.ItemLinks.Add(this.btn检查更新);
            this.group帮助支持.ItemLinks.Add(this.btn客户服务);
            this.group帮助支持.ItemLinks.Add(this.btn官方网站);
            this.group帮助支持.ItemLinks.Add(this.btn留言反馈);
            this.group帮助支持.ItemLinks.Add(this.lst网络链接);
            this.group帮助支持.Name = "group帮助支持";
            this.group帮助支持.Text = "帮助支持";
            this.group注册.ItemLinks.Add(this.btn注册认证);
            this.group注册.ItemLinks.Add(this.btn购买软件);
            this.group注册.Name = "group注册";
            this.group注册.Text = "注册";
            // 
            // statusBar
            // 
            this.statusBar.ItemLinks.Add(this.lblUser);
            this.statusBar.ItemLinks.Add(this.lblReg);
            this.statusBar.ItemLinks.Add(this.lblDate);
            this.statusBar.ItemLinks.Add(this.lblTime);
            this.statusBar.Location = new System.Drawing.Point(0, 676);
            this.statusBar.Name = "statusBar";
            this.statusBar.Ribbon = this.ribbon;
            this.statusBar.Size = new System.Drawing.Size(1000, 24);
            // 
            // mdiManager
            // 
            this.mdiManager.MdiParent = this;
            // 
            // trayIcon
            // 
            this.trayIcon.ContextMenuStrip = this.menuNotify;
            this.trayIcon.Icon = this.Icon;
            // 
            // menuNotify
            // 
            this.menuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu帮助,
            this.mnu关于,
            this.mnu退出});
            this.menuNotify.Name = "menuNotify";
            this.menuNotify.Size = new System.Drawing.Size(101, 70);
            this.mnu帮助.Name = "mnu帮助";
            this.mnu帮助.Size = new System.Drawing.Size(100, 22);
            this.mnu帮助.Text = "帮助";
            this.mnu帮助.Click += new System.EventHandler(this.mnu帮助_Click);
            this.mnu关于.Name = "mnu关于";
            this.mnu关于.Size = new System.Drawing.Size(100, 22);
            this.mnu关于.Text = "关于";
            this.mnu关于.Click += new System.EventHandler(this.mnu关于_Click);
            this.mnu退出.Name = "mnu退出";
            this.mnu退出.Size = new System.Drawing.Size(100, 22);
            this.mnu退出.Text = "退出";
            this.mnu退出.Click += new System.EventHandler(this.mnu退出_Click);
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.ribbon);
            this.IsMdiContainer = true;
            this.Name = "Main";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.statusBar;
            this.Text = "商业进销存系统 V";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.menuNotify.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar statusBar;
        private DevExpress.XtraBars.Ribbon.RibbonPage page商品管理;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group商品;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group库存管理;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group商品积分设置;
        private DevExpress.XtraBars.Ribbon.RibbonPage page销售管理;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group前台销售;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group销售统计;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group日常结算;
        private DevExpress.XtraBars.Ribbon.RibbonPage page会员管理;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group会员管理;
        private DevExpress.XtraBars.Ribbon.RibbonPage page系统管理;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group系统设置;
        private DevExpress.XtraBars.Ribbon.RibbonPage page帮助支持;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group帮助支持;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup group注册;
        private DevExpress.XtraBars.BarButtonItem btn商品浏览;
        private DevExpress.XtraBars.BarButtonItem btn商品入库;
        private DevExpress.XtraBars.BarButtonItem btn入库统计;
        private DevExpress.XtraBars.BarButtonItem btn商品出库;
        private DevExpress.XtraBars.BarButtonItem btn出库统计;
        private DevExpress.XtraBars.BarListItem lst商品管理;
        private DevExpress.XtraBars.BarButtonItem btn库存盘点;
        private DevExpress.XtraBars.BarButtonItem btn盘点统计;
        private DevExpress.XtraBars.BarButtonItem btn商品拆装;
        private DevExpress.XtraBars.BarButtonItem btn商品积分设置;
        private DevExpress.XtraBars.BarListItem lst积分折扣;
        private DevExpress.XtraBars.BarButtonItem btn收银台;
        private DevExpress.XtraBars.BarButtonItem btn退货;
        private DevExpress.XtraBars.BarButtonItem btn销售统计;
        private DevExpress.XtraBars.BarButtonItem btn销售明细;
        private DevExpress.XtraBars.BarButtonItem btn销售分析;
        private DevExpress.XtraBars.BarListItem lst销售报表;
        private DevExpress.XtraBars.BarButtonItem btn交班结算;
        private DevExpress.XtraBars.BarButtonItem btn交班统计;
        private DevExpress.XtraBars.BarButtonItem btn增加会员;
        private DevExpress.XtraBars.BarButtonItem btn会员信息;
        private DevExpress.XtraBars.BarButtonItem btn会员充值;
        private DevExpress.XtraBars.BarButtonItem btn充值统计;
        private DevExpress.XtraBars.BarButtonItem btn积分历史;
        private DevExpress.XtraBars.BarButtonItem btn消费明细;
        private DevExpress.XtraBars.BarButtonItem btn收支明细;
        private DevExpress.XtraBars.BarButtonItem btn折扣设置;
        private DevExpress.XtraBars.BarButtonItem btn生日提醒;
        private DevExpress.XtraBars.BarButtonItem btn会员配置;
        private DevExpress.XtraBars.BarButtonItem btn参数配置;
        private DevExpress.XtraBars.BarButtonItem btn修改密码;
        private DevExpress.XtraBars.BarButtonItem btn用户管理;
        private DevExpress.XtraBars.BarButtonItem btn备份还原;
        private DevExpress.XtraBars.BarListItem lst导入信息;
        private DevExpress.XtraBars.BarListItem lst数据维护;
        private DevExpress.XtraBars.BarButtonItem btn帮助;
        private DevExpress.XtraBars.BarButtonItem btn帮助教程;
        private DevExpress.XtraBars.BarButtonItem btn关于;
        private DevExpress.XtraBars.BarButtonItem btn检查更新;
        private DevExpress.XtraBars.BarButtonItem btn客户服务;
        private DevExpress.XtraBars.BarButtonItem btn官方网站;
        private DevExpress.XtraBars.BarButtonItem btn留言反馈;
        private DevExpress.XtraBars.BarListItem lst网络链接;
        private DevExpress.XtraBars.BarButtonItem btn注册认证;
        private DevExpress.XtraBars.BarButtonItem btn购买软件;
        private DevExpress.XtraBars.BarButtonItem btnTop商品浏览;
        private DevExpress.XtraBars.BarButtonItem btn打印;
        private DevExpress.XtraBars.BarButtonItem btn导出;
        private DevExpress.XtraBars.BarButtonItem btn刷新;
        private DevExpress.XtraBars.BarListItem lst刷新;
        private DevExpress.XtraBars.BarButtonItem btn上一页;
        private DevExpress.XtraBars.BarButtonItem btn下一页;
        private DevExpress.XtraBars.BarButtonItem btn退出;
        private DevExpress.XtraBars.BarStaticItem lblTime;
        private DevExpress.XtraBars.BarStaticItem lblUser;
        private DevExpress.XtraBars.BarStaticItem lblReg;
        private DevExpress.XtraBars.BarStaticItem lblDate;
        private ZalneNex.Dev.Utility.TabbedMdiManager mdiManager;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.ContextMenuStrip menuNotify;
        private System.Windows.Forms.ToolStripMenuItem mnu帮助;
        private System.Windows.Forms.ToolStripMenuItem mnu关于;
        private System.Windows.Forms.ToolStripMenuItem mnu退出;
        private System.Windows.Forms.Timer timerClock;
    }
}
