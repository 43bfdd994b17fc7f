/*
 * Supplies the English text for the app's screens by implementing ITranslate: each get-only
 * property returns a fixed string literal, grouped in regions by screen, with the property prefix
 * naming the screen. Localize returns an EN instance for LocalizeTypes.En, either as its current
 * language or from GetLanguage, and the rest of the app reads the text through ITranslate. EN
 * holds no state, so any two instances give the same answers and reads need no locking. Several
 * entries are fragments, such as lower-case words or labels without their numbers, and carry no
 * value of their own.
 */
namespace Fenviza.AppLocalize {

    /// <summary>
    /// RU is also used as an ITranslate in Localize, so any member added to ITranslate has to be
    /// added both here and in RU, or neither class compiles; a property added only here cannot be
    /// reached through the ITranslate references that Localize returns.
    /// </summary>
    public class EN : ITranslate {


        #region Preloader

        /// <summary>
        /// The three Preloader_ phrases are separate properties rather than a list, so any order or
        /// rotation among them is decided by the code that reads them.
        /// </summary>
        public string Preloader_PickingRestaurants {
            get {
                return "Picking restaurants for you";
            }
        }

        public string Preloader_DeliciousOffers {
            get {
                return "Prepare the most delicious offers";
            }
        }

        public string Preloader_BestProducts {
            get {
                return "Downoading the best products for you";
            }
        }

        /// <summary>
        /// Holds only the label; the version number itself is not part of this text and has to be
        /// joined to it elsewhere.
        /// </summary>
        public string Preloader_AppVersion {
            get {
                return "App version";
            }
        }

        #endregion

        #region Home

        /// <summary>
        /// Callers bind to the property name, not the text, so the English slogan here can be
        /// reworded without touching any caller, as long as RU keeps its own entry.
        /// </summary>
        public string Home_PromotionProducts {
            get {
                return "Tasty prices";
            }
        }

        public string Home_NewProducts {
            get {
                return "Fresh";
            }
        }

        #endregion

        #region Map

        public string Map {
            get {
                return "Map";
            }
        }
        /// <summary>
        /// Each screen region has its own Ok, Yes and Cancel properties even where the words match,
        /// so the wording on one screen can change without affecting the others.
        /// </summary>
        public string Map_Ok {
            get {
                return "Ok";
            }
        }
        public string Map_NoThanks {
            get {
                return "No, thanks";
            }
        }
        /// <summary>
        /// Uses title case, unlike most other entries here, which use sentence case; the string is
        /// returned exactly as written.
        /// </summary>
        public string Map_LookingForYou {
            get {
                return "Looking For You";
            }
        }
        public string Map_DontDeliverHereYet {
            get {
                return "Sorry, we don't deliver here yet";
            }
        }
        public string Map_YesThisIsMyAddress {
            get {
                return "Yes this is my address";
            }
        }
        public string Map_EnterAddressManually {
            get {
                return "Enter address manually";
            }
        }
        /// <summary>
        /// The two Android location messages differ: this one is about a missing app permission,
        /// while Map_LocationServiceDescriptionAndroid is about the device's location setting being
        /// off.
        /// </summary>
        public string Map_LocationDescriptionAndroid {
            get {
                return "To determine your location, you must give the application permission to do so";
            }
        }
        public string Map_LocationServiceDescriptionAndroid {
            get {
                return "To determine your location, you must turn on geolocation";
            }
        }
        public string Map_LocationIsNotDetermine {
            get {
                // The closing emoji lies outside the Basic Multilingual Plane, so .NET stores it
                // as a surrogate pair and the string's Length counts it as two chars.
                return "Unable to determine where you are 🙁";
            }
        }

        #endregion

        #region MapManually

        
        public string MapManually_YourAddress {
            get {
                return "Your address";
            }
        }
        /// <summary>
        /// The city name is part of the literal, not a parameter, so another city needs a text
        /// change here and in RU's matching property.
        /// </summary>
        public string MapManually_StreetAndHouseInOmsk {
            get {
                return "Street and house in Omsk";
            }
        }

