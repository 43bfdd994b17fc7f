/*
 * Forwards the three text-change callbacks to optional delegates: before and during a change with
 * the start position and counts, and after it with the edited text. Unset delegates are skipped.
 */
using Android.Text;

using Java.Lang;

namespace Fenviza.AppAndroid
{
    public class OnTextWatcher : Java.Lang.Object, ITextWatcher
    {
        public Action<IEditable> OnAfterTextChanged { get; set; }
        public Action<ICharSequence, int, int, int> OnBeforeTextChanged { get; set; }
        public Action<ICharSequence, int, int, int> TextChanged { get; set; }
        
        public void AfterTextChanged(IEditable? s)
        {
            OnAfterTextChanged?.Invoke(s);
        }

        public void BeforeTextChanged(ICharSequence? s, int start, int count, int after)
        {
            OnBeforeTextChanged?.Invoke(s, start, count, after);
        }
        
        public void OnTextChanged(ICharSequence? s, int start, int before, int count)
        {
            // The framework supplies start, before and count here, an order that differs from
            // BeforeTextChanged's start, count and after.
            TextChanged?.Invoke(s, start, before, count);
        }
    }
}
