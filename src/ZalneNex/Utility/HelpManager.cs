/*
 * A singleton keeps a table that maps each HelpType to a help topic name inside Help.chm, and
 * wires help display to UI objects. Callers register a control for F1 help through SetFormHelp or
 * SetHelp (which call Add), or register a clickable item through SetItemHelp (which calls
 * AddClick); each registration stores the object's topic name in idMap. When the control raises
 * HelpRequested or the item is clicked, the handler looks the object up in idMap, builds a
 * "chs\file\topic" string and hands it to Windows Forms Help.ShowHelp. ShowHelp skips idMap and
 * shows a topic on demand.
 */
namespace ZalneNex.Utility
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

    using System.Resources;
    using System.Runtime.CompilerServices;

	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;

	public class HelpManager
	{        
		/// <summary>
		/// Created on the first read of Instance and reused for every later call.
		/// </summary>
		static HelpManager uniqueInstance;

        private string curHelpString;
        /// <summary>
        /// Filled once in the constructor; any HelpType with no entry here makes Add, AddClick and
        /// ShowHelp throw KeyNotFoundException from the indexer.
        /// </summary>
        private Dictionary<HelpType, string> helpStrings;

        /// <summary>
        /// Maps each registered control or menu item to its topic name. Add and AddClick share this
        /// map, so whichever registers an object first decides its topic and its handler.
        /// </summary>
        private Dictionary<object, string> idMap;

        public static HelpManager Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                // The instance is created lazily, so the topic table is built only when help is
                // first used.
                if (uniqueInstance == null)
                {
                    uniqueInstance = new HelpManager();
                }
                
                return uniqueInstance;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected HelpManager()
        {   
            // Both the file passed to Help.ShowHelp and the middle segment of every topic string.
            curHelpString = @"Help.chm";

            helpStrings = new Dictionary<HelpType, string>();
            idMap = new Dictionary<object, string>();
            // Each key is added exactly once; a repeated key would make Dictionary.Add throw
            // during construction.
            helpStrings.Add(HelpType.欢迎使用, @"欢迎使用");
            helpStrings.Add(HelpType.功能简介, @"功能简介");
            helpStrings.Add(HelpType.修改密码, @"修改密码");

            helpStrings.Add(HelpType.前台设置, @"前台设置");
            helpStrings.Add(HelpType.前台打印, @"前台打印");

            helpStrings.Add(HelpType.商品类别管理, @"商品类别管理");
            helpStrings.Add(HelpType.商品浏览, @"商品浏览");
            helpStrings.Add(HelpType.商品浏览查询, @"商品浏览查询");
            helpStrings.Add(HelpType.下载商品, @"下载商品");
            helpStrings.Add(HelpType.导入商品信息, @"导入商品信息");
            helpStrings.Add(HelpType.商品入库, @"商品入库");
            helpStrings.Add(HelpType.商品出库, @"商品出库");
            helpStrings.Add(HelpType.调整库存, @"调整库存");
            helpStrings.Add(HelpType.库存盘点, @"库存盘点");
            helpStrings.Add(HelpType.商品拆装, @"商品拆装");
            helpStrings.Add(HelpType.商品补货, @"商品补货");

            helpStrings.Add(HelpType.供货商增加, @"供货商增加");
            helpStrings.Add(HelpType.供货商统计, @"供货商统计");

            helpStrings.Add(HelpType.导购员管理, @"导购员管理");
            helpStrings.Add(HelpType.导购销售统计, @"导购销售统计");
            helpStrings.Add(HelpType.销售日月统计, @"销售日月统计");

            helpStrings.Add(HelpType.收银台, @"收银台");
            helpStrings.Add(HelpType.联合结账, @"联合结账");
            helpStrings.Add(HelpType.交班结算, @"交班结算");
            helpStrings.Add(HelpType.销售退货, @"销售退货");

            helpStrings.Add(HelpType.会员配置, @"会员配置");
            helpStrings.Add(HelpType.会员折扣设置, @"会员折扣设置");
            helpStrings.Add(HelpType.商品积分设置, @"商品积分设置");
            helpStrings.Add(HelpType.商品折扣设置, @"商品折扣设置");
            helpStrings.Add(HelpType.保质期提醒, @"保质期提醒");
            helpStrings.Add(HelpType.会员生日提醒, @"会员生日提醒");

            helpStrings.Add(HelpType.会员信息, @"会员信息");
            helpStrings.Add(HelpType.会员查询, @"会员查询");
            helpStrings.Add(HelpType.会员消费明细, @"会员消费明细");
            helpStrings.Add(HelpType.会员积分历史, @"会员积分历史");
            helpStrings.Add(HelpType.导入会员信息, @"导入会员信息");
            helpStrings.Add(HelpType.会员增加, @"会员增加");
            helpStrings.Add(HelpType.会员充值, @"会员充值");
            helpStrings.Add(HelpType.会员充值统计, @"会员充值统计");
            helpStrings.Add(HelpType.会员收支明细, @"会员收支明细");

            helpStrings.Add(HelpType.销售统计, @"销售统计");
            helpStrings.Add(HelpType.销售分析, @"销售分析");
            helpStrings.Add(HelpType.销售分类统计, @"销售分类统计");
            helpStrings.Add(HelpType.销售明细, @"销售明细");
            helpStrings.Add(HelpType.销售明细查询, @"销售明细查询");
            helpStrings.Add(HelpType.出库统计, @"出库统计");
            helpStrings.Add(HelpType.入库统计, @"入库统计");
            helpStrings.Add(HelpType.交班统计, @"交班统计");
            helpStrings.Add(HelpType.盘点统计, @"盘点统计");
            helpStrings.Add(HelpType.商品销售统计, @"商品销售统计");

            // This key and HelpType.如何购买 both map to the same .htm topic.
            helpStrings.Add(HelpType.注册认证, @"如何购买.htm");
            helpStrings.Add(HelpType.用户管理, @"用户管理");

            helpStrings.Add(HelpType.日志, @"日志");
            helpStrings.Add(HelpType.数据库初始化, @"数据库初始化");
            helpStrings.Add(HelpType.备份还原_备份, @"备份");
            helpStrings.Add(HelpType.备份还原_还原, @"还原");
            helpStrings.Add(HelpType.备份还原_升级, @"升级");
            helpStrings.Add(HelpType.参数配置, @"参数配置");  
            helpStrings.Add(HelpType.参数配置_自定义语言, @"参数配置-自定义语言");
            helpStrings.Add(HelpType.快捷键, @"快捷键");
            helpStrings.Add(HelpType.登录, @"登录");
            
            helpStrings.Add(HelpType.如何购买, @"如何购买.htm");
            helpStrings.Add(HelpType.其他功能, @"其他功能.htm");
            helpStrings.Add(HelpType.检测更新, @"检测更新.htm");
            helpStrings.Add(HelpType.技术支持, @"技术支持.htm");
            helpStrings.Add(HelpType.Negative, @"Negative");
            helpStrings.Add(HelpType.Abbr_MethodPic, @"Abbr_MethodPic");
            helpStrings.Add(HelpType.Abbr_OptionCheck, @"Abbr_OptionCheck");
        }

        /// <summary>
        /// Same object as Instance; the two are interchangeable.
        /// </summary>
        public static HelpManager GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// 窗体上按 F1 显示帮助
        /// </summary>
        public void SetFormHelp(Control form, HelpType htType)
        {
            Add(form, htType);
        }

        /// <summary>
        /// 点击帮助按钮或菜单项显示帮助
        /// </summary>
        public void SetItemHelp(object item, HelpType htType)
        {
            AddClick(item, htType);
        }

        /// <summary>
        /// 控件获得焦点时按 F1 显示帮助
        /// </summary>
        public void SetHelp(object obj, HelpType htType)
        {
            // Objects that are not a Control are ignored silently, whereas Add would throw on its
            // cast.
            if (obj is Control)
            {
                Add(obj, htType);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(object obj, HelpType htType)
        {
            // A repeat registration keeps the first topic and attaches no second handler, so help
            // never opens twice for one F1 press.
            if (idMap.ContainsKey(obj))
            {
                return;
            }

            // The topic name is looked up once here, so later changes to helpStrings would not
            // reach objects already registered.
            idMap.Add(obj, helpStrings[htType]);

            ((Control)obj).HelpRequested += new HelpEventHandler(HelpRequested);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddClick(object obj, HelpType htType)
        {
            if (idMap.ContainsKey(obj))
            {
                return;
            }

            // Stored before the handler is attached, so OnShowHelp finds the object whichever
            // branch below applies.
            idMap.Add(obj, helpStrings[htType]);

            // Any object that is not a Control, a ToolStripItem or a BarItem is recorded but gets
            // no click handler.
            if (obj is Control)
            {
                ((Control)obj).Click += new EventHandler(OnShowHelp);
            }
            else if (obj is ToolStripItem)
            {
                ((ToolStripItem)obj).Click += new EventHandler(OnShowHelp);
            }
            else if (obj is DevExpress.XtraBars.BarItem)
            {
                // 菜单项点击事件的 sender 不是菜单项本身
                ((DevExpress.XtraBars.BarItem)obj).ItemClick += delegate { OnShowHelp(obj, EventArgs.Empty); };
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnShowHelp(object sender, EventArgs e)
        {
            // Guards against a sender that was never registered through Add or AddClick.
            if (!idMap.ContainsKey(sender))
            {
                return;
            }
            string topic;
            // With curHelpString "Help.chm" and the entry "商品浏览", topic becomes
            // "chs\Help.chm\商品浏览".
            topic = string.Format(@"chs\{0}\{1}", curHelpString, idMap[sender]);

            // Menu items and BarItems are not controls, so they get no parent window for the help
            // viewer.
            if (sender is Control)
            {
                Help.ShowHelp((Control)sender, curHelpString, topic);
            }
            else
            {
                Help.ShowHelp(null, curHelpString, topic);
            }
        }

        /// <summary>
        /// Shows a topic straight from the HelpType table, with no need for prior registration
        /// through Add or AddClick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowHelp(Control sender, HelpType htType)
        {
            string topic;
            topic = string.Format(@"chs\{0}\{1}", curHelpString, helpStrings[htType]);

            Help.ShowHelp(sender, curHelpString, topic);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // This handler is attached only by Add, so any sender that reaches it is normally
            // already in idMap.
            if (!idMap.ContainsKey(sender))
            {
                return;
            }
            string topic;
            topic = string.Format(@"chs\{0}\{1}", curHelpString, idMap[sender]);

            // Add attached this handler only to Control instances, so the as-cast yields the
            // registered control itself.
            Help.ShowHelp(sender as Control, curHelpString, topic);
        }
    }
}
