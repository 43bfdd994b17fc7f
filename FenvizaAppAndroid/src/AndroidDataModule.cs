/*
 * Stores string values in a private SharedPreferences file, keyed by the name of a DataTypes
 * member, through a lazily created singleton. StartModule must run first: it opens the preferences
 * and creates the one-permit semaphore that serialises every read, write and removal. The async
 * methods do their work on a thread-pool task. A failed write is ignored, and a failed read yields
 * an empty string.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    public class AndroidDataModule : IDataModule
    {
        private static readonly object _syncInstance = new object();

        private static IDataModule _instance;

        /// <summary>
        /// One permit shared by the async and blocking methods, so only one preference access runs
        /// at a time.
        /// </summary>
        private SemaphoreSlim _syncData;

        private ISharedPreferences _sharedPreferences;

        private AndroidDataModule()
        {
        }

        public static IDataModule Instance
        {
            get
            {
                lock (_syncInstance) return _instance ?? (_instance = new AndroidDataModule());
            }
        }

        public IModule StartModule()
        {
            // Opens the preferences file named "AndroidDataModule" in private mode, readable only
            // by this app.
            _sharedPreferences = AndroidState.Instance.AppContext.GetSharedPreferences("AndroidDataModule", FileCreationMode.Private);

            _syncData = new SemaphoreSlim(1, 1);

            return Instance;
        }

        public void Dispose()
        {
            _sharedPreferences = null;
        }

        public async Task ClearDataValueAsync(DataTypes dataType)
        {
            // Clearing stores an empty string rather than removing the key; reads return empty
            // either way.
            await SetDataValueAsync(dataType, String.Empty);
        }

        public async Task SetDataValueAsync(DataTypes dataType, string value)
        {
            await Task.Run(async () =>
            {
                try
                {
                    await _syncData.WaitAsync();

                    // The enum member's name is the key, so renaming a member leaves values saved
                    // under the old name unreachable.
                    string dataName = Enum.GetName(typeof(DataTypes), dataType);

                    // Commit writes synchronously on this background thread.
                    _sharedPreferences.Edit().PutString(dataName, value).Commit();
                }
                catch (Exception e)
                {
                }
                finally
                {
                    _syncData.Release();
                }
            });
        }

        public bool IsNeedUpdateVersion { get; set; }

        // The app starts no download of pick-up point hints, so none is ever under way.
        public bool IsPickUpPointsHintsDownloaded => true;

        public void RemoveData(DataTypes dataType)
        {
            try
            {
                // Unlike the async methods, this waits by blocking. An exception from the removal
                // reaches the caller after the permit is released.
                _syncData.Wait();

                _sharedPreferences.Edit().Remove(Enum.GetName(typeof(DataTypes), dataType)).Commit();
            }
            finally
            {
                _syncData.Release();
            }
        }

        public async Task<string> GetDataValueAsync(DataTypes dataType)
        {
            string result = String.Empty;

            await Task.Run(async () =>
            {
                try
                {
                    await _syncData.WaitAsync();

                    string dataName = Enum.GetName(typeof(DataTypes), dataType);

                    // A missing key reads as an empty string, the same as a cleared one.
                    result = _sharedPreferences.GetString(dataName, string.Empty);
                }
                catch (Exception e)
                {
                    result = string.Empty;
                }
                finally
                {
                    _syncData.Release();
                }
            });

            // The awaited task has finished, so result holds the value it assigned.
            return result;
        }
    }
}
