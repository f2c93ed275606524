/*
 * Declares a parameterless completion delegate and an interface with one Init method.
 */
namespace obriTro.SysManage
{    
    public delegate void DelegateBackStatusComplete();
    
    public interface IBackStatus
    {
        void Init();
    }
}//end namespace
