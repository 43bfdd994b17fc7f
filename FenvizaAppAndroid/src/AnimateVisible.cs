/*
 * Shows or hides a view with a short scale animation. Showing makes the view visible and grows it
 * to full size; hiding shrinks it to zero and marks it Gone when the shrink ends.
 */
using Android.Views;
using System;

namespace Fenviza.AppAndroid
{
    public class AnimateVisible
    {
        public void ShowView(View view, int durationMs = 100)
        {
            if (view == null) return;

            view.ClearAnimation();
            view.Visibility = ViewStates.Visible;
            // A ViewPropertyAnimator keeps its listener for later animations, so the listener is
            // cleared here. Otherwise an earlier HideView listener would set the view Gone at the
            // end of this show.
            view.Animate()?
                .SetDuration(durationMs)?
                .ScaleX(1)?
                .ScaleY(1)?
                .SetListener(null);
        }

        public void HideView(View view, int durationMs = 100)
        {
            if (view == null) return;

            view.ClearAnimation();
            OnAnimatorListener onAnimatorListener = new OnAnimatorListener()
            {
                AnimationEnd = new Action<Android.Animation.Animator>((Android.Animation.Animator animation) =>
                {
                    view.Visibility = ViewStates.Gone;
                })
            };

            view.Animate()?
                .SetDuration(durationMs)?
                .ScaleX(0)?
                .ScaleY(0)?
                .SetListener(onAnimatorListener);
        }
    }
}
