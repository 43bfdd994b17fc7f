/*
 * Reports only whether creating an order succeeded.
 */
namespace Fenviza.AppCore
{
    public class CreateOrderResultItem
    {
        public bool IsSuccess { get; set; }
    }
}
