namespace obriTro
{
    using DevExpress.XtraBars.Ribbon;

    public partial class Main : RibbonForm
    {
    }
}
