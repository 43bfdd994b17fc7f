/*
 * Passes the picker and the chosen year, zero-based month and day from a date picker dialog to
 * DateSet, if it is set.
 */
using Android.App;
using Android.Widget;

namespace Fenviza.AppAndroid;

public class OnDateSetListener : Java.Lang.Object, DatePickerDialog.IOnDateSetListener
{
    public Action<DatePicker, int, int, int> DateSet { get; set; }

    public void OnDateSet(DatePicker view, int year, int month, int dayOfMonth)
    {
        DateSet?.Invoke(view, year, month, dayOfMonth);
    }
}
