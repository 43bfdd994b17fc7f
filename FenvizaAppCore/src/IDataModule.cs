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

        /// <summary>
        /// Removes the stored value of the key, so a read afterwards gives nothing for it.
        /// </summary>
        void RemoveData(DataTypes dataType);

        /// <summary>
        /// Set when the app version is below the minimal version GetMinimalVersionAsync gives.
        /// </summary>
        bool IsNeedUpdateVersion { get; set; }

        /// <summary>
        /// False while a download of the pick-up point hints is under way.
        /// </summary>
        bool IsPickUpPointsHintsDownloaded { get; }
    }
}
