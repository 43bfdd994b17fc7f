/*
 * Declares the C# face of Java com/yandex/mapkit/map/MapObject, the base type that the collection,
 * listener and visitor interfaces pass around. Each property pairs a Java getter, named isX or
 * getX, with a Java setX setter, and each accessor carries its own Register attribute and handler.
 * Tap listeners are added and removed one at a time, while the drag listener goes through a single
 * setter.
 */
namespace Com.Yandex.Mapkit.Map
{
    [global::Android.Runtime.Register("com/yandex/mapkit/map/MapObject", "", "Com.Yandex.Mapkit.Map.IMapObjectInvoker")]
    public interface IMapObject : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        bool Draggable
        {
            [global::Android.Runtime.Register("isDraggable", "()Z", "GetIsDraggableHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            get;
            // (Z)V: the setter takes a Java boolean and returns nothing. It binds to a different
            // Java method than the getter above.
            [global::Android.Runtime.Register("setDraggable", "(Z)V", "GetSetDraggable_ZHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            set;
        }

        bool IsValid
        {
            [global::Android.Runtime.Register("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            get;
        }

        /// <summary>
        /// The Java return type is BaseMapObjectCollection, surfaced as IBaseMapObjectCollection.
        /// No setter is declared, so the parent can only be read here.
        /// </summary>
        IBaseMapObjectCollection Parent
        {
            [global::Android.Runtime.Register("getParent", "()Lcom/yandex/mapkit/map/BaseMapObjectCollection;", "GetGetParentHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            get;
        }

        /// <summary>
        /// Typed as Java.Lang.Object to match the Java Object in the signature, so a value assigned
        /// from C# must be a Java.Lang.Object or a subclass of it.
        /// </summary>
        global::Java.Lang.Object UserData
        {
            [global::Android.Runtime.Register("getUserData", "()Ljava/lang/Object;", "GetGetUserDataHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            get;
            [global::Android.Runtime.Register("setUserData", "(Ljava/lang/Object;)V", "GetSetUserData_Ljava_lang_Object_Handler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            set;
        }

        bool Visible
        {
            [global::Android.Runtime.Register("isVisible", "()Z", "GetIsVisibleHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            get;
            [global::Android.Runtime.Register("setVisible", "(Z)V", "GetSetVisible_ZHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            set;
        }

        float ZIndex
        {
            // F in the JNI signature is a Java float, which matches the C# float type of ZIndex.
            [global::Android.Runtime.Register("getZIndex", "()F", "GetGetZIndexHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            get;
            [global::Android.Runtime.Register("setZIndex", "(F)V", "GetSetZIndex_FHandler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
            set;
        }

        /// <summary>
        /// Tap listeners have an add and a matching remove method, unlike the drag listener, which
        /// only has SetDragListener.
        /// </summary>
        [global::Android.Runtime.Register("addTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V", "GetAddTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
        void AddTapListener(IMapObjectTapListener p0);

        [global::Android.Runtime.Register("removeTapListener", "(Lcom/yandex/mapkit/map/MapObjectTapListener;)V", "GetRemoveTapListener_Lcom_yandex_mapkit_map_MapObjectTapListener_Handler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
        void RemoveTapListener(IMapObjectTapListener p0);

        [global::Android.Runtime.Register("setDragListener", "(Lcom/yandex/mapkit/map/MapObjectDragListener;)V", "GetSetDragListener_Lcom_yandex_mapkit_map_MapObjectDragListener_Handler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
        void SetDragListener(IMapObjectDragListener p0);

        /// <summary>
        /// Binds the same Java name, setVisible, as the Visible setter, but with the signature (Z,
        /// Animation, Callback)V. So besides the flag it takes an Animation and an ICallback, while
        /// the plain setter binds (Z)V.
        /// </summary>
        [global::Android.Runtime.Register("setVisible", "(ZLcom/yandex/mapkit/Animation;Lcom/yandex/mapkit/map/Callback;)V", "GetSetVisible_ZLcom_yandex_mapkit_Animation_Lcom_yandex_mapkit_map_Callback_Handler:Com.Yandex.Mapkit.Map.IMapObjectInvoker, AppAndroidYandexMapLite")]
        void SetVisible(bool p0, Animation p1, ICallback p2);
    }
}
