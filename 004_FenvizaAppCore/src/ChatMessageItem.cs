namespace Fenviza.AppCore
{
    /// <summary>
    /// Chat entry. Timestamp and Date are kept as strings, and SupportChatItemType selects how the
    /// entry is shown.
    /// </summary>
    public class ChatMessageItem
    {
        public SupportChatItemTypes SupportChatItemType { get; set; }

        public string? Message { get; set; }

        public string? Timestamp { get; set; }

        public string? ImageUrl { get; set; }

        public string? Date { get; set; }
    }
}
