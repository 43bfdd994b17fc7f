/*
 * A time window given as a minimum and a maximum hour-and-minute pair.
 */
namespace Fenviza.AppCore
{
    public class BoundsDeliveryItem
    {
        public int MinHour { get; set; }

        public int MinMinute { get; set; }

        public int MaxHour { get; set; }

        public int MaxMinute { get; set; }
    }
}
