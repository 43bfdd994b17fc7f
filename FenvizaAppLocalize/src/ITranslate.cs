/*
 * Defines the app's user-facing text as one interface of get-only string properties that callers
 * read by name, plus an enum of two language codes. A caller holding an ITranslate reference reads
 * one property per label, so the wording shown depends only on which implementation it was given.
 * Properties are grouped by a prefix naming a screen or area, and a bare name such as Map or
 * Basket is that area's own entry. Nothing here keeps state or needs calls in any order, and this
 * code does not connect the enum to the interface.
 */
namespace Fenviza.AppLocalize
{
    /// <summary>
    /// Every member is a parameterless read-only string, so consumers cannot change text through
    /// this type, and adding a member forces every implementing class to supply it before the
    /// project compiles again.
    /// </summary>
    public interface ITranslate
    {
        // Preloader
        string Preloader_PickingRestaurants { get; }
        string Preloader_DeliciousOffers { get; }
        string Preloader_BestProducts { get; }
        /// <summary>
        /// Only the label is provided; no member takes arguments, so a version number shown with it
        /// has to be joined to this text by the caller.
        /// </summary>
        string Preloader_AppVersion { get; }

        // Home
        string Home_PromotionProducts { get; }
        string Home_NewProducts { get; }

        // Map
        string Map { get; }
        string Map_Ok { get; }
        string Map_NoThanks { get; }
        string Map_LookingForYou { get; }
        string Map_DontDeliverHereYet { get; }
        string Map_YesThisIsMyAddress { get; }
        string Map_EnterAddressManually { get; }
        /// <summary>
        /// Android-only wording has its own properties instead of one property varying by platform;
        /// the caller picks which member to read on each platform.
        /// </summary>
        string Map_LocationDescriptionAndroid { get; }
        string Map_LocationServiceDescriptionAndroid { get; }
        string Map_LocationIsNotDetermine { get; }

        // Map Manually
        string MapManually_YourAddress { get; }
        string MapManually_StreetAndHouseInOmsk { get; }

        // Favorites
        string Favorites { get; }
        string Favorites_FavoritesAreEmpty { get; }
        string Favorites_YouCanAdd { get; }
        string Favorites_NeedLogin { get; }
        string Favorites_Ok { get; }

        // Login
        string Login { get; }
        string Login_WrongCode { get; }
        string Login_YourPhoneNumber { get; }
        string Login_SendCode { get; }
        string Login_SendedCode { get; }
        string Login_RepeatPhoneButton { get; }
        /// <summary>
        /// Login_Politics heads the list of the four policy entries declared right after it.
        /// </summary>
        string Login_Politics { get; }
        string Login_PoliticsLicenseAgreement { get; }
        string Login_PoliticsTermsOfSale { get; }
        string Login_PoliticsPrivacyPolicy { get; }
        string Login_PoliticsPersonalDataPolicy { get; }
        string Login_AccountDeleted { get; }
        string Login_CanRestore { get; }
        string Login_Yes { get; }
        string Login_RepeatCodeButton { get; }
        string Login_After { get; }

        // Account
        string Account { get; }
        string Account_Orders { get; }
        string Account_Addresses { get; }
        string Account_Cards { get; }
        string Account_Settings { get; }
        string Account_Support { get; }
        string Account_SupportWriteToUs { get; }
        string Account_WhatsYourName { get; }
        string Account_Balance { get; }
        string Account_DontHaveAnyCards { get; }
        string Account_Add { get; }
        string Account_Cancel { get; }

        // AccountSettings
        string AccountSettings { get; }
        string AccountSettings_Yes { get; }
        string AccountSettings_WhatsYourName { get; }
        string AccountSettings_PhoneNumber { get; }
        string AccountSettings_PhoneNumberDescription { get; }
        string AccountSettings_Push { get; }
        string AccountSettings_PushDescriptionAndroid { get; }
        /// <summary>
        /// The Android and iOS push descriptions are separate members, so a caller that reads the
        /// wrong one for its platform gets the other platform's text.
        /// </summary>
        string AccountSettings_PushDescriptionIos { get; }
        string AccountSettings_Logout { get; }
        string AccountSettings_Politics { get; }
        string AccountSettings_AppVersion { get; }
        string AccountSettings_IsDeleteAccount { get; }
        string AccountSettings_CanBeRestored { get; }
        string AccountSettings_Delete { get; }
        string AccountSettings_Cancel { get; }
        string AccountSettings_DeleteAccount { get; }

