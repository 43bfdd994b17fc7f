/*
 * Builds and shows an alert dialog from the title, message and up to two optional buttons set on
 * the properties. Once the dialog is shown, it restyles the window with the app's rounded
 * background, fonts and button text color.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;
using System;

namespace Fenviza.AppAndroid
{
    public class AlertDialogFenviza
    {
        public string Title { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Gates the positive button: its text and action are ignored while this is false.
        /// </summary>
        public bool IsSetPositiveButton { get; set; }
        public string PositiveButtonText { get; set; }
        public Action PositiveButtonAction { get; set; }

        public bool IsSetNegativeButton { get; set; }
        public string NegativeButtonText { get; set; }
        public Action NegativeButtonAction { get; set; }

        public void Show(Context context)
        {
            var builder = new AlertDialog.Builder(context);

            builder.SetTitle(Title);
            builder.SetMessage(Message);

            if (IsSetPositiveButton)
            {
                // With a null action the button still appears, and like any AlertDialog button a
                // click dismisses the dialog.
                builder.SetPositiveButton(PositiveButtonText, (s, e) =>
                {
                    PositiveButtonAction?.Invoke();
                });
            }

            if (IsSetNegativeButton)
            {
                builder.SetNegativeButton(NegativeButtonText, (s, e) =>
                {
                    NegativeButtonAction?.Invoke();
                });
            }

            var dialog = builder.Create();
            // Styling comes after Show because the dialog's title, message and button views are
            // only set up once it is shown.
            dialog.Show();

            dialog.Window.SetBackgroundDrawableResource(Resource.Drawable.corners_dialog);

            // The title view has no public id, so it is looked up by name in the android package.
            // Each lookup can yield null and is checked before use.
            var titleText = dialog?.Window?.FindViewById<TextView>(context.Resources.GetIdentifier("alertTitle", "id", "android"));
            var message = dialog?.Window?.FindViewById<TextView>(Android.Resource.Id.Message);
            // Button1, Button2 and Button3 are the positive, negative and neutral buttons. No
            // neutral button is added here, so button3 is styled only if present.
            var button1 = dialog?.Window?.FindViewById<Button>(Android.Resource.Id.Button1);
            var button2 = dialog?.Window?.FindViewById<Button>(Android.Resource.Id.Button2);
            var button3 = dialog?.Window?.FindViewById<Button>(Android.Resource.Id.Button3);

            var typefaceBold = ResourcesCompat.GetFont(context, Resource.Font.Gimlet_Bold);
            var typefaceRegular = ResourcesCompat.GetFont(context, Resource.Font.Gimlet_Regular);

            if (message != null) message.SetTypeface(typefaceRegular, TypefaceStyle.Normal);
            if (titleText != null) titleText.SetTypeface(typefaceBold, TypefaceStyle.Normal);
            if (button1 != null) button1.SetTypeface(typefaceBold, TypefaceStyle.Normal);
            if (button2 != null) button2.SetTypeface(typefaceBold, TypefaceStyle.Normal);
            if (button3 != null) button3.SetTypeface(typefaceBold, TypefaceStyle.Normal);

            // Shrinks the title by ten percent in pixels, e.g. 20 px becomes 18 px.
            if (titleText != null) titleText.SetTextSize(Android.Util.ComplexUnitType.Px, titleText.TextSize * 0.9f);

            if (button1 != null) button1.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.AppThemeTextColor)));
            if (button2 != null) button2.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.AppThemeTextColor)));
            if (button3 != null) button3.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.AppThemeTextColor)));
        }
    }
}
