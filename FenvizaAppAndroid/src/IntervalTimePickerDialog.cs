/*
 * Time picker dialog whose minute column steps in ten-minute intervals and whose chosen time is
 * held between a minimum and a maximum. The minute picker works on an index from 0 to 5 rather
 * than real minutes. The constructor and UpdateTime divide by ten and OnTimeChanged multiplies
 * back, so Hour and Minute report real minutes. OnAttachedToWindow relabels the minute spinner,
 * and on Android 7.0 the constructor also swaps a non-spinner picker delegate for a spinner one
 * through reflection.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using Resources = Android.Content.Res.Resources;

namespace Fenviza.AppAndroid
{
    public class IntervalTimePickerDialog : TimePickerDialog
    {
        /// <summary>
        /// Drives the minute labels, the index range and every conversion; with 10, indices 0 to 5
        /// map to 00 through 50.
        /// </summary>
        private const int TIME_PICKER_MINUTES_INTERVAL = 10;
        private const int MODE_SPINNER = 2;

        private TimePicker _timePicker;
        private readonly DateTime _minDateTime;
        private readonly DateTime _maxDateTime;

        public int Hour { get; private set; }
        public int Minute { get; private set; }

        public IntervalTimePickerDialog(
            Context context, int themeResId, IOnTimeSetListener listener, int hourOfDay, int minute, 
            bool is24HourView, int minHour, int minMinute, int maxHour, int maxMinute) : 
            base(context, themeResId, listener, hourOfDay, minute / TIME_PICKER_MINUTES_INTERVAL, is24HourView)
        {
            // Receives the index, not the minute: minute 37 becomes index 3, shown as 30.
            FixSpinner(context, hourOfDay, minute / TIME_PICKER_MINUTES_INTERVAL, is24HourView);

            _minDateTime = new DateTime(1970, 1, 1, minHour, minMinute, 0);
            _maxDateTime = new DateTime(1970, 1, 1, maxHour, maxMinute, 0);

            // Until the first time change, Hour and Minute report the lower bound, not the initial
            // time.
            Hour = minHour;
            Minute = minMinute;           
        }

        private void FixSpinner(Context context, int hourOfDay, int minute, bool is24HourView)
        {
            // Runs only on API 24. If the resolved timePickerMode is spinner but the picker's
            // delegate is not the spinner delegate, the delegate is replaced. Any failure is
            // swallowed and the picker stays as built.
            if (Build.VERSION.SdkInt == BuildVersionCodes.N)
            {
                try
                {
                    var systemResources = Java.Lang.Class.ForName("com.android.internal.R$styleable");
                    var timePickerStyleableId = (int[])systemResources.GetField("TimePicker").Get(null);
                    var typedArray = context.ObtainStyledAttributes(null, timePickerStyleableId, 16843933, 0);
                    var timePickerModeStyleableId = systemResources.GetField("TimePicker_timePickerMode").GetInt(null);
                    // The mode defaults to spinner when the attribute is absent.
                    var mode = typedArray.GetInt(timePickerModeStyleableId, MODE_SPINNER);
                    typedArray.Recycle();

                    if (mode == MODE_SPINNER)
                    {
                        var timePicker = (TimePicker)FindField(Java.Lang.Class.FromType(typeof(TimePickerDialog)), Java.Lang.Class.FromType(typeof(TimePicker)), "mTimePicker").Get(this);
                        var delegateClassName = Java.Lang.Class.ForName("android.widget.TimePicker$TimePickerDelegate");
                        var delegateField = FindField(Java.Lang.Class.FromType(typeof(TimePicker)), delegateClassName, "mDelegate");

                        var defaultValue = delegateField.Get(timePicker);
                        var spinnerDelegateClassName = Java.Lang.Class.ForName("android.widget.TimePickerSpinnerDelegate");
                        if (defaultValue.Class != spinnerDelegateClassName)
                        {
                            delegateField.Set(timePicker, null); // throw out the TimePickerClockDelegate!
                            timePicker.RemoveAllViews(); // remove the TimePickerClockDelegate views

                            // Instantiate a TimePickerSpinnerDelegate
                            var arguments = new Java.Lang.Class[] { Java.Lang.Class.FromType(typeof(TimePicker)), Java.Lang.Class.FromType(typeof(Context)), Java.Lang.Class.FromType(typeof(Android.Util.IAttributeSet)), Java.Lang.Class.ForName("java.lang.Integer").GetField("TYPE").Get(null) as Java.Lang.Class, Java.Lang.Class.ForName("java.lang.Integer").GetField("TYPE").Get(null) as Java.Lang.Class };
                            // The constructor is looked up with the picker, context, attribute set
                            // and two ints, matching the values passed to NewInstance below.
                            var constructor = spinnerDelegateClassName.GetConstructor(arguments);
                            constructor.Accessible = true;
                            defaultValue = constructor.NewInstance(new Java.Lang.Object[] { timePicker, context, null, 16843933, 0 });
                            delegateField.Set(timePicker, defaultValue);

                            // Set up the TimePicker again, with the TimePickerSpinnerDelegate
                            timePicker.SetIs24HourView(new Java.Lang.Boolean(is24HourView));
                            // hourOfDay and minute are the constructor's values, the minute
                            // already an index. The dialog is registered as listener again so its
                            // OnTimeChanged keeps receiving changes.
                            timePicker.Hour = hourOfDay;
                            timePicker.Minute = minute;
                            timePicker.SetOnTimeChangedListener(this);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the declared field with the expected name, made accessible. Failing that, it
        /// returns the first declared field of fieldClass's type, and otherwise null.
        /// </summary>
        private static Java.Lang.Reflect.Field FindField(Java.Lang.Class objectClass, Java.Lang.Class fieldClass, string expectedName)
        {
            try
            {
                var field = objectClass.GetDeclaredField(expectedName);
                field.Accessible = true;
                return field;
            }
            catch (Java.Lang.NoSuchFieldException)
            { /* ignore */ }

            // search for it if it wasn't found under the expected ivar name
            foreach (var searchField in objectClass.GetDeclaredFields())
            {
                if (searchField.Type == fieldClass)
                {
                    searchField.Accessible = true;
                    return searchField;
                }
            }
            return null;
        }

        public override void OnTimeChanged(TimePicker? view, int hourOfDay, int minute)
        {
            base.OnTimeChanged(view, hourOfDay, minute);

            // Converts the spinner index to minutes before comparing with the bounds, e.g. index 4
            // becomes 40.
            minute = minute * TIME_PICKER_MINUTES_INTERVAL;
            var newValue = new DateTime(1970, 1, 1, hourOfDay, minute, 0);

            if (newValue < _minDateTime)
            {
                hourOfDay = _minDateTime.Hour;
                minute = _minDateTime.Minute;
                UpdateTime(_minDateTime.Hour, _minDateTime.Minute);
            }

            // Both checks use the unclamped value. With a maximum of 18:00, choosing 18:30 calls
            // UpdateTime(18, 0), which sets the spinner index to 0.
            if (newValue > _maxDateTime)
            {
                hourOfDay = _maxDateTime.Hour;
                minute = _maxDateTime.Minute;
                UpdateTime(_maxDateTime.Hour, _maxDateTime.Minute);
            }

            Hour = hourOfDay;
            Minute = minute;
        }

        /// <summary>
        /// Takes real minutes and writes the index straight to the picker. The Hour and Minute
        /// setters need API 23, so on older versions nothing changes. It relies on _timePicker,
        /// which is set in OnAttachedToWindow.
        /// </summary>
        public override void UpdateTime(int hourOfDay, int minuteOfHour)
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                _timePicker.Hour = hourOfDay;
                _timePicker.Minute = minuteOfHour / TIME_PICKER_MINUTES_INTERVAL;
            }
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            try
            {
                // The picker and its minute column are found by android resource names rather than
                // public ids. A Java exception during this setup is swallowed, leaving the minute
                // column as built.
                _timePicker = (TimePicker)this.FindViewById(Resources.System.GetIdentifier("timePicker", "id", "android"));
                NumberPicker minutePicker = (NumberPicker)_timePicker.FindViewById(Resources.System.GetIdentifier("minute", "id", "android"));

                minutePicker.MinValue = 0;
                // With a ten-minute step the range is 0 to 5, and the labels are 00, 10, 20, 30,
                // 40 and 50, one per index.
                minutePicker.MaxValue = (60 / TIME_PICKER_MINUTES_INTERVAL) - 1;
                List<string> displayedValues = new List<string>();
                for (int i = 0; i < 60; i += TIME_PICKER_MINUTES_INTERVAL)
                    displayedValues.Add(string.Format("{0:d2}", i));
                minutePicker.SetDisplayedValues(displayedValues.ToArray());
            }
            catch (Java.Lang.Exception) { }
        }
    }
}
