/*
 * Loading animation for an image view that runs the drawable's frame animation while rotating the
 * view in repeated quarter turns. Each quarter turn, on ending, starts the next one, so the chain
 * runs until StopAnimation cancels the token. Stopping takes effect at the end of the current
 * quarter turn, when the chain checks the token.
 */
using Android.Graphics.Drawables;
using Android.Views.Animations;
using AndroidX.AppCompat.Widget;
using Fenviza.AppCore;
using System.Threading;

namespace Fenviza.AppAndroid
{
    public class GrayFourPointAnimation : ILoadAnimation
    {
        /// <summary>
        /// Puts the rotation pivot at the view's center on both axes.
        /// </summary>
        private const float RELATIVE_TO_SELF = 0.5f;
        private const float FULL_ANGLE = 360;
        private const float END_ANGLE = 90;
        private const float ZERO_ANGLE = 0;
        /// <summary>
        /// Each quarter turn waits 600 ms and then rotates over 400 ms, so one quarter turn
        /// completes per second.
        /// </summary>
        private const long START_OFFSET = 600;
        private const long DURATION = 400;

        private readonly AppCompatImageView _imageView;
        private CancellationTokenSource _tokenSource;

        public GrayFourPointAnimation(AppCompatImageView imageView)
        {
            _imageView = imageView;
        }

        public void StartAnimation()
        {
            _tokenSource = new CancellationTokenSource();

            var animationDrawable = _imageView?.Drawable as AnimationDrawable;
            animationDrawable?.Start();

            _imageView.StartAnimation(AnimationRotate90());
        }

        public void StopAnimation()
        {
            _tokenSource?.Cancel();

            var animationDrawable = _imageView?.Drawable as AnimationDrawable;
            animationDrawable?.Stop();
        }

        private Animation AnimationRotate90(float from = ZERO_ANGLE)
        {
            var rotateAnim = new RotateAnimation(from, from + END_ANGLE, Dimension.RelativeToSelf, RELATIVE_TO_SELF, Dimension.RelativeToSelf, RELATIVE_TO_SELF)
            {
                StartOffset = START_OFFSET,
                Duration = DURATION,
                Interpolator = new LinearInterpolator(),
                FillAfter = true
            };

            rotateAnim.SetAnimationListener(new OnAnimationListener()
            {
                AnimationEnd = new System.Action<Animation>((Animation animation) =>
                {
                    // The field is read when each step ends, so the token source from the latest
                    // StartAnimation is the one checked.
                    if (_tokenSource.Token.IsCancellationRequested)
                    {
                        _imageView?.ClearAnimation();
                        return;
                    }

                    var nextAngle = from + END_ANGLE;

                    // Angles run 0, 90, 180, 270. After 270 the next value would be 360, which
                    // exceeds 270 and wraps to 0, the same orientation.
                    if (nextAngle > FULL_ANGLE - END_ANGLE)
                        nextAngle = ZERO_ANGLE;

                    _imageView.StartAnimation(AnimationRotate90(nextAngle));
                })
            });

            return rotateAnim;
        }
    }
}
