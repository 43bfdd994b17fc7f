/*
 * Hands the picker, the chosen hour (0 to 23) and the minute from a time picker dialog to TimeSet,
 * if it is set.
 */
using Android.App;
using Android.Widget;

namespace Fenviza.AppAndroid;

public class OnTimeSetListener : Java.Lang.Object, TimePickerDialog.IOnTimeSetListener
{
    public Action<TimePicker, int, int> TimeSet { get; set; }

    public void OnTimeSet(TimePicker view, int hourOfDay, int minute)
    {
        TimeSet?.Invoke(view, hourOfDay, minute);
    }
}
