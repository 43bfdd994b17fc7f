using System;
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    // Replies and request bodies of the shop backend as RestConnectorModule reads and writes them.
    // Json.NET binds the property names (case-insensitive); unknown members are ignored.

    /// <summary>
    /// Reply of api/check/coupon (and api/user/promo, which gives Id and Code). A non-empty Error
    /// rejects the code.
    /// </summary>
    public class CheckPromocodeResult
    {
        public int Id { get; set; }

        public string? Error { get; set; }

        public PromocodeTypes Type { get; set; }

        public string? Message { get; set; }

        public string? Code { get; set; }

        public int DiscountPercentage { get; set; }

        public int PartnerTypeId { get; set; }

        public List<int>? PartnerIds { get; set; }

        public int PartnerId { get; set; }
    }

    /// <summary>
    /// Reply of api/chat_room/get_dialog.
    /// </summary>
    public class SupportChat
    {
        public List<SupportChatMessage>? Dialog { get; set; }

        public class SupportChatMessage
        {
            public int Id { get; set; }

            public string? Type { get; set; }

            public string? Date { get; set; }

            public List<string>? Files { get; set; }

            public string? Message { get; set; }
        }
    }

    /// <summary>
    /// Reply of api/chat_room/send_message.
    /// </summary>
    public class SendMessageSupportChat
    {
        public SendResult? Data { get; set; }

        public class SendResult
        {
            public bool Success { get; set; }
        }
    }

    /// <summary>
    /// Reply of api/chat_room/send_file: Url is where the image was stored.
    /// </summary>
    public class SendImageSupportChat
    {
        public SendResult? Data { get; set; }

        public class SendResult
        {
            public bool Success { get; set; }

            public string? Url { get; set; }
        }
    }

    /// <summary>
    /// Reply of PUT api/auth: Status "success" with the bearer token.
    /// </summary>
    public class RegisterInfo
    {
        public string? Status { get; set; }

        public string? Token { get; set; }
    }

    /// <summary>
    /// Reply of api/user. Balance is the bonus balance.
    /// </summary>
    public class AccountInfoJson
    {
        public AccountData? Data { get; set; }

        public class AccountData
        {
            public int Id { get; set; }

            public string? Name { get; set; }

            public string? Phone { get; set; }

            public double Balance { get; set; }
        }
    }

    /// <summary>
    /// Reply of api/users/is_deleted.
    /// </summary>
    public class DeletedAccount
    {
        public bool IsDeleted { get; set; }
    }

    /// <summary>
    /// An address of the account as api/user/address returns it; coordinates are strings.
    /// </summary>
    public class AddressRestJson
    {
        public int Id { get; set; }

        public string? Street { get; set; }

        public string? Floor { get; set; }

        public string? Apartment { get; set; }

        public string? Intercom { get; set; }

        public string? Entrance { get; set; }

        public string? Latitude { get; set; }

        public string? Longitude { get; set; }

        public string? AddressComment { get; set; }
    }

    /// <summary>
    /// Body of POST/PUT api/user/address.
    /// </summary>
    public class AddressRestJsonPost
    {
        public string? Street { get; set; }

        public string? Apartment { get; set; }

        public string? Intercom { get; set; }

        public string? Entrance { get; set; }

        public string? Floor { get; set; }

        public List<string>? Phones { get; set; }

        public string? Latitude { get; set; }

        public string? Longitude { get; set; }

        public string? AddressComment { get; set; }
    }

    /// <summary>
    /// Body of api/zones/check.
    /// </summary>
    public class CoordinatesPostData
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    /// <summary>
    /// Reply of api/zones/check: whether the point lies in the delivery zone.
    /// </summary>
    public class CheckZoneResponseJson
    {
        public bool Inside { get; set; }
    }

    /// <summary>
    /// A saved card of api/user/cards: Type is the card brand, Mask the shown number.
    /// </summary>
    public class BankCard
    {
        public int Id { get; set; }

        public string? Type { get; set; }

        public string? Mask { get; set; }
    }

    /// <summary>
    /// Reply of POST api/user/cards; Model carries the 3-D Secure data when IsSuccess is false.
    /// </summary>
    public class AddBankCardFirstResult
    {
        public bool IsSuccess { get; set; }

        public ThreeDsModel? Model { get; set; }

        public class ThreeDsModel
        {
            public int TransactionId { get; set; }

            public string? AcsUrl { get; set; }

            public string? PaReq { get; set; }
        }
    }

    /// <summary>
    /// Reply of api/user/get_nearest_stock.
    /// </summary>
    public class NearestStockJson
    {
        public StockJson? Stock { get; set; }

        public class StockJson
        {
            public int Id { get; set; }
        }
    }

    /// <summary>
    /// An order of /api/v2/user/orders. StatusModel.Id 6 means delivered; Coords is [lat, lon].
    /// </summary>
    public class Order
    {
        public int Id { get; set; }

        public string? OrderNumber { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime DeliveryAt { get; set; }

        public DateTime DeliveredAt { get; set; }

        public double TotalAmount { get; set; }

        public double DeliveryPrice { get; set; }

        public double ServiceFee { get; set; }

        public string? Comment { get; set; }

        public string? ReceiptUrl { get; set; }

        public OrderStatus? StatusModel { get; set; }

        public OrderAddress? Address { get; set; }

        public List<CartItem>? CartItems { get; set; }

        public class OrderStatus
        {
            public int Id { get; set; }

            public string? DisplayName { get; set; }
        }

        public class OrderAddress
        {
            public string? Street { get; set; }

            public string? Apartment { get; set; }

            public string? Floor { get; set; }

            public string? Entrance { get; set; }

            public string? Intercom { get; set; }

            public List<double>? Coords { get; set; }
        }

        /// <summary>
        /// An ordered line: TotalPrice is the line total, InitialWeight in grams.
        /// </summary>
        public class CartItem
        {
            public int Id { get; set; }

            public string? Name { get; set; }

            public string? WeightString { get; set; }

            public double Price { get; set; }

            public string? Photo { get; set; }

            public string? Details { get; set; }

            public string? WeightType { get; set; }

            public double InitialWeight { get; set; }

            public double TotalPrice { get; set; }

            public double Quantity { get; set; }
        }
    }

    /// <summary>
    /// Reply of api/order/info: Status 5 means the courier is on the way.
    /// </summary>
    public class OrderInfo
    {
        public int Id { get; set; }

        public int Status { get; set; }

        public CourierJson? Courier { get; set; }

        public CourierLocation? Location { get; set; }

        public class CourierJson
        {
            public int Id { get; set; }

            public string? Name { get; set; }
        }

        public class CourierLocation
        {
            public double Latitude { get; set; }

            public double Longitude { get; set; }
        }
    }

    /// <summary>
    /// A restaurant of api/restaurant. MinOrder is the sum for free delivery; WorkTime days run
    /// from 0 (Monday) to 6 (Sunday) with "HH:mm" hours.
    /// </summary>
    public class Restaurant
    {
        public int Id { get; set; }

        public int PartnerId { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }

        public string? LogoMobile { get; set; }

        public double MinOrder { get; set; }

        public bool TemporarilyClosed { get; set; }

        public string? CloseReason { get; set; }

        public List<WorkTime>? WorkTime { get; set; }
    }

    /// <summary>
    /// A shop of api/supermarket; IsDeepTree means a two-level catalogue.
    /// </summary>
    public class Shop : Restaurant
    {
        public bool IsDeepTree { get; set; }
    }

    public class WorkTime
    {
        public int Day { get; set; }

        public string? WorkFrom { get; set; }

        public string? WorkTo { get; set; }
    }

    /// <summary>
    /// A line of the cart (api/cart), keyed by product id. Quantity is in kilograms for goods
    /// sold by weight; ServiceFee is the line's fee.
    /// </summary>
    public class ProductBasket
    {
        public BasketData? Data { get; set; }

        public BasketModel? Model { get; set; }

        public double ServiceFee { get; set; }

        public class BasketData
        {
            public int Id { get; set; }

            public string? Name { get; set; }

            public double Price { get; set; }

            public double DiscountPrice { get; set; }

            public double Quantity { get; set; }
        }

        public class BasketModel
        {
            public int PartnerId { get; set; }

            public string? WeightType { get; set; }

            public double InitialWeight { get; set; }

            public string? WeightString { get; set; }

            public string? Photo { get; set; }

            public string? Details { get; set; }

            public BasketPartner? Partner { get; set; }
        }

        public class BasketPartner
        {
            public double MaxServiceFee { get; set; }
        }
    }

    /// <summary>
    /// A partner of api/partner. MinOrder is a number in a string (ru-RU), the sum for free
    /// delivery in the city.
    /// </summary>
    public class Partner
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }

        public string? MinOrder { get; set; }

        public int PartnerTypeId { get; set; }
    }

    /// <summary>
    /// Delivery of one partner (api/cart/delivery): Price in the city, AdditionalCost outside
    /// it, RealPrice the delivery charged for the cart.
    /// </summary>
    public class DeliveryPartnerInfo
    {
        public double Price { get; set; }

        public double AdditionalCost { get; set; }

        public double RealPrice { get; set; }
    }
}
