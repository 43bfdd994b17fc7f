/*
 * Time picker dialog that keeps the chosen time between a minimum and a maximum. When a change
 * falls outside, it snaps the picker back to the nearest bound and exposes the result through Hour
 * and Minute.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using System;

namespace Fenviza.AppAndroid
{
    public class BoundTimePickerDialog : TimePickerDialog
    {
        private readonly DateTime _minDateTime;
        private readonly DateTime _maxDateTime;

        public int Hour { get; private set; }
        public int Minute { get; private set; }

        public BoundTimePickerDialog(Context context, int themeResId, IOnTimeSetListener listener, int hourOfDay, int minute, bool is24HourView, int minHour, int minMinute, int maxHour, int maxMinute) : 
            base (context, themeResId, listener, hourOfDay, minute, is24HourView) 
        {
            // Both bounds share a fixed date, so only the time of day is compared; an hour or
            // minute out of range throws from the DateTime constructor.
            _minDateTime = new DateTime(1970, 1, 1, minHour, minMinute, 0);
            _maxDateTime = new DateTime(1970, 1, 1, maxHour, maxMinute, 0);

            // Until the first time change, Hour and Minute report the initial
            // hourOfDay and minute.
            Hour = hourOfDay;
            Minute = minute;         
        }

        public override void OnTimeChanged(TimePicker? view, int hourOfDay, int minute)
        {
            base.OnTimeChanged(view, hourOfDay, minute);

            var newValue = new DateTime(1970, 1, 1, hourOfDay, minute, 0);

            // Example: with a minimum of 08:30, choosing 07:45 resets the picker to 08:30 and sets
            // Hour and Minute to 8 and 30.
            if (newValue < _minDateTime)
            {
                hourOfDay = _minDateTime.Hour;
                minute = _minDateTime.Minute;
                UpdateTime(_minDateTime.Hour, _minDateTime.Minute);
            }

            if (newValue > _maxDateTime)
            {
                hourOfDay = _maxDateTime.Hour;
                minute = _maxDateTime.Minute;
                UpdateTime(_maxDateTime.Hour, _maxDateTime.Minute);
            }

            Hour = hourOfDay;
            Minute = minute;
        }
    }
}