        #endregion

        #region Favorites

        public string Favorites {
            get {
                return "Favorites";
            }
        }
        public string Favorites_FavoritesAreEmpty {
            get {
                return "Favorites are currently empty";
            }
        }
        public string Favorites_YouCanAdd {
            get {
                // The embedded \n splits the text into two lines wherever it is shown unchanged;
                // the heart emoji after it is a surrogate pair.
                return "You can add products\n with 💚";
            }
        }
        public string Favorites_NeedLogin {
            get {
                // Uses the same heart emoji as Favorites_YouCanAdd, so the two messages stay
                // visually tied.
                return "Please login to add items to your favorites 💚";
            }
        }
        public string Favorites_Ok {
            get {
                return "Ok";
            }
        }

        #endregion

        #region Login

        public string Login {
            get {
                return "Login";
            }
        }
        /// <summary>
        /// Shown text only; checking the code itself happens outside this class.
        /// </summary>
        public string Login_WrongCode {
            get {
                return "Invalid code entered";
            }
        }
        public string Login_YourPhoneNumber {
            get {
                return "Your phone number";
            }
        }
        public string Login_SendCode {
            get {
                return "Send";
            }
        }
        /// <summary>
        /// Ends with no phone number and no trailing space, so whatever shows the number beside it
        /// has to add its own separator.
        /// </summary>
        public string Login_SendedCode {
            get {
                return "Code sent to";
            }
        }
        public string Login_RepeatPhoneButton {
            get {
                return "Enter phone again";
            }
        }
        /// <summary>
        /// Each of the four phrases returned by the Login_Politics* properties below appears
        /// verbatim, in the same order, inside this sentence; rewording one without the other makes
        /// them stop matching as substrings of it.
        /// </summary>
        public string Login_Politics {
            get {
                return "By clicking send and continuing authorization, you agree to: license agreement, terms of sale of goods, privacy policy, personal data processing policy";
            }
        }
        public string Login_PoliticsLicenseAgreement {
            get {
                return "license agreement";
            }
        }
        public string Login_PoliticsTermsOfSale {
            get {
                return "terms of sale of goods";
            }
        }
        public string Login_PoliticsPrivacyPolicy {
            get {
                return "privacy policy";
            }
        }
        public string Login_PoliticsPersonalDataPolicy {
            get {
                return "personal data processing policy";
            }
        }
        public string Login_AccountDeleted {
            get {
                return "Account deleted";
            }
        }
        public string Login_CanRestore {
            get {
                return "You can restore it through our support team";
            }
        }
        /// <summary>
        /// Despite the name this returns Ok: the _Yes properties of the Login, AccountSettings,
        /// Basket, PromocodeOrder, Restaurants and Shops regions return Ok, while those of
        /// Addresses, BankCards and BankCardsNew return Yes.
        /// </summary>
        public string Login_Yes {
            get {
                return "Ok";
            }
        }
        public string Login_RepeatCodeButton {
            get {
                return "Resend the code";
            }
        }
        /// <summary>
        /// A single lower-case word with no count or unit, so any waiting time placed beside it
        /// comes from other code.
        /// </summary>
        public string Login_After {
            get {
                return "after";
            }
        }

        #endregion

        #region Account

