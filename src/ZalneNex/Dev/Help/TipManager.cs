/*
 * Shares one lazily created DevExpress tooltip controller, set up for rounded HTML super tips with
 * a beak, across every control passed to SetTipInfo.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using ZalneNex;

namespace ZalneNex.Dev.Help
{
    /// <summary>
    /// 气泡 管理类
    /// </summary>
    public class TipManager
    {
        /// <summary>
        /// 气泡控制器
        /// </summary>
        static ToolTipController toolTipController;
        /// <summary>
        /// 气泡显示时间
        /// </summary>
        static int autoPopDelay=60000;
        /// <summary>
        /// 气泡显示时间
        /// </summary>
        public static  int AutoPopDelay
        {
            get { return TipManager.autoPopDelay; }
            // This only takes effect if it is set before the controller exists, because Init
            // copies the delay into the controller once, when it creates it.
            set { TipManager.autoPopDelay = value; }
        }
 
        #region  初始化
        /// <summary>
        /// 初始化 工具
        /// </summary>
        public static void Init()
        {
           
            // The null check lets Init run any number of times while keeping the same controller
            // and its settings.
            if (toolTipController == null)
            {
                toolTipController = new ToolTipController();
                toolTipController.ToolTipType = ToolTipType.SuperTip;
                toolTipController.ShowBeak = true;
                toolTipController.Rounded = true;
                toolTipController.AllowHtmlText = true;
                toolTipController.AutoPopDelay = autoPopDelay;
            }
        }
        #endregion

        #region 具体
        /// <summary>
        /// 显示一个特别控件的超级提示
        /// </summary>
        /// <param name="ctrl">控件</param>
        public static void SetTipInfo(BaseControl ctrl )
        {
            // Calling Init here means callers need not call it first.
            Init();
            ctrl.ToolTipController = toolTipController;
        }


        #endregion


    }
}
