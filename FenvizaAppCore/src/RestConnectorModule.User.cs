using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

using Newtonsoft.Json;

namespace Fenviza.AppCore
{
	public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
	{
		#region IConnectorModule impl

		public async Task<CheckPromocodeResultItem> CheckPromocodeAsync(string promocode)
		{
			// Each call runs on the thread pool and turns every failure into a default value
			// instead of throwing.
			return await Task.Run(async () =>
			{
				var result = new CheckPromocodeResultItem();

				try
				{
					var promocodeDto = JsonConvert.SerializeObject(new { code = promocode });
					var checkPromocodeRequestJson = new StringContent(promocodeDto, Encoding.UTF8, "application/json");
					var checkPromocodeResultJsonResponse = await _httpClient.PostAsync("api/check/coupon", checkPromocodeRequestJson);
					var checkPromocodeResultJson = await checkPromocodeResultJsonResponse.Content.ReadAsStringAsync();
					var checkPromocodeResult = JsonConvert.DeserializeObject<CheckPromocodeResult>(checkPromocodeResultJson);

					// A server error message wins over every other field in the reply.
					if (!string.IsNullOrEmpty(checkPromocodeResult.Error))
					{
						result.CheckPromocodeResultType = CheckPromocodeResultTypes.Error;
						result.Error = checkPromocodeResult.Error;
						return result;
					}

					// Only these four promo types are accepted. Any other type, including one the
					// enum does not name, is shown as "not yet available" rather than as a server
					// error.
					if (checkPromocodeResult.Type != PromocodeTypes.Personal &&
						checkPromocodeResult.Type != PromocodeTypes.Affiliate &&
						checkPromocodeResult.Type != PromocodeTypes.GoodItem &&
						checkPromocodeResult.Type != PromocodeTypes.Discount)
					{
						result.CheckPromocodeResultType = CheckPromocodeResultTypes.Error;
						result.Error = AppLocalize.Localize.Instance.CurrentLanguage.PromocodeOrder_NotYetAvailable;
						return result;
					}
					else
					{
						result.CheckPromocodeResultType = CheckPromocodeResultTypes.Access;
						// Line breaks are stripped so the message fits on one line. A null Message
						// throws here, and the catch block then reports the code as not verified.
						result.Message = checkPromocodeResult.Message.Replace("\n", "").Replace("\r", "");
						result.Code = checkPromocodeResult.Code;
						result.PromocodeType = (int)checkPromocodeResult.Type;
						result.DiscountPercentage = checkPromocodeResult.DiscountPercentage;
						result.PartnerTypeId = checkPromocodeResult.PartnerTypeId;

						// The server may send either a list of partners or one partner id, and the
						// result always gets a list. For example, PartnerIds null with PartnerId 7
						// gives [7]. PartnerIds empty with PartnerId 0 gives []. A non-empty
						// PartnerIds is used as given, and PartnerId is ignored.
						if (checkPromocodeResult.PartnerIds == null && checkPromocodeResult.PartnerId != 0)
							result.PartnerIds = new List<int> { checkPromocodeResult.PartnerId };
						else if (checkPromocodeResult.PartnerIds == null && checkPromocodeResult.PartnerId == 0)
							result.PartnerIds = new List<int>();
						else if (checkPromocodeResult.PartnerIds.Count == 0 && checkPromocodeResult.PartnerId != 0)
							result.PartnerIds = new List<int> { checkPromocodeResult.PartnerId };
						else if (checkPromocodeResult.PartnerIds.Count == 0 && checkPromocodeResult.PartnerId == 0)
							result.PartnerIds = new List<int>();
						else
							result.PartnerIds = checkPromocodeResult.PartnerIds;


						// Keeps the rule that PartnerIds is never null for a successful result.
						result.PartnerIds ??= new List<int>();
					}
				}
				catch (Exception)
				{
					// Any network or parsing failure becomes the generic "verification failed"
					// error, never an exception for the caller.
					result.CheckPromocodeResultType = CheckPromocodeResultTypes.Error;
					result.Error = AppLocalize.Localize.Instance.CurrentLanguage.PromocodeOrder_VerificationFailed;
				}
				return result;
			});
		}

		public async Task<List<ChatMessageItem>> GetSupportChatAsync(int accountId)
		{
			return await Task.Run(async () =>
			{
				var result = new List<ChatMessageItem>();

				try
				{
					var getSupportChatResponse = await _httpClient.GetAsync("api/chat_room/get_dialog");
					var getSupportChatResult = await getSupportChatResponse.Content.ReadAsStringAsync();
					var getSupportChat = JsonConvert.DeserializeObject<SupportChat>(getSupportChatResult);

					// A null reply, a missing dialog or an empty dialog all give an empty list,
					// the same as a failure.
					if (getSupportChat == null || getSupportChat.Dialog == null || getSupportChat.Dialog.Count < 1)
						return new List<ChatMessageItem>();

					result.Capacity = getSupportChat.Dialog.Count;

					// A date divider goes before the first message of each day; a message shows its time.
					var lastMessageDay = string.Empty;

					foreach (var item in getSupportChat.Dialog)
					{
						var messageDateTime = DateTime.Parse(item.Date, CultureInfo.InvariantCulture);
						var messageDay = messageDateTime.ToString("d MMMM yyyy", new CultureInfo(AppLocalize.Localize.Instance.CurrentLanguage is AppLocalize.RU ? "ru-ru" : "en-US"));
						if (lastMessageDay != messageDay)
						{
							lastMessageDay = messageDay;
							result.Add(new ChatMessageItem { SupportChatItemType = SupportChatItemTypes.ChatDateDivider, Date = messageDay });
						}

						result.Add(new ChatMessageItem
						{
							Id = item.Id,
							Type = item.Type == "system_form" ? ChatMessageTypes.SystemForm :
								item.Type == "client_form" ? ChatMessageTypes.ClientForm :
									item.Type == "system_message" ? ChatMessageTypes.SystemMessage : ChatMessageTypes.ClientMessage,
							Date = item.Date,
							Files = item.Files,
							Message = item.Message,
							// The app shows entries by SupportChatItemType: the client's own entries
							// on the outgoing side, support's on the incoming side; a file makes it
							// an image entry.
							SupportChatItemType = item.Type == "system_form" || item.Type == "system_message"
								? (item.Files?.Count > 0 ? SupportChatItemTypes.IncomingImageMessage : SupportChatItemTypes.IncomingTextMessage)
								: (item.Files?.Count > 0 ? SupportChatItemTypes.OutgoingImageMessage : SupportChatItemTypes.OutgoingTextMessage),
							ImageUrl = item.Files?.FirstOrDefault(),
							Timestamp = messageDateTime.ToString("HH:mm")
						});
					}

					return result;
				}
				catch (Exception)
				{
					return new List<ChatMessageItem>();
				}
			});
		}

		public async Task<List<ChatMessageItem>> SendMessageSupportChatAsync(int accountId, string message)
		{
			return await Task.Run(async () =>
			{
				var result = new List<ChatMessageItem>();

				try
				{
					var sendMessageSupportChatDtoRequest = JsonConvert.SerializeObject(new { message, account_id = accountId });
					var sendMessageSupportChatRequestJson = new StringContent(sendMessageSupportChatDtoRequest, Encoding.UTF8, "application/json");
					var sendMessageSupportChatResultJsonResponse = await _httpClient.PostAsync("api/chat_room/send_message", sendMessageSupportChatRequestJson);
					var sendMessageSupportChatResultJson = await sendMessageSupportChatResultJsonResponse.Content.ReadAsStringAsync();
					var sendMessageSupportChat = JsonConvert.DeserializeObject<SendMessageSupportChat>(sendMessageSupportChatResultJson);

					// On success, the sent text is echoed back locally instead of being reloaded
					// from the server. Id 0 marks it as not yet known to the server.
					if (sendMessageSupportChat.Data == null ||
						!sendMessageSupportChat.Data.Success)
						return new List<ChatMessageItem>();

					result.Add(new ChatMessageItem
					{
						Id = 0,
						Date = DateTimeOffset.UtcNow.ToString("u", CultureInfo.InvariantCulture),
						Files = null,
						Message = message,
						Type = ChatMessageTypes.ClientMessage,
						SupportChatItemType = SupportChatItemTypes.OutgoingTextMessage
					});

					return result;
				}
				catch (Exception)
				{
					return new List<ChatMessageItem>();
				}
			});
		}

		public async Task<List<ChatMessageItem>> SendImageSupportChatAsync(int accountId, byte[] files)
		{
			return await Task.Run(async () =>
			{
				var result = new List<ChatMessageItem>();

				try
				{
					// The multipart boundary includes the account id. The file part is named
					// "file" and is sent as raw octet-stream.
					var multipartFormDataContent = new MultipartFormDataContent($"Upload----{accountId}");
					var memoryStreamFiles = new MemoryStream(files);
					var streamContentFiles = new StreamContent(memoryStreamFiles);
					streamContentFiles.Headers.Add("Content-Type", "application/octet-stream");
					multipartFormDataContent.Add(streamContentFiles, $"file");

					var sendImageSupportChatResponseHttp = await _httpClient.PostAsync($"api/chat_room/send_file?account_id={accountId}", multipartFormDataContent);
					var sendImageSupportChatResult = await sendImageSupportChatResponseHttp.Content.ReadAsStringAsync();
					var sendImageSupportChat = JsonConvert.DeserializeObject<SendImageSupportChat>(sendImageSupportChatResult);

					// On success, the local echo carries only the URL the server returns for the
					// uploaded file.
					if (sendImageSupportChat == null ||
						!sendImageSupportChat.Data.Success)
						return new List<ChatMessageItem>();

					result.Add(new ChatMessageItem
					{
						Id = 0,
						Date = DateTimeOffset.UtcNow.ToString("u", CultureInfo.InvariantCulture),
						Files = new List<string> { sendImageSupportChat.Data.Url },
						Message = string.Empty,
						Type = ChatMessageTypes.ClientMessage,
						SupportChatItemType = SupportChatItemTypes.OutgoingImageMessage,
						ImageUrl = sendImageSupportChat.Data.Url
					});

					return result;
				}
				catch (Exception)
				{
					return new List<ChatMessageItem>();
				}
			});
		}

		public async Task<RegisterPhoneInfoItem> RegisterPhoneAsync(string phone)
		{
			return await Task.Run(async () =>
			{
				// Sign-in and account calls share _syncAccountInfo, so only one of them runs at a
				// time. The header added below is therefore never added twice by two sign-in calls
				// at once.
				await _syncAccountInfo.WaitAsync();
				var result = new RegisterPhoneInfoItem();

				try
				{
					// The signed text is "<phone>:<UTC time in RFC 1123 form>", built with the
					// invariant culture so the day and month names are always English.
					var registerPhoneRequestDate = DateTimeOffset.UtcNow.ToString("r", CultureInfo.InvariantCulture);
					var registerPhoneRequestDataBytes = Encoding.UTF8.GetBytes($"{phone}:{registerPhoneRequestDate}");
					var registerPhoneSignatureBytes = Encoding.UTF8.GetBytes(X_SIGNATURE);
					var registerPhoneSignature = string.Empty;

					// The signature is an HMAC-SHA256 over that text, keyed with the UTF-8 bytes
					// of X_SIGNATURE, and sent Base64-encoded.
					using (var hmac = new HMACSHA256(registerPhoneSignatureBytes))
					{
						registerPhoneSignature = Convert.ToBase64String(hmac.ComputeHash(registerPhoneRequestDataBytes));
					}

					var registerPhoneRequestJson = new StringContent(JsonConvert.SerializeObject(new { phone }), Encoding.UTF8, "application/json");

					// The signature is sent as a header on this one POST only, so that later
					// requests do not carry it.
					var registerPhoneRequestMessage = new HttpRequestMessage(HttpMethod.Post, "api/auth") { Content = registerPhoneRequestJson };
					registerPhoneRequestMessage.Headers.Add("X-Signature", registerPhoneSignature);
					var registerPhoneResponseJson = await _httpClient.SendAsync(registerPhoneRequestMessage);

					// Success here means only a 2xx status. The response body is never read.
					result.IsSuccess = registerPhoneResponseJson?.IsSuccessStatusCode ?? false;
				}
				catch (Exception)
				{
					result.IsSuccess = false;
				}

				_syncAccountInfo.Release();
				return result;
			});
		}

		public async Task<RegisterCodeInfoItem> RegisterCodeAsync(string phone, string code)
		{
			return await Task.Run(async () =>
			{
				await _syncAccountInfo.WaitAsync();
				var result = new RegisterCodeInfoItem();

				try
				{
					var registerCodeJsonRequest = new StringContent(JsonConvert.SerializeObject(new { phone, password = code }), Encoding.UTF8, "application/json");
					var registerCodeJsonResponse = await _httpClient.PutAsync("api/auth", registerCodeJsonRequest);

					if (!(registerCodeJsonResponse?.IsSuccessStatusCode ?? false))
					{
						// A non-2xx status is turned into an exception so that the catch block
						// sets the single failure result.
						throw new Exception();
					}

					var registerCodeResponseJson = await registerCodeJsonResponse.Content.ReadAsStringAsync();
					var registerInfo = JsonConvert.DeserializeObject<RegisterInfo>(registerCodeResponseJson);

					// Success needs both a 2xx status and a body whose status is exactly
					// "success". A missing body or a missing status counts as failure.
					result.IsSuccess = (registerInfo?.Status ?? string.Empty) == "success";
					result.Token = registerInfo?.Token ?? string.Empty;
				}
				catch (Exception)
				{
					result.IsSuccess = false;
					result.Token = string.Empty;
				}

				_syncAccountInfo.Release();
				return result;
			});
		}

		public async Task<AccountInfoItem> GetAccountInfoAsync()
		{
			return await Task.Run(async () =>
			{
				await _syncAccountInfo.WaitAsync();
				var result = new AccountInfoItem();

				try
				{
					var accountInfoResponseJson = await _httpClient.PostAsync("api/user", null);
					var accountInfoResponseString = await accountInfoResponseJson.Content.ReadAsStringAsync();

					var accountInfoResposeRoot = JsonConvert.DeserializeObject<AccountInfoJson>(accountInfoResponseString);

					result.Id = accountInfoResposeRoot.Data.Id;
					result.Name = accountInfoResposeRoot.Data.Name;
					result.Phone = accountInfoResposeRoot.Data.Phone;
					result.Balance = accountInfoResposeRoot.Data.Balance;
				}
				catch (Exception)
				{
					// -1 for both Id and Balance marks a failed load, so callers can tell it apart
					// from a real zero balance.
					result.Id = -1;
					result.Name = string.Empty;
					result.Phone = string.Empty;
					result.Balance = -1;
				}

				_syncAccountInfo.Release();
				return result;
			});
		}

		public async Task<AccountInfoItem> SetAccountInfoNameAsync(string name, string phone)
		{
			return await Task.Run(async () =>
			{
				await _syncAccountInfo.WaitAsync();
				var result = new AccountInfoItem();

				try
				{
					// The same endpoint serves both reads and updates: a POST with no body reads
					// the account, and a body with a name updates it.
					var accountInfoResponsePostRequestJson = new StringContent(JsonConvert.SerializeObject(new { name }), Encoding.UTF8, "application/json");
					var accountInfoResposeJson = await _httpClient.PostAsync("api/user", accountInfoResponsePostRequestJson);
					var accountInfoResponseString = await accountInfoResposeJson.Content.ReadAsStringAsync();

					var accountInfoResposeRoot = JsonConvert.DeserializeObject<AccountInfoJson>(accountInfoResponseString);

					result.Id = accountInfoResposeRoot.Data.Id;
					result.Name = accountInfoResposeRoot.Data.Name;
					result.Phone = accountInfoResposeRoot.Data.Phone;
					result.Balance = accountInfoResposeRoot.Data.Balance;
				}
				catch (Exception)
				{
					result.Id = -1;
					result.Name = string.Empty;
					// On failure, the phone the caller passed in is kept so the screen can still
					// show it.
					result.Phone = phone;
					result.Balance = -1;
				}

				_syncAccountInfo.Release();
				return result;
			});
		}

		public async Task DeleteAccountInfoAsync()
		{
			await Task.Run(async () =>
			{
				await _syncAccountInfo.WaitAsync();

				try
				{
					var accountInfoResponsePostRequestJson = new StringContent(JsonConvert.SerializeObject(new { delete = true }), Encoding.UTF8, "application/json");
					var accountInfoResposeJson = await _httpClient.PostAsync("api/users/request_delete", accountInfoResponsePostRequestJson);
					var accountInfoResponseString = await accountInfoResposeJson.Content.ReadAsStringAsync();
				}
				catch (Exception)
				{ }

				_syncAccountInfo.Release();
				return;
			});
		}

		public async Task<bool> IsDeletedAccountAsync()
		{
			return await Task.Run(async () =>
			{
				var result = false;
				await _syncAccountInfo.WaitAsync();

				try
				{
					var accountInfoResponseJson = await _httpClient.PostAsync("api/users/is_deleted", null);
					var accountInfoResponseString = await accountInfoResponseJson.Content.ReadAsStringAsync();
					var accountInfoResposeRoot = JsonConvert.DeserializeObject<DeletedAccount>(accountInfoResponseString);

					result = accountInfoResposeRoot.IsDeleted;
				}
				catch (Exception)
				{
					// Failure to check is reported as "not deleted".
					result = false;
				}

				_syncAccountInfo.Release();
				return result;
			});
		}

		public async Task<List<AddressItem>> GetAddressesAsync()
		{
			return await Task.Run(async () =>
			{
				await _syncAddresses.WaitAsync();
				var result = new List<AddressItem>();

				try
				{
					var anwserAddressResponseJson = await _httpClient.GetStringAsync("api/user/address");
					var anwserAddressResponse = JsonConvert.DeserializeObject<List<AddressRestJson>>(anwserAddressResponseJson);

					result.Capacity = anwserAddressResponse.Count;

					foreach (var address in anwserAddressResponse)
					{
						result.Add(new AddressItem
						{
							Id = address.Id,
							Street = address.Street,
							Floor = address.Floor,
							Apartment = address.Apartment,
							Intercom = address.Intercom,
							Entrance = address.Entrance,
							Latitude = address.Latitude,
							Longitude = address.Longitude,
							AddressComment = address.AddressComment
						});
					}
				}
				catch (Exception)
				{
					result = new List<AddressItem>();
				}

				_syncAddresses.Release();
				return result;
			});
		}

		public async Task<AddressItem> AddAddressAsync(AddressItem addressItem)
		{
			return await Task.Run(async () =>
			{
				await _syncAddresses.WaitAsync();
				var result = new AddressItem();

				try
				{
					var addressRestJson = new AddressRestJsonPost
					{
						Street = addressItem.Street ?? string.Empty,
						Apartment = addressItem.Apartment ?? string.Empty,
						Intercom = addressItem.Intercom,
						Entrance = addressItem.Entrance,
						Floor = addressItem.Floor,
						Phones = new List<string> { null, null },
						Latitude = addressItem.Latitude ?? string.Empty,
						Longitude = addressItem.Longitude ?? string.Empty,
						AddressComment = addressItem.AddressComment,
					};

					var addressPostRequest = JsonConvert.SerializeObject(addressRestJson);
					var anwserPostAddressRequestJson = new StringContent(addressPostRequest, Encoding.UTF8, "application/json");

					var anwserAddressResponseJson = await _httpClient.PostAsync("api/user/address", anwserPostAddressRequestJson);
					var anwserAddressResponseString = await anwserAddressResponseJson.Content.ReadAsStringAsync();
					var anwserAddressResponse = JsonConvert.DeserializeObject<AddressRestJson>(anwserAddressResponseString);

					result = new AddressItem
					{
						Id = anwserAddressResponse.Id,
						Street = anwserAddressResponse.Street,
						Floor = anwserAddressResponse.Floor,
						Apartment = anwserAddressResponse.Apartment,
						Intercom = anwserAddressResponse.Intercom,
						Entrance = anwserAddressResponse.Entrance,
						Latitude = anwserAddressResponse.Latitude,
						Longitude = anwserAddressResponse.Longitude,
						AddressComment = anwserAddressResponse.AddressComment
					};
				}
				catch (Exception)
				{
					// A failed add or edit returns an empty AddressItem with default values.
					result = new AddressItem();
				}

				_syncAddresses.Release();
				return result;
			});
		}

		public async Task<AddressItem> EditAddressAsync(AddressItem addressItem)
		{
			return await Task.Run(async () =>
			{
				await _syncAddresses.WaitAsync();
				var result = new AddressItem();

				try
				{
					var addressRestJson = new AddressRestJsonPost
					{
						Street = addressItem.Street,
						Intercom = addressItem.Intercom,
						Entrance = addressItem.Entrance,
						Apartment = addressItem.Apartment,
						Floor = addressItem.Floor,
						Phones = new List<string> { null, null },
						Latitude = addressItem.Latitude,
						Longitude = addressItem.Longitude,
						AddressComment = addressItem.AddressComment
					};

					var addressPutRequest = JsonConvert.SerializeObject(addressRestJson);
					var anwserPostAddressRequestJson = new StringContent(addressPutRequest, Encoding.UTF8, "application/json");

					// The address is edited by its Id in the path. The reply replaces every field
					// of the returned item.
					var anwserAddressResponseJson = await _httpClient.PutAsync($"api/user/address/{addressItem.Id}", anwserPostAddressRequestJson);
					var anwserAddressResponseString = await anwserAddressResponseJson.Content.ReadAsStringAsync();
					var anwserAddressResponse = JsonConvert.DeserializeObject<AddressRestJson>(anwserAddressResponseString);

					result = new AddressItem
					{
						Id = anwserAddressResponse.Id,
						Street = anwserAddressResponse.Street,
						Floor = anwserAddressResponse.Floor,
						Apartment = anwserAddressResponse.Apartment,
						Intercom = anwserAddressResponse.Intercom,
						Entrance = anwserAddressResponse.Entrance,
						Latitude = anwserAddressResponse.Latitude,
						Longitude = anwserAddressResponse.Longitude,
						AddressComment = anwserAddressResponse.AddressComment
					};
				}
				catch (Exception)
				{
					result = new AddressItem();
				}

				_syncAddresses.Release();
				return result;
			});
		}

		public async Task DeleteAddressAsync(AddressItem addressItem)
		{
			await Task.Run(async () =>
			{
				await _syncAddresses.WaitAsync();

				try
				{
					var deleteAddressResponse = await _httpClient.DeleteAsync($"api/user/address/{addressItem.Id}");
					await deleteAddressResponse.Content.ReadAsStringAsync();
				}
				catch (Exception)
				{ }

				_syncAddresses.Release();
				return;
			});
		}

		public async Task<bool> IsDeliverableAddressAsync(double latitude, double longitude)
		{
			return await Task.Run(async () =>
			{
				var isDeliverableAddress = false;

				try
				{
					var coordinatesPostData = new CoordinatesPostData
					{
						Latitude = latitude,
						Longitude = longitude
					};

					var json = JsonConvert.SerializeObject(coordinatesPostData);

					var content = new StringContent(json, Encoding.UTF8, "application/json");

					// This call does not take a lock and can run alongside address and basket
					// calls.
					var response = await _httpClient.PostAsync(FENVIZA_API_ZONES_URI, content);

					var json2 = await response.Content.ReadAsStringAsync();

					var model = JsonConvert.DeserializeObject<CheckZoneResponseJson>(json2);

					// A missing or unreadable reply means the location is treated as outside the
					// delivery zone.
					isDeliverableAddress = model?.Inside ?? false;
				}
				catch (Exception)
				{
					isDeliverableAddress = false;
				}

				return isDeliverableAddress;
			});
		}

		#region Bank Card

		public async Task<List<BankCardItem>> GetBankCardsAsync()
		{
			return await Task.Run(async () =>
			{
				await _syncBankCards.WaitAsync();
				var result = new List<BankCardItem>();

				try
				{
					var bankCardResponseJson = await _httpClient.GetStringAsync("api/user/cards");
					var bankCards = JsonConvert.DeserializeObject<List<BankCard>>(bankCardResponseJson);

					result.Capacity = bankCards.Count;

					foreach (var bankCard in bankCards)
					{
						result.Add(new BankCardItem
						{
							Id = bankCard.Id,
							Type = bankCard.Type,
							Mask = bankCard.Mask
						});
					}
				}
				catch (Exception)
				{
					result = new List<BankCardItem>();
				}

				_syncBankCards.Release();
				return result;
			});
		}

		public async Task<AddBankCardResultItem> AddBankCardAsync(string cryptogram)
		{
			return await Task.Run(async () =>
			{
				await _syncBankCards.WaitAsync();
				var result = new AddBankCardResultItem();

				try
				{
					var avatarJsonRequest = new StringContent(JsonConvert.SerializeObject(new { cryptogram }), Encoding.UTF8, "application/json");
					var avatarJsonResponse = await _httpClient.PostAsync("api/user/cards", avatarJsonRequest);
					var avatarResponseJson = await avatarJsonResponse.Content.ReadAsStringAsync();
					var addBankCardFirstResult = JsonConvert.DeserializeObject<AddBankCardFirstResult>(avatarResponseJson);
					result.IsSuccess = addBankCardFirstResult.IsSuccess;
					// A reply without Model throws here, and the catch block then returns a
					// default, failed result.
					result.TransactionId = addBankCardFirstResult.Model.TransactionId;
					result.AcsUrl = addBankCardFirstResult.Model.AcsUrl;
					result.PaReq = addBankCardFirstResult.Model.PaReq;
				}
				catch (Exception)
				{
					result = new AddBankCardResultItem();
				}

				_syncBankCards.Release();
				return result;
			});
		}

		public async Task<AddBankCardResultItem> VerifyThreeDSBankCardAsync(string paRes, string transactionId)
		{
			return await Task.Run(async () =>
			{
				await _syncBankCards.WaitAsync();
				var result = new AddBankCardResultItem();

				try
				{
					// The 3-D Secure result is posted with the transaction id as "md". Success
					// means only a 2xx status.
					var resVerification = new StringContent(JsonConvert.SerializeObject(new { paRes, md = transactionId }), Encoding.UTF8, "application/json");
					var jsonVerification = await _httpClient.PostAsync("verify3ds", resVerification);
					result.IsSuccess = jsonVerification.IsSuccessStatusCode;
				}
				catch (Exception)
				{
					result = new AddBankCardResultItem();
				}

				_syncBankCards.Release();
				return result;
			});
		}

		public async Task DeleteBankCardAsync(BankCardItem bankCardItem)
		{
			await Task.Run(async () =>
			{
				await _syncBankCards.WaitAsync();

				try
				{
					// A delete failure is ignored, and the caller gets no result.
					await _httpClient.DeleteAsync($"api/user/cards/{bankCardItem.Id}");
				}
				catch (Exception)
				{ }

				_syncBankCards.Release();
				return;
			});
		}

		#endregion

		#region Basket

#if USER_CARTS_FLAVOUR // Left out of the build, see below: GetBasketAsync is built from RestConnectorModule.BasketLoad.cs.
		public async Task<List<BasketRecyclerItem>> GetBasketAsync(AddressItem address, PromocodeItem promocode)
		{
			return await Task.Run(async () =>
			{
				await _syncBasket.WaitAsync();
				var result = new List<BasketRecyclerItem>();

				try
				{
					var answerBasketResponseJson = await _httpClient.GetStringAsync($"api/user/carts");
					var answerBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(answerBasketResponseJson);

					if (answerBasketResponse == null ||
						answerBasketResponse.Count == 0)
					{
						// Every early return releases _syncBasket itself, because the release at
						// the end of the method is skipped on these paths.
						_syncBasket.Release();
						return result;
					}

					result.AddRange(BasketRecyclerItem.CreateBasket(answerBasketResponse));

					var saleContent = new StringContent(JsonConvert.SerializeObject(new
					{
						_method = "put",
						card_id = promocode != null ? promocode.Id : 0,
						code = promocode != null && !string.IsNullOrEmpty(promocode.Code) ? promocode.Code : string.Empty
					}), Encoding.UTF8, "application/json");

					HttpResponseMessage salePromotion = null;

					// With no promo code the promo is removed with DELETE. Otherwise it is set
					// through POST with a "_method=put" override, both in the query and in the
					// body.
					if (promocode == null || string.IsNullOrEmpty(promocode.Code))
						salePromotion = await _httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Delete, $"api/user/promo?id={promocode?.Id ?? 0}"));
					else
						salePromotion = await _httpClient.PostAsync("api/user/promo?_method=put", saleContent);

					var salePromotionJson = await salePromotion.Content.ReadAsStringAsync();
					var anwserBasketResponseJson = await _httpClient.GetStringAsync($"api/user/carts");
					var anwserBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseJson);

					if (anwserBasketResponse == null ||
						anwserBasketResponse.Count == 0)
					{
						_syncBasket.Release();
						return result;
					}

					// The basket is read again after the promo change so that prices reflect it.
					// If that second read is empty, the first basket is returned.
					result.Clear();
					result.AddRange(BasketRecyclerItem.CreateBasket(anwserBasketResponse));
				}
				catch (Exception)
				{
					result = new List<BasketRecyclerItem>();
				}

				_syncBasket.Release();
				return result;
			});
		}
