/*
 * A promocode's state: whether one exists, message and error text, the code itself, the partner
 * ids listed with it, its type, its discount percentage and its partner type.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class PromocodeItem
    {
        public bool IsExistPromocode { get; set; }

        public string? Message { get; set; }

        public string? Error { get; set; }

        public string? Code { get; set; }

        public List<int>? PartnerIds { get; set; }

        public int PromocodeType { get; set; }

        public int DiscountPercentage { get; set; }

        public int PartnerTypeId { get; set; }
    }
}
