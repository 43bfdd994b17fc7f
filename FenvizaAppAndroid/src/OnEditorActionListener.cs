/*
 * Reports every editor action on a text view to EditorAction, and marks the action handled only
 * when it matches ImeAction.
 */
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Fenviza.AppAndroid
{
    public class OnEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
    {
        public Action<TextView, ImeAction, KeyEvent> EditorAction { get; set; }

        public ImeAction ImeAction { get; set; }

        public bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e)
        {
            EditorAction?.Invoke(v, actionId, e);
            // Returning false for any other action lets the text view's default handling run.
            return actionId == ImeAction;
        }
    }
}
