/*
 * Result of adding a bank card: a success flag, a transaction id, and optional AcsUrl and PaReq
 * strings.
 */
namespace Fenviza.AppCore
{
    public class AddBankCardResultItem
    {
        public bool IsSuccess { get; set; }

        public int TransactionId { get; set; }

        public string? AcsUrl { get; set; }

        public string? PaReq { get; set; }
    }
}
