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
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object CiTBtwPbc1Wy7Wr3kr4g(int e) { return global::sESkYBEWshntw7Yheu.pjDmcmepljerU57wPe.Fc58WKhcMqM(e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void Cy0S3lPbZMCq8u9muxXn(object e, object f) { ((global::DevExpress.XtraEditors.BaseEdit)e).EditValue = f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static global::System.DateTime lEhfkUPb36HjpaQANcLw() { return global::System.DateTime.Now; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void yrtbjYPAc5Be8Zbrqk7u(object e, object f) { ((global::System.Windows.Forms.ToolStripItem)e).Click += (global::System.EventHandler)f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object kcvlRIPb8yQVoM3Ioalp(object e) { return ((global::System.Windows.Forms.Control)e).Text; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object NSDMqRPbU2dFKYFHgCfw(object e) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).GetFocusedDataRow(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object wFY0hWPbopcbTlLtYG91(object e, object f) { return ((global::System.Data.DataRow)e)[(string)f]; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static global::System.DateTime UIPkdpPbAKUIx1mL1pVL(object e) { return global::System.Convert.ToDateTime((string)e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object QGUjm1PbCRfLTVFXFXU8(object e) { return ((global::DevExpress.XtraEditors.BaseEdit)e).EditValue; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void laHDFYPpMZgbO43pgoFj(object e, object f) { ((global::System.Windows.Forms.Control)e).Text = (string)f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool WabKYUPbm2xL7RB6Yp0l(global::obriTro.Data.PowerType e) { return global::obriTro.Data.DataUser.HasPowerWithMsg(e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object NyZZlDPbWuClBsDrhK20() { return global::obriTro.Data.DataMgr.Instance; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object Fi3HFCPbnYMVISfqyCjt() { return global::obriTro.Main.Instance; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void zl0kGHPbxbNUynTb1Oct(object e, bool f) { ((global::System.Windows.Forms.Control)e).Enabled = f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool qNwqJYPbOWbb4OfHC3sR(object e, object f) { return (string)e != (string)f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool cU4qJcPbYufyugy3BT7e(object e) { return ((global::obriTro.Main)e).CanUse(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool FXU3NsPbQl7FY5jH3T7K(long e, long f) { return global::obriTro.Member.dlgMemberRecharge.Show(e, f); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void yrkTKlPADbZYkHJ5NgDv(long e) { global::obriTro.POS.Print.PrinterHandler.DoPrintRecharge(e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object yGLmygPb4EMuDrKos29h(object e, int f) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).GetDataRow(f); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void uP1BdIPAIN9FQQe6FgYf(object e) { ((global::obriTro.Main)e).RefreshAllForm(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool rtBrScPbvHb2rIOTBIKY(long e) { return global::obriTro.Data.DataCRUD.DeleteMemberRechargeInfo(e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void qjlXB4PAEN59pcbVPmfP(object e, object f) { global::obriTro.Data.ThisPublic.Print((global::DevExpress.XtraGrid.GridControl)e, (string)f); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void jcmRQRPbdCIZ6HKhQZN6(object e, decimal f) { ((global::DevExpress.XtraEditors.CalcEdit)e).Value = f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void hXwr2wPb9iDRjYfbNUC5(object e, int f) { ((global::DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndex = f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void fp88CgPAK1Z4MP3cZUWw(object e) { ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).BestFitColumns(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void fEUQPfPA7UlUb1Mx7ot1(object e, object f) { global::obriTro.Data.ThisPublic.Export((global::DevExpress.XtraGrid.GridControl)e, (string)f); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void e80l5dPAtXhQgyIrJeNy(object e) { ((global::ZalneNex.Db.Sqlite)e).Rollback(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void bLLAetPAqJu3O0mZ8dXt(object e) { ((global::System.Windows.Forms.ToolStripItem)e).PerformClick(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void YOuDlpPAPm4so6Yn1Wht(object e, int f) { ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).FocusedRowHandle = f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void VkSvaDPAa2gGDZeaTA5m(object e) { global::ZalneNex.PublicFunc.CopyText((string)e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void UX2KOjPA1ZFML5NRQWkX(object e) { global::ZalneNex.Dev.PublicFunc.MsgSuccess((string)e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void Ob1Ya5PbM8j4fixX9Wrl(object e) { ((global::ZalneNex.Db.Sqlite)e).BeginTrans(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object NxhyY2PbHTREWDNposbs(object e, object f, object g) { return ((string)e).Replace((string)f, (string)g); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static bool GeykrcPbyPLYW9irZZHF(object e) { return global::ZalneNex.Dev.PublicFunc.MsgQuestion((string)e); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void GKsrvhPbFXlAdxGLPbFP(object e, object f) { ((global::DevExpress.XtraEditors.ComboBoxEdit)e).SelectedItem = f; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static object EvyOqHPblxPPdH4lS1ij(object e) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).GetSelectedRows(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void DGjXEwPbzODPhueBZWZT(object e) { ((global::ZalneNex.Db.Sqlite)e).Commit(); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void BThp9DPA9dcm0HbOj9jQ(object e) { global::ZalneNex.PublicFunc.ExecFile((string)e, false); }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static int BE7jlcPbhFAJ0W2OKRTJ(object e) { return ((global::DevExpress.XtraGrid.Views.Grid.GridView)e).SelectedRowsCount; }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] internal static void XUlKRgPbLC5QWsjl1KgE(object e) { global::ZalneNex.Dev.PublicFunc.MsgError((string)e); }
    }
}
