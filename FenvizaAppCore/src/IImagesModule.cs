using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares async image loading by path; isCache defaults to false, and the result is object.
    /// </summary>
    public interface IImagesModule : IModule
    {
        Task<object> GetImageAsync(string path, bool isCache = false);
    }
}
