/*
 * Holds one compile-time string constant, the iOS group name.
 */
namespace Fenviza.AppCore
{
    public class SharedConstants
    {
        public const string IosGroupName = "group.io.belvirel.domkashop.notification";
    }
}
