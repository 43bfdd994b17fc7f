/*
 * Carries the integer passed to an arrow tap to event handlers.
 */
using System;

namespace Com.Yandex.Mapkit.Map;
public class ArrowTapEventArgs : global::System.EventArgs {

	public ArrowTapEventArgs (int p0)
	{
		this.p0 = p0;
	}

	int p0;
	public int P0 {
		get { return p0; }
	}
}
