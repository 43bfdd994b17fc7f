// Stand-in of the Java side of Yandex MapKit's entry points (com.yandex.mapkit.MapKitFactory, MapKit, Animation,
// com.yandex.runtime.image.ImageProvider): MapKit is a renderer, so these keep what they are given; nothing is drawn.
using System;

namespace JavaVM.Yandex
{
    [JavaClass("com/yandex/mapkit/MapKitFactory")]
    public partial class MapKitFactory : JavaObject
    {
        static readonly object sync = new object();
        static MapKit instance;

        public static string ApiKey { get; private set; }
        public static object Context { get; private set; }

        public static object InvokeStatic(string member, object[] args)
        {
            switch (member)
            {
                case "setApiKey.(Ljava/lang/String;)V":
                    ApiKey = (string)args[0];
                    return null;
                case "initialize.(Landroid/content/Context;)V":
                    Context = args[0];
                    return Instance;
                case "getInstance.()Lcom/yandex/mapkit/MapKit;":
                    return Instance;
                default:
                    return null;
            }
        }

        public static MapKit Instance
        {
            get
            {
                lock (sync)
                    return instance ??= (MapKit)VM.New("com/yandex/mapkit/internal/MapKitBinding", "()V");
            }
        }
    }

    // onStart/onStop keep "started"; setApiKey keeps the key.
    [JavaClass("com/yandex/mapkit/internal/MapKitBinding", "com/yandex/mapkit/MapKit")]
    public partial class MapKit : JavaBean
    {
        public bool Started { get; private set; }

        public override object Invoke(string member, object[] args)
        {
            switch (member)
            {
                case "onStart.()V": Started = true; return null;
                case "onStop.()V": Started = false; return null;
                default: return base.Invoke(member, args);
            }
        }
    }

    [JavaClass("com/yandex/mapkit/Animation", "com/yandex/runtime/bindings/Serializable")]
    public partial class Animation : JavaBean
    {
        public override void Init(string signature, object[] args) { base.Init(signature, args); Keep(args, "type", "duration"); }
    }

    // The image providers made from a bitmap, a resource, a file or an asset keep their source; getImage gives back a bitmap given.
    [JavaClass("com/yandex/runtime/image/internal/SourceImageProvider", "com/yandex/runtime/image/ImageProvider")]
    public partial class ImageProvider : JavaBean
    {
        public static object InvokeStatic(string member, object[] args)
        {
            if (!member.StartsWith("from"))
                return null;
            var provider = (ImageProvider)VM.New("com/yandex/runtime/image/internal/SourceImageProvider", member.Substring(member.IndexOf('.') + 1), args);
            provider.SetField("id", member.Substring(0, member.IndexOf('.')) + ":" + provider.GetHashCode().ToString("x"));
            if (member.StartsWith("fromBitmap."))
                provider.SetField("image", args[0]);
            return provider;
        }
    }

    // Static calls on com.yandex.runtime.image.ImageProvider (fromBitmap, fromResource ...).
    [JavaClass("com/yandex/runtime/image/ImageProvider")]
    public abstract partial class ImageProviderClass : JavaObject
    {
        public static object InvokeStatic(string member, object[] args) => ImageProvider.InvokeStatic(member, args);
    }
}
