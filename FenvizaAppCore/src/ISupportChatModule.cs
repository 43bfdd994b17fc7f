using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares an async store for chat messages, the list type that IConnectorModule's support
    /// chat calls return.
    /// </summary>
    public interface ISupportChatModule : IModule
    {
        Task SetSupportChatAsync(List<ChatMessageItem> chatMessages);

        Task<List<ChatMessageItem>> GetSupportChatAsync();
    }
}
