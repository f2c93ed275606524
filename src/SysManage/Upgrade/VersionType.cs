/*
 * Lists the four outcomes of a version check, starting with VersionExist = 0.
 */
namespace obriTro.SysManage.Upgrade
{
    /// <summary>
    /// 版本检查状态
    /// </summary>
    public enum VersionType
    {
        VersionExist,
        VersionLatest,
        VersionNotExist,
        VersionError
    }
}