#endif

		public async Task<CreateOrderResultItem> CreateOrderAsync(AddressItem addressItem, int bankCardId, string orderComment, int balance, DateTime dateTimeDelivery, string promocode)
		{
			return await Task.Run(async () =>
			{
				await _syncBasket.WaitAsync();
				CreateOrderResultItem result = new CreateOrderResultItem();

				try
				{
					var nearestStockResultRequest = new StringContent
						(
							JsonConvert.SerializeObject(new
							{
								latitude = addressItem.Latitude,
								longitude = addressItem.Longitude
							}),
							Encoding.UTF8, "application/json"
						);

					// The nearest stock for the delivery coordinates must be known before the
					// order is built. Its id fills three fields and the query string.
					var nearestStockResultJsonJsonResponse = await _httpClient.PostAsync("api/user/get_nearest_stock", nearestStockResultRequest);
					var nearestStockResultJson = await nearestStockResultJsonJsonResponse.Content.ReadAsStringAsync();
					var nearestStockResult = JsonConvert.DeserializeObject<NearestStockJson>(nearestStockResultJson);

					string eta, deliveryDate, dayOfWeek;
					string supplierId = null;
					int day = dateTimeDelivery.Day, month = dateTimeDelivery.Month, hours = dateTimeDelivery.Hour, minutes = dateTimeDelivery.Minute;

					// Day names are fixed in Russian, whatever the app language is. The default
					// branch is never reached, because every DayOfWeek value has its own case.
					switch (dateTimeDelivery.DayOfWeek)
					{
						case DayOfWeek.Sunday:
							dayOfWeek = "воскресенье";
							break;
						case DayOfWeek.Monday:
							dayOfWeek = "понедельник";
							break;
						case DayOfWeek.Tuesday:
							dayOfWeek = "вторник";
							break;
						case DayOfWeek.Wednesday:
							dayOfWeek = "среда";
							break;
						case DayOfWeek.Thursday:
							dayOfWeek = "четверг";
							break;
						case DayOfWeek.Friday:
							dayOfWeek = "пятница";
							break;
						case DayOfWeek.Saturday:
							dayOfWeek = "суббота";
							break;
						default:
							dayOfWeek = "понедельник";
							break;
					}

					// Hours, day and month are not padded, and minutes always have two digits. Day
					// 5, month 3, hour 9 and minute 7 give "(пятница) 5/3 9:07" on a Friday. The
					// same text is sent as both eta and delivery_date.
					deliveryDate = $"({dayOfWeek}) {day}/{month} {hours}:{minutes:D2}";
					eta = deliveryDate;

					var createOrderRequest = new StringContent
					(
						JsonConvert.SerializeObject(new
						{
							type = "delivery",
							payment_method = "online",
							address = new
							{
								street = addressItem.Street,
								apartment = addressItem.Apartment,
								intercom = addressItem.Intercom,
								entrance = addressItem.Entrance,
								floor = addressItem.Floor,
								coordinates = new List<string>
								{
									addressItem.Latitude.ToString(),
									addressItem.Longitude.ToString()
								},
							},
							promo_code = promocode,
							supplier_id = supplierId,
							supplier_ids = new List<int>(),
							eta,
							delivery_date = deliveryDate,
							bonus_spend = balance,
							card_id = bankCardId,
							stock_uuid = nearestStockResult.Stock.Id,
							stock_id = nearestStockResult.Stock.Id,
							active_stock_uuid = nearestStockResult.Stock.Id,
							special_instructions = orderComment,
							with_voice = true
						}), Encoding.UTF8, "application/json"
					);

					var createOrderResponse = await _httpClient.PostAsync($"api/user/orders?active_stock_uuid={nearestStockResult.Stock.Id}", createOrderRequest);

					var createAddressJsonResponse = await createOrderResponse.Content.ReadAsStringAsync();

					// Success is judged only by the HTTP status of the order POST.
					result.IsSuccess = createOrderResponse?.IsSuccessStatusCode ?? false;
				}
				catch (Exception ex)
				{
					// Only order creation reports failures to Sentry. All other calls in this
					// class fail silently with default results.
					StateInstance?.SentryModule?.CaptureException(ex);
					result.IsSuccess = false;
				}

				_syncBasket.Release();
				return result;
			});
		}

