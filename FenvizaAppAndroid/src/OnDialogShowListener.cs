/*
 * Runs the Show delegate with the dialog when a dialog is shown.
 */
using Android.Content;

namespace Fenviza.AppAndroid;

public class OnDialogShowListener : Java.Lang.Object, IDialogInterfaceOnShowListener
{
    public Action<IDialogInterface> Show { get; set; }

    public void OnShow(IDialogInterface dialog)
    {
        Show?.Invoke(dialog);
    }
}
