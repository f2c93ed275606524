using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Dev.Help;
using ZalneNex.Interface;
using ZalneNex.Utility;
using DevExpress.XtraEditors;
using obriTro.Data;
using obriTro.POS.Print;

namespace obriTro.Member
{
    /// <summary>
    /// 充值查询
    /// </summary>
    public partial class dlgMemberRechargeList : XtraForm, IRefresh, IPrint, IExport
    {
    }
}
