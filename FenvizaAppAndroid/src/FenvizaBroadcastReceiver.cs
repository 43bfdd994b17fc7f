/*
 * Turns incoming push broadcasts into system notifications, unless the push status saved in the
 * app's private preferences is missing or set to Disable. OnReceive reads the title, body, image
 * address and push id from the intent extras. It builds a one-shot pending intent that reopens
 * MainActivity with action "click_push" and that id, and creates the notification channel on
 * Android 8 and later. It then keeps the broadcast open with GoAsync while GetImageAsync downloads
 * the picture on a worker thread through GetImagesStreamAsync. The notification gets a picture
 * style when a bitmap was decoded and a text style otherwise.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Fenviza.AppCore;
using AndroidX.Core.App;

namespace Fenviza.AppAndroid
{
    [BroadcastReceiver(Enabled = true, Exported = true, Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(["com.google.android.c2dm.intent.RECEIVE"])]
    public class FenvizaBroadcastReceiver : BroadcastReceiver
    {
        public const string TAG = "FenvizaBroadcastReceiver";
        public const string CHANNEL_ID = "FenvizaBroadcastReceiverChannel";

        /// <summary>
        /// The counter is static: Android creates a new receiver for each broadcast, and each push
        /// gets its own notification id instead of replacing the previous one.
        /// </summary>
        private static int _notificationID = 100;

        public override async void OnReceive(Context context, Intent intent)
        {
            if (intent.Extras == null)
            {
                return;
            }

            // The preferences file name must match the one the data module writes the push status
            // into, or the status is never found.
            var sharedPreferences = context.GetSharedPreferences(nameof(AndroidDataModule), FileCreationMode.Private);
            if (sharedPreferences == null)
            {
                return;
            }

            string enumString = Enum.GetName(typeof(DataTypes), DataTypes.PushStatus);
            string pushStatusString = sharedPreferences.GetString(enumString, string.Empty);
            // With no stored push status every push is dropped, so nothing is shown until a status
            // has been saved.
            if (string.IsNullOrEmpty(pushStatusString))
            {
                return;
            }

            // Only Disable suppresses the notification; any other stored value lets it through.
            if (Enum.Parse<PushStatusTypes>(pushStatusString) == PushStatusTypes.Disable)
            {
                return;
            }

            string title = string.Empty;
            string body = string.Empty;
            string imageUrl = string.Empty;
            int pushId = -1;
            // Keys absent from the extras leave their defaults: empty text, no image, and push id
            // -1.
            foreach (var key in intent.Extras.KeySet())
            {
                switch (key)
                {
                    case "gcm.notification.title":
                        title = intent.Extras.GetString(key);
                        break;
                    case "gcm.notification.body":
                        body = intent.Extras.GetString(key);
                        break;
                    case "imageUrl":
                        imageUrl = intent.Extras.GetString(key);
                        break;
                    case "id":
                        // A missing or non-numeric id becomes -1, which MainActivity passes on
                        // unchanged when the push is tapped.
                        if (!int.TryParse(intent.Extras.GetString(key) ?? "-1", out pushId))
                        {
                            pushId = -1;
                        }
                        break;
                }
            }

            // MainActivity reads "action" and "id" back in OnStart or OnNewIntent to report the
            // push click.
            var notificationIntent = new Intent(context, typeof(MainActivity))
                .SetAction("click_push");
            notificationIntent.PutExtra("action", "click_push");
            notificationIntent.PutExtra("id", pushId);

            // Android 12 and later require a pending intent to declare its mutability, so
            // Immutable is added only there.
            var flags = OperatingSystem.IsAndroidVersionAtLeast((int)BuildVersionCodes.S) ?
                PendingIntentFlags.OneShot | PendingIntentFlags.Immutable | PendingIntentFlags.UpdateCurrent :
                PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent;
            // The request code is the counter before this push's increment: with the counter at
            // 100, the pending intent gets 100 and the notification gets 101. Distinct request
            // codes keep UpdateCurrent from overwriting an earlier notification's extras.
            var pendingIntent = PendingIntent.GetActivity(context, _notificationID, notificationIntent, flags);

            if (OperatingSystem.IsAndroidVersionAtLeast((int)BuildVersionCodes.O))
            {
                CreateNotificationChannel(context);
            }

            // Taken before the await, so a push arriving meanwhile does not change this one's id.
            int notificationID = ++_notificationID;

            // GoAsync keeps the broadcast alive after OnReceive returns, while the image downloads,
            // until Finish.
            var pendingResult = GoAsync();
            try
            {
                // The bitmap is null when the address is empty or the download or decode fails,
                // and the notification is then text only.
                Bitmap bitmap = await GetImageAsync(imageUrl);
                var builder = new NotificationCompat.Builder(context, CHANNEL_ID)
                    .SetSmallIcon(Resource.Drawable.Logo)
                    .SetStyle(new NotificationCompat.BigTextStyle())
                    .SetContentTitle(title)
                    .SetContentText(body)
                    .SetAutoCancel(true)
                    .SetContentIntent(pendingIntent);

                if (bitmap != null)
                {
                    // This replaces the text style set on the builder above, so a picture push
                    // shows the image when expanded.
                    builder.SetStyle(new NotificationCompat.BigPictureStyle()
                        .BigPicture(bitmap));
                    builder.SetLargeIcon(bitmap);
                }
                else
                {
                    builder.SetStyle(new NotificationCompat.BigTextStyle());
                }

                var notificationManager = NotificationManagerCompat.From(context);
                notificationManager.Notify(notificationID, builder.Build());
            }
            finally
            {
                // Finishing in finally ends the held broadcast even if building or posting the
                // notification throws.
                pendingResult.Finish();
            }
        }

        /// <summary>
        /// Failures are swallowed, so a missing channel does not stop the notification from being
        /// posted.
        /// </summary>
        private void CreateNotificationChannel(Context context)
        {
            try
            {
                var channel = new NotificationChannel(CHANNEL_ID, TAG, NotificationImportance.Default);
                NotificationManager notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
                notificationManager!.CreateNotificationChannel(channel);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Resolves to null on any failure, and closes the stream whether or not decoding
        /// succeeded.
        /// </summary>
        private async Task<Bitmap> GetImageAsync(string url)
        {
            return await Task.Run(async () =>
            {
                try
                {
                    var stream = await GetImagesStreamAsync(url);
                    // DecodeStream returns null for a null stream or for data that is not an
                    // image.
                    var image = BitmapFactory.DecodeStream(stream);

                    if (image == null)
                    {
                        stream?.Close();
                        stream?.Dispose();
                        return null;
                    }

                    stream?.Close();
                    stream?.Dispose();

                    return image;
                }
                catch
                {
                    return null;
                }
            });
        }

        /// <summary>
        /// Resolves to null when the request fails, including for an empty or malformed address,
        /// because the exception is swallowed.
        /// </summary>
        private async Task<Stream> GetImagesStreamAsync(string url)
        {
            return await Task.Run(async () =>
            {
                Stream stream = null;
                using var httpClient = new HttpClient();
                try
                {
                    stream = await httpClient.GetStreamAsync(url);
                }
                catch
                {

                }
                return stream;
            });
        }
    }
}
