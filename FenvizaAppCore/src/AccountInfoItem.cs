/*
 * Holds an account's id, name and phone, plus a balance that may be null.
 */
namespace Fenviza.AppCore
{
    public class AccountInfoItem
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Phone { get; set; }

        public double? Balance { get; set; }
    }
}
