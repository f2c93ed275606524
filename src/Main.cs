/*
 * Part of the Main ribbon form, holding its clock timer handler and the click handlers for its
 * ribbon buttons, lists and menus. Each timer tick refreshes the time caption, may show an hourly
 * notice, and at ten-minute marks checks free disk space and raises a tray warning. StartClock
 * starts the timer, so none of this runs until it is called. Most click handlers forward to a form
 * method of the same name; list handlers pick a method by the clicked index. Two handlers move
 * between MDI child windows, and settings come from Data.SysCfg.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using obriTro.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Forms;
using Newtonsoft.Json;


namespace obriTro
{
    public partial class Main : RibbonForm
    {                   

        #region "系统时间"

        /// <summary>
        /// Runs on every timer tick; the hourly chime and the disk-space check both fire only when
        /// the tick lands on second 0, so a timer interval over one second can skip a whole minute and miss
        /// them.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            // All three texts start empty on each tick, so no alarm text carries over from an
            // earlier tick.
            string message = "";
            string backupError = "";
            string cleanError = "";

            //更新时间，每隔 n 毫秒执行一次循环  
            lblTime.Caption = DateTime.Now.ToLongDateString() + " " + DateTime.Now.GetDateTimeFormats('D')[0].ToString();

            // The hourly notice needs the m_bUseHourTip setting as well as minute 0 and second 0.
            // With the setting on, a tick at 14:00:00 fires it and a tick at 14:00:01 does not.
            if (Data.SysCfg.m_bUseHourTip && DateTime.Now.Minute == 0 && DateTime.Now.Second == 0)
            {
                // The notice text is the string returned for 46856 with the current hour number
                // appended, so at 14:00 it ends in 14.
                message = (string)FAHImfwj5EAuIVtGeCK(46856) + DateTime.Now.Hour;
                ShowNotify(message);
            }

            // The check runs only on minutes divisible by 10 (0, 10, 20, 30, 40, 50), six times an
            // hour.
            if (DateTime.Now.Minute % 10 != 0) return;
            // Paired with the minute check, this keeps the check to a single tick at second 0, so a
            // timer ticking several times a second could still run it more than once.
            if (DateTime.Now.Second != 0) return;

            // The return value is an alarm text for the backup drive (under 100 MB free); empty
            // means there is room.
            backupError = (string)GetHardDiskSpaceAlarm(Data.SysCfg.m_strBackupPath, 100L);
            cleanError = "";
            // When the backup path is on another drive than the program, the program's drive is
            // checked too; its text is kept apart so both alarms can be reported together.
            if (!IsOnProgramDrive(Data.SysCfg.m_strBackupPath))
            {
                // The program drive is held to the same 100L limit as the backup drive.
                cleanError = (string)GetProgramDiskSpaceAlarm(100L);
            }

            // Joins the two error texts: when both are present a separator string goes between
            // them, otherwise the program drive's alarm stands alone.
            if (!string.IsNullOrEmpty(cleanError))
            {
                // With backup alarm A and program alarm B the result is A, the separator, then B.
                // With only B, the result is B alone. With only A, this block is skipped and A is
                // kept as it is.
                if (!string.IsNullOrEmpty(backupError))
                {
                    backupError = backupError + FAHImfwj5EAuIVtGeCK(21680);
                }
                backupError = backupError + cleanError;
            }

            // The tray warning shows only when some alarm text remains; drives with room stay
            // silent.
            if (!string.IsNullOrEmpty(backupError))
            {
                // The balloon uses a fixed title and the Error icon, with the joined alarm text as
                // its body.
                ShowNotifyBalloonTip(trayIcon, 100, "每小时备份 失败！", backupError, ToolTipIcon.Error);
            }
        }

        private void StartClock()
        {
            // Until this starts timerClock, timerClock_Tick does not run: the time caption stays
            // stale and no hourly notice or disk check happens.
            StartTimer(timerClock);
        }

        #endregion

        #region "打开页面"

        private void btn商品浏览_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品浏览();
        }        

        private void btn商品入库_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品入库("");
        }
        
        private void btn收银台_ItemClick(object sender, ItemClickEventArgs e)
        {
            收银台();
        }
        
        private void btn退货_ItemClick(object sender, ItemClickEventArgs e)
        {
            退货("");
        }
               
        private void btn销售统计_ItemClick(object sender, ItemClickEventArgs e)
        {
            销售统计();
        }

        private void btn销售明细_ItemClick(object sender, ItemClickEventArgs e)
        {
            销售明细();
        }        
        
        private void btn销售分析_ItemClick(object sender, ItemClickEventArgs e)
        {
            销售分析();
        }

        private void lst销售报表_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Indices 0 to 4 each open one sales report, and any other index does nothing. Index 0
            // opens the same 销售分析 as btn销售分析.
            switch (e.Index)
            {
                case 0:
                    销售分析();
                    break;
                case 1:
                    销售分类统计();
                    break;
                case 2:
                    销售日月统计();
                    break;
                case 3:
                    导购销售统计();
                    break;
                case 4:
                    商品销售统计();
                    break;
            }
        }

        private void btn入库统计_ItemClick(object sender, ItemClickEventArgs e)
        {
            入库统计();
        }

        private void btn商品出库_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品出库("");
        }

        private void btn出库统计_ItemClick(object sender, ItemClickEventArgs e)
        {
            出库统计();
        }

        private void lst商品管理_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Indices 0 to 6 each map to one method, and any other index does nothing. 保质期提醒 gets
            // false here, as 生日提醒 does from its button.
            switch (e.Index)
            {
                case 0:
                    供货商管理();
                    break;
                case 1:
                    商品补货();
                    break;
                case 2:
                    保质期提醒(false);
                    break;
                case 3:
                    商品类别管理();
                    break;
                case 4:
                    导购员管理();
                    break;
                case 5:
                    商品免税设置();
                    break;
                case 6:
                    下载商品();
                    break;
            }
        }


        private void btn参数配置_ItemClick(object sender, ItemClickEventArgs e)
        {
            配置();
        }

        private void btn修改密码_ItemClick(object sender, ItemClickEventArgs e)
        {
             修改密码();
        }

        private void btn用户管理_ItemClick(object sender, ItemClickEventArgs e)
        {
             用户管理();
        }

        private void btn刷新_ItemClick(object sender, ItemClickEventArgs e)
        {
            刷新当前();
        }

        private void lst刷新_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Index 0 calls 刷新当前, the same as btn刷新. Any other index calls 刷新.
            if (e.Index == 0)
            {
                刷新当前();
            }
            else
            {
                刷新();
            }
        }

        private void btn上一页_ItemClick(object sender, ItemClickEventArgs e)
        {
            int current = 0;
            int index = 0;

            // With no MDI children there is nothing to move to, so the handler leaves early.
            if (((Array)GetMdiChildren(this)).Length == 0) return;

            index = 0;
            // The loop scans every child and keeps the index of the one that equals the active
            // child. If none matches, current stays 0.
            while (index < ((Array)GetMdiChildren(this)).Length)
            {
                if (((object[])GetMdiChildren(this))[index] == GetActiveMdiChild(this))
                {
                    current = index;
                }
                index++;
            }

            // With three children and the active one at index 2, index 1 is activated. At index 0
            // nothing happens, so there is no wrap to the last window.
            if (current > 0)
                    ActivateForm((Form)((object[])GetMdiChildren(this))[current - 1]);
        }

        private void btn下一页_ItemClick(object sender, ItemClickEventArgs e)
        {
            int current = 0;
            int index = 0;

            if (((Array)GetMdiChildren(this)).Length == 0) return;

            index = 0;
            while (index < ((Array)GetMdiChildren(this)).Length)
            {
                if (((object[])GetMdiChildren(this))[index] == GetActiveMdiChild(this))
                {
                    current = index;
                }
                index++;
            }

            // With three children and the active one at index 1, index 2 is activated. At index 2
            // the test 3 < 3 fails and nothing happens, so there is no wrap to the first window.
            if (current + 1 < ((Array)GetMdiChildren(this)).Length)
                    ActivateForm((Form)((object[])GetMdiChildren(this))[current + 1]);
        }

        #endregion

        #region "顶部区域"

        /// <summary>
        /// This top-area button opens the same 商品浏览 as btn商品浏览.
        /// </summary>
        private void btnTop商品浏览_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品浏览();
        }
        
        private void btn打印_ItemClick(object sender, ItemClickEventArgs e)
        {
             打印记录();
        }

        private void btn导出_ItemClick(object sender, ItemClickEventArgs e)
        {
            导出记录();
        }

        private void btn退出_ItemClick(object sender, ItemClickEventArgs e)
        {
             退出();
        }

        /// <summary>
        /// The menu item and btn退出 both route to 退出, so exit handling is shared by the two.
        /// </summary>
        private void mnu退出_Click(object sender, EventArgs e)
        {
            退出();
        }

        #endregion

        #region "左侧区域"

        #region "系统设置"

        private void lst导入信息_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Index 0 imports 商品 data, and any other index imports 会员 data.
            if (e.Index == 0)
            {
                导入商品信息();
            }
            else
            {
                导入会员信息();
            }
        }

        private void lst数据维护_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // The cases are listed out of order: index 0 runs 数据初始化, index 1 runs 数据检查 and index 2
            // runs 数据库修复. Other indices do nothing.
            switch (e.Index)
            {
                case 1:
                    数据检查();
                    break;
                case 0:
                    数据初始化();
                    break;
                case 2:
                    数据库修复();
                    break;
            }
        }

        private void btn备份还原_ItemClick(object sender, ItemClickEventArgs e)
        {
            备份还原();
        }

        #endregion

        #region "日常结算"

        private void btn交班结算_ItemClick(object sender, ItemClickEventArgs e)
        {
            交班结算();
        }
        
        private void btn交班统计_ItemClick(object sender, ItemClickEventArgs e)
        {
             交班统计();
        }

        #endregion

        #region "库存管理"

        private void btn库存盘点_ItemClick(object sender, ItemClickEventArgs e)
        {
            库存盘点();
        }
        
        private void btn盘点统计_ItemClick(object sender, ItemClickEventArgs e)
        {
             盘点统计();
        }

        private void btn商品拆装_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品拆装();
        }

        #endregion
        
        #region "商品积分设置"

        private void btn商品积分设置_ItemClick(object sender, ItemClickEventArgs e)
        {
            商品积分设置();
        }
        
        private void lst积分折扣_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            // Index 0 calls the same 商品积分设置 as btn商品积分设置, and any other index calls 商品折扣设置.
            if (e.Index == 0)
            {
                商品积分设置();
            }
            else
            {
                商品折扣设置();
            }
        }

        #endregion

        #region "会员管理"

        private void btn增加会员_ItemClick(object sender, ItemClickEventArgs e)
        {
            增加会员();
        }

        private void btn会员信息_ItemClick(object sender, ItemClickEventArgs e)
        {
            会员信息();
        }

        private void btn会员配置_ItemClick(object sender, ItemClickEventArgs e)
        {
            会员配置();
        }
        
        private void btn积分历史_ItemClick(object sender, ItemClickEventArgs e)
        {
             积分历史();
        }

        private void btn消费明细_ItemClick(object sender, ItemClickEventArgs e)
        {
             消费明细();
        }

        private void btn收支明细_ItemClick(object sender, ItemClickEventArgs e)
        {
             收支明细();
        }

        private void btn折扣设置_ItemClick(object sender, ItemClickEventArgs e)
        {
             折扣设置();
        }

        private void btn会员充值_ItemClick(object sender, ItemClickEventArgs e)
        {
            会员充值();
        }

        private void btn充值统计_ItemClick(object sender, ItemClickEventArgs e)
        {
            充值统计();
        }

        private void btn生日提醒_ItemClick(object sender, ItemClickEventArgs e)
        {
            生日提醒(false);
        }

        #endregion

        #region "帮助支持"
        private void mnu帮助_Click(object sender, EventArgs e)
        {
            // The menu items mnu帮助 and mnu关于 call the same 帮助 and 关于 methods as the ribbon buttons
            // btn帮助 and btn关于.
            帮助();
        }

        private void mnu关于_Click(object sender, EventArgs e)
        {
            关于();
        }


        private void btn帮助_ItemClick(object sender, ItemClickEventArgs e)
        {
             帮助();
        }

        private void btn关于_ItemClick(object sender, ItemClickEventArgs e)
        {
             关于();
        }

        private void btn购买软件_ItemClick(object sender, ItemClickEventArgs e)
        {
            购买软件();
        }

        private void AcH2M70gBZ(object sender, ItemClickEventArgs e)
        {
            // This handler, named AcH2M70gBZ, only forwards to 注册认证.
            注册认证();
        }

        private void btn客户服务_ItemClick(object sender, ItemClickEventArgs e)
        {
            客户服务();
        }

        private void btn官方网站_ItemClick(object sender, ItemClickEventArgs e)
        {
            官方网站();
        }

        private void btn留言反馈_ItemClick(object sender, ItemClickEventArgs e)
        {
            留言反馈();
        }

        private void btn检查更新_ItemClick(object sender, ItemClickEventArgs e)
        {
            检查更新();
        }

        private void btn帮助教程_ItemClick(object sender, ItemClickEventArgs e)
        {
             帮助教程();
        }

        #endregion

        private void lst网络链接_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            string target = "";

            // Only index 0 acts, and every other index returns without opening anything.
            if (e.Index != 0) return;

            // The target is the string returned for 46888, and OpenUrl is given it as it stands.
            target = (string)FAHImfwj5EAuIVtGeCK(46888);
            OpenUrl(target);
        }

        #endregion

    }
}
