/*
 * A shop with its ids, name, photo, the cost to free delivery, work days, and flags for all days
 * off, global categories and temporary closure, plus a CloseReason text.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class ShopItem
    {
        public int Id { get; set; }

        public int PartnerId { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }

        public double CostToFreeDelivery { get; set; }

        public List<WorkDayItem>? WorkDays { get; set; }

        public bool IsAllDaysOff { get; set; }

        public bool IsHaveGlobalCategories { get; set; }

        public bool IsTemporarilyClosed { get; set; }

        public string? CloseReason { get; set; }
    }
}
