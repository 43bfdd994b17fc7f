/*
 * Event data holding one ICluster, which may be null, set once in the constructor and exposed
 * read-only.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map
{
	public partial class ClusterEventArgs : global::System.EventArgs
	{

		public ClusterEventArgs (global::Com.Yandex.Mapkit.Map.ICluster? p0)
		{
			this.p0 = p0;
		}
		global::Com.Yandex.Mapkit.Map.ICluster? p0;
		public global::Com.Yandex.Mapkit.Map.ICluster? P0 {
			get { return p0; }
		}

	}
}
