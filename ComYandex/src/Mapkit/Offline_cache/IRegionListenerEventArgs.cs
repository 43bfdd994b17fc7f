/*
 * Two event-argument types carry the single int from a region listener callback unchanged:
 * RegionProgressEventArgs for a progress report and RegionStateChangedEventArgs for a state
 * change. Each exposes the value read-only through P0.
 */
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Graphics;
using Android.OS;
using Android.Locations;
using Android.Webkit;
using Android.Content;
using Android.Graphics.Pdf;
using Android.Hardware.Usb;
using Android.Media;
using Android.Views.Accessibility;
using Android.Text;
using Java.Nio;
using Java.Lang;
using System;

namespace Com.Yandex.Mapkit.Offline_cache
{
	// event generator
	public class RegionProgressEventArgs : global::System.EventArgs {

		public RegionProgressEventArgs (int p0)
		{
			this.p0 = p0;
		}
		/// <summary>
		/// Set only by the constructor, so the value a handler reads is the one the callback passed
		/// in.
		/// </summary>
		int p0;

		public int P0 {
			get {
				return p0;
			}
		}
	}


	// event generator
	public class RegionStateChangedEventArgs : global::System.EventArgs {

		public RegionStateChangedEventArgs (int p0)
		{
			this.p0 = p0;
		}
		int p0;

		public int P0 {
			get {
				return p0;
			}
		}
	}
}