#if USER_CARTS_FLAVOUR // Left out of the build: the "api/user/carts" copies need BasketRecyclerItem.CreateBasket and OrderItem.Create, which this code base does not have. Built instead: GetOrdersAsync in RestConnectorModule.OrdersAndPartners.cs, Add/Remove in RestConnectorModule.BasketAdd.cs/BasketRemove.cs, Delete in RestConnectorModule.BasketDelete.cs, RepeatOrderAsync and GetOrderById in RestConnectorModule.SingleOrder.cs.
		public async Task<List<OrderItem>> GetOrdersAsync()
		{
			return await Task.Run(async () =>
			{
				var result = new List<OrderItem>();

				try
				{
					// Only the first page of orders is read.
					var answerOrdersJson = await _httpClient.GetStringAsync("api/user/orders?page=1");
					var answerOrders = JsonConvert.DeserializeObject<List<OrderRestJson>>(answerOrdersJson);

					foreach (var answerOrder in answerOrders)
					{
						// Details are fetched one order at a time, one request for each order. If
						// any fetch fails, the whole list is replaced by an empty one.
						var answerOrderDetailsJson = await _httpClient.GetStringAsync($"api/user/orders/{answerOrder.Id}");
						var answerOrderDetails = JsonConvert.DeserializeObject<OrderDetailsRestJson>(answerOrderDetailsJson);

						result.Add(OrderItem.Create(answerOrder, answerOrderDetails));
					}
				}
				catch (Exception)
				{
					result = new List<OrderItem>();
				}

				return result;
			});
		}
