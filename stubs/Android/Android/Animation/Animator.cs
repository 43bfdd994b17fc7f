// Stand-in of Android.Animation (Mono.Android): animators keep their settings; when started, the end value is set on
// the target on the main looper after the duration (background work) and the listeners are told.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Animation
{
    public partial interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    public abstract partial class Animator : Java.Lang.Object
    {
        private int _run;

        public partial interface IAnimatorListener : IJavaObject
        {
            void OnAnimationStart(Animator animation);
            void OnAnimationEnd(Animator animation);
            /// <summary>
            /// Cancel here ends the run without telling any listener, while Android's cancel calls
            /// onAnimationCancel and then onAnimationEnd.
            /// </summary>
            void OnAnimationCancel(Animator animation);
            void OnAnimationRepeat(Animator animation);
        }

        public virtual long Duration { get; set; } = 300;
        public virtual long StartDelay { get; set; }
        public bool IsRunning { get; private set; }
        public bool IsStarted => IsRunning;

        public virtual Animator SetDuration(long duration) { Duration = duration; return this; }
        /// <summary>
        /// The interpolator is ignored here, unlike Android, where it shapes the values between
        /// start and end.
        /// </summary>
        public virtual void SetInterpolator(ITimeInterpolator value) { }

        protected virtual void OnEnd() { }

        public virtual void Start()
        {
            int run = ++_run;
            IsRunning = true;
            Looper.MainLooper.Post(() =>
            {
                if (run != _run) return;
                IsRunning = false;
                OnEnd();
            }, StartDelay + Duration, this, background: true);
        }

        public virtual void Cancel()
        {
            if (!IsRunning) return;
            _run++;
            IsRunning = false;
        }

        public virtual void End()
        {
            if (!IsRunning) return;
            _run++;
            IsRunning = false;
            OnEnd();
        }
    }

    public partial class ValueAnimator : Animator
    {
        protected object[] Values { get; set; }
        /// <summary>
        /// This is always the last given value, unlike Android, where it changes with each
        /// animation frame.
        /// </summary>
        public object AnimatedValue => Values?.Length > 0 ? Values[^1] : null;
        public bool AutoCancel { get; private set; }

        public static ValueAnimator OfInt(params int[] values) => new ValueAnimator { Values = Array.ConvertAll(values, v => (object)v) };
        public new ValueAnimator SetDuration(long duration) { Duration = duration; return this; }
        public void SetAutoCancel(bool cancel) { AutoCancel = cancel; }
    }

    public sealed partial class ObjectAnimator : ValueAnimator
    {
        private Java.Lang.Object _target;
        private string _property;

        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
            => new ObjectAnimator { _target = target, _property = propertyName, Values = Array.ConvertAll(values, v => (object)v) };

        public new ObjectAnimator SetDuration(long duration) { Duration = duration; return this; }

        /// <summary>Sets the end value on the target's property named like the Java property ("progress" sets Progress).</summary>
        protected override void OnEnd()
        {
            if (_target == null || string.IsNullOrEmpty(_property) || AnimatedValue == null) return;
            var name = char.ToUpperInvariant(_property[0]) + _property.Substring(1);
            var p = _target.GetType().GetProperty(name);
            if (p?.CanWrite == true) p.SetValue(_target, Convert.ChangeType(AnimatedValue, p.PropertyType));
        }
    }
}
