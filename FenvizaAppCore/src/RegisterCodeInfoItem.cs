/*
 * Result of the code registration step: a success flag and a token string.
 */
namespace Fenviza.AppCore
{
    public class RegisterCodeInfoItem
    {
        public bool IsSuccess { get; set; }

        public string? Token { get; set; }
    }
}
