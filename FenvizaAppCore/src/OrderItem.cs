/*
 * An order with its number, creation and delivery times, prices split into order, products,
 * delivery and service fee, the product list, a status text, the address, a comment and a receipt
 * URL.
 */
using System;
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class OrderItem
    {
        public int Id { get; set; }

        public string? Number { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime DeliveryAt { get; set; }

        public double OrderPrice { get; set; }

        public double ProductsPrice { get; set; }

        public double DeliveryPrice { get; set; }

        public List<ProductItem>? ProductItems { get; set; }

        /// <summary>
        /// Status here is a string, unlike the int Status in OrderInfoItem.
        /// </summary>
        public string? Status { get; set; }

        public AddressItem? Address { get; set; }

        public string? Comment { get; set; }

        public string? ReceiptUrl { get; set; }

        public double ServiceFee { get; set; }
    }
}
