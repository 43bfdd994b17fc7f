/*
 * A restaurant with ids, name, photo, the cost to free delivery, work days, and flags for all days
 * off or temporary closure, plus CloseReason. It has the same shape as ShopItem without
 * IsHaveGlobalCategories.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class RestaurantItem
    {
        public int Id { get; set; }

        public int PartnerId { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }

        public double CostToFreeDelivery { get; set; }

        public List<WorkDayItem>? WorkDays { get; set; }

        public bool IsAllDaysOff { get; set; }

        public bool IsTemporarilyClosed { get; set; }

        public string? CloseReason { get; set; }
    }
}
