using System.Collections.Generic;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Chat entry. Timestamp and Date are kept as strings, and SupportChatItemType selects how the
    /// entry is shown.
    /// </summary>
    public class ChatMessageItem
    {
        public int Id { get; set; }

        /// <summary>
        /// Kind of a support dialog entry (api/chat_room); Files holds its image URLs.
        /// </summary>
        public ChatMessageTypes Type { get; set; }

        public List<string>? Files { get; set; }

        public SupportChatItemTypes SupportChatItemType { get; set; }

        public string? Message { get; set; }

        public string? Timestamp { get; set; }

        public string? ImageUrl { get; set; }

        public string? Date { get; set; }
    }
}
