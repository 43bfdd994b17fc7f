/*
 * An order's id and numeric status, with its courier's id, name, and coordinates as doubles.
 */
namespace Fenviza.AppCore
{
    public class OrderInfoItem
    {
        public int Id { get; set; }

        public int Status { get; set; }

        public int CourierId { get; set; }

        public string? CourierName { get; set; }

        public double CourierLatitude { get; set; }

        public double CourierLongitude { get; set; }
    }
}
