using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using ZalneNex;
using ZalneNex.Interface;
using obriTro.DAL;
using obriTro.Definition;
using obriTro.IEDAL;
using obriTro.Unit;
using ZalneNex.Static;
using static ZalneNex.Static.Funcs;

namespace obriTro.Report
{
    public partial class dlgPosCategoryList : XtraForm, IRefresh, IPrint, IExport
    {
    }
}
