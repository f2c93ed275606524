/*
 * Menu command handlers for the main ribbon window. Most commands first check a PowerType
 * permission, then open an MDI child window or a modal dialog. The birthday and shelf-life
 * reminders can also run automatically, and then they open their window only when something is
 * due. The maintenance commands (data init, data check, database repair) need admin power. The
 * check and the repair take a backup first, and init and check close every open child window after
 * they succeed. The file also turns build data from DataCRUD into JsonGoodsInfo records and wraps
 * reading and saving the last build id.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev.Utility;

using obriTro.Data;
using obriTro.SysManage;
using obriTro.SysManage.Import;
namespace obriTro
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 生日提醒
        /// </summary>
        /// <param name="bAutoRun">是否自动执行插入提醒数据</param>
        /// <returns></returns>
        public bool 生日提醒(bool bAutoRun)
        {
            // Defaults to true, so a manual run always opens the birthday window once permission
            // passes. Only an automatic run asks BirthdayRemindNeeded.
            bool bHaveRemind = true;

            // Manual runs check permission through HaveAuthorizeOrTip, and automatic runs go
            // through HaveAuthorize.
            if (bAutoRun == false)
            {
                if (HaveAuthorizeOrTip(PowerType.会员管理_生日提醒) == false)
                {
                    return false;
                }
            }
            else
            {
                if (HaveAuthorize(PowerType.会员管理_生日提醒) == false)
                {
                    return false;
                }

                // In automatic mode the window opens only if BirthdayRemindNeeded returns true.
                bHaveRemind = BirthdayRemindNeeded();
            }

            if (bHaveRemind == true)
            {
                ShowMdiChild(typeof(Member.dlgMemberBirthday));
            }

            // Returns false when permission is denied or no reminder is due, and true when the
            // window was opened.
            return bHaveRemind;
        }

        /// <summary>
        /// 折扣设置
        /// </summary>
        public void 折扣设置()
        {
            // Same pattern as the other commands: stop when permission is denied, otherwise open
            // the child window.
            if (HaveAuthorizeOrTip(PowerType.会员管理_折扣设置) == false)
            {
                return;
            }

            ShowMdiChild(typeof(Member.dlgMemberDiscountSetup));
        }

        /// <summary>
        /// 参数配置
        /// </summary>
        public void 配置()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_参数配置) == false)
            {
                return;
            }

            ShowConfigDialog();
        }

        /// <summary>
        /// 用户管理
        /// </summary>
        public void 用户管理()
        {
            // User management is gated by admin power rather than by a PowerType entry.
            if (HasAdminPowerWithMsg() == false)
            {
                return;
            }

            ShowMdiChild(typeof(SysManage.User.dlgUserList));
        }

        /// <summary>
        /// 购买软件
        /// </summary>
        public void 购买软件()
        {
            // No permission check here, so any logged-in user can open the purchase dialog.
            dlgBuy dlg = new dlgBuy();
            ShowModalDialog(dlg);
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        public void 数据初始化()
        {
            dlgInit dlg = null;

            // 权限检查
            if (HasAdminPowerWithMsg() == false)
            {
                return;
            }

            dlg = new dlgInit();
            // Any result other than OK leaves the open windows untouched.
            if (ShowModalDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            // After init succeeds, all children close and the goods browse window is reopened by
            // clicking its button, so no window keeps data from before init.
            CloseAllChild();
            PerformItemClick(btn商品浏览);
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        public void 数据检查()
        {
            dlgBackWorker dlg = null;

            // 权限检查
            if (HasAdminPowerWithMsg() == false)
            {
                return;
            }

            // The backup is taken before the dialog is built, so a check that is later cancelled
            // still leaves a backup behind.
            BackupBeforeCheck(GetDataMgr());

            dlg = new dlgBackWorker();
            // The dialog texts must be set before ShowModalDialog, because the dialog reads them
            // as it shows each stage.
            dlg.m_strTitleInit = (string)FAHImfwj5EAuIVtGeCK(47138);

            dlg.m_strMsgInit = (string)FAHImfwj5EAuIVtGeCK(47176);

            dlg.m_strTitleForm = (string)FAHImfwj5EAuIVtGeCK(47126);
            dlg.m_strMsgRunning = (string)FAHImfwj5EAuIVtGeCK(47202);
            dlg.m_strMsgSucceed = (string)FAHImfwj5EAuIVtGeCK(47228);
            dlg.m_strMsgFailed = (string)FAHImfwj5EAuIVtGeCK(47260);

            // Registers dlg_eProgressFunc as the work the dialog runs. Only an OK result goes on
            // to reset the windows.
            AddProgressFunc(dlg, new ZalneNex.Dev.Utility.dlgBackWorker.ProgressFuncDelegate(dlg_eProgressFunc));
            if (ShowModalDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            CloseAllChild(); // 避免在这里修改了数据，而已经打开了的数据窗口中得不到动态更新
            PerformItemClick(btn商品浏览);
        }

        /// <summary>
        /// 数据库修复
        /// </summary>
        public void 数据库修复()
        {
            string sSql = null;
            string s = null;
 
            if (HasAdminPowerWithMsg() == false)
            {
                return;
            }

            // The query text comes from FAHImfwj5EAuIVtGeCK and has no format arguments.
            sSql = (string)FormatStringArgs((string)FAHImfwj5EAuIVtGeCK(47316), new object[0]);

            try
            {
                // The data manager is cast to Sqlite to run a single-value query. A non-string
                // result becomes null through "as string" and so fails the comparison below.
                object obj = ((Sqlite)GetDataMgr()).ExecuteScale(sSql, new object[0]);
                // On a match the repair stops with an error, before any backup is made or tool is
                // started.
                if (StringEquals(obj as string, (string)FAHImfwj5EAuIVtGeCK(47392)))
                {
                    ShowError((string)FAHImfwj5EAuIVtGeCK(47400));
                    return;
                }
            }
            catch(Exception ex)
            {
                // A failing query is only logged with its SQL text. The repair then goes on to the
                // backup and the external tool.
                string[] aMsg = new string[1] { sSql }; 
                LogException(ex, aMsg);
            }

            // The backup runs before the external tool can change the database.
            BackupBeforeRepair(GetDataMgr());

            s = (string)FAHImfwj5EAuIVtGeCK(47432);

            // The existence check joins the ini app path with s, while StartProcess gets s by
            // itself.
            if (FileExists(ConcatStrings((string)GetIniAppPath(), s)) == false)
            {
                ShowError((string)FAHImfwj5EAuIVtGeCK(47462));
                return;
            }

            StartProcess(s, true, new string[1] { (string)FAHImfwj5EAuIVtGeCK(47532) });

            // Once the tool has been started, processes under two names are ended by
            // KillProcesses.
            KillProcesses((string)FAHImfwj5EAuIVtGeCK(47548));

            KillProcesses((string)FAHImfwj5EAuIVtGeCK(47570));
        }

        /// <summary>
        /// 处理指定名称的进程
        /// </summary>
        /// <param name="sProcessName"></param>
        void KillProcesses(string sProcessName)
        {
            try
            {
                // Returns an empty array when no process has that name, and then the loop does
                // nothing.
                Process[] processArray = Process.GetProcessesByName(sProcessName);

                for (int i = 0; i < processArray.Length; i++)
                {
                    Process p = processArray[i];
                    // Processes that have already exited are skipped, so only live ones are
                    // killed.
                    if (HasProcessExited(p) == false)
                    {
                        KillProcess(p);
                    }
                }
            }
            catch (Exception ex)
            {
                // A single try wraps the whole loop, so an exception on one process stops the loop
                // for all later entries, then logs it and shows an error.
                LogException(ex, new string[0]);
                ShowError((string)FAHImfwj5EAuIVtGeCK(47598));
            }
        }

        /// <summary>
        /// 数据检查 - 进度过程
        /// </summary>
        /// <returns></returns>
        protected bool dlg_eProgressFunc()
        {
            // Points the Sqlite helper at the current data manager before RecalcDataInfo runs
            // inside the background dialog.
            SetSqliteInstance(GetDataMgr());

            // The result of RecalcDataInfo becomes the result of the progress function.
            if (RecalcDataInfo() == false)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 导入商品信息
        /// </summary>
        public void 导入商品信息()
        {
            frmImportSelect_Goods frm = null;

            if (HaveAuthorizeOrTip(PowerType.系统管理_导入信息) == false)
            {
                return;
            }

            frm = new frmImportSelect_Goods();
            // The dialog result is ignored, so the refresh below runs even when the import is
            // cancelled.
            ShowModalDialog(frm);

            RefreshAllForm(); // 刷新所有打开form的数据 避免编辑数据时将导入的数据覆盖
        }

        /// <summary>
        /// 导入会员信息
        /// </summary>
        public void 导入会员信息()
        {
            frmImportSelect_Member frm = null;

            if (HaveAuthorizeOrTip(PowerType.系统管理_导入信息) == false)
            {
                return;
            }

            frm = new frmImportSelect_Member();
            ShowModalDialog(frm);

            RefreshAllForm(); // 刷新所有打开form的数据 避免编辑数据时将导入的数据覆盖
        }

        /// <summary>
        /// 交班结算
        /// </summary>
        public void 交班结算()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_交班结算) == false)
            {
                return;
            }

            // Opens the settlement view directly rather than as an MDI child type.
            ShowSettlement(0L);
        }

        /// <summary>
        /// 交班统计
        /// </summary>
        public void 交班统计()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_交班结算统计) == false)
            {
                return;
            }

            ShowMdiChild(typeof(Report.dlgSettlementList));
        }

        /// <summary>
        /// 库存盘点
        /// </summary>
        public void 库存盘点()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_盘点增加) == false)
            {
                return;
            }

            ShowMdiChild(typeof(Report.dlgStocktaking));
        }

        /// <summary>
        /// 盘点统计
        /// </summary>
        public void 盘点统计()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_盘点统计) == false)
            {
                return;
            }

            ShowMdiChild(typeof(Report.dlgStocktakingList));
        }

        /// <summary>
        /// 商品积分设置
        /// </summary>
        public void 商品积分设置()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_商品积分设置) == false)
            {
                return;
            }

            ShowMdiChild(typeof(Report.dlgPointSetup));
        }

        /// <summary>
        /// 商品折扣设置
        /// </summary>
        public void 商品折扣设置()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_商品折扣设置) == false)
            {
                return;
            }

            ShowMdiChild(typeof(Report.dlgGoodsDiscountSetup));
        }

        /// <summary>
        /// 备份还原
        /// </summary>
        public void 备份还原()
        {
            if (HaveAuthorizeOrTip(PowerType.系统管理_手动备份) == false)
            {
                return;
            }

            ShowMdiChild(typeof(SysManage.dlgBackup));
        }

        /// <summary>
        /// 商品拆装
        /// </summary>
        public void 商品拆装()
        {
            dlgUnbox dlg = null;

            if (HaveAuthorizeOrTip(PowerType.系统管理_商品拆装) == false)
            {
                return;
            }

            dlg = new dlgUnbox();
            // The unbox dialog is modal, and nothing is refreshed after it closes.
            ShowModalDialog(dlg);
        }

        /// <summary>
        /// 保质期提醒
        /// </summary>
        /// <param name="bAutoRun">自动执行</param>
        /// <returns></returns>
        public bool 保质期提醒(bool bAutoRun)
        {
            // Same flow as the birthday reminder: manual runs always show the window, and
            // automatic runs open it only when ExpirationRemindNeeded returns true.
            bool bHaveRemind = true;

            if (bAutoRun == false)
            {
                if (HaveAuthorizeOrTip(PowerType.商品管理_保质期提醒) == false)
                {
                    return false;
                }
            }
            else
            {
                if (HaveAuthorize(PowerType.商品管理_保质期提醒) == false)
                {
                    return false;
                }

                bHaveRemind = ExpirationRemindNeeded();
            }

            if (bHaveRemind == true)
            {
                ShowMdiChild(typeof(Report.dlgGoodsExpiration));
            }

            // False means permission was denied or nothing is due to expire.
            return bHaveRemind;
        }

        /// <summary>
        /// 构建web格式的商品信息
        /// </summary>
        /// <returns></returns>
        List<JsonGoodsInfo> BuildGoodsInfoList()
        {
            // Never returns null. When GetBuildCount is zero or less, the empty list comes back
            // without calling GetBuildData.
            List<JsonGoodsInfo> sets = new List<JsonGoodsInfo>();

            if (DataCRUD.GetBuildCount() <= 0)
            {
                return sets;
            }

            DataTable dt = DataCRUD.GetBuildData();
            foreach (DataRow row in dt.Rows)
            {
                JsonGoodsInfo info = new JsonGoodsInfo();

                // IsNull turns a database null into 0L. The unbox to long throws
                // InvalidCastException if the column holds any other boxed type.
                info.id = (long)ZalneNex.PublicFunc.IsNull(row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(21388)], 0L);
                // Text fields use ToString, so a DBNull value becomes an empty string instead of
                // null.
                info.barcode = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7220)].ToString(); // 条码
                info.name = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7286)].ToString(); // 名称
                info.spec = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7378)].ToString(); // 规格
                info.item = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7424)].ToString(); // 货位
                info.unit = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7332)].ToString(); // 单位
                info.brand = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7470)].ToString(); // 品牌
                info.type = row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(7158)].ToString(); // 类别
                // The value must be boxed as double before it becomes decimal. For example, 12.5
                // gives 12.5m, and a null cost gives 0.
                info.cost = (decimal)(double)ZalneNex.PublicFunc.IsNull(row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(8060)], 0.0); // 进价
                info.price = (decimal)(double)ZalneNex.PublicFunc.IsNull(row[sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(8158)], 0.0); // 售价

                sets.Add(info);
            }

            return sets;
        }

        /// <summary>
        /// Narrows the value from ReadLastBuildId to int.
        /// </summary>
        int GetLastBuildId()
        {
            return (int)ReadLastBuildId();
        }

        /// <summary>
        /// Persists the build id through SaveBuildId.
        /// </summary>
        void UpdateBuild()
        {
            SaveBuildId();
        }

        /// <summary>
        /// Only sets SysCfg.m_nLastBuildID in memory. Saving it is left to UpdateBuild.
        /// </summary>
        void SetLastBuildId(int nStatement)
        {
            SysCfg.m_nLastBuildID = nStatement;
        }

        /// <summary>
        /// 释放参数对应的资源
        /// </summary>
        /// <param name="disposing">如果需要释放托管资源为true</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base class is always called, whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
