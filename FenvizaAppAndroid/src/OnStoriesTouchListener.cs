/*
 * Turns taps on a view into left or right actions. A press is recorded on Down, and on Up the
 * touch's x position is compared with the width passed in to pick the left or right callback.
 * After either callback the whole activity window is made untouchable for 500 ms, then a handler
 * on the main looper restores touch. Cancel only clears the pressed state, and every event is
 * consumed, so the view's own touch handling never runs.
 */
using Android.App;
using Android.OS;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class OnStoriesTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        private readonly float _screenWidth;
        private readonly Action _actionPressLeft;
        private readonly Action _actionPressRight;
        /// <summary>
        /// Pairs each Up or Cancel with one earlier Down: a second Down is ignored, and an Up or
        /// Cancel without a Down does nothing.
        /// </summary>
        private volatile bool _isDown;

        public OnStoriesTouchListener(float screenWidth, Action actionPressLeft = null, Action actionPressRight = null)
        {
            _screenWidth = screenWidth;
            _actionPressLeft = actionPressLeft;
            _actionPressRight = actionPressRight;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            var handler = new Handler(Looper.MainLooper);

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    if (_isDown) return true;
                    _isDown = true;
                    break;

                case MotionEventActions.Up:
                    if (!_isDown) return true;
                    _isDown = false;

                    // GetX is relative to the view, and _screenWidth acts as the split point. With
                    // 540 passed in, a tap at x 300 runs the left action and one at x 600 runs the
                    // right action.
                    if (e.GetX() < _screenWidth)
                    {
                        _actionPressLeft?.Invoke();
                        // Выполняем задачу, если тап совершен по левой части экрана
                        MainActivity.Instance.Window.SetFlags(WindowManagerFlags.NotTouchable, WindowManagerFlags.NotTouchable);
                        // While the flag is set, taps in the next 500 ms reach no view, so a quick
                        // second tap cannot fire another action.
                        handler.PostDelayed(() =>
                        {
                            MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);
                        }, 500);
                    }
                    else
                    {
                        _actionPressRight?.Invoke();
                        // Выполняем задачу, если тап совершен по правой части экрана
                        MainActivity.Instance.Window.SetFlags(WindowManagerFlags.NotTouchable, WindowManagerFlags.NotTouchable);
                        handler.PostDelayed(() =>
                        {
                            MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);
                        }, 500);
                    }
                    break;

                case MotionEventActions.Cancel:
                    if (!_isDown) return true;
                    _isDown = false;
                    break;
            }

            return true;
        }
    }
}
