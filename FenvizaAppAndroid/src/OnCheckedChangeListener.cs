/*
 * Forwards a compound button's checked-state changes, with the button and its new state, to the
 * CheckedChanged delegate. Nothing happens while that delegate is unset.
 */
using Android.Widget;

namespace Fenviza.AppAndroid
{
    public class OnCheckedChangeListener : Java.Lang.Object, CompoundButton.IOnCheckedChangeListener
    {
        public Action<CompoundButton, bool> CheckedChanged { get; set; }
        
        public void OnCheckedChanged(CompoundButton buttonView, bool isChecked)
        {
            CheckedChanged?.Invoke(buttonView, isChecked);
        }
    }
}
