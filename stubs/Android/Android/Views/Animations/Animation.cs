// Stand-in of Android.Views.Animations (Mono.Android): view animations keep their settings; when started, the end
// (and the listener's OnAnimationEnd) comes on the main looper after StartOffset + Duration, as background work.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views.Animations
{
    public enum Dimension { Absolute = 0, RelativeToSelf = 1, RelativeToParent = 2 }

    public partial interface IInterpolator : Android.Animation.ITimeInterpolator { }

    public abstract partial class BaseInterpolator : Java.Lang.Object, IInterpolator
    {
        public abstract float GetInterpolation(float input);
    }

    public partial class LinearInterpolator : BaseInterpolator
    {
        public override float GetInterpolation(float input) => input;
    }

    public partial class AccelerateDecelerateInterpolator : BaseInterpolator
    {
        public override float GetInterpolation(float input) => (float)(Math.Cos((input + 1) * Math.PI) / 2.0 + 0.5);
    }

    public abstract partial class Animation : Java.Lang.Object
    {
        private IAnimationListener _listener;
        private int _run;

        protected Animation() { }

        public long Duration { get; set; }
        public long StartOffset { get; set; }
        public IInterpolator Interpolator { get; set; }
        public bool FillAfter { get; set; }
        public RepeatMode RepeatMode { get; set; }
        public bool HasStarted { get; private set; }
        public bool HasEnded { get; private set; }

        public partial interface IAnimationListener : IJavaObject
        {
            void OnAnimationStart(Animation animation);
            void OnAnimationEnd(Animation animation);
            void OnAnimationRepeat(Animation animation);
        }

        public void SetAnimationListener(IAnimationListener listener) { _listener = listener; }

        public void Start() { }

        public void Cancel() { _run++; HasEnded = true; }

        /// <summary>Views hand themselves here from StartAnimation.</summary>
        internal void Run(View view)
        {
            int run = ++_run;
            HasStarted = true;
            HasEnded = false;
            Looper.MainLooper.Post(() =>
            {
                if (run != _run) return;
                _listener?.OnAnimationStart(this);
                Looper.MainLooper.Post(() =>
                {
                    if (run != _run) return;
                    HasEnded = true;
                    _listener?.OnAnimationEnd(this);
                }, StartOffset + Duration, view, background: true);
            }, 0, view, background: true);
        }
    }

    public enum RepeatMode { Restart = 1, Reverse = 2 }

    public partial class RotateAnimation : Animation
    {
        public RotateAnimation(float fromDegrees, float toDegrees) { FromDegrees = fromDegrees; ToDegrees = toDegrees; }
        public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue) : this(fromDegrees, toDegrees) { }
        public float FromDegrees { get; }
        public float ToDegrees { get; }
    }
}
