namespace obriTro.POS {
    public partial class dlgPos : DevExpress.XtraEditors.XtraForm {
    }
}
