using DevExpress.Utils;

using DevExpress.XtraEditors.Preload;

using DevExpress.XtraPrinting.Native;

using ZalneNex;




using Newtonsoft.Json;

using Newtonsoft.Json.Linq;

using NPOI.SS.UserModel;




using System.Management;



using System.Windows.Forms;

using obriTro.Properties;

namespace obriTro.Report {
	public partial class dlgStocktaking : DevExpress.XtraEditors.XtraForm, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport {
		#region 私有实用程序方法

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void PerformControlLayout(object e) {
			((System.Windows.Forms.Control)e).PerformLayout();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void ResumeFormLayout(object e, bool f) {
			((DevExpress.XtraEditors.XtraForm)e).ResumeLayout(f);
		}

		#endregion
	}
}
