/*
 * Result of checking a promocode: an outcome kind and error text, plus the code's type, message,
 * partner ids, discount percentage and partner type. Apart from the first field, its fields match
 * PromocodeItem's.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class CheckPromocodeResultItem
    {
        public CheckPromocodeResultTypes CheckPromocodeResultType { get; set; }

        public string? Error { get; set; }

        public int PromocodeType { get; set; }

        public string? Message { get; set; }

        public string? Code { get; set; }

        public List<int>? PartnerIds { get; set; }

        public int DiscountPercentage { get; set; }

        public int PartnerTypeId { get; set; }
    }
}