        public string Account {
            get {
                return "Account";
            }
        }
        public string Account_Orders {
            get {
                return "Orders";
            }
        }
        public string Account_Addresses {
            get {
                return "Addresses";
            }
        }
        public string Account_Cards {
            get {
                return "Cards";
            }
        }
        public string Account_Settings {
            get {
                return "Settings";
            }
        }
        public string Account_Support {
            get {
                return "Support";
            }
        }
        public string Account_SupportWriteToUs {
            get {
                return "Tell us about your problems";
            }
        }
        /// <summary>
        /// Same wording as AccountSettings_WhatsYourName and Name_WhatsYourName; the three are
        /// independent literals, so changing one does not change the others.
        /// </summary>
        public string Account_WhatsYourName {
            get {
                return "What's your name?";
            }
        }
        public string Account_Balance {
            get {
                return "Balance";
            }
        }
        public string Account_DontHaveAnyCards {
            get {
                return "You don't have any cards added yet";
            }
        }
        public string Account_Add {
            get {
                return "Add";
            }
        }
        public string Account_Cancel {
            get {
                return "Cancel";
            }
        }

        #endregion

        #region AccountSettings

        /// <summary>
        /// Same text as Account_Settings, kept as a separate property for the settings screen's own
        /// title.
        /// </summary>
        public string AccountSettings {
            get {
                return "Settings";
            }
        }
        public string AccountSettings_Yes {
            get {
                return "Ok";
            }
        }
        public string AccountSettings_WhatsYourName {
            get {
                return "What's your name?";
            }
        }
        public string AccountSettings_PhoneNumber {
            get {
                return "Phone number";
            }
        }
        public string AccountSettings_PhoneNumberDescription {
            get {
                // The shield emoji is a pictograph followed by a variation selector, so it adds
                // three chars to the string's Length rather than one.
                return "For security reasons, we do not allow you to change your phone number 🛡️";
            }
        }
        public string AccountSettings_Push {
            get {
                return "Push notifications";
            }
        }
        public string AccountSettings_PushDescriptionAndroid {
            get {
                // The Android and iOS variants spell out different settings paths that both name
                // the app inside the literal; renaming the app means editing both, and choosing
                // between them by platform happens outside this class.
                return "The app's push permission has been revoked, you can grant it in the Settings ➡️ Apps ➡️ Fenviza ➡️ Permissions";
            }
        }
        public string AccountSettings_PushDescriptionIos {
            get {
                return "The app's push permission has been revoked, you can grant it in the Settings ➡️ Fenviza ➡️ Push";
            }
        }
        public string AccountSettings_Logout {
            get {
                return "Log out";
            }
        }
        public string AccountSettings_Politics {
            get {
                return "Terms, agreements and policies";
            }
        }
        public string AccountSettings_AppVersion {
            get {
                return "App version";
            }
        }
        public string AccountSettings_IsDeleteAccount {
            get {
                return "Delete account?";
            }
        }
        /// <summary>
        /// Pairs with AccountSettings_IsDeleteAccount as question and explanation, and repeats the
        /// restore hint that Login_CanRestore gives for an already deleted account.
        /// </summary>
        public string AccountSettings_CanBeRestored {
            get {
                return "It can be restored through the support service";
            }
        }
        public string AccountSettings_Delete {
            get {
                return "Delete";
            }
        }
        public string AccountSettings_Cancel {
            get {
                return "Cancel";
            }
        }
        public string AccountSettings_DeleteAccount {
            get {
                return "Delete account";
            }
        }

        #endregion

        #region Name

        public string Name_Save {
            get {
                return "Save";
            }
        }
        /// <summary>
        /// Third copy of this question in the class, alongside Account_WhatsYourName and
        /// AccountSettings_WhatsYourName.
        /// </summary>
        public string Name_WhatsYourName {
            get {
                return "What's your name?";
            }
        }

        #endregion

        #region Basket

