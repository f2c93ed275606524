namespace obriTro.Report
{
    partial class dlgGoodsDiscountSetup
    {
    }
}
