// Stand-in of Android.Opengl.GLSurfaceView (Mono.Android): named for its IRenderer interface; nothing is rendered.
using Android.Runtime;
using Javax.Microedition.Khronos.Egl;
using Javax.Microedition.Khronos.Opengles;

namespace Android.Opengl
{
    public partial class GLSurfaceView
    {
        public partial interface IRenderer : IJavaObject
        {
            void OnDrawFrame(IGL10 gl);
            void OnSurfaceChanged(IGL10 gl, int width, int height);
            void OnSurfaceCreated(IGL10 gl, EGLConfig config);
        }
    }
}
