using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares async reads of the current and the last known location.
    /// </summary>
    public interface ILocationModule : IModule
    {
        Task<Location> GetCurrentLocationAsync();

        Task<Location> GetLastKnownLocationAsync();
    }
}
