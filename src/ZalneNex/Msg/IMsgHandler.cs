namespace ZalneNex.Msg
{
    /// <summary>
    /// dlgMsg 的提问得到肯定回答后要做的事
    /// </summary>
    public interface IMsgHandler
    {
        void Show();
    }
}
