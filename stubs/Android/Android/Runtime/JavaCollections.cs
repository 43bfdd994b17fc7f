// Stand-in of Android.Runtime.JavaList, JavaDictionary and JavaCollection (Mono.Android): managed lists and maps copied to and from java.util collections in the stand-in VM.
using System;
using System.Collections;
using System.Collections.Generic;
using JavaVM;

namespace Android.Runtime
{
    public partial class JavaCollection : Java.Lang.Object
    {
        public JavaCollection() { }
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaList.FromJniHandle(handle, transfer);
        public static IntPtr ToLocalJniHandle(ICollection items) => items == null ? IntPtr.Zero : VM.NewLocalRef(VM.ToJavaList(items));
    }

    public partial class JavaList : Java.Lang.Object
    {
        public JavaList() { }
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Copies the elements into a new ArrayList, so later changes on either side are not
        /// shared; Mono.Android instead returns a JavaList that wraps the Java list itself.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (VM.Deref(handle) is not IEnumerable items)
                return null;
            var list = new ArrayList();
            foreach (var item in items)
                list.Add(VM.ToManaged(item, typeof(Java.Lang.Object)));
            VM.Release(handle, transfer);
            return list;
        }

        public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : VM.NewLocalRef(VM.ToJavaList(items));
    }

    public partial class JavaList<T> : JavaList
    {
        public JavaList() { }
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (VM.Deref(handle) is not IEnumerable items)
                return null;
            var list = new List<T>();
            foreach (var item in items)
                list.Add((T)VM.ToManaged(item, typeof(T)));
            VM.Release(handle, transfer);
            return list;
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : VM.NewLocalRef(VM.ToJavaList((IEnumerable)items));
    }

    public partial class JavaDictionary : Java.Lang.Object
    {
        public JavaDictionary() { }
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Copies the entries into a Hashtable rather than returning a JavaDictionary bound to the
        /// Java map as Mono.Android does, so edits do not reach the map.
        /// </summary>
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (VM.Deref(handle) is not IDictionary map)
                return null;
            var dict = new Hashtable();
            foreach (DictionaryEntry e in map)
                dict[VM.ToManaged(e.Key, typeof(Java.Lang.Object))] = VM.ToManaged(e.Value, typeof(Java.Lang.Object));
            VM.Release(handle, transfer);
            return dict;
        }

        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => dictionary == null ? IntPtr.Zero : VM.NewLocalRef(VM.ToJavaMap(dictionary));
    }

    public partial class JavaDictionary<K, V> : JavaDictionary
    {
        public JavaDictionary() { }
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (VM.Deref(handle) is not IDictionary map)
                return null;
            var dict = new Dictionary<K, V>();
            foreach (DictionaryEntry e in map)
                dict[(K)VM.ToManaged(e.Key, typeof(K))] = (V)VM.ToManaged(e.Value, typeof(V));
            VM.Release(handle, transfer);
            return dict;
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
                return IntPtr.Zero;
            var map = new Hashtable();
            foreach (var e in dictionary)
                map[e.Key] = e.Value;
            return VM.NewLocalRef(VM.ToJavaMap(map));
        }
    }
}