        public string Basket {
            get {
                return "Basket";
            }
        }
        /// <summary>
        /// Carries no address and no trailing space, so the address shown after it has to be spaced
        /// by the code that joins them.
        /// </summary>
        public string Basket_WillDeliverTo {
            get {
                return "Will deliver to";
            }
        }
        public string Basket_Delivery {
            get {
                return "Delivery";
            }
        }
        public string Basket_DeliveryToTheCityLimits {
            get {
                return "Delivery to the city limits";
            }
        }
        public string Basket_Free {
            get {
                return "Free";
            }
        }
        /// <summary>
        /// Variant of Basket_Free for the case where a promocode made delivery free; both are plain
        /// words with no amount.
        /// </summary>
        public string Basket_FreePromocode {
            get {
                return "Free with promocode";
            }
        }
        /// <summary>
        /// Starts in lower case with no amount, so the remaining sum has to be placed before it by
        /// other code.
        /// </summary>
        public string Basket_MoreToFreeShipping {
            get {
                return "more to free shipping";
            }
        }
        public string Basket_DeliveryOutsideTheCity {
            get {
                return "Delivery outside the city";
            }
        }
        /// <summary>
        /// Returns just Amount, while Basket_AllPrice returns Total amount; the two are separate
        /// entries and are not interchangeable.
        /// </summary>
        public string Basket_TotalAmount {
            get {
                return "Amount";
            }
        }
        public string Basket_Login {
            get {
                return "Login";
            }
        }
        /// <summary>
        /// A lower-case tail with no subject, which reads as a sentence only after the Basket_Login
        /// text.
        /// </summary>
        public string Basket_LoginDescription {
            get {
                return "needed to buy";
            }
        }
        public string Basket_AddCard {
            get {
                return "Add card";
            }
        }
        public string Basket_PaymentByCard {
            get {
                return "Payment by card";
            }
        }
        public string Basket_LetsAddCard {
            get {
                return "Let's add a card";
            }
        }
        public string Basket_CommentToTheOrder {
            get {
                return "Comment to the order";
            }
        }
        public string Basket_WriteSomethingToUs {
            get {
                return "Write something to us";
            }
        }
        public string Basket_AllPrice {
            get {
                return "Total amount";
            }
        }
        public string Basket_Checkout {
            get {
                return "Checkout";
            }
        }
        public string Basket_СollectOrdersWithLove {
            get {
                return "Collect orders with love 💝";
            }
        }
        public string Basket_Empty {
            get {
                return "Basket is empty";
            }
        }
        public string Basket_EmptyAdd {
            get {
                // The \n splits the text into two lines, and the section names inside it match the
                // texts of the Shops and Restaurants properties.
                return "You can add products\n to sections: Shops and Restaurants";
            }
        }