        // Name
        string Name_Save { get; }
        string Name_WhatsYourName { get; }

        // Basket
        string Basket { get; }
        string Basket_WillDeliverTo { get; }
        string Basket_Delivery { get; }
        string Basket_DeliveryToTheCityLimits { get; }
        string Basket_Free { get; }
        string Basket_FreePromocode { get; }
        string Basket_MoreToFreeShipping { get; }
        string Basket_DeliveryOutsideTheCity { get; }
        string Basket_TotalAmount { get; }
        string Basket_Login { get; }
        string Basket_LoginDescription { get; }
        string Basket_AddCard { get; }
        string Basket_PaymentByCard { get; }
        string Basket_LetsAddCard { get; }
        string Basket_CommentToTheOrder { get; }
        string Basket_WriteSomethingToUs { get; }
        string Basket_AllPrice { get; }
        string Basket_Checkout { get; }
        string Basket_СollectOrdersWithLove { get; }
        string Basket_Empty { get; }
        string Basket_EmptyAdd { get; }
        string Basket_PayFromBalance { get; }
        string Basket_Balance { get; }
        string Basket_WillBeDebited { get; }
        /// <summary>
        /// Delivery-time wording is split into small pieces (nearest, exact, at, today, tomorrow,
        /// after tomorrow), so a full time phrase has to be assembled by the caller.
        /// </summary>
        string Basket_NearestTime { get; }
        string Basket_ExactTime { get; }
        string Basket_Deliver { get; }
        string Basket_At { get; }
        string Basket_Today { get; }
        string Basket_Tomorrow { get; }
        string Basket_AfterTomorrow { get; }
        string Basket_Again { get; }
        string Basket_NextDayWarning { get; }
        string Basket_DeliveryTimeNotSelected { get; }
        string Basket_HaveNotTime { get; }
        string Basket_Promocode { get; }
        string Basket_WhatPromocodeUse { get; }
        string Basket_Yes { get; }
        string Basket_ErrorCreateOrder { get; }
        string Basket_Support { get; }
        string Basket_Cancel { get; }
        /// <summary>
        /// Title and message of the item-removal confirmation are separate members, so the dialog's
        /// heading and body are read independently.
        /// </summary>
        string Basket_DeleteTitle { get; }
        string Basket_DeleteMessage { get; }
        string Basket_ServiceFee { get; }

        // CommentOrder
        string CommentOrder_WriteSomethingToUs { get; }
        string CommentOrder_Save { get; }

        // PromocodeOrder
        string PromocodeOrder { get; }
        string PromocodeOrder_EnterPromocode { get; }
        string PromocodeOrder_Apply { get; }
        string PromocodeOrder_Yes { get; }
        string PromocodeOrder_Cancel { get; }
        string PromocodeOrder_CancelPromocode { get; }
        string PromocodeOrder_Error { get; }
        string PromocodeOrder_Applied { get; }
        string PromocodeOrder_LetsLoginFirst { get; }
        string PromocodeOrder_NotYetAvailable { get; }
        string PromocodeOrder_VerificationFailed { get; }

        // Addresses
        string Addresses { get; }
        string Addresses_AddAddress { get; }
        string Addresses_Login { get; }
        string Addresses_LetsLoginFirst { get; }
        string Addresses_DeleteThisAddress { get; }
        string Addresses_Yes { get; }
        string Addresses_Cancel { get; }
        string AddressEdit_Save { get; }

        // AddressEdit
        string AddressEdit_Apartment { get; }
        string AddressEdit_ApartmentHint { get; }
        string AddressEdit_ApartmentAlert_Title { get; }
        string AddressEdit_ApartmentAlert_Message { get; }
        string AddressEdit_ApartmentAlert_Indicate { get; }
        string AddressEdit_ApartmentAlert_DoNotIndicate { get; }
        string AddressEdit_Floor { get; }
        string AddressEdit_FloorHint { get; }
        string AddressEdit_Entrance { get; }
        string AddressEdit_EntranceHint { get; }
        string AddressEdit_Intercom { get; }
        string AddressEdit_IntercomHint { get; }
        string AddressEdit_Comment { get; }
        string AddressEdit_CommentHint { get; }

