using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalneNex;
using ZalneNex.Dev;
using Newtonsoft.Json.Linq;
using obriTro.cls;
using obriTro.POS.Print;
namespace obriTro.SysManage
{
    public partial class dlgConfig : XtraForm
    {
        /// <summary>
        /// Holds the designer-made components that are not child controls. It stays null when there
        /// are none, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Every control field below is owned by the form's control tree once it is added.
        /// Base.Dispose releases them, so Dispose does not free them one by one.
        /// </summary>
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private CheckEdit checkEdit3;
        private LabelControl labelControl4;
        private TextEdit textEdit1;
        private CheckEdit checkEdit4;
        private SimpleButton simpleButton3;
        private LabelControl labelControl5;
        private CalcEdit calcEdit1;
        private LabelControl labelControl6;
        private CheckEdit checkEdit5;
        private SimpleButton simpleButton4;
        private MemoEdit memoEdit1;
        private CalcEdit calcEdit2;
        private SimpleButton simpleButton5;
        private MemoEdit memoEdit2;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private CheckEdit checkEdit6;
        private CheckEdit checkEdit7;
        private CheckEdit checkEdit8;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private CheckEdit checkEdit9;
        private LabelControl labelControl9;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private LabelControl labelControl10;
        private CheckEdit checkEdit10;
        private ComboBoxEdit comboBoxEdit3;
        private LabelControl labelControl11;
        private CheckEdit checkEdit11;
        private LabelControl labelControl12;
        private CheckEdit checkEdit12;
        private CheckEdit checkEdit13;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private SpinEdit spinEdit1;
        private SpinEdit spinEdit2;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private CheckEdit checkEdit14;
        private LabelControl labelControl15;
        private System.Windows.Forms.Label label1;
        private CheckEdit checkEdit15;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private CheckEdit checkEdit16;
        private CheckEdit checkEdit17;
        private LabelControl labelControl16;
        private SpinEdit spinEdit3;
        private LabelControl labelControl17;
        private SpinEdit spinEdit4;
        private SpinEdit spinEdit5;
        private LabelControl labelControl18;
        private CheckEdit checkEdit18;
        private CheckEdit checkEdit19;
        private CheckEdit checkEdit20;
        private LabelControl labelControl19;
        private SpinEdit spinEdit6;
        private ComboBoxEdit comboBoxEdit4;
        private CheckEdit checkEdit21;
        private LabelControl labelControl20;
        private CheckEdit checkEdit22;
        private CheckEdit checkEdit23;
        private CalcEdit calcEdit3;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private ComboBoxEdit comboBoxEdit5;
        private ComboBoxEdit comboBoxEdit6;
        private CheckEdit checkEdit24;
        private CheckEdit checkEdit25;
        private CalcEdit calcEdit4;
        private CalcEdit calcEdit5;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private CheckEdit checkEdit26;
        private CheckEdit checkEdit27;
        private CheckEdit checkEdit28;
        private ComboBoxEdit comboBoxEdit7;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private CheckEdit checkEdit29;
        private CheckEdit checkEdit30;
        private CheckEdit checkEdit31;
        private SimpleButton simpleButton6;
        private CheckEdit checkEdit32;
        private CheckEdit checkEdit33;
        private CheckEdit checkEdit34;
        private CheckEdit checkEdit35;
        private CheckEdit checkEdit36;
        private CheckEdit checkEdit37;
        private CheckEdit checkEdit38;
        private LabelControl labelControl29;
        private CheckEdit checkEdit39;
        private CheckEdit checkEdit40;
        private ComboBoxEdit comboBoxEdit8;
        private LabelControl labelControl30;
        private ComboBoxEdit comboBoxEdit9;
        private CheckEdit checkEdit41;
        private ComboBoxEdit comboBoxEdit10;
        private ComboBoxEdit comboBoxEdit11;
        private LabelControl labelControl31;
        private LabelControl labelControl32;
        private CheckEdit checkEdit42;
        private CalcEdit calcEdit6;
        private LabelControl labelControl33;
        private SimpleButton simpleButton7;
        private SimpleButton simpleButton8;
        private SimpleButton simpleButton9;
        private CheckEdit checkEdit43;
        private CheckEdit checkEdit44;
        private SimpleButton simpleButton10;
        private CheckEdit checkEdit45;
        private ComboBoxEdit comboBoxEdit12;
        private LabelControl labelControl34;
        private CheckEdit checkEdit46;
        private LabelControl labelControl35;
        private SpinEdit spinEdit7;
        private LabelControl labelControl36;
        private SpinEdit spinEdit8;
        private CheckEdit checkEdit47;
        private LabelControl labelControl37;
        private CheckEdit checkEdit48;
        private ComboBoxEdit comboBoxEdit13;
        private LabelControl labelControl38;
        private LabelControl labelControl39;
        private CheckEdit checkEdit49;
        private CheckEdit checkEdit50;
        private CheckEdit checkEdit51;
        private ComboBoxEdit comboBoxEdit14;
        private LabelControl labelControl40;
        private CheckEdit checkEdit52;
        private SpinEdit spinEdit9;
        private SpinEdit spinEdit10;
        private LabelControl labelControl41;
        private CheckEdit checkEdit53;
        private TextEdit textEdit2;
        private CheckEdit checkEdit54;
        private CheckEdit checkEdit55;
        private ComboBoxEdit comboBoxEdit15;
        private SpinEdit spinEdit11;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private LabelControl labelControl44;
        private CheckEdit checkEdit56;
        private CheckEdit checkEdit57;
        private CheckEdit checkEdit58;
        private CheckEdit checkEdit59;
        private CheckEdit checkEdit60;
        private CheckEdit checkEdit61;
        private SpinEdit spinEdit12;
        private LabelControl labelControl45;
        private CheckEdit checkEdit62;
        private SimpleButton simpleButton11;
        /// <summary>
        /// Plain state fields. The strings start as empty rather than null, so reading their length
        /// or comparing them never throws before they are first set. The numbers start at zero and
        /// the flags at false.
        /// </summary>
        private bool flag1 = false;
        private LangManage langManage1 = null;
        private bool flag2 = false;
        private string text1 = "";
        private string text2 = "";
        private string text3 = "";
        private string text4 = "";
        private decimal amount1 = 0;
        private bool flag3 = false;
        private int number1 = 0;
        private int number2 = 0;
        private int number3 = 0;
        private bool flag4 = false;
        private string text5 = "";
        private decimal amount2 = 0;
        private bool flag5 = false;
        private string text6 = "";
        private decimal amount3 = 0;
        private bool flag6 = false;
        private string text7 = "";
        private decimal amount4 = 0;
        private bool flag7 = false;
        private bool flag8 = false;
        private bool flag9 = false;
        private bool flag10 = false;
        private bool flag11 = false;
        private bool flag12 = false;
        private bool flag13 = false;
        private bool flag14 = false;
        private string text8 = "";
        private LangManage langManage2;
        /// <summary>
        /// The disposing argument is true when called from Dispose() and false when called from a
        /// finalizer. Only in the first case may other managed objects such as the container be
        /// touched, because during finalization they may already have been collected.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. Calling components.Dispose from the finalizer path would
            // reach objects in an undefined state, and the field is null when nothing was
            // registered.
            if (disposing && components != null)
            {
                // This releases every component added to the container, in one call.
                components.Dispose();
            }
            // This must run on every path, including finalization and a null container, so the
            // form's window handle and child controls are released. It comes after the container
            // so owned components are freed while the form still exists.
            base.Dispose(disposing);
        }
    }
}
