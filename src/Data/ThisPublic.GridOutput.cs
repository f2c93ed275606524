/*
 * Gives grids three output actions: copy to the clipboard, print, and export to Excel. Each action
 * first checks the current user's power for that action, then Main.Instance.CanUse(), and returns
 * without doing anything when either check fails.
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
    /// 公用方法: 表格的复制、打印与导出(受 Main 的授权检查)
    /// </summary>
    public partial class ThisPublic
    {
        /// 复制GridControl的内容到剪贴板
        public static void Copy(GridView grid)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.其他功能_复制)) return;
            if (!Main.Instance.CanUse())
                return;

            try
            {
                // A failed copy is logged and signalled with the error sound, and the exception is
                // not rethrown.
                grid.CopyToClipboard();
                ZalneNex.PublicFunc.PlayOKSound();
            }
            catch (Exception x)
            {
                DlLog.Log(x);
                ZalneNex.PublicFunc.PlayErrorSound();
            }
        }

        
        /// 打印表格内容
        public static void Print(GridControl grid,string strTitle)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.其他功能_打印)) return;
            if (!Main.Instance.CanUse())
                return;

            // The footer line is "制表员:" followed by the current user's name.
            DevPrint.Print(grid,strTitle,"制表员:" +DataUser.CurrentUser.姓名 ,true);
            
        }
        
        
        /// 导出到Excel
        public static void Export(GridControl grid,string strTitle)
        {
            if (!DataUser.HasPowerWithMsg(PowerType.其他功能_导出)) return;
            if (!Main.Instance.CanUse())
                return;

            DevFunc.ExportExcel2(grid,strTitle);
        }
    }
}