#endif

		#endregion

		#region Products
#if USER_CARTS_FLAVOUR // Left out of the build (see GetOrdersAsync above).

		public async Task<List<BasketRecyclerItem>> AddProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode)
		{
			return await Task.Run(async () =>
			{
				await _syncBasket.WaitAsync();
				var result = new List<BasketRecyclerItem>();

				try
				{
					var answerBasketResponseJson = await _httpClient.GetStringAsync("api/user/carts");
					var answerBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(answerBasketResponseJson);

					Dictionary<int, BasketProductDataRest> basketDataProductDictionary = null;

					if (answerBasketResponse != null && answerBasketResponse.Count > 0)
					{
						var basketProduct = answerBasketResponse.SelectMany(f => f.Products)
							.FirstOrDefault(f => f.Id == product.Id);

						// A product can appear in several categories. Grouping by Id keeps the
						// first entry, so each product is sent only once in the batch.
						basketDataProductDictionary = answerBasketResponse
							.SelectMany(f => f.Products)
							.GroupBy(f => f.Id)
							.ToDictionary
							(
								g => g.Key,
								g => g.FirstOrDefault()
							);

						// The batch PUT replaces the whole basket, so every current product is
						// sent along with the changed one. A new product starts with the requested
						// amount, and an existing one has it added.
						if (basketProduct == null)
							basketDataProductDictionary.Add(product.Id, new BasketProductDataRest
							{
								Id = product.Id,
								Amount = product.Amount
							});
						else
							basketDataProductDictionary[basketProduct.Id].Amount += product.Amount;
					}
					else
					{
						// When the server basket is empty, nothing is sent and an empty list is
						// returned.
						result = new List<BasketRecyclerItem>();
						_syncBasket.Release();
						return result;
					}

					// Only positive amounts are sent. A product whose amount drops to zero or
					// below is left out of the batch, and so is removed from the basket.
					var basketProducts = basketDataProductDictionary.Where(f => f.Value.Amount > 0)
						.Select(f => f.Value)
						.ToList();

					var basketPut = new StringContent(JsonConvert.SerializeObject(basketProducts), Encoding.UTF8, "application/json");
					var putBasketResponse = await _httpClient.PutAsync("api/user/carts/batch", basketPut);
					var putBasketResponseJson = await putBasketResponse.Content.ReadAsStringAsync();

					// The server's current promo is read only to send its Id as card_id when the
					// code is re-applied.
					var promoResponseJson = await _httpClient.GetStringAsync($"api/user/promo");
					var promocodeJsonRest = JsonConvert.DeserializeObject<CheckPromocodeResult>(promoResponseJson);

					var saleContent = new StringContent(JsonConvert.SerializeObject(new
					{
						_method = "put",
						card_id = promocodeJsonRest?.Id ?? 0,
						code = promocode?.Code ?? string.Empty
					}), Encoding.UTF8, "application/json");

					HttpResponseMessage salePromotion = null;
					if (promocode == null || string.IsNullOrEmpty(promocode.Code))
						salePromotion = await _httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Delete, $"api/user/promo?id={promocode?.Id ?? 0}"));
					else
						salePromotion = await _httpClient.PostAsync("api/user/promo?_method=put", saleContent);

					var salePromotionJson = await salePromotion.Content.ReadAsStringAsync();

					var anwserBasketResponseJson = await _httpClient.GetStringAsync("api/user/carts");
					var anwserBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseJson);

					// The result is built from the basket read after the promo change, so that
					// prices include any discount.
					result = BasketRecyclerItem.CreateBasket(anwserBasketResponse);

				}
				catch (Exception)
				{
					result = new List<BasketRecyclerItem>();
				}

				_syncBasket.Release();
				return result;
			});
		}

		public async Task<List<BasketRecyclerItem>> RemoveProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode)
		{
			return await Task.Run(async () =>
			{
				await _syncBasket.WaitAsync();
				var result = new List<BasketRecyclerItem>();

				try
				{
					var answerBasketResponseJson = await _httpClient.GetStringAsync("api/user/carts");
					var answerBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(answerBasketResponseJson);

					Dictionary<int, BasketProductDataRest> basketDataProductDictionary = null;

					if (answerBasketResponse != null && answerBasketResponse.Count > 0)
					{
						var basketProduct = answerBasketResponse.SelectMany(f => f.Products)
							.FirstOrDefault(f => f.Id == product.Id);

						basketDataProductDictionary = answerBasketResponse.SelectMany(f => f.Products)
							.GroupBy(f => f.Id)
							.ToDictionary
							(
								g => g.Key,
								g => g.FirstOrDefault()
							);

						// A product that is not in the basket gets amount 0, so the filter below
						// drops it and the PUT still carries the rest of the basket.
						if (basketProduct == null)
							basketDataProductDictionary.Add(product.Id, new BasketProductDataRest
							{
								Id = product.Id,
								Amount = 0
							});
						else
							basketDataProductDictionary[basketProduct.Id].Amount -= product.Amount;
					}
					else
					{
						_syncBasket.Release();
						return result;
					}

					var basketProducts = basketDataProductDictionary.Where(f => f.Value.Amount > 0)
						.Select(f => f.Value)
						.ToList();

					var basketPut = new StringContent(JsonConvert.SerializeObject(basketProducts), Encoding.UTF8, "application/json");
					var putBasketResponse = await _httpClient.PutAsync("api/user/carts/batch", basketPut);
					var putBasketResponseJson = await putBasketResponse.Content.ReadAsStringAsync();

					var promoResponseJson = await _httpClient.GetStringAsync($"api/user/promo");
					var promocodeJsonRest = JsonConvert.DeserializeObject<CheckPromocodeResult>(promoResponseJson);

					var saleContent = new StringContent(JsonConvert.SerializeObject(new
					{
						_method = "put",
						card_id = promocodeJsonRest?.Id ?? 0,
						code = promocode?.Code ?? string.Empty
					}), Encoding.UTF8, "application/json");

					HttpResponseMessage salePromotion = null;
					if (promocode == null || string.IsNullOrEmpty(promocode.Code))
						salePromotion = await _httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Delete, $"api/user/promo?id={promocode?.Id ?? 0}"));
					else
						salePromotion = await _httpClient.PostAsync("api/user/promo?_method=put", saleContent);

					var salePromotionJson = await salePromotion.Content.ReadAsStringAsync();

					var anwserBasketResponseJson = await _httpClient.GetStringAsync("api/user/carts");
					var anwserBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseJson);

					result = BasketRecyclerItem.CreateBasket(anwserBasketResponse);
				}
				catch (Exception)
				{
				}

				_syncBasket.Release();
				return result;
			});
		}

		public async Task<List<BasketRecyclerItem>> DeleteProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode)
		{
			return await Task.Run(async () =>
			{
				await _syncBasket.WaitAsync();
				var result = new List<BasketRecyclerItem>();

				try
				{
					// Removes the product line in a single call, whatever its amount is.
					var basketResponseJson = await _httpClient.DeleteAsync($"api/user/carts?product_id={product.Id}&quantity=9999");
					var basketResponse = await basketResponseJson.Content.ReadAsStringAsync();

					var promoResponseJson = await _httpClient.GetStringAsync($"api/user/promo");
					var promocodeJsonRest = JsonConvert.DeserializeObject<CheckPromocodeResult>(promoResponseJson);

					var anwserBasketResponseJson = await _httpClient.GetStringAsync("api/user/carts");
					var anwserBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseJson);
					// An empty basket after the delete is returned as is, and the promo is not
					// touched.
					if (anwserBasketResponse == null ||
						anwserBasketResponse.Count == 0)
					{
						_syncBasket.Release();
						return result;
					}

					var saleContent = new StringContent(JsonConvert.SerializeObject(new
					{
						_method = "put",
						card_id = promocodeJsonRest?.Id ?? 0,
						code = promocode?.Code ?? string.Empty
					}), Encoding.UTF8, "application/json");

					HttpResponseMessage salePromotion = null;
					if (promocode == null || string.IsNullOrEmpty(promocode.Code))
						salePromotion = await _httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Delete, $"api/user/promo?id={promocode?.Id ?? 0}"));
					else
						salePromotion = await _httpClient.PostAsync("api/user/promo?_method=put", saleContent);

					var salePromotionJson = await salePromotion.Content.ReadAsStringAsync();

					var anwserBasketResponseAgainJson = await _httpClient.GetStringAsync("api/user/carts");
					var anwserBasketResponseAgain = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseAgainJson);

					result = BasketRecyclerItem.CreateBasket(anwserBasketResponseAgain);
				}
				catch (Exception)
				{
					result = new List<BasketRecyclerItem>();
				}

				_syncBasket.Release();
				return result;
			});
		}

		public async Task<List<BasketRecyclerItem>> RepeatOrderAsync(int id, AddressItem address, PromocodeItem promocode)
		{
			return await Task.Run(async () =>
			{
				await _syncBasket.WaitAsync();
				var result = new List<BasketRecyclerItem>();

				try
				{
					// The repeat request is awaited before the basket and promo reads below, so
					// that they see the repeated items.
					var basketRepeatDotAwait = _httpClient.PostAsync($"api/user/orders/repeal?id={id}", null);
					await basketRepeatDotAwait;

					var answerBasketResponseJson = await _httpClient.GetStringAsync("api/user/carts");
					var answerBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(answerBasketResponseJson);

					var basketResponseJson = await _httpClient.GetAsync($"api/user/carts");
					var basketResponse = await basketResponseJson.Content.ReadAsStringAsync();

					var promoResponseJson = await _httpClient.GetStringAsync($"api/user/promo");
					var promocodeJsonRest = JsonConvert.DeserializeObject<CheckPromocodeResult>(promoResponseJson);

					var anwserBasketResponseJson = await _httpClient.GetStringAsync($"api/user/carts");
					var anwserBasketResponse = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseJson);

					var saleContent = new StringContent(JsonConvert.SerializeObject(new
					{
						_method = "put",
						card_id = promocodeJsonRest?.Id ?? 0,
						code = promocodeJsonRest != null && !string.IsNullOrEmpty(promocodeJsonRest.Code) ? promocodeJsonRest.Code : string.Empty 
					}), Encoding.UTF8, "application/json");

					HttpResponseMessage salePromotion = null;
					if (promocode == null || string.IsNullOrEmpty(promocode.Code))
						salePromotion = await _httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Delete, $"api/user/promo?id={promocode?.Id ?? 0}"));
					else
						salePromotion = await _httpClient.PostAsync("api/user/promo?_method=put", saleContent);

					var salePromotionJson = await salePromotion.Content.ReadAsStringAsync();

					var anwserBasketResponseAgainJson = await _httpClient.GetStringAsync($"api/user/carts");
					var anwserBasketResponseAgain = JsonConvert.DeserializeObject<List<BasketRecyclerItemCategoryRestJson>>(anwserBasketResponseAgainJson);

					result = BasketRecyclerItem.CreateBasket(anwserBasketResponseAgain);

					// The repeat request has already completed above; this only takes its response.
					var basketRepeatDot = await basketRepeatDotAwait;
				}
				catch (Exception)
				{
					result = new List<BasketRecyclerItem>();
				}

				_syncBasket.Release();
				return result;
			});
		}

		public async Task<OrderItem> GetOrderById(int orderId)
		{
			return await Task.Run(async () =>
			{
				var result = new OrderItem();

				try
				{
					var orderJson = await _httpClient.GetStringAsync($"api/user/orders/{orderId}");
					var orderAnswerJson = JsonConvert.DeserializeObject<OrderDetailsRestJson>(orderJson);
					// Only the Id is known here, so the list entry passed to Create carries
					// nothing else.
					result = OrderItem.Create(new OrderRestJson { Id = orderId }, orderAnswerJson);
				}
				catch (Exception)
				{
					// On failure the caller still gets an item with the requested Id and default
					// values for everything else.
					result.Id = orderId;
				}

				return result;
			});
		}
#endif

		#endregion

		#endregion
	}
}