        // BankCards
        string BankCards { get; }
        string BankCards_AddBankCard { get; }
        string BankCards_DeleteThisBankCard { get; }
        string BankCards_LetsLoginFirst { get; }
        string BankCards_Yes { get; }
        string BankCards_Cancel { get; }

        // BankCardsNew
        string BankCardsNew { get; }
        string BankCardsNew_SecuredBy { get; }
        string BankCardsNew_CloudPayments { get; }
        string BankCardsNew_CardNumber { get; }
        string BankCardsNew_CardNumberHint { get; }
        string BankCardsNew_MonthYear { get; }
        string BankCardsNew_MonthYearHint { get; }
        string BankCardsNew_Cvc { get; }
        string BankCardsNew_CvcHint { get; }
        string BankCardsNew_AddBankCard { get; }
        string BankCardsNew_CardAdded { get; }
        string BankCardsNew_CardNotAdded { get; }
        string BankCardsNew_CardConfirmation { get; }
        string BankCardsNew_CardConfirmationDescription { get; }
        string BankCardsNew_Yes { get; }
        string BankCardsNew_Cancel { get; }

        // StoryOrders
        string StoryOrders { get; }
        string StoryOrders_Order { get; }
        string StoryOrders_Empty { get; }
        string StoryOrders_Description { get; }

        // StoryOrder
        string StoryOrder_Number { get; }
        string StoryOrder_Created { get; }
        string StoryOrder_WillDeliver { get; }
        string StoryOrder_Delivered { get; }
        string StoryOrder_Address { get; }
        string StoryOrder_Apartment { get; }
        string StoryOrder_Floor { get; }
        string StoryOrder_Entrance { get; }
        string StoryOrder_Intercom { get; }
        string StoryOrder_Products { get; }
        string StoryOrder_Delivery { get; }
        string StoryOrder_AllPrice { get; }
        string StoryOrder_Comment { get; }
        string StoryOrder_Receipt { get; }
        string StoryOrder_Support { get; }
        string StoryOrder_RepeatOrder { get; }
        string StoryOrder_ServiceFee { get; }

        // Restaurants
        string Restaurants { get; }
        string Restaurants_Yes { get; }
        string Restaurants_DeliverForFree { get; }
        string Restaurants_DayOff { get; }
        string Restaurants_DayOffDescription { get; }

        // Shops
        string Shops { get; }
        string Shops_Yes { get; }
        string Shops_DeliverForFree { get; }
        string Shops_DayOff { get; }
        string Shops_DayOffDescription { get; }

        // Search
        string Search { get; }
        string Search_InfoEmpty { get; }
        string Search_InfoSearch { get; }
        string Search_InfoHint { get; }

        // MustUpdate
        string MustUpdate_NewVersion { get; }
        string MustUpdate_NewVersionDescription { get; }
        string MustUpdate_NewVersionUpdate { get; }

        // Balance
        string Balance_PayFromBalance { get; }
        string Balance_Apply { get; }

        // SupportChat
        string SupportChat { get; }
        string SupportChat_WriteMessage { get; }

        // Shared
        string Shared_Symbol_G { get; }
        string Shared_Symbol_Per { get; }
        string Shared_Symbol_Sec { get; }
        string Shared_Symbol_Piece { get; }
        string Shared_Symbol_Ruble { get; }
        string Shared_Symbol_MiddleDot { get; }
        string Shared_Symbol_Multiplication { get; }
        string Shared_Symbol_TwelveMiddleDot { get; }

        /// <summary>
        /// A general error message with no screen prefix.
        /// </summary>
        string Common_Error { get; }
    }

    /// <summary>
    /// Two language options; this code does not link them to any ITranslate implementation.
    /// </summary>
    public enum LocalizeTypes
    {
        /// <summary>
        /// The values are set explicitly, so reordering or adding members does not change the
        /// number behind Ru or En if those numbers are stored or compared.
        /// </summary>
        Ru = 0, En = 1
    }
}
