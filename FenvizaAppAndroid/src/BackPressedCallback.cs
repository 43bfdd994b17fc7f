/*
 * Forwards each handled back press to the BackPressed action; with no action set, the press is
 * consumed silently while the callback is enabled.
 */
using AndroidX.Activity;
using System;

namespace Fenviza.AppAndroid
{
    public class BackPressedCallback : OnBackPressedCallback
    {
        public Action BackPressed { get; set; }

        public BackPressedCallback(bool enabled) : base(enabled) { }

        public override void HandleOnBackPressed()
        {
            BackPressed?.Invoke();
        }
    }
}
