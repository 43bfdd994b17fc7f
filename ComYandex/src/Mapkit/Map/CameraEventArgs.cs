/*
 * Immutable event data carrying the map, camera position, update reason and flag passed to a
 * camera position change.
 */
using System;

namespace Com.Yandex.Mapkit.Map;

public class CameraEventArgs(IMap p0, CameraPosition p1, CameraUpdateReason p2, bool p3) : EventArgs()
{
    public IMap P0 { get; } = p0;
    public CameraPosition P1 { get; } = p1;
    public CameraUpdateReason P2 { get; } = p2;
    public bool P3 { get; } = p3;
}
