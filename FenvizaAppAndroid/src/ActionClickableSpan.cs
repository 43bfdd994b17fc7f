/*
 * Lets callers plug click handling and text styling into a span as delegates; an unset delegate
 * makes that callback do nothing, and no default link styling is applied.
 */
using Android.Text;
using Android.Text.Style;
using Android.Views;
using System;

namespace Fenviza.AppAndroid
{
    public class ActionClickableSpan : ClickableSpan
    {
        public Action<View> Click { get; set; }
        public Action<TextPaint> UpdateDrawStatePaint { get; set; }

        public override void OnClick(View widget)
        {
            Click?.Invoke(widget);
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            UpdateDrawStatePaint?.Invoke(ds);
        }
    }
}
