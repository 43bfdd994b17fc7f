namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares one callback, OnSupportChatUpdate; IFragmentModule has a method of the same name.
    /// </summary>
    public interface ISupportChatListener
    {
        void OnSupportChatUpdate();
    }
}
