// Stand-in of Javax.Microedition.Khronos.Opengles.IGL10 (Mono.Android): named by the renderer callbacks; nothing is drawn.
using Android.Runtime;

namespace Javax.Microedition.Khronos.Opengles
{
    [Register("javax/microedition/khronos/opengles/GL", "", "")]
    public partial interface IGL : IJavaObject
    {
    }

    [Register("javax/microedition/khronos/opengles/GL10", "", "")]
    public partial interface IGL10 : IGL
    {
    }
}
