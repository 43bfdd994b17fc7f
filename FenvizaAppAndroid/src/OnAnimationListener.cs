/*
 * Bridges Android's animation listener interface to three settable delegates, so a caller can hook
 * only the start, repeat or end events it needs. Any delegate left null is skipped, and that
 * callback then does nothing.
 */
using Android.Views.Animations;

namespace Fenviza.AppAndroid
{
    public class OnAnimationListener : Java.Lang.Object, Animation.IAnimationListener
    {
        public Action<Animation> AnimationStart { get; set; }
        public Action<Animation> AnimationRepeat { get; set; }
        public Action<Animation> AnimationEnd { get; set; }


        public void OnAnimationStart(Animation animation)
        {
            AnimationStart?.Invoke(animation);
        }

        public void OnAnimationRepeat(Animation animation)
        {
            AnimationRepeat?.Invoke(animation);
        }

        public void OnAnimationEnd(Animation animation)
        {
            AnimationEnd?.Invoke(animation);
        }
    }
}