        /// <summary>
        /// Asks for an amount but holds no limits; any range for the amount taken from the balance
        /// is enforced elsewhere.
        /// </summary>
        public string Basket_PayFromBalance {
            get {
                return "How much to pay from the balance?";
            }
        }
        public string Basket_Balance {
            get {
                return "Balance";
            }
        }
        public string Basket_WillBeDebited {
            get {
                return "Will be debited";
            }
        }
        /// <summary>
        /// Basket_NearestTime and Basket_ExactTime are the two delivery-time choices; the first
        /// names no time at all.
        /// </summary>
        public string Basket_NearestTime {
            get {
                return "Soon";
            }
        }
        public string Basket_ExactTime {
            get {
                return "Pick a time";
            }
        }
        public string Basket_Deliver {
            get {
                return "Will deliver";
            }
        }
        /// <summary>
        /// Basket_At, Basket_Today, Basket_Tomorrow and Basket_AfterTomorrow are lower-case
        /// fragments with no dates or hours, so a phrase like Will deliver tomorrow at 14:00 gets
        /// its hour from other code.
        /// </summary>
        public string Basket_At {
            get {
                return "at";
            }
        }
        public string Basket_Today {
            get {
                return "today";
            }
        }
        public string Basket_Tomorrow {
            get {
                return "tomorrow";
            }
        }
        public string Basket_AfterTomorrow {
            get {
                return "after tomorrow";
            }
        }
        public string Basket_Again {
            get {
                // Asks for the time to be picked again, unlike Basket_DeliveryTimeNotSelected,
                // which covers the case where no time was chosen at all.
                return "At the time you specified, we can not deliver the order, please select the delivery time again";
            }
        }
        public string Basket_NextDayWarning {
            get {
                // Steers the user toward a specific date and time for the next day, so it fits the
                // Basket_ExactTime choice rather than Basket_NearestTime.
                return "Sorry, but today the order will not have time to arrive, you can choose a specific date and time for tomorrow and we will definitely bring everything to you";
            }
        }
        public string Basket_DeliveryTimeNotSelected {
            get {
                return "Delivery time not selected, please try again";
            }
        }
        public string Basket_HaveNotTime {
            get {
                // Points the user to support because no slot is left; the Basket_Support text
                // names the matching action.
                return "No time available for delivery, contact support for more information";
            }
        }
        public string Basket_Promocode {
            get {
                return "Promocode";
            }
        }
        public string Basket_WhatPromocodeUse {
            get {
                return "What promo code will you use?";
            }
        }
        public string Basket_Yes {
            get {
                return "Ok";
            }
        }
        public string Basket_ErrorCreateOrder {
            get {
                // Ends with a plea to contact support; the Basket_Support and Basket_Cancel texts
                // form the matching choices.
                return "Sorry, we were unable to complete your order 🙁 Please contact support for help";
            }
        }
        public string Basket_Support {
            get {
                return "Support";
            }
        }
        public string Basket_Cancel {
            get {
                return "Cancel";
            }
        }
        public string Basket_DeleteTitle {
            get {
                return "Confirm deletion";
            }
        }
        public string Basket_DeleteMessage {
            get {
                // Says cart while the rest of this region says Basket; both words are shown as
                // written.
                return "Are you sure you want to remove the item from your cart?";
            }
        }
        public string Basket_ServiceFee {
            get {
                // Same text as StoryOrder_ServiceFee, kept separate for the basket screen.
                return "Service fee";
            }
        }







        #endregion

        #region CommentOrder

        public string CommentOrder_WriteSomethingToUs {
            get {
                // Same text as Basket_WriteSomethingToUs, kept separate for the comment screen.
                return "Write something to us";
            }
        }
        public string CommentOrder_Save {
            get {
                return "Save";
            }
        }

        #endregion

        #region PromocodeOrder

        public string PromocodeOrder {
            get {
                return "Promocode";
            }
        }
        public string PromocodeOrder_EnterPromocode {
            get {
                return "Enter promocode";
            }
        }
        public string PromocodeOrder_Apply {
            get {
                return "Apply";
            }
        }
        public string PromocodeOrder_Yes {
            get {
                return "Ok";
            }
        }
        public string PromocodeOrder_Cancel {
            get {
                return "Cancel";
            }
        }
        public string PromocodeOrder_CancelPromocode {
            get {
                return "Cancel this promocode?";
            }
        }
        public string PromocodeOrder_Error {
            get {
                return "Error";
            }
        }
        public string PromocodeOrder_Applied {
            get {
                // A single lower-case word with no promocode, so the code itself has to be placed
                // before it elsewhere.
                return "applied";
            }
        }
        public string PromocodeOrder_LetsLoginFirst {
            get {
                // Same idea as Addresses_LetsLoginFirst and BankCards_LetsLoginFirst, worded for
                // promocodes; the three are independent literals.
                return "To use the promocode you must login";
            }
        }
        public string PromocodeOrder_NotYetAvailable {
            get {
                return "This type of promocode is not yet available in the application 😔";
            }
        }
        public string PromocodeOrder_VerificationFailed {
            get {
                return "Promocode verification failed";
            }
        }

        #endregion
        
        #region Addresses

