using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Declares async storing and reading of one ProductItem rather than a list.
    /// </summary>
    public interface ISingleProductModule : IModule
    {
        Task SetSingleProductAsync(ProductItem addresses);

        Task<ProductItem> GetSingleProductAsync();
    }
}
