/*
 * A partner entry with both an Id and a PartnerId, a name, a photo, and its list of work days.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class PartnerItem
    {
        public int Id { get; set; }

        public int PartnerId { get; set; }

        public string? Photo { get; set; }

        public string? Name { get; set; }

        public List<WorkDayItem>? WorkDays { get; set; }
    }
}
