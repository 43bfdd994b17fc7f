/*
 * Stores one shared list of ChatMessageItem in a lazily created singleton. Its async setter and
 * getter are serialized by a SemaphoreSlim that allows one holder at a time. StartModule must be
 * called first, since it creates that semaphore. A null list, or reading before anything was set,
 * yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public class SupportChatModule : ISupportChatModule
    {
        private List<ChatMessageItem>? _chatMessages;
        private SemaphoreSlim _syncSupportChat;

        #region Singleton
        private static ISupportChatModule _instance;
        private static readonly object _syncInstance = new object();

        public static ISupportChatModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // The first access builds the instance, and later ones return it; the lock
                    // keeps that creation to one.
                    return _instance ??= new SupportChatModule();
                }
            }
        }
        #endregion Singleton

        #region Init
        private SupportChatModule() { }

        public IModule StartModule()
        {
            // Both async methods wait on this semaphore, so calling them before StartModule throws
            // NullReferenceException.
            _syncSupportChat = new SemaphoreSlim(1, 1);

            return Instance;
        }
        #endregion Init

        #region Method
        public async Task SetSupportChatAsync(List<ChatMessageItem>? chatMessages)
        {
            await _syncSupportChat.WaitAsync();

            // For example, passing null stores a new empty list, so the getter returns a count of
            // 0.
            _chatMessages = chatMessages ?? new List<ChatMessageItem>();

            _syncSupportChat.Release();
        }

        public async Task<List<ChatMessageItem>> GetSupportChatAsync()
        {
            await _syncSupportChat.WaitAsync();

            // Hands back the stored list itself, shared with every caller.
            var item = _chatMessages ?? (_chatMessages = new List<ChatMessageItem>());

            _syncSupportChat.Release();

            return item;
        }
        #endregion Method

        #region IDisposable
        public void Dispose()
        {

        }
        #endregion IDisposable
    }
}
