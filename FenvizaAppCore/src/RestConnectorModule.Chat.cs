/*
 * Fetches the support chat, sends text to it or uploads an image to it over the REST API, and
 * turns the server's message list into display items for a chat view. Each of the three chat
 * methods takes the same semaphore and looks up a room by a fixed name in the rooms list. It may
 * then post to that room, and it always reloads the room's full history and rebuilds the item list
 * from scratch. The rebuild inserts a date divider whenever the formatted day changes and picks
 * one of four bubble types from whether a message has files and whether the current account sent
 * it. Failures inside the request steps give an empty list instead of an exception.
 */
using Core.Extensions;
using Core.Localization;
using Core.Managers;
using Core.Managers.Base;
using Core.Modules.Connector;
using Core.Modules.Connector.AuthResultItems;
using Core.Modules.Connector.BooksRequestItems;
using Core.Modules.Connector.CartRequestItems;
using Core.Modules.Connector.CartSelectedStorageRequest;
using InternetManager = Fenviza.AppCore.Core.Managers.InternetManager;
using Localization = Fenviza.AppCore.Core.Localization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.IO;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
    {
        public async Task<List<BasketRecyclerItem>> CheckoutPromocode(PromocodeItem promocode)
        {
            // Returns a new empty list whatever promocode is passed, without making any request.
            return new List<BasketRecyclerItem>();
        }

        private readonly ILogger _logger;
        private readonly ILocalizationManager _localization;
        private readonly IInternetManager _internet;
        /// <summary>
        /// Its Id is read at the start of each chat method and compared with every message's
        /// SenderId to choose right-side (own) or left-side (received) items.
        /// </summary>
        private readonly IAccountModule _account;

        /// <summary>
        /// Выполнять запросы к REST API AppCore.
        /// </summary>
        private HttpClient _httpClient;

        /// <summary>
        /// Holds one key per account while a text send is in progress. SendMessageChat checks and
        /// adds its key before waiting on the semaphore, so a second send for the same account
        /// returns null at once instead of queueing.
        /// </summary>
        private List<string> loadingSupportChat = new List<string>();

        /// <summary>
        /// Creates its own HttpClient; the request paths below are relative, so they resolve
        /// against that client's BaseAddress.
        /// </summary>
        public RestConnectorModule(IModuleContainer modules)
            : this(modules, new HttpClient())
        {
        }

        /// <summary>
        /// Resolves the account, logger, localization and internet services from the module
        /// container and keeps the given client for every chat request.
        /// </summary>
        public RestConnectorModule(IModuleContainer modules, HttpClient httpClient)
        {
            _account = modules.Instance<IAccountModule>();
            _logger = modules.Instance<ILogger>();
            _localization = modules.Instance<ILocalizationManager>();
            _internet = modules.Instance<IInternetManager>();

            _httpClient = httpClient;
        }
        
        /// <summary>
        /// Initial count one, so only one chat method at a time runs its lookup, post and reload
        /// sequence. On a missing room the early return releases the semaphore itself and skips the
        /// later release.
        /// </summary>
        private readonly SemaphoreSlim _syncSupportChat = new SemaphoreSlim(1);

        public async Task<List<ChatMessageItem>> GetMessagesChatList()
        {
            // Captured before waiting, so every message in this rebuild is compared with one id
            // value.
            var accountId = _account.Id;

            // Ждём своей очереди на доступ к ресурсу.
            await _syncSupportChat.WaitAsync();

            try
            {
                var messages = new List<ChatMessageItem>();

                try
                {
                    // Запрашиваем список групповых чатов.
                    string chatsJson = await _httpClient.GetStringAsync("api/rooms");

                    // Ищем чат "Поддержка".
                    var chatRooms = JsonConvert.DeserializeObject<ChatRoomsJson>(chatsJson);
                    // Exact, case-sensitive name match; a null response or a null room list both
                    // end as null here through the null-conditional chain.
                    var supportChatRoom = chatRooms?.ChatRooms?.FirstOrDefault(x => x.Name == "Поддержка");

                    // Если чат "Поддержка" не найден - подразумеваем, что сообщений в нём нет, так как его нет.
                    if (supportChatRoom == null)
                    {
                        _syncSupportChat.Release();
                        // A missing room and a failed request both give the caller an empty list,
                        // so the two cases look the same.
                        return messages;
                    }

                    // Запрашиваем все сообщения из чата "Поддержка".
                    string messagesJson = await _httpClient.GetStringAsync($"api/messages/{supportChatRoom.Id}");
                    var chatMessages = JsonConvert.DeserializeObject<ChatMessagesJson>(messagesJson);

                    // Seeded with the default DateTime in the same format, so any message not
                    // dated on the first day of year 1 gets a divider before it.
                    var lastMessageTime = default(DateTime).ToString("d MMMM yyyy");

                    foreach (var message in chatMessages.Messages)
                    {
                        // Проверяем дату каждого сообщения на необходимость добавить разделитель.
                        var messageDateTime = DateTime.Parse(message.Date);
                        // DateTime.Parse and this format both use the current culture and drop the
                        // time. Messages on one calendar day share a divider: two messages on one
                        // day and one on the next give divider, message, message, divider,
                        // message.
                        var messageTime = messageDateTime.ToString("d MMMM yyyy");

                        if (lastMessageTime != messageTime)
                        {
                            lastMessageTime = messageTime;
                            messages.Add(new ChatMessageItem() { SupportChatItemType = SupportChatItemTypes.DateDivider, Date = messageTime });
                        }

                        // A message with any file becomes a photo item that shows only the first
                        // file's Url; further files are not represented.
                        var haveImage = message.Files.Count > 0;

                        // File plus own sender gives RightSentPhoto, file plus other sender gives
                        // LeftReceivedPhoto, no file plus own sender gives RightSentText, and
                        // anything else gives LightReceivedText. A photo with no text keeps an
                        // empty caption, while a text item with no text gets a fixed placeholder.
                        // Only this method copies Date onto message items.
                        messages.Add(new ChatMessageItem()
                        {
                            SupportChatItemType = haveImage
                            ? message.SenderId == accountId
                                ? SupportChatItemTypes.RightSentPhoto
                                : SupportChatItemTypes.LeftReceivedPhoto
                            : message.SenderId == accountId
                                ? SupportChatItemTypes.RightSentText
                                : SupportChatItemTypes.LightReceivedText,
                            Message = haveImage
                                ? !string.IsNullOrEmpty(message.Message)
                                    ? message.Message
                                    : string.Empty
                                : !string.IsNullOrEmpty(message.Message)
                                    ? message.Message
                                    : "Пустое сообщение",
                            Timestamp = message.Timestamp,
                            ImageUrl = !haveImage ? null : message?.Files[0]?.Url,
                            Date = message.Date
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Any failure here, such as a network error, unparsable JSON or a date that
                    // DateTime.Parse rejects, discards the partly built list so the caller never
                    // gets half a history.
                    messages = new List<ChatMessageItem>();
                }

                // Reached after both success and the inner catch, so those paths release the
                // semaphore here.
                _syncSupportChat.Release();

                return messages;
            }
            catch (Exception ex)
            {
                return new List<ChatMessageItem>();
            }
        }

        /// <summary>
        /// Posts a text message to the support room and returns the rebuilt full history, which
        /// includes the new message if the server lists it. Returns null, not an empty list, when a
        /// send for the same account is already pending, so callers must handle both.
        /// </summary>
        public async Task<List<ChatMessageItem>> SendMessageChat(string message)
        {
            var accountId = _account.Id;

            // Per-account key for loadingSupportChat. It is removed on the missing-room return,
            // after the normal path and in the outer catch.
            var r = string.Concat("app_json_for_id_c", _account.Id);

            if (loadingSupportChat.Contains(r))
                return null;

            loadingSupportChat.Add(r);

            // Ждём своей очереди на доступ к ресурсу.
            await _syncSupportChat.WaitAsync();

            try
            {
                var messages = new List<ChatMessageItem>();

                try
                {
                    // Запрашиваем список групповых чатов.
                    string chatsJson = await _httpClient.GetStringAsync("api/rooms");

                    // Ищем чат "Поддержка".
                    var chatRooms = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatRoomsJson>(chatsJson);
                    var supportChatRoom = chatRooms?.ChatRooms?.FirstOrDefault(x => x.Name == "Поддержка");
                    
                    // Если чат "Поддержка" не найден - подразумеваем, что сообщений в нём нет, так как его нет.
                    if (supportChatRoom == null)
                    {
                        loadingSupportChat.Remove(r);
                        _syncSupportChat.Release();
                        return messages;
                    }

                    // The body is a JSON object with a single property named message, because the
                    // anonymous type's member takes the parameter's name.
                    var stringContent = new StringContent(JsonConvert.SerializeObject(new
                    {
                        message
                    }), Encoding.UTF8, "application/json");

                    // Запрашиваем все сообщения из чата "Поддержка".
                    await _httpClient.PostAsync($"api/messages/{supportChatRoom.Id}", stringContent);
                    // The POST response is not inspected; the history is fetched again so the
                    // returned list reflects what the server stored.
                    string messagesJson = await _httpClient.GetStringAsync($"api/messages/{supportChatRoom.Id}");
                    var chatMessages = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatMessagesJson>(messagesJson);

                    var lastMessageTime = default(DateTime).ToString("d MMMM yyyy");

                    foreach (var item in chatMessages.Messages)
                    {
                        // Проверяем дату каждого сообщения на необходимость добавить разделитель.
                        var messageDateTime = DateTime.Parse(item.Date);
                        var messageTime = messageDateTime.ToString("d MMMM yyyy");

                        if (lastMessageTime != messageTime)
                        {
                            lastMessageTime = messageTime;
                            messages.Add(new ChatMessageItem() { SupportChatItemType = SupportChatItemTypes.DateDivider, Date = messageTime });
                        }

                        var haveImage = item.Files.Count > 0;

                        // Same mapping as in GetMessagesChatList, except that message items carry
                        // no Date; only divider items set it here.
                        messages.Add(new ChatMessageItem()
                        {
                            SupportChatItemType = haveImage
                            ? item.SenderId == accountId
                                ? SupportChatItemTypes.RightSentPhoto
                                : SupportChatItemTypes.LeftReceivedPhoto
                            : item.SenderId == accountId
                                ? SupportChatItemTypes.RightSentText
                                : SupportChatItemTypes.LightReceivedText,
                            Message = haveImage
                                ? !string.IsNullOrEmpty(item.Message)
                                    ? item.Message
                                    : string.Empty
                                : !string.IsNullOrEmpty(item.Message)
                                    ? item.Message
                                    : "Пустое сообщение",
                            Timestamp = item.Timestamp,
                            ImageUrl = !haveImage ? null : item?.Files[0]?.Url
                        });
                    }
                }
                catch
                {
                    // The bare catch turns any failure into an empty list; the key and the
                    // semaphore are still released below.
                    messages = new List<ChatMessageItem>();
                }

                // The key is removed before the semaphore is released, so a new send for this
                // account can start as soon as this one has finished.
                loadingSupportChat.Remove(r);

                _syncSupportChat.Release();

                return messages;
            }
            catch (Exception ex)
            {
                loadingSupportChat.Remove(r);
                return new List<ChatMessageItem>();
            }
        }

        // Дублируется код из SendMessageChat.
        public async Task<List<ChatMessageItem>> SendImageChat(byte[] files)
        {
            // Unlike SendMessageChat, uploads are not guarded by loadingSupportChat, so repeated
            // calls queue on the semaphore and each one uploads.
            var accountId = _account.Id;

            // Ждём своей очереди на доступ к ресурсу.
            await _syncSupportChat.WaitAsync();

            try
            {
                var messages = new List<ChatMessageItem>();

                try
                {
                    // Запрашиваем список групповых чатов.
                    string chatsJson = await _httpClient.GetStringAsync("api/rooms");

                    // Ищем чат "Поддержка".
                    var chatRooms = Newtonsoft.Json.JsonConvert.DeserializeObject<ChatRoomsJson>(chatsJson);
                    var supportChatRoom = chatRooms?.ChatRooms?.FirstOrDefault(x => x.Name == "Поддержка");

                    // Если чат "Поддержка" не найден - подразумеваем, что сообщений в нём нет, так как его нет.
                    if (supportChatRoom == null)
                    {
                        _syncSupportChat.Release();
                        return messages;
                    }

                    // Multipart form body with a fixed boundary. The bytes go as one part named
                    // files[0] with file name image.png and no explicit content type.
                    var content = new MultipartFormDataContent("Upload----");

                    // The stream and its content wrapper are disposed when this block ends, after
                    // both the upload and the history reload have finished.
                    using (var stream = new MemoryStream(files))
                    using (var streamContent = new StreamContent(stream))
                    {
                        content.Add(streamContent, "files[0]", "image.png");

                        // Запрашиваем все сообщения из чата "Поддержка".
                        await _httpClient.PostAsync($"api/messages/{supportChatRoom.Id}", content);
                        string messagesJson = await _httpClient.GetStringAsync($"api/messages/{supportChatRoom.Id}");
                        var chatMessages = JsonConvert.DeserializeObject<ChatMessagesJson>(messagesJson);

                        var lastMessageTime = default(DateTime).ToString("d MMMM yyyy");

                        foreach (var message in chatMessages.Messages)
                        {
                            // Проверяем дату каждого сообщения на необходимость добавить разделитель.
                            var messageDateTime = DateTime.Parse(message.Date);
                            var messageTime = messageDateTime.ToString("d MMMM yyyy");

                            if (lastMessageTime != messageTime)
                            {
                                lastMessageTime = messageTime;
                                messages.Add(new ChatMessageItem() { SupportChatItemType = SupportChatItemTypes.DateDivider, Date = messageTime });
                            }

                            var haveImage = message.Files.Count > 0;

                            // Same type and text rules as the other two methods; as in
                            // SendMessageChat, message items get no Date.
                            messages.Add(new ChatMessageItem()
                            {
                                SupportChatItemType = haveImage
                                ? message.SenderId == accountId
                                    ? SupportChatItemTypes.RightSentPhoto
                                    : SupportChatItemTypes.LeftReceivedPhoto
                                : message.SenderId == accountId
                                    ? SupportChatItemTypes.RightSentText
                                    : SupportChatItemTypes.LightReceivedText,
                                Message = haveImage
                                    ? !string.IsNullOrEmpty(message.Message)
                                        ? message.Message
                                        : string.Empty
                                    : !string.IsNullOrEmpty(message.Message)
                                        ? message.Message
                                        : "Пустое сообщение",
                                Timestamp = message.Timestamp,
                                ImageUrl = !haveImage ? null : message?.Files[0]?.Url
                            });
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure during upload, reload or parsing gives an empty list, and the
                    // semaphore is released below.
                    messages = new List<ChatMessageItem>();
                }

                _syncSupportChat.Release();

                return messages;
            }
            catch (Exception ex)
            {
                return new List<ChatMessageItem>();
            }
        }
    }
}
