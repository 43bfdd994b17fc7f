// Stand-in of Android.Views.ViewPropertyAnimator (Mono.Android): the target values are set on the view and the
// listener's end (and WithEndAction) run on the main looper once the duration has passed.
using System;
using Android.Animation;
using Android.OS;

namespace Android.Views
{
    public partial class ViewPropertyAnimator : Java.Lang.Object
    {
        private readonly View _view;
        private Action<View> _pending;
        private Animator.IAnimatorListener _listener;
        private Action _endAction;
        private int _run;
        private bool _scheduled;

        internal ViewPropertyAnimator(View view) { _view = view; }

        public long Duration { get; private set; } = 300;
        public long StartDelay { get; private set; }

        public ViewPropertyAnimator SetDuration(long duration) { Duration = duration; return this; }
        /// <summary>
        /// The interpolator is ignored. Android uses it to shape the animation's timing.
        /// </summary>
        public ViewPropertyAnimator SetInterpolator(ITimeInterpolator interpolator) => this;
        public ViewPropertyAnimator SetListener(Animator.IAnimatorListener listener) { _listener = listener; return this; }
        public ViewPropertyAnimator WithEndAction(Action action) { _endAction = action; Schedule(); return this; }
        public ViewPropertyAnimator ScaleX(float value) => To(v => v.ScaleX = value);
        public ViewPropertyAnimator ScaleY(float value) => To(v => v.ScaleY = value);
        public ViewPropertyAnimator Alpha(float value) => To(v => v.Alpha = value);
        public ViewPropertyAnimator TranslationX(float value) => To(v => v.TranslationX = value);
        public ViewPropertyAnimator TranslationY(float value) => To(v => v.TranslationY = value);
        public ViewPropertyAnimator Rotation(float value) => To(v => v.Rotation = value);
        public ViewPropertyAnimator X(float value) => To(v => v.X = value);
        public ViewPropertyAnimator Y(float value) => To(v => v.Y = value);
        public void Start() => Schedule();
        public void Cancel()
        {
            if (!_scheduled) return;
            _run++;
            _scheduled = false;
            _pending = null;
            var l = _listener;
            // The listener gets null as the animator argument, where Android passes the animator
            // it runs.
            l?.OnAnimationCancel(null);
            l?.OnAnimationEnd(null);
        }

        private ViewPropertyAnimator To(Action<View> set)
        {
            _pending += set;
            Schedule();
            return this;
        }

        /// <summary>Like Android, the animation starts on the next turn of the looper with the settings made by then.</summary>
        private void Schedule()
        {
            if (_scheduled) return;
            _scheduled = true;
            int run = ++_run;
            Looper.MainLooper.Post(() =>
            {
                if (run != _run) return;
                var listener = _listener;
                var end = _endAction;
                var set = _pending;
                _pending = null;
                _endAction = null;
                _scheduled = false;
                listener?.OnAnimationStart(null);
                Looper.MainLooper.Post(() =>
                {
                    // The properties jump straight to their targets once the delay and duration
                    // have passed, where Android moves them frame by frame.
                    set?.Invoke(_view);
                    listener?.OnAnimationEnd(null);
                    end?.Invoke();
                }, StartDelay + Duration, _view);
            }, 0, _view);
        }
    }
}