        public string Addresses {
            get {
                // Returns a question rather than the word Addresses, so this entry is not a plain
                // section name like Account_Addresses.
                return "Where to bring?";
            }
        }
        public string Addresses_AddAddress {
            get {
                return "Add address";
            }
        }
        public string Addresses_Login {
            get {
                return "Login";
            }
        }
        public string Addresses_LetsLoginFirst {
            get {
                return "You must be logged in to add an address";
            }
        }
        public string Addresses_DeleteThisAddress {
            get {
                return "Delete this address?";
            }
        }
        public string Addresses_Yes {
            get {
                return "Yes";
            }
        }
        public string Addresses_Cancel {
            get {
                return "Cancel";
            }
        }

        #endregion

        #region AddressEdit

        public string AddressEdit_Save {
            get {
                return "Save";
            }
        }
        public string AddressEdit_Apartment {
            get {
                return "Apartment";
            }
        }
        public string AddressEdit_ApartmentHint {
            get {
                return "Apartment number";
            }
        }
        public string AddressEdit_ApartmentAlert_Title {
            get {
                // The four AddressEdit_ApartmentAlert_ entries form one dialog: title, message and
                // two answer buttons.
                return "Let's indicate the apartment";
            }
        }
        public string AddressEdit_ApartmentAlert_Message {
            get {
                return "If you indicate your apartment, it will be easier for the courier to find you 🚚";
            }
        }
        public string AddressEdit_ApartmentAlert_Indicate {
            get {
                return "Indicate";
            }
        }
        public string AddressEdit_ApartmentAlert_DoNotIndicate {
            get {
                return "Do not indicate";
            }
        }
        public string AddressEdit_Floor {
            get {
                return "Floor";
            }
        }
        public string AddressEdit_FloorHint {
            get {
                return "Floor number";
            }
        }
        public string AddressEdit_Entrance {
            get {
                return "Entrance";
            }
        }
        public string AddressEdit_EntranceHint {
            get {
                return "Entrance number";
            }
        }
        public string AddressEdit_Intercom {
            get {
                return "Intercom";
            }
        }
        public string AddressEdit_IntercomHint {
            get {
                // Every AddressEdit field has a label and a matching Hint property; the hints are
                // placeholder texts, not values.
                return "Something about intercom";
            }
        }
        public string AddressEdit_Comment {
            get {
                return "Comment to the address";
            }
        }
        public string AddressEdit_CommentHint {
            get {
                return "Something about address";
            }
        }

        #endregion

        #region BankCards

        public string BankCards {
            get {
                return "Your cards";
            }
        }
        public string BankCards_AddBankCard {
            get {
                return "Add card";
            }
        }
        public string BankCards_DeleteThisBankCard {
            get {
                return "Delete this card?";
            }
        }
        public string BankCards_LetsLoginFirst {
            get {
                // Uses an before card, unlike the card wording elsewhere in the class; the text is
                // returned exactly as written.
                return "You must be logged in to add an card";
            }
        }
        public string BankCards_Yes {
            get {
                return "Yes";
            }
        }
        public string BankCards_Cancel {
            get {
                return "Cancel";
            }
        }

        #endregion

        #region BankCardsNew

