/*
 * Event data pairing a possibly-null ICluster, fixed at construction, with a Handled flag.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map
{
	public partial class ClusterTapEventArgs : global::System.EventArgs
	{

		public ClusterTapEventArgs (bool handled, global::Com.Yandex.Mapkit.Map.ICluster? p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			// Unlike P0, Handled can be changed after construction by any code holding these
			// arguments.
			set { handled = value; }
		}

		global::Com.Yandex.Mapkit.Map.ICluster? p0;
		public global::Com.Yandex.Mapkit.Map.ICluster? P0 {
			get { return p0; }
		}

	}
}
