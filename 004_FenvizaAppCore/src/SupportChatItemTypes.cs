namespace Fenviza.AppCore
{
    /// <summary>
    /// DateDivider is a separator row in the chat list, not a message.
    /// </summary>
    public enum SupportChatItemTypes
    {
        SupportMessage,
        MyMessage,
        SupportImageMessage,
        MyImageMessage,
        DateDivider
    }
}
