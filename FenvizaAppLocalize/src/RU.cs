/*
 * Supplies Russian interface text through the RU class, which implements ITranslate with one
 * read-only string property per message. Every property is an expression-bodied getter that
 * returns a string literal, so the class has no fields or state, needs no setup, and returns the
 * same text on every read in any order from any instance. Most names carry a prefix before the
 * first underscore that groups messages, and identical Russian text often sits under several names
 * so each can be edited on its own. Some values are whole sentences, while others are single
 * words, symbols or placeholder masks.
 */
namespace Fenviza.AppLocalize {
	/// <summary>
	/// Because RU implements ITranslate, each interface member must exist here with the same name
	/// and string type, so renaming or removing a property here, or adding one to the interface,
	/// stops compilation until the two match again. Reading a property allocates nothing new, since
	/// C# string literals are interned.
	/// </summary>
	public class RU : ITranslate {
		public string Preloader_PickingRestaurants => "Подбираю для вас рестораны";
		public string Preloader_DeliciousOffers => "Готовлю самые вкусные предложения";
		public string Preloader_BestProducts => "Загружаю для вас лучшие продукты";
		public string Preloader_AppVersion => "Версия приложения";
		public string Home_PromotionProducts => "Вкусные цены";
		public string Home_NewProducts => "Новинки";
		public string Map => "Карта";
		public string Map_Ok => "Ок";
		public string Map_NoThanks => "Нет, спасибо";
		public string Map_LookingForYou => "Ищу вас";
		public string Map_DontDeliverHereYet => "Извините, сюда пока не доставляем";
		/// <summary>
		/// Texts under different names are separate literals even when they match, so editing one
		/// leaves every other screen's text unchanged.
		/// </summary>
		public string Map_YesThisIsMyAddress => "Да, этой мой адрес";
		public string Map_EnterAddressManually => "Ввести адрес вручную";
		public string Map_LocationDescriptionAndroid => "Для определения вашего местоположения необходимо дать приложению соответсвующее разрешение";
		public string Map_LocationServiceDescriptionAndroid => "Для определения вашего местоположения необходимо включить геолокацию";
		/// <summary>
		/// The emoji is stored directly in the literal, so it depends on the display font; unlike
		/// some entries below, no variation selector follows it.
		/// </summary>
		public string Map_LocationIsNotDetermine => "Не смогли определить где вы находитесь 🙁";
		public string MapManually_YourAddress => "Ваш адрес";
		/// <summary>
		/// The city name is written into the literal itself, so showing a different city means
		/// editing this text.
		/// </summary>
		public string MapManually_StreetAndHouseInOmsk => "Улица и дом в Омске";
		public string Favorites => "Избранное";
		public string Favorites_FavoritesAreEmpty => "В избранном пока пусто";
		/// <summary>
		/// The embedded newline splits the message into two lines, and the space after it becomes a
		/// leading space on the second line.
		/// </summary>
		public string Favorites_YouCanAdd => "Вы можете добавить товары\n с помощью 💚";
		public string Favorites_NeedLogin => "Пожалуйста, войдите в аккаунт, чтобы добавлять товары в избранное 💚";
		public string Favorites_Ok => "Ок";
		public string Login => "Вход";
		public string Login_WrongCode => "Введён неверный код";
		public string Login_YourPhoneNumber => "Ваш номер телефона";
		public string Login_SendCode => "Отправить";
		public string Login_SendedCode => "Код отправили на";
		public string Login_RepeatPhoneButton => "Ввести телефон повторно";
		/// <summary>
		/// The four Login_Politics* phrases that follow appear word for word inside this sentence,
		/// so editing either side alone means a phrase is no longer an exact substring of the full
		/// text.
		/// </summary>
		public string Login_Politics => "Нажимая отправить и продолжая авторизацию, вы соглашаетесь с: лицензионным соглашением, условием продажи товаров, политикой конфиденциальности, политикой обработки персональных данных";
		public string Login_PoliticsLicenseAgreement => "лицензионным соглашением";
		public string Login_PoliticsTermsOfSale => "условием продажи товаров";
		public string Login_PoliticsPrivacyPolicy => "политикой конфиденциальности";
		public string Login_PoliticsPersonalDataPolicy => "политикой обработки персональных данных";
		public string Login_AccountDeleted => "Аккаунт удалён";
		public string Login_CanRestore => "Вы можете его восстановить через нашу службу поддержки";
		public string Login_Yes => "Ок";
		public string Login_RepeatCodeButton => "Отправить код повторно";
		/// <summary>
		/// A lowercase single word with no number, spaces or punctuation, so any text joined to it
		/// must supply its own spacing.
		/// </summary>
		public string Login_After => "через";
		public string Account => "Аккаунт";
		public string Account_Orders => "Заказы";
		public string Account_Addresses => "Адреса";
		public string Account_Cards => "Способы оплаты";
		public string Account_Settings => "Настройки";
		public string Account_Support => "Поддержка";
		public string Account_SupportWriteToUs => "Расскажите нам о ваших проблемах";
		public string Account_WhatsYourName => "Как вас зовут?";
		public string Account_Balance => "На балансе";
		public string Account_DontHaveAnyCards => "У вас пока нет добавленных карт";
		public string Account_Add => "Добавить";
		public string Account_Cancel => "Отмена";
		public string AccountSettings => "Настройки";
		public string AccountSettings_Yes => "Ок";
		public string AccountSettings_WhatsYourName => "Как вас зовут?";
		public string AccountSettings_PhoneNumber => "Номер телефона";
		public string AccountSettings_PhoneNumberDescription => "В целях безопасности, мы не даем возможность изменения номера телефона 🛡\uFE0F";
		public string AccountSettings_Push => "Пуш уведомления";
		public string AccountSettings_PushDescriptionAndroid => "У приложения отозвано разрешение на пуши, вы можете выдать его в Настройки ➡\uFE0F Приложения ➡\uFE0F Fenviza ➡\uFE0F Разрешения";
		public string AccountSettings_PushDescriptionIos => "У приложения отозвано разрешение на пуши, вы можете выдать его в Настройки ➡\uFE0F Fenviza ➡\uFE0F Уведомления";
		public string AccountSettings_Logout => "Выйти";
		public string AccountSettings_Politics => "Условия, соглашения и политики";
		public string AccountSettings_AppVersion => "Версия приложения";
		public string AccountSettings_IsDeleteAccount => "Удалить аккаунт?";
		public string AccountSettings_CanBeRestored => "Его можно будет восстановить через службу поддержки";
		public string AccountSettings_Delete => "Удалить";
		public string AccountSettings_Cancel => "Отмена";
		public string AccountSettings_DeleteAccount => "Удалить аккаунт";
		public string Name_Save => "Сохранить";
		public string Name_WhatsYourName => "Как вас зовут?";
		public string Basket => "Корзина";
		public string Basket_WillDeliverTo => "Привезём по адресу";
		public string Basket_Delivery => "Доставка";
		public string Basket_DeliveryToTheCityLimits => "Доставка по городу";
		public string Basket_Free => "Бесплатно";
		public string Basket_FreePromocode => "Бесплатно по промокоду";
		public string Basket_MoreToFreeShipping => "до бесплатной доставки";
		public string Basket_DeliveryOutsideTheCity => "Доставка за чертой города";
		public string Basket_TotalAmount => "Всего";
		public string Basket_Login => "Войти";
		public string Basket_LoginDescription => "нужно для оформления заказа";
		public string Basket_AddCard => "Добавить карту";
		public string Basket_PaymentByCard => "Оплата картой";
		public string Basket_LetsAddCard => "Давайте добавим карту";
		public string Basket_CommentToTheOrder => "Комментарий к заказу";
		public string Basket_WriteSomethingToUs => "Напишите что-нибудь нам";
		public string Basket_AllPrice => "Итого";
		public string Basket_Checkout => "Оформить";
		public string Basket_СollectOrdersWithLove => "Соберём заказ с любовью 💝";
		public string Basket_Empty => "В корзине пока пусто";
		/// <summary>
		/// As elsewhere, the newline is followed by a space, which starts the second line with a
		/// blank.
		/// </summary>
		public string Basket_EmptyAdd => "Вы можете добавить товары\n в разделах: Магазины и Рестораны";
		public string Basket_PayFromBalance => "Сколько списать с баланса?";
		public string Basket_Balance => "На балансе";
		public string Basket_WillBeDebited => "Будет списано";
		public string Basket_NearestTime => "Ближайшее время";
		public string Basket_ExactTime => "Выберите время";
		public string Basket_Deliver => "Привезём";
		/// <summary>
		/// This and the next three values are bare lowercase words with no punctuation or spaces,
		/// so a caller that joins them with a time or day has to add the separators.
		/// </summary>
		public string Basket_At => "в";
		public string Basket_Today => "сегодня";
		public string Basket_Tomorrow => "завтра";
		public string Basket_AfterTomorrow => "послезавтра";
		/// <summary>
		/// Full-sentence messages like this one end without a closing period, while the longer
		/// apology below ends the same way, so punctuation stays consistent across the basket
		/// messages.
		/// </summary>
		public string Basket_Again => "В указанное вами время мы не можем доставить заказ, выберите время доставки ещё раз";
		public string Basket_NextDayWarning => "Извините, но сегодня заказ приехать уже не успеет, вы можете выбрать конкретную дату и время на завтра и мы обязательно всё вам привезём";
		public string Basket_DeliveryTimeNotSelected => "Время доставки не выбрано, повторите попытку";
		public string Basket_HaveNotTime => "Нет доступного времени для доставки, обратитесь в поддержку за дополнительной информацией";
		public string Basket_Promocode => "Промокод";
		public string Basket_WhatPromocodeUse => "Какой промокод используем?";
		public string Basket_Yes => "Ок";
		public string Basket_ErrorCreateOrder => "Извините, мы не смогли оформить ваш заказ 🙁 Обратитесь, пожалуйста, в поддержку за помощью";
		public string Basket_Support => "Поддержка";
		public string Basket_Cancel => "Отмена";
		public string Basket_DeleteTitle => "Подтвердите удаление";
		public string Basket_DeleteMessage => "Вы действительно хотите удалить товар из корзины?";
		public string Basket_ServiceFee => "Сервисный сбор";
		public string CommentOrder_WriteSomethingToUs => "Напишите что-нибудь нам";
		public string CommentOrder_Save => "Сохранить";
		public string PromocodeOrder => "Промокод";
		public string PromocodeOrder_EnterPromocode => "Введите промокод";
		public string PromocodeOrder_Apply => "Применить";
		public string PromocodeOrder_Yes => "Ок";
		public string PromocodeOrder_Cancel => "Отмена";
		public string PromocodeOrder_CancelPromocode => "Отменить текущий промокод?";
		public string PromocodeOrder_Error => "Ошибка";
		public string PromocodeOrder_Applied => "применён";
		public string PromocodeOrder_LetsLoginFirst => "Для использования промокода нужно войти";
		public string PromocodeOrder_NotYetAvailable=> "Данный тип промокода пока не доступен в приложении 😔";
		public string PromocodeOrder_VerificationFailed => "Проверка промокода не пройдена";
		public string Addresses => "Куда привезти?";
		public string Addresses_AddAddress => "Добавить адрес";
		public string Addresses_Login => "Войти";
		public string Addresses_LetsLoginFirst => "Для добавления адреса нужно войти";
		public string Addresses_DeleteThisAddress => "Удаляем этот адрес?";
		/// <summary>
		/// Not every *_Yes value is the same: the address and bank-card variants return "Да", while
		/// the others return "Ок", so the suffix alone does not tell which word is shown.
		/// </summary>
		public string Addresses_Yes => "Да";
		public string Addresses_Cancel => "Отмена";
		public string AddressEdit_Save => "Сохранить";
		public string AddressEdit_Apartment => "Квартира";
		public string AddressEdit_ApartmentHint => "Номер квартиры";
		public string AddressEdit_ApartmentAlert_Title => "Давайте укажем квартиру";
		public string AddressEdit_ApartmentAlert_Message => "Если вы укажете квартиру, то курьеру будет проще вас найти 🚚";
		public string AddressEdit_ApartmentAlert_Indicate => "Указать";
		public string AddressEdit_ApartmentAlert_DoNotIndicate => "Не указывать";
		public string AddressEdit_Floor => "Этаж";
		public string AddressEdit_FloorHint => "Номер этажа";
		public string AddressEdit_Entrance => "Подъезд";
		public string AddressEdit_EntranceHint => "Номер подъезда";
		public string AddressEdit_Intercom => "Домофон";
		public string AddressEdit_IntercomHint => "Что-то о домофоне";
		public string AddressEdit_Comment => "Комментарий к адресу";
		public string AddressEdit_CommentHint => "Что-то о адресе";
		public string BankCards => "Ваши карты";
		public string BankCards_AddBankCard => "Добавить карту";
		public string BankCards_DeleteThisBankCard => "Удаляем эту карту?";
		public string BankCards_LetsLoginFirst => "Для добавления карты нужно войти";
		public string BankCards_Yes => "Да";
		public string BankCards_Cancel => "Отмена";
		public string BankCardsNew => "Новая карта";
		/// <summary>
		/// These two values are Latin-script text, not Russian, and are returned unchanged by this
		/// Russian class.
		/// </summary>
		public string BankCardsNew_SecuredBy => "Secured by";
		public string BankCardsNew_CloudPayments => "cloudpayments";
		public string BankCardsNew_CardNumber => "Номер карты";
		/// <summary>
		/// The mask is four groups of four middle dots (U+00B7) with three spaces between groups;
		/// the month/year and code hints below use the same dot character, as two-slash-two and
		/// three dots.
		/// </summary>
		public string BankCardsNew_CardNumberHint => "····   ····   ····   ····";
		public string BankCardsNew_MonthYear => "Месяц/Год";
		public string BankCardsNew_MonthYearHint => "··/··";
		public string BankCardsNew_Cvc => "Код";
		public string BankCardsNew_CvcHint => "···";
		public string BankCardsNew_AddBankCard => "Добавить карту";
		public string BankCardsNew_CardAdded => "Карта добавлена";
		public string BankCardsNew_CardNotAdded => "Карта не добавлена, попробуйте снова";
		public string BankCardsNew_CardConfirmation => "Подтверждение карты";
		public string BankCardsNew_CardConfirmationDescription => "Чтобы убедиться, что карта ваша, мы спишем с неё маленькую сумму и сразу вернем ее";
		public string BankCardsNew_Yes => "Да";
		public string BankCardsNew_Cancel => "Отмена";
		public string StoryOrders => "Ваши заказы";
		public string StoryOrders_Order => "Заказ";
		public string StoryOrders_Empty => "Список заказов пока пуст";
		public string StoryOrders_Description => "Как только вы оформите заказ\n он сразу появится в списке";
		public string StoryOrder_Number => "Заказ";
		public string StoryOrder_Created => "Создан";
		public string StoryOrder_WillDeliver => "Доставим";
		public string StoryOrder_Delivered => "Доставлено";
		public string StoryOrder_Address => "Адрес";
		public string StoryOrder_Apartment => "квартира";
		public string StoryOrder_Floor => "этаж";
		public string StoryOrder_Entrance => "подъезд";
		public string StoryOrder_Intercom => "домофон";
		public string StoryOrder_Products => "Товары";
		public string StoryOrder_Delivery => "Доставка";
		public string StoryOrder_AllPrice => "Итого";
		public string StoryOrder_Comment => "Комментарий";
		public string StoryOrder_Receipt => "Чек";
		public string StoryOrder_Support => "Поддержка";
		/// <summary>
		/// The newline here has no space after it, so the button text breaks cleanly into two
		/// lines.
		/// </summary>
		public string StoryOrder_RepeatOrder => "Повторить\nзаказ";
		public string StoryOrder_ServiceFee => "Сервисный сбор";
		public string Restaurants => "Рестораны";
		public string Restaurants_Yes => "Ок";
		public string Restaurants_DeliverForFree => "Доставим бесплатно при заказе от";
		public string Restaurants_DayOff => "Выходной";
		public string Restaurants_DayOffDescription => "У этого ресторана нет доступных дней для доставки ⛱\uFE0F";
		public string Shops => "Магазины";
		public string Shops_Yes => "Ок";
		public string Shops_DeliverForFree => "Доставим бесплатно при заказе от";
		public string Shops_DayOff => "Выходной";
		public string Shops_DayOffDescription => "У этого магазина нет доступных дней для доставки ⛱\uFE0F";
		public string Search => "Поиск";
		public string Search_InfoEmpty => "Пока ничего не нашлось";
		/// <summary>
		/// Two embedded newlines, each followed by a space, lay the hint out over three lines, the
		/// last ending with an emoji.
		/// </summary>
		public string Search_InfoSearch => "Наберите в строке поиска название\n продукта и мы постараемся найти его\n для вас 🔍";
		public string Search_InfoHint => "Что ищем?";
		public string MustUpdate_NewVersion => "Мы подготовили новую версию\n для вас 🛍\uFE0F";
		/// <summary>
		/// Another two-line text whose second line begins with a space after the newline.
		/// </summary>
		public string MustUpdate_NewVersionDescription => "Добавили много крутых фич,\n приложение стало удобнее и быстрее";
		public string MustUpdate_NewVersionUpdate => "Обновить";
		public string Balance_PayFromBalance => "Сколько спишем?";
		public string Balance_Apply => "Применить";
		public string SupportChat => "Поддержка";
		public string SupportChat_WriteMessage => "Напишите сообщение";
		/// <summary>
		/// Unit and currency symbols are returned with no surrounding spaces; the seconds and piece
		/// symbols include a trailing period, while the gram and ruble symbols do not.
		/// </summary>
		public string Shared_Symbol_G => "г";
		public string Shared_Symbol_Per=> "за";
		public string Shared_Symbol_Sec => "с.";
		public string Shared_Symbol_Piece => "шт.";
		public string Shared_Symbol_Ruble => "₽";
		/// <summary>
		/// The same U+00B7 character as in the card hints, returned alone.
		/// </summary>
		public string Shared_Symbol_MiddleDot => "·";
		public string Shared_Symbol_Multiplication => "×";
		/// <summary>
		/// Twelve middle dots in three groups of four, separated by single spaces rather than the
		/// triple spaces of the card-number hint.
		/// </summary>
		public string Shared_Symbol_TwelveMiddleDot => "···· ···· ····";
		/// <summary>
		/// A general-purpose message with no detail, separate from the specific error texts under
		/// the Basket and PromocodeOrder prefixes.
		/// </summary>
		public string Common_Error => "Что-то пошло не так";
	}
}
