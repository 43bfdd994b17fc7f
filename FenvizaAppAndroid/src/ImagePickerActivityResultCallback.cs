/*
 * Handles the result of an image pick: reads the chosen content into memory and rejects files over
 * the size limit. It then uploads the bytes to the support chat for the current account, appends
 * the returned messages to the stored chat and notifies the fragment module. A progress indicator
 * is shown during the upload.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using AndroidX.Activity.Result;
using Fenviza.AppCore;
using System.IO;

namespace Fenviza.AppAndroid
{
    public class ImagePickerActivityResultCallback : Java.Lang.Object, IActivityResultCallback
    {
        /// <summary>
        /// The limit is in bytes and decimal: 10,000,000 bytes rather than 10 MiB.
        /// </summary>
        private const int IMAGE_MAX_SIZE = 10000000; // 10 MB

        public async void OnActivityResult(Java.Lang.Object result)
        {
            var activityResult = result as ActivityResult;
            // Cancelled or failed picks end here without any message.
            if (activityResult.ResultCode != (int)Result.Ok)
            {
                return;
            }

            var imageUri = activityResult?.Data?.Data;
            if (imageUri == null)
            {
                return;
            }

            // Получение входного потока для выбранного файла
            using Stream input = MainActivity.Instance.ContentResolver.OpenInputStream(imageUri);
            if (input == null)
            {
                // Обработка ошибки
                Toast.MakeText(MainActivity.Instance, "Не удалось загрузить изображение", ToastLength.Long).Show();
                return;
            }

            // Копирование входного потока в выходной поток
            using MemoryStream imageStream = new MemoryStream();
            // The whole file is read before the size check, so an oversized file is still fully
            // loaded into memory.
            await input.CopyToAsync(imageStream);
            var byteArray = imageStream.ToArray();

            if (byteArray.Length > IMAGE_MAX_SIZE)
            {
                Toast.MakeText(MainActivity.Instance, "Размер изображения должен быть меньше 10 МБ", ToastLength.Long).Show();
                return;
            }

            // The indicator stays until both the upload and the chat update have finished.
            FragmentSupportChat.Instance.ShowProgressIndicator();

            var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            var chat = await AndroidState.Instance.ConnectorModule.SendImageSupportChatAsync(accountInfo.Id, byteArray);

            // The connector returns only the sent picture; it is added to a copy of the stored chat.
            await AndroidState.Instance.SupportChatModule.SetSupportChatAsync([.. await AndroidState.Instance.SupportChatModule.GetSupportChatAsync(), .. chat]);
            // Runs only after the merged list has been saved.
            AndroidState.Instance.FragmentModule.OnSupportChatUpdate();

            FragmentSupportChat.Instance.HideProgressIndicator();

            input?.Flush();
            input?.Close();

            imageStream?.Flush();
            imageStream?.Close();
        }
    }
}
