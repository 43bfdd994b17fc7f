// Stand-in of Android.Opengl.GLSurfaceView (Mono.Android): named for its IRenderer interface; nothing is rendered.
using Android.Runtime;

namespace Android.Opengl
{
    public partial class GLSurfaceView
    {
        public partial interface IRenderer : IJavaObject
        {
        }
    }
}
