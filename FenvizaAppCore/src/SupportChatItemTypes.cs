namespace Fenviza.AppCore
{
    /// <summary>
    /// ChatDateDivider is a separator row in the chat list, not a message.
    /// </summary>
    public enum SupportChatItemTypes
    {
        IncomingTextMessage,
        OutgoingTextMessage,
        IncomingImageMessage,
        OutgoingImageMessage,
        ChatDateDivider
    }
}