        public string BankCardsNew {
            get {
                return "New card";
            }
        }
        /// <summary>
        /// Ends without a trailing space, and BankCardsNew_CloudPayments holds the payment
        /// provider's name in lower case, so the two need their spacing added where they are shown
        /// side by side.
        /// </summary>
        public string BankCardsNew_SecuredBy {
            get {
                return "Secured by";
            }
        }
        public string BankCardsNew_CloudPayments {
            get {
                return "cloudpayments";
            }
        }
        public string BankCardsNew_CardNumber {
            get {
                return "Card number";
            }
        }
        public string BankCardsNew_CardNumberHint {
            get {
                // Sixteen placeholder dots in four groups of four, with three spaces between
                // groups; the dot is the same character that Shared_Symbol_MiddleDot returns.
                return "····   ····   ····   ····";
            }
        }
        public string BankCardsNew_MonthYear {
            get {
                return "Month/Year";
            }
        }
        public string BankCardsNew_MonthYearHint {
            get {
                // Two dots, a slash and two dots: room for a two-digit month and a two-digit year.
                return "··/··";
            }
        }
        public string BankCardsNew_Cvc {
            get {
                return "CVC";
            }
        }
        public string BankCardsNew_CvcHint {
            get {
                // Three dots, one for each CVC digit.
                return "···";
            }
        }
        public string BankCardsNew_AddBankCard {
            get {
                return "Add a card";
            }
        }
        public string BankCardsNew_CardAdded {
            get {
                return "Card added";
            }
        }
        public string BankCardsNew_CardNotAdded {
            get {
                return "Card not added, try again";
            }
        }
        public string BankCardsNew_CardConfirmation {
            get {
                return "Card confirmation";
            }
        }
        public string BankCardsNew_CardConfirmationDescription {
            get {
                // Explains the small test charge; the BankCardsNew_Yes and BankCardsNew_Cancel
                // texts are the answers to it.
                return "To make sure that the card is yours, we will deduct a small amount from it and return it immediately";
            }
        }
        public string BankCardsNew_Yes {
            get {
                return "Yes";
            }
        }
        public string BankCardsNew_Cancel {
            get {
                return "Cancel";
            }
        }

        #endregion

        #region StoryOrders

        public string StoryOrders {
            get {
                return "Your orders";
            }
        }
        public string StoryOrders_Order {
            get {
                return "Order";
            }
        }
        public string StoryOrders_Empty {
            get {
                return "Order list is currently empty";
            }
        }
        public string StoryOrders_Description {
            get {
                return "As soon as you place an order\n it will immediately appear in the list";
            }
        }

        #endregion

        #region StoryOrder

        public string StoryOrder_Number {
            get {
                // Same text as StoryOrders_Order; the order number is not part of it.
                return "Order";
            }
        }
        public string StoryOrder_Created {
            get {
                return "Created";
            }
        }
        public string StoryOrder_WillDeliver {
            get {
                return "Will deliver";
            }
        }
        public string StoryOrder_Delivered {
            get {
                return "Delivered";
            }
        }
        public string StoryOrder_Address {
            get {
                return "Address";
            }
        }
        public string StoryOrder_Apartment {
            get {
                // The lower-case labels for apartment, floor, entrance and intercom carry no
                // values, so each value comes from the address data and is joined to it elsewhere.
                return "apartment";
            }
        }
        public string StoryOrder_Floor {
            get {
                return "floor";
            }
        }
        public string StoryOrder_Entrance {
            get {
                return "entrance";
            }
        }
        public string StoryOrder_Intercom {
            get {
                return "inercom";
            }
        }
        public string StoryOrder_Products {
            get {
                return "Products";
            }
        }
        public string StoryOrder_Delivery {
            get {
                return "Delivery";
            }
        }
        public string StoryOrder_AllPrice {
            get {
                return "Total amount";
            }
        }
        public string StoryOrder_Comment {
            get {
                return "Comment";
            }
        }
        public string StoryOrder_Receipt {
            get {
                return "Receipt";
            }
        }
        public string StoryOrder_Support {
            get {
                return "Support";
            }
        }
        public string StoryOrder_RepeatOrder {
            get {
                // The \n splits the button text into two lines, one word on each.
                return "Repeat\norder";
            }
        }
        public string StoryOrder_ServiceFee {
            get {
                return "Service fee";
            }
        }

        #endregion

        #region Restaurants

        public string Restaurants {
            get {
                return "Restaurants";
            }
        }
        public string Restaurants_Yes {
            get {
                return "Ok";
            }
        }
        public string Restaurants_DeliverForFree {
            get {
                // Ends with from and no amount or currency, so the threshold sum, such as 1000
                // followed by Shared_Symbol_Ruble, comes from other code.
                return "We will deliver for free when ordering from";
            }
        }
        public string Restaurants_DayOff {
            get {
                return "Day off";
            }
        }
        public string Restaurants_DayOffDescription {
            get {
                // The restaurant and shop day-off descriptions differ only in naming a restaurant
                // or a store.
                return "This restaurant has a day off today ⛱️";
            }
        }

