using ZalneNex.Utility;

namespace obriTro.SysManage.Import
{
    /// <summary>
    /// 会员导入: frmImportSelect_Goods 的窗体, 以 ImportFromExcel_Member 导入
    /// </summary>
    public class frmImportSelect_Member : frmImportSelect_Goods
    {
        public frmImportSelect_Member()
            : base(new ImportFromExcel_Member(), HelpType.导入会员信息, "导入会员信息", "确定导入会员资料么？")
        {
        }
    }
}
