using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using ZalneNex;
using ZalneNex.Dev;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using ZalneNex.DB;

namespace obriTro.Report
{
    public partial class dlgPosCategoryList : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    }
}
