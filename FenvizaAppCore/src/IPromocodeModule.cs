using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares async storing and reading of a single PromocodeItem.
    /// </summary>
    public interface IPromocodeModule : IModule
    {
        Task SetPromocodeAsync(PromocodeItem promocode);

        Task<PromocodeItem> GetPromocodeAsync();
    }
}
