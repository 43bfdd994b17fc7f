/*
 * Gives a view press feedback. On Down it animates to _scale (0.9 by default) over _durationMs
 * (250 ms by default); on Up it animates back to full size and runs the press action. Cancel
 * restores the size without running the action, and _isDown makes each Up or Cancel match exactly
 * one Down.
 */
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class OnZoomTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        private readonly int _durationMs;
        private readonly float _scale;
        private readonly Action _actionPress;
        private volatile bool _isDown;

        public OnZoomTouchListener(int durationMs = 250, float scale = 0.9f, Action actionPress = null)
        {
            _durationMs = durationMs;
            _scale = scale;
            _actionPress = actionPress;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    if (_isDown) return true;
                    _isDown = true;
                    v.Animate().SetDuration(_durationMs).ScaleX(_scale).ScaleY(_scale);
                    break;

                case MotionEventActions.Up:
                    if (!_isDown) return true;
                    _isDown = false;
                    v.Animate().SetDuration(_durationMs).ScaleX(1f).ScaleY(1f);

                    _actionPress?.Invoke();
                    break;

                case MotionEventActions.Cancel:
                    if (!_isDown) return true;
                    _isDown = false;
                    v.Animate().SetDuration(_durationMs).ScaleX(1f).ScaleY(1f);
                    break;
            }

            // Every event is consumed, so click listeners set on the view are not called and
            // _actionPress is the only press callback.
            return true;
        }
    }
}
