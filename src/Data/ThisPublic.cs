/*
 * Static helpers shared by the point-of-sale forms. They fill DevExpress combo boxes from query
 * results or installed fonts, pick cost and member prices from the settings in SysCfg, round money
 * to the configured precision, and build small SQL fragments. Most methods read SysCfg when
 * called, so their results follow whatever settings are loaded at that moment. The font list is
 * built once on first access and kept in a static field. The language hook attaches to a form's
 * Load event, so it has to be called before that form loads.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Utility;
using ZalneNex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using ZalneNex.Db;
using ZalneNex.Dev;
using obriTro.Data;


namespace obriTro.Data
{
    /// <summary>
    /// 公用方法
    /// </summary>
    
    
    public partial class   ThisPublic
    {
        #region 控件初始化相关
        
        /// <summary>
        /// Cache behind FontList; null until the property is first read.
        /// </summary>
        private static List<string> fontList;
        
        /// 系统字体
        public static List<string> FontList
        {
            get
            {
                // Filled only on the first read and then reused for the life of the process, so a
                // font installed later does not appear.
                if (fontList==null)
                {
                    fontList=new List<string>();
                    InstalledFontCollection fonts=new InstalledFontCollection();
                    FontFamily[] fs=fonts.Families;
                    foreach (FontFamily f in fs)
                    {
                        // Families that offer neither a regular nor a bold style, such as
                        // italic-only families, are left out.
                        if (f.IsStyleAvailable(FontStyle.Regular)||f.IsStyleAvailable(FontStyle.Bold))
                        {
                            fontList.Add(f.Name);
                        }
                    }
                }
                return fontList;
            }
        }
        
        
        /// 生成年月下拉列表
        public static void InitComboYearMonth(ComboBoxEdit combo,bool bYear,DateTime dtNow)
        {
            // Items are appended without clearing first, so a second call on the same combo adds
            // the entries again.
            if (bYear)   //年份列表
            {
                DateTime dt=DateTime.Now;
                // The range is anchored on the clock, not on dtNow: with current year Y the items
                // run from Y down to Y-19, which is 20 entries. dtNow only chooses the text that
                // is shown.
                for (int i=dt.Year;i>DateTime.Now.Year-20;i--)
                {
                    combo.Properties.Items.Add(i.ToString());
                }
                combo.Text=dtNow.Year.ToString();
            }
            else        //月份列表
            {
                for (int n=1;n<=12;n++)
                    combo.Properties.Items.Add(n.ToString());

                combo.Text=dtNow.Month.ToString();
            }
        }

        
        /// GridView绘制单元格时，突出显示汇总行
        public static void GridView_CustomDrawCell(object sender,RowCellCustomDrawEventArgs e)
        {
            // Meant to be attached as a CustomDrawCell handler. Only cells in the column captioned
            // 汇总 whose text is exactly 合计 or 小计 turn red; every other cell keeps its normal
            // appearance.
            if (e.Column.Caption=="汇总"&&e.CellValue!=null
                &&(e.CellValue.ToString()=="合计"||e.CellValue.ToString()=="小计"))
            {
                e.Appearance.ForeColor=Color.Red;
            }
        }
        
        
        /// 生成商品配件信息列表
        public static void InitGoodsPartInfo(ComboBoxEdit combo,GoodsPartInfo infoType)
        {
            // Clearing first lets the method be called again to refresh the list. Only the first
            // column of each returned row becomes an item.
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetGoodsPartInfo(infoType);
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        
        
        /// 生成会员等级信息列表
        public static void InitMemberTypeInfo(ComboBoxEdit combo)
        {
            // Same clear-then-fill pattern as InitGoodsPartInfo, using the first column of the
            // member level query.
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetMemberTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        
        
        /// 生成会员充值类型信息列表
        public static void InitMemberRechargeTypeInfo(ComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetMemberRechargeTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }

        
        /// 生成购物清单商品操作员信息的下拉列表
        public static void InitOperatorComboInfo(ComboBoxEdit combo)
        {
            // Same pattern; the first column of each operator row becomes an item.
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetOperatorInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        
        
        /// 生成付款方式列表
        public static void InitComboPayType(ComboBoxEdit combo)
        {
            // Same pattern for payment types.
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetPayTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        
        /// 生成业务员下拉列表
        public static void InitComboSellers(ComboBoxEdit combo)
        {
            // Same pattern for sellers.
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetSeller();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }
        
        
        /// 生成客户类别下拉列表
        public static void InitCustomerTypeInfo(ComboBoxEdit combo)
        {
            // Same pattern for customer categories.
            combo.Properties.Items.Clear();
            DataTable dt=DataCRUD.GetCustomerTypeInfo();
            foreach (DataRow dr in dt.Rows)
            {
                combo.Properties.Items.Add(dr[0].ToString());
            }
        }

        #endregion
        
        
        /// 获取成本单价
        public static double GetCostPrice(double 最近进价,double 平均进价)
        {
            // A setting of 0 selects the most recent purchase price; any other value selects the
            // average price.
            if (SysCfg.m_nCostSettleType==0)
                return 最近进价;
            else
                return 平均进价;
        }
                
        /// <summary>
        /// 根据系统设置获取商品的成本价和销售价
        /// </summary>
        /// <param name="strNo">商品编码</param>
        /// <param name="dbCostPrice">输出成本价</param>
        /// <param name="dbSalePrice">输出销售价</param>
        /// <returns>是否获取成功</returns>        
        public static bool GetCostPrice(string strNo,ref double dbCostPrice,ref double dbSalePrice,int nCostType)
        {
            // The goods row is looked up by code. Quotes are doubled so a code containing an
            // apostrophe stays inside the literal, and a null code is searched as an empty string.
            DataRow dr=(DataRow)Sqlite.GetRowValue("serv_goodsinfo",string.Format("编码='{0}'",(strNo??"").Replace("'","''")),"");
            // When no row matches, both ref outputs keep the values the caller passed in.
            if (dr==null)
                return false;

            // nCostType -1 forces the recent price and 1 forces the average price. Any other value
            // defers to the system setting through the double overload.
            if (nCostType==-1)
            {
                // These unboxing casts require the columns to hold double; a DBNull or any other
                // stored type throws InvalidCastException.
                dbCostPrice=(double)dr["最近进价"];
            }
            else if (nCostType==1)
            {
                dbCostPrice=(double)dr["平均进价"];
            }
            else
            {
                dbCostPrice=GetCostPrice((double)dr["最近进价"],
                    (double)dr["平均进价"]);
            }
            // The sale price is always 预售价, whatever nCostType is.
            dbSalePrice=(double)dr["预售价"];
            return true;
        }
        

        /// 取会员价格
        public static double GetGoodsPrice(double dbMemberPrice,double dbMemberDiscountPrice,ref bool bUseMemberDiscount)
        {
            // If the strategy value matches no case, the plain member price is used.
            double db=dbMemberPrice;
            switch ((MemberPriceType)SysCfg.m_nMemberPriceStratage)
            {
                case MemberPriceType.商品会员价:
                    db=dbMemberPrice;
                    break;
                case MemberPriceType.会员折扣价:
                    db=dbMemberDiscountPrice;
                    break;
                case MemberPriceType.取二者较低价:
                    db=Math.Min(dbMemberDiscountPrice,dbMemberPrice);
                    break;
                case MemberPriceType.取二者较高价:
                    db=Math.Max(dbMemberDiscountPrice,dbMemberPrice);
                    break;
            }
            // The flag is set by comparing values. If both prices are equal (10 and 10), it
            // reports that the discount price was used even under the 商品会员价 strategy.
            bUseMemberDiscount=db==dbMemberDiscountPrice;
            return db;
        }
        
        
        /// 获取商品件数显示模式
        public static string GetGoodsCountPattern()
        {
            string str="";
            // 2.5 shows as "2.5" and 12.3456 as "12.346" under ##.###. An empty pattern means
            // default formatting, F1 gives one decimal and f0 gives none.
            switch (SysCfg.m_gcdType)
            {
                case GoodsCountDemacials.gcd_0:
                    str="##.###";
                    break;
                case GoodsCountDemacials.gcd_1:
                    str="";
                    break;
                case GoodsCountDemacials.gcd_2:
                    str="F1";
                    break;
                case GoodsCountDemacials.gcd_3:
                    str="f0";
                    break;
                default:
                    str="##.###";
                    break;
            }
            return str;
        }
        
        
        /// 初始化gridColumn格式
        public static void InitGoodsCountPattern(params GridColumn[] gridCols)
        {
            string str=GetGoodsCountPattern();
            foreach (GridColumn gridCol in gridCols)
            {
                gridCol.DisplayFormat.FormatString=str;
                // The pattern is wrapped into a composite placeholder, so F1 becomes "{0:F1}" for
                // the footer summary.
                gridCol.SummaryItem.DisplayFormat=string.Concat("{0:",str,"}");
            }
        }
        
        
        /// 获取收款的前台折扣
        public static double GetPosShoudPay(double dbMoney)
        {
            // The amount payable uses the POS precision settings, while row amounts use the goods
            // precision settings.
            return GetDecimalValue(dbMoney,SysCfg.m_PosDecimalCount,SysCfg.m_PosDecimalType);
        }
        
        
        /// 获取购物清单行上金额按明细价格精度处理
        public static double GetPosRowMoney(double dbMoney)
        {
            return GetDecimalValue(dbMoney,SysCfg.m_GoodsDecimalCount,SysCfg.m_GoodsDecimalType);
        }
        
        
        /// 按小数位数和取舍方式处理金额
        private static double GetDecimalValue(double dbValue,DecimalCountType countType,DecimalHandleType handleType)
        {
            // Two places returns the value unchanged. For one place or a whole number, only the
            // first two decimals are looked at, so any third decimal is dropped by 进位 and 舍去.
            if (countType==DecimalCountType.二位)
                return dbValue;

            // Converting to decimal keeps the *10 and *100 digit extraction exact in base ten.
            decimal dc=(decimal)dbValue;
            decimal dcInt=Math.Truncate(dc);
            // Amounts carry two decimals. One-place 进位 checks the second decimal digit: 12.31 becomes
            // 12.4. Whole-number 进位 checks both digits, so 12.05 becomes 13.
            decimal dcFirst=Math.Truncate((dc*10)%10);
            // For 12.37, dcFirst is 3 and dcSecond is 7. A negative amount yields negative digits,
            // so the >0 checks never fire and 进位 truncates toward zero.
            decimal dcSecond=Math.Truncate((dc*100)%10);
            switch (handleType)
            {
                case DecimalHandleType.四舍五入:
                    // The enum's numeric value is passed as the number of digits, so each
                    // DecimalCountType value must equal its decimal places.
                    dc=DlMath.Round(dc,(int)countType);
                    break;
                case DecimalHandleType.进位:
                    if (countType==DecimalCountType.一位)
                    {
                        if (dcSecond>0)
                            dcFirst++;
                        // dcFirst can reach 10 after the increment: 12.95 gives 9+1=10, so dc = 12
                        // + 1 = 13.
                        dc=dcInt+dcFirst/10;
                    }
                    else
                    {
                        if (dcFirst>0||dcSecond>0)
                            dcInt++;
                        dc=dcInt;
                    }
                    break;
                case DecimalHandleType.舍去:
                    // Truncation: 12.37 becomes 12.3 at one place and 12 as a whole number.
                    if (countType==DecimalCountType.一位)
                        dc=dcInt+dcFirst/10;
                    else
                        dc=dcInt;
                    break;
            }
            return (double)dc;
        }
        
        
        /// 获取积分的小数精度
        public static double GetPosTotalPoint(double dbPoint)
        {
            // When set, points are truncated toward zero, so 15.8 becomes 15.
            if (SysCfg.m_bIgnorePointDecimal)
                dbPoint=Math.Truncate(dbPoint);
            return dbPoint;
        }
        
        
        /// 判断是否是特殊商品
        public static bool IsSpecialGoods(string strNo)
        {
            // Special goods are identified by code "99" or "#". The overload below checks IDs 1
            // and 2 instead.
            return strNo=="99"||strNo=="#";
        }
        
        
        /// 判断是否是特殊商品
        public static bool IsSpecialGoods(long nID)
        {
            return nID==1||nID==2;
        }
        
        
        /// 获取特殊商品编码列表
        public static string GetSpecialGoods()
        {
            // Produces the SQL IN list ('99','#'), which matches the codes checked by
            // IsSpecialGoods(string).
            return string.Format(@"('{0}','{1}')","99","#");
        }

        /// 按双语言设置翻译窗体上控件的文字；窗体载入时进行，名字在 strExcept 中的控件不翻译
        public static void SetLanguage(Form form, string[] strExcept)
        {
            // Translation runs inside the Load handler, so controls added after Load are not
            // translated.
            form.Load += delegate { TranControls(form, strExcept); };
        }

        static void TranControls(Control parent, string[] strExcept)
        {
            foreach (Control ctrl in parent.Controls)
            {
                // An excluded control is skipped together with all its children, because the
                // recursion comes after this check.
                if (Array.IndexOf(strExcept, ctrl.Name) >= 0)
                    continue;
                // The text is replaced with whatever FindValue returns, then the control's
                // children are handled depth first.
                ctrl.Text = obriTro.POS.Print.LangManage.Instance.FindValue(ctrl.Text);
                TranControls(ctrl, strExcept);
            }
        }

        /// 供应商列表按所选商品大类、分类、名称追加的条件，每项以 And 开头；未选的项不加
        public static string BuildWhereForSupply(object objType, object objClass, object objName)
        {
            string strWhere = "";
            string[] fields = { "PartType", "PartClass", "PartName" };
            object[] values = { objType, objClass, objName };
            for (int i = 0; i < fields.Length; i++)
            {
                // Convert.ToString turns null into an empty string, so null and blank selections
                // are both skipped. Type "A", class null and name "B" give " And PartType='A' And
                // PartName='B'".
                string strValue = Convert.ToString(values[i]).Trim();
                if (strValue != "")
                    strWhere += string.Format(" And {0}='{1}'", fields[i], strValue.Replace("'", "''"));
            }
            return strWhere;
        }
        
        
        /// 取系统支持的字体
        public static void InitComboxFontName(ComboBoxEdit comb)
        {
            // Uses the cached FontList, so only the first call pays for enumerating the fonts.
            comb.Properties.Items.Clear();
            foreach (string f in FontList)
            {
                comb.Properties.Items.Add(f);
            }
        }
        
        
        /// 计算商品种属类毛利率
        /// <summary>
        /// 当前商铺(单店版只有一个商铺，ID 为 0)
        /// </summary>
        public static long IDShop = 0;

        /// <summary>
        /// 商品补货窗口左右两栏的分隔位置(保存在数据库配置中)
        /// </summary>
        public static int ReplenishSplitterPosition
        {
            // Nothing is cached here; each get and set goes through the database-backed ini helper
            // under the same key.
            get { return ZalneNex.Db.Ini.IniDbReadInt("ReplenishSplitterPosition", 0); }
            set { ZalneNex.Db.Ini.IniDbWriteInt("ReplenishSplitterPosition", value); }
        }

        public static decimal CalcProfitPercent(decimal dcCost,decimal dcPrice)
        {
            // Type 0 gives the margin on the sale price and type 1 the markup on cost. A zero
            // divisor for the chosen type returns 0. With cost 80 and price 100, type 0 gives
            // 20/100*100 = 20 and type 1 gives 20/80*100 = 25.
            if (SysCfg.m_nProfitRateType == 0 && dcPrice == 0)
                return 0;
            if (SysCfg.m_nProfitRateType == 1 && dcCost == 0)
                return 0;
            decimal dc = SysCfg.m_nProfitRateType==0 ? dcPrice : dcCost;
            return DlMath.Round(((dcPrice - dcCost) / dc) * 100);
        }
        
        
        /// 扫描发声
        public static void PlayScannerSound()
        {
            // The sound plays only when scanner sound is enabled in the settings.
            if (SysCfg.m_bUseScannerSound)
                ZalneNex.PublicFunc.PlayOKSound();
        }
    }
}
