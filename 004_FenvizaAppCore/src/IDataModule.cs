using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    /// <summary>
    /// Key-value store of string values keyed by DataTypes.
    /// </summary>
    public interface IDataModule : IModule
    {
        Task SetDataValueAsync(DataTypes dataType, string value);

        Task ClearDataValueAsync(DataTypes dataType);

        /// <summary>
        /// Callers must handle the case where nothing has been stored for the key.
        /// </summary>
        Task<string> GetDataValueAsync(DataTypes dataType);
    }
}
