/*
 * Loads images by path through the connector module's image stream, decodes them to Android
 * bitmaps and shrinks any image larger than 900 by 900 pixels. The public GetImageAsync runs each
 * load on the thread pool and lets at most seven loads run at once. OnGetImageAsync either decodes
 * the image directly or, when caching is asked for, first looks for a copy in the app cache
 * directory and writes a PNG copy after a fresh download. One semaphore serialises cache writes,
 * and a lock serialises directory creation.
 */
using Android.Graphics;
using Android.Util;
using AndroidX.Fragment.App;
using Fenviza.AppCore;
using Java.IO;
using Java.Util;
using Java.Util.Zip;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    public class AndroidImagesModule : IImagesModule
    {
        /// <summary>
        /// Upper bounds for a bitmap's width and height. GetScaleBitmap shrinks anything beyond
        /// either bound while keeping the aspect ratio.
        /// </summary>
        private const int MAX_WIDTH = 900;
        private const int MAX_HEIGHT = 900;

        /// <summary>
        /// Guards the exists-then-create step on cache directories when several loads share one
        /// folder.
        /// </summary>
        private readonly object _syncMkdirs = new object();
        /// <summary>
        /// Lets only one load at a time check for and write a cache file.
        /// </summary>
        private readonly SemaphoreSlim _syncImage = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Caps concurrent loads at seven. Each call to the public GetImageAsync takes one slot and
        /// returns it after OnGetImageAsync finishes.
        /// </summary>
        private readonly SemaphoreSlim _syncImageEntries = new SemaphoreSlim(7, 7);

        #region SINGLETON

        private static readonly object _syncInstance = new object();
        private static IImagesModule _instance = null;
        private AndroidImagesModule() { }
        public static IImagesModule Instance
        {
            get
            {
                lock (_syncInstance)
                    return _instance ?? (_instance = new AndroidImagesModule());
            }
        }

        #endregion

        public IModule StartModule()
        {
            return Instance;
        }

        public void Dispose()
        {

        }

        /// <summary>
        /// Uncached path: downloads and decodes the image without touching the disk. Any exception
        /// during decoding or scaling gives null, and the stream is closed and disposed on every
        /// path.
        /// </summary>
        private async Task<Bitmap> GetImageAsync(string path)
        {
            Stream stream = await AndroidState.Instance.ConnectorModule.GetImagesStreamAsync(path);
            Bitmap bitmap = null;
            try
            {
                bitmap = BitmapFactory.DecodeStream(stream);
                if (bitmap == null)
                {
                    stream?.Close();
                    stream?.Dispose();
                    return null;
                }
                if (bitmap.Width > MAX_WIDTH || bitmap.Height > MAX_HEIGHT)
                {
                    bitmap = GetScaleBitmap(bitmap);
                }
            }
            catch (Exception)
            {
                bitmap = null;
            }
            stream?.Close();
            stream?.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Returns the decoded Bitmap as object. It returns null when the path is empty, nothing
        /// could be decoded or the download failed.
        /// </summary>
        public async Task<object> GetImageAsync(string path, bool isCache = false)
        {
            return await Task.Run(async () =>
            {
                await _syncImageEntries.WaitAsync();
                var bitmap =  await OnGetImageAsync(path, isCache);
                _syncImageEntries.Release();
                return bitmap;
            });
        }

        /// <summary>
        /// The one-argument call below binds to the private GetImageAsync(string), not back to the
        /// public overload with its optional parameter.
        /// </summary>
        private async Task<Bitmap> OnGetImageAsync(string path, bool isCache = false)
        {
            Bitmap bitmap = null;

            FileStream fileStream = null;
            Stream stream = null;

            Java.IO.File dirImage;
            Java.IO.File tempImage = null;

            try
            {
                if (string.IsNullOrEmpty(path)) return null;

                if (!isCache) return await GetImageAsync(path);

                // For "/img/items/42.jpg", name is "42.jpg" and nameWithoutType is "jpg", the text
                // after the last dot. dirImage becomes the cache directory plus "/img/items/42",
                // and dir becomes the cache directory plus "/img/items". Replace removes every
                // match, not only the trailing one.
                var name = path.Split('/').LastOrDefault();
                var nameWithoutType = name.Split('.').LastOrDefault();

                dirImage = new Java.IO.File($"{AndroidState.Instance.AppContext.CacheDir.CanonicalPath}{path.Replace($".{nameWithoutType}", "")}");
                var dir = new Java.IO.File($"{AndroidState.Instance.AppContext.CacheDir.CanonicalPath}{path.Replace($"/{name}", "")}");

                lock (_syncMkdirs)
                {
                    if (!dir.Exists()) dir.Mkdirs();
                }

                // A cached copy is decoded straight from disk, with no download, scaling or
                // rewrite.
                if (dirImage.Exists()) return BitmapFactory.DecodeFile(dirImage.CanonicalPath);

                stream = await AndroidState.Instance.ConnectorModule.GetImagesStreamAsync(path);
                if (stream == null) return null;

                bitmap = BitmapFactory.DecodeStream(stream);
                if (bitmap == null)
                {
                    stream?.Close();
                    return null;
                }

                if (bitmap.Width > MAX_WIDTH || bitmap.Height > MAX_HEIGHT)
                {
                    bitmap = GetScaleBitmap(bitmap);
                }
                if (bitmap == null)
                {
                    if (stream != null) stream.Close();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // A failure before the cache step returns whatever bitmap was decoded so far,
                // possibly null, and writes no cache file.
                Log.Error("GetImageAsync", ex.Message);

                stream?.Close();

                return bitmap;
            }

            try
            {
                await _syncImage.WaitAsync();

                // If another load has already written this file, the decoded bitmap is still returned.
                if (dirImage.Exists()) return bitmap;

                // The file is written under a temporary name and renamed only once complete.
                tempImage = new Java.IO.File($"{dirImage.CanonicalPath}.tmp");
                fileStream = new FileStream(tempImage.CanonicalPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                var written = bitmap.Compress(Bitmap.CompressFormat.Png, 100, fileStream);
                fileStream.Close();
                // When compression reports failure or the rename fails, the temporary file is
                // removed. The in-memory bitmap is still returned.
                if (!written || !tempImage.RenameTo(dirImage)) tempImage.Delete();

                return bitmap;
            }
            catch (Exception ex)
            {
                Log.Error("GetImageAsync", ex.Message);
                fileStream?.Close();
                tempImage?.Delete();
            }
            finally
            {
                // The finally block also runs for the early return above, so the download stream
                // is closed and the semaphore released on each exit from this block.
                fileStream?.Close();

                stream?.Close();

                _syncImage.Release();
            }

            return bitmap;
        }

        /// <summary>
        /// Returns a new scaled copy. A null input is returned as is.
        /// </summary>
        private Bitmap GetScaleBitmap(Bitmap bitmap)
        {
            if (bitmap == null) return bitmap;

            // One factor is used for both axes: the smaller of 900/width and 900/height. For an
            // 1800 by 1200 bitmap that is min(0.5, 0.75) = 0.5, giving 900 by 600. The last
            // argument of CreateBitmap turns on filtering while resampling.
            var ratio = System.Math.Min(MAX_WIDTH / (float)bitmap.Width, MAX_HEIGHT / (float)bitmap.Height);
            Matrix matrix = new Matrix();
            matrix.PostScale(ratio, ratio);

            return Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
        }
    }
}