        #endregion

        #region Shops

        public string Shops {
            get {
                return "Shops";
            }
        }
        public string Shops_Yes {
            get {
                return "Ok";
            }
        }
        public string Shops_DeliverForFree {
            get {
                // Same text as Restaurants_DeliverForFree, kept separate for the shops screen.
                return "We will deliver for free when ordering from";
            }
        }
        public string Shops_DayOff {
            get {
                return "Day off";
            }
        }
        public string Shops_DayOffDescription {
            get {
                return "This store has a day off today ⛱️";
            }
        }

        #endregion

        #region Search

        public string Search {
            get {
                return "Search";
            }
        }
        public string Search_InfoEmpty {
            get {
                return "So far nothing has been found";
            }
        }
        public string Search_InfoSearch {
            get {
                // Two \n breaks split this into three lines when shown unchanged.
                return "Type in the search bar the name\n of the product and we will try to find it\n for you 🔍";
            }
        }
        public string Search_InfoHint {
            get {
                return "What are we looking for?";
            }
        }

        #endregion

        #region MustUpdate

        public string MustUpdate_NewVersion {
            get {
                // The \n pushes the emoji onto its own line; MustUpdate_NewVersionDescription also
                // embeds one break.
                return "We have prepared a new version\n for you 🛍️";
            }
        }

        public string MustUpdate_NewVersionDescription {
            get {
                return "Many cool features have been added,\n the application has become more convenient and faster";
            }
        }

        public string MustUpdate_NewVersionUpdate {
            get {
                return "Update";
            }
        }

        #endregion

        #region Balance

        public string Balance_PayFromBalance {
            get {
                // Shorter than Basket_PayFromBalance, which asks the same question in full for the
                // basket screen.
                return "How much?";
            }
        }

        public string Balance_Apply {
            get {
                return "Apply";
            }
        }

        #endregion

        #region SupportChat

        public string SupportChat {
            get {
                return "Support";
            }
        }
        public string SupportChat_WriteMessage {
            get {
                return "Write a message";
            }
        }

        #endregion
        
        #region Symbols

        /// <summary>
        /// Unit and symbol strings with no surrounding spaces, so a price like 250 ₽ or a weight
        /// like 300 g needs its spacing added by the code that joins them.
        /// </summary>
        public string Shared_Symbol_G {
            get {
                return "g";
            }
        }
        public string Shared_Symbol_Per {
            get {
                return "per";
            }
        }
        /// <summary>
        /// Shared_Symbol_Sec and Shared_Symbol_Piece are abbreviations that already end in a
        /// period, so nothing more should be appended.
        /// </summary>
        public string Shared_Symbol_Sec {
            get {
                return "s.";
            }
        }
        public string Shared_Symbol_Piece {
            get {
                return "p.";
            }
        }
        public string Shared_Symbol_Ruble {
            get {
                // A single char, the Unicode ruble sign, so its Length is one.
                return "₽";
            }
        }
        public string Shared_Symbol_MiddleDot {
            get {
                return "·";
            }
        }
        public string Shared_Symbol_Multiplication {
            get {
                return "×";
            }
        }
        public string Shared_Symbol_TwelveMiddleDot {
            get {
                // Twelve middle dots in three groups of four separated by single spaces, one group
                // short of the sixteen dots in BankCardsNew_CardNumberHint, which also uses wider
                // gaps.
                return "···· ···· ····";
            }
        }

        #endregion

        #region Common

        public string Common_Error {
            get {
                // General fallback text, not tied to any screen, for errors without a more
                // specific message.
                return "Something went wrong";
            }
        }

        #endregion

    }

}
