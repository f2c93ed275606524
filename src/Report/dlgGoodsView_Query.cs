namespace obriTro.Report
{
    /// <summary>
    /// 商品视图-查询对话框。
    /// </summary>
    public partial class dlgGoodsView_Query : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 静态初始化。
        /// </summary>
        static dlgGoodsView_Query()
        {
            // Runs once before first use; every dialog shares this value.
            PgwNinDost = "";
        }
    }
}
