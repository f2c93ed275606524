/*
 * Handles the main ribbon form's menu commands by calling DlWeb.ExecWeb with a URL constant,
 * showing a modal dialog, or opening a window through ShowMdiChild or a dedicated Show* helper.
 * Most product, sales and member commands first check a PowerType permission with
 * HaveAuthorizeOrTip and return early when it fails. HaveAuthorize is used instead where no prompt
 * should appear. Refresh, print and export act on MDI children only when they implement IRefresh,
 * IPrint or IExport, and skip other windows without notice. Member top-up takes its selection from
 * an open member list window and refreshes that same window after a successful charge.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

using ZalneNex;
using ZalneNex.Interface;
using ZalneNex.Utility;
using obriTro.Data;
using obriTro.SysManage;
using obriTro.Member;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace obriTro
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 帮助菜单
        // 留言反馈
        public void 留言反馈() { DlWeb.ExecWeb(AppConst.url_beta); }
        // 官方网站
        public void 官方网站() { DlWeb.ExecWeb(AppConst.url_html); }
        // 客户服务
        public void 客户服务() { dlgService dlg = new dlgService(); dlg.ShowDialog(); }
        // 注册认证
        public void 注册认证() { dlgReg dlg = new dlgReg(); dlg.ShowDialog(); }
        // 修改密码
        public void 修改密码() { dlgPassword dlg = new dlgPassword(); dlg.ShowDialog(); }
        // 退出
        public void 退出() { this.Close(); }
        // 关于
        public void 关于() { Login.AboutForm dlg = new Login.AboutForm(); dlg.ShowDialog(); }
        // 帮助
        public void 帮助()
        {
            // Opens help at the HelpType.欢迎使用 entry, with this form passed as the owner.
            HelpManager.Instance.ShowHelp(this, HelpType.欢迎使用);
        }
        // 刷新
        public void 刷新()
        {
            Form _frmDlg = null;
            IRefresh _frmRefresh = null;
            // Visits every open MDI child. Windows that do not implement IRefresh are skipped, so
            // one window without the interface does not stop the others from reloading. Each
            // refresh gets a null sender and EventArgs.Empty.
            foreach (Form dlg in this.MdiChildren)
            {
                _frmDlg = dlg;
                _frmRefresh = _frmDlg as IRefresh;
                if (_frmRefresh == null) continue;
                _frmRefresh.RefreshTheData(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Refreshes only the active MDI child. When no child is active, or it lacks IRefresh, the
        /// cast yields null and nothing happens.
        /// </summary>
        public void 刷新当前()
        {
            IRefresh _frmRefresh;
            _frmRefresh = ActiveMdiChild as IRefresh;
            if (_frmRefresh != null)
            {
                _frmRefresh.RefreshTheData(null, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Prints only when an active MDI child exists and implements IPrint. In every other case
        /// the command does nothing and shows no message.
        /// </summary>
        private void 打印记录()
        {
            Form frmActive = (Form)ActiveMdiChild;
            if (frmActive != null)
            {
                IPrint _IPrint = frmActive as IPrint;
                if (_IPrint != null)
                    _IPrint.Print(true);
            }
        }
        private void 导出记录()
        {
            // The cast passes a null ActiveMdiChild through, and the as-cast then yields null. The
            // single null check on _IExport therefore covers both a missing window and a window
            // that cannot export.
            Form frmActive = (Form)ActiveMdiChild;
            IExport _IExport = frmActive as IExport;
            if (_IExport != null)
            {
                _IExport.Export();
            }
        }
        public void 帮助教程()
        {
            ShowMdiChild(AppConst.BootDlgHelp);
        }
        public void 检查更新() { dlgUpdate dlg = new dlgUpdate(); dlg.ShowDialog(); }
        #endregion

        #region 基本信息窗口
        public void Welcome()
        {
            ShowMdiChild(AppConst.BootDlgWelcome);
        }
        #endregion

        #region 商品菜单
        /// <summary>
        /// The optional flag picks how a failed permission check behaves. 商品浏览(false) checks
        /// silently through HaveAuthorize. 商品浏览() and 商品浏览(true) both go through
        /// HaveAuthorizeOrTip, which can prompt. Only the first flag is read.
        /// </summary>
        public void 商品浏览(params bool[] bMsg)
        {
            if (bMsg.Length > 0 && !bMsg[0])
            {
                if (!HaveAuthorize(PowerType.商品管理_统计))
                {
                    return;
                }

            }
            else
            {
                if (!HaveAuthorizeOrTip(PowerType.商品管理_统计))
                {
                    return;
                }
            }
            ShowMdiChild(AppConst.BootDlgProduct);
        }

        /// <summary>
        /// Edits the product identified by strNo through ShowProductModify, but only after the
        /// modify permission passes.
        /// </summary>
        public void 修改商品(string strNo)
        {
            if (!HaveAuthorizeOrTip(PowerType.商品管理_修改))
            {
                return;
            }
            ShowProductModify(strNo);
        }
        /// <summary>
        /// Stock-in and stock-in editing use separate permissions for adding and modifying. The add
        /// path takes a product number, while the edit path takes a record ID.
        /// </summary>
        public void 商品入库(string strNo)
        {
            if (!HaveAuthorizeOrTip(PowerType.商品入库_添加))
            {
                return;
            }
            ShowProductInput(strNo);
        }
        public void 修改入库(long nID)
        {
            if (!HaveAuthorizeOrTip(PowerType.商品入库_修改))
            {
                return;
            }
            ShowInputModify(nID);
        }

        public void 收银台()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_收银台))
            {
                return;
            }
            // All windows are refreshed only after the till window is shown.
            POS.dlgPos.Show();
            RefreshAllForm();
        }
        public void 退货(string strFlowNo)
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_退货))
            {
                return;
            }
            // As with checkout, the refresh of all windows runs after the return dialog closes.
            POS.dlgPosReturn.Show(false, strFlowNo);
            RefreshAllForm();
        }
        /// <summary>
        /// Both branches open the same sales-flow window. A user with the own-statistics permission
        /// passes the first, silent check and never reaches the prompting check. For example, a
        /// user holding only 商品销售_查看本人统计 gets the window with no tip, and a user holding neither
        /// permission is prompted by the second check.
        /// </summary>
        public void 销售统计()
        {
            if (HaveAuthorize(PowerType.商品销售_查看本人统计))
            {
                ShowMdiChild(AppConst.BootDlgSaleFlow);
            }
            else if (HaveAuthorizeOrTip(PowerType.商品销售_统计))
            {
                ShowMdiChild(AppConst.BootDlgSaleFlow);
            }
        }
        /// <summary>
        /// Uses the same two-step check as 销售统计, here for the sales-detail window: the own-detail
        /// permission is tried silently first, then the full-detail permission with a prompt.
        /// </summary>
        public void 销售明细()
        {
            if (HaveAuthorize(PowerType.商品销售_查看本人明细))
            {
                ShowMdiChild(AppConst.BootDlgSaleDetail);
            }
            else if (HaveAuthorizeOrTip(PowerType.商品销售_明细))
            {
                ShowMdiChild(AppConst.BootDlgSaleDetail);
            }
        }
        /// <summary>
        /// Each sales report command below pairs one permission with one MDI child window constant.
        /// </summary>
        public void 销售分析()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_图形分析))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgSaleAnalyse);
        }
        public void 销售分类统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_分类统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgSaleByType);
        }
        public void 销售日月统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_日月统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgSaleByDayMonth);
        }
        public void 导购销售统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_导购统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgSaleByGuider);
        }
        public void 商品销售统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品销售_商品销售统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgSaleProduct);
        }
        public void 入库统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品入库_统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgInput);
        }
        /// <summary>
        /// Stock-out mirrors stock-in: adding takes a product number, editing takes a record ID,
        /// and each has its own permission.
        /// </summary>
        public void 商品出库(string strNo)
        {
            if (!HaveAuthorizeOrTip(PowerType.商品出库_添加))
            {
                return;
            }
            ShowProductOutput(strNo);
        }
        public void 修改出库(long nID)
        {
            if (!HaveAuthorizeOrTip(PowerType.商品出库_修改))
            {
                return;
            }
            ShowOutputModify(nID);
        }
        public void 出库统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品出库_统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgOutput);
        }
        public void 供货商管理()
        {
            if (!HaveAuthorizeOrTip(PowerType.供货商_统计))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgProvider);
        }
        /// <summary>
        /// Category and guider management open through dedicated helpers rather than ShowMdiChild.
        /// </summary>
        public void 商品类别管理()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品管理_类别管理))
            {
                return;
            }
            ShowProductTypeManage();
        }
        public void 导购员管理()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品管理_导购员管理))
            {
                return;
            }
            ShowGuiderManage();
        }
        public void 商品免税设置()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品管理_免税设置))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgNodutyManage);
        }

        /// <summary>
        /// Product download and restock prompts fall under stock-in permissions, not
        /// product-management permissions.
        /// </summary>
        public void 下载商品()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品入库_下载))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgDownProduct);
        }
        public void 商品补货()
        {
            if (!HaveAuthorizeOrTip(PowerType.商品入库_补货))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgInPrompt);
        }
        #endregion

        #region 会员菜单
        public void 会员信息()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_浏览))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgMemberManage);
        }
        public void 增加会员()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_添加))
            {
                return;
            }
            // Creates a new member dialog on each call and shows it modally.
            dlgMember dlg = new dlgMember();
            dlg.ShowDialog();
        }
        public void 积分历史()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_积分历史))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgIntegralHistory);
        }
        public void 消费明细()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_消费明细))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgConsumeDetail);
        }
        public void 会员充值()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_会员充值))
            {
                return;
            }

            // Zero means no member is selected. The value stays zero when no member list window is
            // open.
            long nMemberID = 0;

            dlgMemberList dlg = null;
            // Uses only the first open dlgMemberList. Once a match is found the loop stops, so dlg
            // keeps pointing at the window the ID came from.
            foreach (Form frm in this.MdiChildren)
            {
                dlg = frm as dlgMemberList;
                if (dlg != null)
                {
                    nMemberID = dlg.GetSelectedMemberID();
                    break;
                }
            }

            // Covers both cases together, no list window open and no row selected, by showing the
            // fill-list message instead of opening the charge dialog.
            if (nMemberID <= 0)
            {
                ZalneNex.Dev.PublicFunc.MsgInformation(AppConst.szFillListItem);
                return;
            }
            else
            {
                // A positive ID can only come from a found list window, so dlg is non-null here.
                // The list reloads only when ShowMemberCharge returns true.
                if (ShowMemberCharge(0, nMemberID))
                {
                    dlg.RefreshTheData(null, EventArgs.Empty);
                }
            }
        }
        public void 充值统计()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_充值统计))
            {
                return;
            }
            // The charge record and the score record each sit behind their own permission.
            ShowMdiChild(AppConst.BootDlgMemberChargeRecord);
        }
        public void 收支明细()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_收支明细))
            {
                return;
            }
            ShowMdiChild(AppConst.BootDlgMemberScoreRecord);
        }
        public void 会员配置()
        {
            if (!HaveAuthorizeOrTip(PowerType.会员管理_配置))
            {
                return;
            }
            // Member configuration opens as a modal dialog, not as an MDI child.
            dlgMemberConfig dlg = new dlgMemberConfig();
            dlg.ShowDialog();
        }
        #endregion
    }
}
