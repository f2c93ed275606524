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
        private void IYcrXd23C8(object sender, EventArgs e)
        {
            string message = "";
            string backupError = "";
            string cleanError = "";

            //更新时间，每隔 n 毫秒执行一次循环  
            XP7c5xy9ln.Caption = DateTime.Now.ToLongDateString() + " " + DateTime.Now.GetDateTimeFormats('D')[0].ToString();

            // The chime needs the hour-tip setting on and the clock at exactly minute 0, second 0,
            // so it fires at most once an hour if each tick falls within a new second.
            if (Data.SysCfg.m_bUseHourTip && DateTime.Now.Minute == 0 && DateTime.Now.Second == 0)
            {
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
            if (!ptY8sMsoaInbAasSrx3(Data.SysCfg.m_strBackupPath))
            {
                cleanError = (string)ef8Fv3sQ2REoDjTnEvR(100L);
            }

            // Joins the two error texts: when both are present a separator string goes between
            // them, otherwise the program drive's alarm stands alone.
            if (!string.IsNullOrEmpty(cleanError))
            {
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
                ShowNotifyBalloonTip(UcjcNpdKk8, 100, "每小时备份 失败！", backupError, ToolTipIcon.Error);
            }
        }

        private void aXprbBv9Hx()
        {
            StartTimer(x5M2EViIdo);
        }

        #endregion

        #region "打开页面"

        private void TQArVhsL9i(object sender, ItemClickEventArgs e)
        {
            商品浏览();
        }        

        private void XrCrCpqXR8(object sender, ItemClickEventArgs e)
        {
            商品入库("");
        }
        
        private void dDWrhimjW4(object sender, ItemClickEventArgs e)
        {
            收银台();
        }
        
        private void YgArEQtDar(object sender, ItemClickEventArgs e)
        {
            退货("");
        }
               
        private void FDcrnU1nMY(object sender, ItemClickEventArgs e)
        {
            销售统计();
        }

        private void pLkr1qh9GR(object sender, ItemClickEventArgs e)
        {
            销售明细();
        }        
        
        private void Jy2rfGIu7K(object sender, ItemClickEventArgs e)
        {
            销售分析();
        }

        /// <summary>
        /// Menu list order decides the screen: 0 analysis, 1 category, 2 daily/monthly, 3 per
        /// salesperson, 4 per goods. Reordering the list items means changing these cases too.
        /// </summary>
        private void NEyrKj8q1G(object sender, ListItemClickEventArgs e)
        {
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

        private void h9qrxyxxGp(object sender, ItemClickEventArgs e)
        {
            入库统计();
        }

        private void UlkrFcULFw(object sender, ItemClickEventArgs e)
        {
            商品出库("");
        }

        private void o7mrvPQkV4(object sender, ItemClickEventArgs e)
        {
            出库统计();
        }

        /// <summary>
        /// Indexes follow the list item order; 2 opens the shelf-life reminder with false, as a
        /// manual open. An index above 6 does nothing.
        /// </summary>
        private void HjIrpUXj7A(object sender, ListItemClickEventArgs e)
        {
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


        private void osKrPjAx7x(object sender, ItemClickEventArgs e)
        {
            配置();
        }

        private void vvSrdEMQIB(object sender, ItemClickEventArgs e)
        {
             修改密码();
        }

        private void rXxrD7XwWT(object sender, ItemClickEventArgs e)
        {
             用户管理();
        }

        private void nRurqnNPn4(object sender, ItemClickEventArgs e)
        {
            刷新当前();
        }

        /// <summary>
        /// Index 0 refreshes only the current screen; any other index runs the full refresh.
        /// </summary>
        private void k26rGuuv0h(object sender, ListItemClickEventArgs e)
        {
            if (e.Index == 0)
            {
                刷新当前();
            }
            else
            {
                刷新();
            }
        }

        /// <summary>
        /// Moves to the previous entry in the collection this form returns. The loop keeps the last
        /// index whose entry matches the current one; with no match it stays 0, and nothing moves.
        /// </summary>
        private void yCUrycoQEB(object sender, ItemClickEventArgs e)
        {
            int current = 0;
            int index = 0;

            // An empty collection returns at once, so the index lookups below never run on zero
            // entries.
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

            // Index 0 has no previous entry, so the first entry (or no match) does nothing rather
            // than wrapping round.
            if (current > 0)
                    ActivateForm((Form)((object[])GetMdiChildren(this))[current - 1]);
        }

        /// <summary>
        /// Same search as the previous-entry handler, but steps forward one entry.
        /// </summary>
        private void LChrmtkgGi(object sender, ItemClickEventArgs e)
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

            // The last entry has no next one, so nothing moves there. With no match, current stays
            // 0 and this moves to the second entry if there is one.
            if (current + 1 < ((Array)GetMdiChildren(this)).Length)
                    ActivateForm((Form)((object[])GetMdiChildren(this))[current + 1]);
        }

        #endregion

        #region "顶部区域"

        private void nHArs7woBp(object sender, ItemClickEventArgs e)
        {
            商品浏览();
        }
        
        private void AkJrgwT3ef(object sender, ItemClickEventArgs e)
        {
             打印记录();
        }

        private void rMqrzX8TsR(object sender, ItemClickEventArgs e)
        {
            导出记录();
        }

        /// <summary>
        /// The menu item and the event-handler variant below both go through the same exit routine,
        /// so exit steps stay in one place.
        /// </summary>
        private void JNT27bkBuy(object sender, ItemClickEventArgs e)
        {
             退出();
        }

        private void ARt28xLCM4(object sender, EventArgs e)
        {
            退出();
        }

        #endregion

        #region "左侧区域"

        #region "系统设置"

        /// <summary>
        /// Only index 0 imports goods; every other index imports members.
        /// </summary>
        private void DPN2keJq2h(object sender, ListItemClickEventArgs e)
        {
            if (e.Index == 0)
            {
                导入商品信息();
            }
            else
            {
                导入会员信息();
            }
        }

        /// <summary>
        /// Cases are out of order on purpose of mapping: index 0 initialises data, 1 checks it, 2
        /// repairs the database. Other indexes do nothing.
        /// </summary>
        private void L7F2QlXvaw(object sender, ListItemClickEventArgs e)
        {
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

        private void SVo2OvsUaA(object sender, ItemClickEventArgs e)
        {
            备份还原();
        }

        #endregion

        #region "日常结算"

        private void JYL2JGTJYw(object sender, ItemClickEventArgs e)
        {
            交班结算();
        }
        
        private void m5f2oHMeWb(object sender, ItemClickEventArgs e)
        {
             交班统计();
        }

        #endregion

        #region "库存管理"

        private void suc25KhTEs(object sender, ItemClickEventArgs e)
        {
            库存盘点();
        }
        
        private void VXH2NE9Vk2(object sender, ItemClickEventArgs e)
        {
             盘点统计();
        }

        private void Ld42r7lx8N(object sender, ItemClickEventArgs e)
        {
            商品拆装();
        }

        #endregion
        
        #region "商品积分设置"

        private void HTF2IVyAhC(object sender, ItemClickEventArgs e)
        {
            商品积分设置();
        }
        
        /// <summary>
        /// Index 0 opens points settings; any other index opens goods discount settings.
        /// </summary>
        private void pa422DgZMO(object sender, ListItemClickEventArgs e)
        {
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

        private void X3E2cFlcnx(object sender, ItemClickEventArgs e)
        {
            增加会员();
        }

        private void eP82iiWEBR(object sender, ItemClickEventArgs e)
        {
            会员信息();
        }

        private void tjG2wA2NxZ(object sender, ItemClickEventArgs e)
        {
            会员配置();
        }
        
        private void Xy72SOvcx6(object sender, ItemClickEventArgs e)
        {
             积分历史();
        }

        private void uIs2AIlIBg(object sender, ItemClickEventArgs e)
        {
             消费明细();
        }

        private void ALe2L2Cnff(object sender, ItemClickEventArgs e)
        {
             收支明细();
        }

        private void Gbp2lnwAju(object sender, ItemClickEventArgs e)
        {
             折扣设置();
        }

        private void SBn26XCEKy(object sender, ItemClickEventArgs e)
        {
            会员充值();
        }

        private void YCc2WWCaHF(object sender, ItemClickEventArgs e)
        {
            充值统计();
        }

        private void dyq2jcSxW4(object sender, ItemClickEventArgs e)
        {
            生日提醒(false);
        }

        #endregion

        #region "帮助支持"
        private void gbi29BlSKh(object sender, EventArgs e)
        {
            帮助();
        }

        private void thA2R4sOr9(object sender, EventArgs e)
        {
            关于();
        }


        private void RwM2HMYgfW(object sender, ItemClickEventArgs e)
        {
             帮助();
        }

        private void oIu2t8LZIi(object sender, ItemClickEventArgs e)
        {
             关于();
        }

        private void yvN23iLyu1(object sender, ItemClickEventArgs e)
        {
            购买软件();
        }

        private void AcH2M70gBZ(object sender, ItemClickEventArgs e)
        {
            注册认证();
        }

        private void tCA2TR8IGA(object sender, ItemClickEventArgs e)
        {
            客户服务();
        }

        private void aGj2BP4WRw(object sender, ItemClickEventArgs e)
        {
            官方网站();
        }

        private void sat2URBnlL(object sender, ItemClickEventArgs e)
        {
            留言反馈();
        }

        private void Nqn24bNB9l(object sender, ItemClickEventArgs e)
        {
            检查更新();
        }

        private void tSZ2eObE3n(object sender, ItemClickEventArgs e)
        {
             帮助教程();
        }

        #endregion

        /// <summary>
        /// Only the first list item acts; it passes a stored string to the call below, and other
        /// items are ignored.
        /// </summary>
        private void spM2YhvVJ8(object sender, ListItemClickEventArgs e)
        {
            string target = "";

            if (e.Index != 0) return;

            target = (string)FAHImfwj5EAuIVtGeCK(46888);
            NiFB5nslYQJevAxi9AY(target);
        }

        #endregion

    }
}
