/*
 * Adapts Animator.IAnimatorListener to four settable delegates for cancel, end, repeat and start,
 * so callers can attach plain lambdas to an animator instead of writing a listener class. Each
 * callback forwards the animator to its delegate and does nothing when that delegate is null.
 */
using Android.Animation;

namespace Fenviza.AppAndroid
{
    public class OnAnimatorListener : Java.Lang.Object, Animator.IAnimatorListener
    {
        public Action<Animator> AnimationCancel { get; set; }
        public Action<Animator> AnimationEnd { get; set; }
        public Action<Animator> AnimationRepeat { get; set; }
        public Action<Animator> AnimationStart { get; set; }
        
        public void OnAnimationCancel(Animator animation)
        {
            AnimationCancel?.Invoke(animation);
        }

        public void OnAnimationEnd(Animator animation)
        {
            AnimationEnd?.Invoke(animation);
        }

        public void OnAnimationRepeat(Animator animation)
        {
            AnimationRepeat?.Invoke(animation);
        }

        public void OnAnimationStart(Animator animation)
        {
            AnimationStart?.Invoke(animation);
        }
    }
}
