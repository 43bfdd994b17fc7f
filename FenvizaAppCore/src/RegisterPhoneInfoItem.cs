/*
 * Reports only whether the phone registration step succeeded.
 */
namespace Fenviza.AppCore
{
    public class RegisterPhoneInfoItem
    {
        public bool IsSuccess { get; set; }
    }
}
