// Stand-in of the Java VM behind JNIEnv and Java.Interop (no Android here): a table of handles naming
// Java-side objects, the Java-side classes written in C# under JavaVM/ (found by their [JavaClass] name),
// and calls into managed peers through their [Register] connector methods, as on Android.
// A call that no Java-side class answers returns the type's default value.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;
using Java.Interop;

namespace JavaVM
{
    // Names the Java class (and its superclasses and interfaces) that a Java-side class answers for.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name, params string[] supers) { Name = name; Supers = supers; }
        public string Name { get; }
        public string[] Supers { get; }
    }

    // A Java object of the stand-in VM. A class written for a JNI name answers its constructors
    // (Init) and methods (Invoke, by encoded member "name.(sig)ret"); anything else gets the default.
    public partial class JavaObject
    {
        public JavaClass Class { get; internal set; }
        internal IntPtr Handle;
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        // The constructor's signature and arguments, kept as given.
        public string Signature { get; private set; }
        public object[] Args { get; private set; } = Array.Empty<object>();

        public virtual void Init(string signature, object[] args) { Signature = signature; Args = args; }

        public virtual object Invoke(string member, object[] args) => null;

        public object GetField(string name) { lock (fields) return fields.TryGetValue(name, out var v) ? v : null; }
        public void SetField(string name, object value) { lock (fields) fields[name] = value; }

        // The managed object that stands for this one, if one was made.
        public Java.Lang.Object Peer => VM.PeerOf(Handle);

        public override string ToString() => Class.Name.Replace('/', '.') + "@" + GetHashCode().ToString("x");
    }

    // A Java enum constant of a class no Java-side class is written for.
    public sealed partial class JavaEnumConstant : JavaObject
    {
        public JavaEnumConstant(string name, int ordinal) { Name = name; Ordinal = ordinal; }
        public string Name { get; }
        public int Ordinal { get; }

        public override object Invoke(string member, object[] args) => member switch
        {
            "name.()Ljava/lang/String;" or "toString.()Ljava/lang/String;" => Name,
            "ordinal.()I" => Ordinal,
            _ => null,
        };

        public override string ToString() => Name;
    }

    public sealed partial class JavaClass
    {
        internal IntPtr Handle;
        readonly Type impl;
        readonly MethodInfo staticCall, staticField;
        internal readonly ConcurrentDictionary<string, JavaEnumConstant> Constants = new ConcurrentDictionary<string, JavaEnumConstant>();

        internal JavaClass(string name, string[] supers, Type impl)
        {
            Name = name;
            Supers = supers ?? Array.Empty<string>();
            this.impl = impl;
            if (impl != null)
            {
                const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
                staticCall = impl.GetMethod("InvokeStatic", flags, null, new[] { typeof(string), typeof(object[]) }, null);
                staticField = impl.GetMethod("GetStaticField", flags, null, new[] { typeof(string) }, null);
            }
        }

        public string Name { get; }
        public string[] Supers { get; }
        public bool IsWritten => impl != null && !impl.IsAbstract;

        internal JavaObject NewInstance() => IsWritten ? (JavaObject)Activator.CreateInstance(impl, true) : new JavaObject();
        internal object InvokeStatic(string member, object[] args) => staticCall?.Invoke(null, new object[] { member, args });
        internal object GetStaticField(string member) => staticField?.Invoke(null, new object[] { member });

        public bool IsA(string name)
        {
            if (name == Name || name == "java/lang/Object")
                return true;
            foreach (var s in Supers)
                if (s == name || VM.FindClass(s).IsA(name))
                    return true;
            return false;
        }

        public override string ToString() => "class " + Name.Replace('/', '.');
    }

    public static partial class VM
    {
        /// <summary>
        /// A fixed value here, passed to connectors as their JNIEnv argument; a real JNIEnv pointer
        /// belongs to one thread and points at the JNI function table.
        /// </summary>
        public static readonly IntPtr JniEnv = new IntPtr(0x7e57);

        sealed class Entry
        {
            public object Strong;                        // the Java-side value
            public WeakReference<Java.Lang.Object> Self; // or a managed object that is its own Java side
            public WeakReference<Java.Lang.Object> Peer; // the managed object standing for it
            public bool Value;                           // a string, array or collection: freed with its local ref
            public bool Pending;                         // a managed-only peer whose object is not bound yet
            public object Target => Strong ?? (Self != null && Self.TryGetTarget(out var o) ? o : null);
        }

        static readonly object sync = new object();
        static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry>();
        static long next = 0x10000;
        static readonly ConcurrentDictionary<string, JavaClass> classes = new ConcurrentDictionary<string, JavaClass>();
        static readonly List<string> methods = new List<string>();
        static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr>();

        static VM()
        {
            foreach (var t in typeof(VM).Assembly.GetTypes())
                if (t.GetCustomAttribute<JavaClassAttribute>() is JavaClassAttribute a)
                    classes[a.Name] = new JavaClass(a.Name, a.Supers, t);
        }

        // ---- handles ----

        static IntPtr Add(Entry e)
        {
            lock (sync)
            {
                var h = new IntPtr(next += 8);
                table[h] = e;
                // Now and then forget the handles of managed objects that have been collected.
                if ((next & 0x7fff) == 0)
                    foreach (var dead in table.Where(x => x.Value.Self != null && x.Value.Target == null).Select(x => x.Key).ToList())
                        table.Remove(dead);
                return h;
            }
        }

        static Entry Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (sync)
                return table.TryGetValue(handle, out var e) ? e : null;
        }

        // The Java-side value a handle names: a JavaObject, a JavaClass, a string, an array, a
        // collection, a boxed value, or a managed object that is its own Java side.
        public static object Deref(IntPtr handle) => Get(handle)?.Target;

        public static Java.Lang.Object PeerOf(IntPtr handle)
        {
            var e = Get(handle);
            return e?.Peer != null && e.Peer.TryGetTarget(out var p) ? p : null;
        }

        // A handle for a Java-side value; objects keep one handle, values get a new local one.
        public static IntPtr NewLocalRef(object value)
        {
            switch (value)
            {
                case null: return IntPtr.Zero;
                case Java.Lang.Object peer: return peer.Handle;
                case IJavaObject other: return other.Handle;
                case JavaObject jo:
                    lock (sync)
                        if (jo.Handle == IntPtr.Zero)
                            jo.Handle = Add(new Entry { Strong = jo });
                    return jo.Handle;
                case JavaClass jc:
                    lock (sync)
                        if (jc.Handle == IntPtr.Zero)
                            jc.Handle = Add(new Entry { Strong = jc });
                    return jc.Handle;
                default:
                    // A value entry lives until DeleteLocalRef or Release frees it, and nothing
                    // frees it when a call returns, unlike JNI, which drops a native frame's local
                    // references on return.
                    return Add(new Entry { Strong = value, Value = true });
            }
        }

        public static JniObjectReference Ref(object value) => new JniObjectReference(NewLocalRef(value), JniObjectReferenceType.Local);

        /// <summary>
        /// Only value entries are freed; the handle of an object, a class or a managed peer stays
        /// valid afterwards, unlike JNI, where a deleted local reference must not be used again.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (sync)
                if (table.TryGetValue(handle, out var e) && e.Value)
                    table.Remove(handle);
        }

        public static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteLocalRef(handle);
        }

        // The handle of a managed object that is its own Java side (built by Java.Lang.Object()).
        public static IntPtr SelfHandle(Java.Lang.Object self)
            => Add(new Entry { Self = new WeakReference<Java.Lang.Object>(self), Peer = new WeakReference<Java.Lang.Object>(self) });

        // A managed object outside Java.Lang.Object (a Java.Lang.Throwable) that is its own Java side.
        public static IntPtr ObjectHandle(object self) => Add(new Entry { Strong = self });

        // A boxed value (Java.Lang.String, Integer ...) whose Java side is the value.
        public static IntPtr ValueHandle(object value, Java.Lang.Object peer)
            => Add(new Entry { Strong = value, Peer = new WeakReference<Java.Lang.Object>(peer) });

        // Java.Lang.Object.SetHandle: the managed object now stands for the handle's Java object.
        public static void BindPeer(IntPtr handle, Java.Lang.Object peer)
        {
            if (handle == IntPtr.Zero)
                return;
            lock (sync)
            {
                if (!table.TryGetValue(handle, out var e))
                    table[handle] = e = new Entry { Self = new WeakReference<Java.Lang.Object>(peer) };
                if (e.Pending)
                {
                    e.Pending = false;
                    e.Self = new WeakReference<Java.Lang.Object>(peer);
                }
                if (e.Peer == null || !e.Peer.TryGetTarget(out _))
                    e.Peer = new WeakReference<Java.Lang.Object>(peer);
            }
        }

        // ---- classes ----

        public static JavaClass FindClass(string name) => classes.GetOrAdd(name, n => new JavaClass(n, null, null));

        /// <summary>
        /// Any name gets a class, made on demand when unknown, so this never fails the way JNI
        /// FindClass does with NoClassDefFoundError.
        /// </summary>
        public static IntPtr ClassHandle(string name) => NewLocalRef(FindClass(name));

        /// <summary>
        /// Every name and signature gets an id, counted from 1 in order of first request and tied
        /// to no class; JNI GetMethodID instead looks the method up in a class and fails with
        /// NoSuchMethodError when it is absent.
        /// </summary>
        public static IntPtr MethodId(string name, string signature)
        {
            var key = name + "." + signature;
            lock (methods)
            {
                if (!methodIds.TryGetValue(key, out var id))
                {
                    methods.Add(key);
                    methodIds[key] = id = new IntPtr(methods.Count);
                }
                return id;
            }
        }

        public static string ClassNameOf(object target)
        {
            switch (target)
            {
                case null: return "java/lang/Object";
                case JavaObject jo: return jo.Class.Name;
                case JavaClass: return "java/lang/Class";
                case string: return "java/lang/String";
                case IDictionary: return "java/util/HashMap";
                // Every array, primitive ones included, is named as an Object array here, whereas
                // Java names an int[] "[I" and a byte[] "[B".
                case Array: return "[Ljava/lang/Object;";
                case IList: return "java/util/ArrayList";
                case bool: return "java/lang/Boolean";
                case int: return "java/lang/Integer";
                case long: return "java/lang/Long";
                case double: return "java/lang/Double";
                case float: return "java/lang/Float";
                // A short or char falls through to JniNameOf, which finds no [Register] on it and
                // gives java/lang/Object, where Java would name java/lang/Short or
                // java/lang/Character.
                case sbyte: return "java/lang/Byte";
            }
            return JniNameOf(target.GetType());
        }

        // The Java class of a managed type: its own [Register] name or its nearest registered base's.
        public static string JniNameOf(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                    return r.Name;
            return "java/lang/Object";
        }

        public static JavaClass FindClassIfKnown(string name)
            => classes.TryGetValue(name, out var c) ? c : RegisteredTypes(name).Any() ? FindClass(name) : null;

        public static bool IsInstanceOf(object target, JavaClass cls)
        {
            // A null target gives false here, whereas JNI IsInstanceOf returns true for a null
            // object, since null casts to any class.
            if (target == null)
                return false;
            if (cls == null || cls.Name == "java/lang/Object")
                return true;
            if (target is JavaObject jo)
                return jo.Class.IsA(cls.Name);
            if (target is Java.Lang.Object || target is IJavaObject)
                return RegisteredNames(target.GetType()).Contains(cls.Name);
            var name = ClassNameOf(target);
            return name == cls.Name
                || (target is string && cls.Name == "java/lang/CharSequence")
                || (target is IList && (cls.Name == "java/util/List" || cls.Name == "java/util/Collection"))
                || (target is IDictionary && cls.Name == "java/util/Map");
        }

        static IEnumerable<string> RegisteredNames(Type type)
        {
            foreach (var t in new[] { type }.Concat(type.GetInterfaces()))
                for (var b = t; b != null; b = b.BaseType)
                    if (b.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                        yield return r.Name;
        }

        public static JavaObject EnumConstant(string className, string name)
        {
            var cls = FindClass(className);
            // Ordinals count constants in the order they are first asked for, so they need not
            // match Java's declaration order: if SECONDS of TimeUnit is asked for first it gets 0
            // here, while Java gives it 3.
            return cls.Constants.GetOrAdd(name, n => { lock (cls.Constants) return new JavaEnumConstant(n, cls.Constants.Count) { Class = cls }; });
        }

        // ---- construction ----

        public static IntPtr StartCreateInstance(string className, Type managedPeerType, Type declaringType)
        {
            var cls = FindClass(className);
            // A managed subclass of a class with no Java side written here is its own Java side.
            if (!cls.IsWritten && declaringType != null && declaringType != managedPeerType)
                return Add(new Entry { Pending = true });
            var jo = cls.NewInstance();
            jo.Class = cls;
            return NewLocalRef(jo);
        }

        // A Java-side object made by Java-side code (a getter's new value, a factory's product).
        public static JavaObject New(string className, string signature, params object[] args)
        {
            var cls = FindClass(className);
            var jo = cls.NewInstance();
            jo.Class = cls;
            jo.Init(signature, args);
            return jo;
        }

        public static void FinishCreateInstance(IntPtr handle, string signature, IntPtr args)
        {
            if (Deref(handle) is JavaObject jo)
                jo.Init(signature, ReadArgs(signature, args));
        }

        // ---- calls ----

        // Managed code calling a Java method through JniPeerMembers. Virtual calls on a managed object
        // that is its own Java side have no Java body to reach; abstract ones go to its connector.
        public static object CallMember(IntPtr handle, string encodedMember, IntPtr args, bool isAbstract)
        {
            var dot = encodedMember.IndexOf('.');
            var name = encodedMember.Substring(0, dot);
            var sig = encodedMember.Substring(dot + 1);
            var target = Deref(handle);
            if (target is Java.Lang.Object && !isAbstract)
                return null;
            return Call(target, name, sig, ReadArgs(sig, args));
        }

        // Managed code calling through JNIEnv.Call*Method with a method id from GetMethodID.
        public static object CallByJni(IntPtr handle, IntPtr methodId, IntPtr args)
        {
            string key;
            lock (methods)
                key = methods[(int)methodId - 1];
            var dot = key.IndexOf('.');
            var sig = key.Substring(dot + 1);
            return Call(Deref(handle), key.Substring(0, dot), sig, ReadArgs(sig, args));
        }

        // A Java call on a Java-side value: a Java-side object answers it, a managed object gets it
        // through its [Register] connector, anything else gives the default.
        public static object Call(object target, string name, string signature, params object[] args)
        {
            switch (target)
            {
                case JavaObject jo: return jo.Invoke(name + "." + signature, args);
                case Java.Lang.Object peer: return CallManaged(peer, name, signature, args);
                default: return null;
            }
        }

        public static object CallStatic(string className, string encodedMember, IntPtr args)
        {
            var sig = encodedMember.Substring(encodedMember.IndexOf('.') + 1);
            return FindClass(className).InvokeStatic(encodedMember, ReadArgs(sig, args));
        }

        public static object GetStaticField(string className, string encodedMember)
        {
            var cls = FindClass(className);
            var value = cls.GetStaticField(encodedMember);
            var dot = encodedMember.IndexOf('.');
            // An enum class's constants are fields of its own type.
            if (value == null && encodedMember.Substring(dot + 1) == "L" + className + ";")
                value = EnumConstant(className, encodedMember.Substring(0, dot));
            // Any unanswered static field whose type is its own class thus comes back as an enum
            // constant, even one Java declares as an ordinary static field.
            return value;
        }

        public static object GetField(IntPtr handle, string encodedMember)
            => (Deref(handle) as JavaObject)?.GetField(encodedMember.Substring(0, encodedMember.IndexOf('.')));

        public static void SetField(IntPtr handle, string encodedMember, object value)
            => (Deref(handle) as JavaObject)?.SetField(encodedMember.Substring(0, encodedMember.IndexOf('.')), value);

        // ---- calls into managed peers ----

        static readonly ConcurrentDictionary<(Type, string), Delegate> connectors = new ConcurrentDictionary<(Type, string), Delegate>();

        public static object CallManaged(Java.Lang.Object peer, string name, string signature, params object[] args)
        {
            var d = connectors.GetOrAdd((peer.GetType(), name + "." + signature), k => FindConnector(k.Item1, name, signature));
            if (d == null)
                return null;
            var ps = d.Method.GetParameters();
            var call = new object[ps.Length];
            var locals = new List<IntPtr>();
            call[0] = JniEnv;
            call[1] = peer.Handle;
            for (int i = 2; i < ps.Length; i++)
            {
                var a = i - 2 < args.Length ? args[i - 2] : null;
                if (ps[i].ParameterType == typeof(IntPtr))
                {
                    var h = NewLocalRef(a);
                    locals.Add(h);
                    call[i] = h;
                }
                else
                    call[i] = a == null ? Activator.CreateInstance(ps[i].ParameterType) : Convert.ChangeType(a, ps[i].ParameterType);
            }
            object result;
            try
            {
                result = d.DynamicInvoke(call);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            finally
            {
                foreach (var h in locals)
                    DeleteLocalRef(h);
            }
            if (result is IntPtr rh)
            {
                var value = Deref(rh);
                DeleteLocalRef(rh);
                return value;
            }
            return result;
        }

        static Delegate FindConnector(Type type, string name, string signature)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            foreach (var t in new[] { type }.Concat(type.GetInterfaces()))
                for (var b = t; b != null; b = b.BaseType)
                {
                    var members = b.GetMethods(all).Cast<MemberInfo>().Concat(b.GetProperties(all));
                    foreach (var m in members)
                        foreach (var r in m.GetCustomAttributes<RegisterAttribute>(false))
                            if (r.Name == name && r.Signature == signature && !string.IsNullOrEmpty(r.Connector))
                                return ResolveConnector(b, r.Connector);
                }
            return null;
        }

        static Delegate ResolveConnector(Type declaring, string connector)
        {
            var colon = connector.IndexOf(':');
            var method = colon < 0 ? connector : connector.Substring(0, colon);
            var type = colon < 0 ? declaring : FindType(connector.Substring(colon + 1));
            var get = type?.GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            return get?.Invoke(null, null) as Delegate;
        }

        static Type FindType(string assemblyQualifiedName)
        {
            // Nested types are written Java-style in connectors ("IMap/ICameraCallbackInvoker").
            assemblyQualifiedName = assemblyQualifiedName.Replace('/', '+');
            var t = Type.GetType(assemblyQualifiedName, false);
            if (t != null)
                return t;
            var fullName = assemblyQualifiedName.Split(',')[0].Trim();
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(fullName, false)).FirstOrDefault(x => x != null);
        }

        // ---- managed peers for Java-side values (Java.Lang.Object.GetObject<T>) ----

        public static object PeerFor(IntPtr handle, Type type, JniHandleOwnership transfer, bool newWrapper = false)
        {
            if (handle == IntPtr.Zero)
                return null;
            var existing = PeerOf(handle);
            if (existing != null && type.IsInstanceOfType(existing) && !newWrapper)
                return existing;
            var target = Deref(handle);
            if (target is Java.Lang.Object self)
                return type.IsInstanceOfType(self) ? self : throw new InvalidCastException($"Unable to convert instance of type '{self.GetType()}' to type '{type}'.");
            if (target == null)
                return null;
            // A string or boxed number gets a peer of its own; the local reference is then done with.
            if (target is not (JavaObject or JavaClass) && Java.Lang.Object.Box(target) is Java.Lang.Object boxed && type.IsInstanceOfType(boxed))
            {
                Release(handle, transfer);
                return boxed;
            }
            // Anything else is wrapped on this handle, which the wrapper keeps.
            var peerType = ManagedTypeFor(target, type);
            if (peerType == null)
                throw new InvalidCastException($"No managed type for '{ClassNameOf(target)}' as '{type}'.");
            lock (sync)
                if (table.TryGetValue(handle, out var e))
                    e.Value = false;
            return Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        // The managed type to wrap a Java-side value in: the one registered for its Java class (or
        // a superclass or interface of it) that fits, else the requested type, else its invoker.
        static Type ManagedTypeFor(object target, Type requested)
        {
            var names = new List<string>();
            if (target is JavaObject jo)
                AddNames(jo.Class, names);
            else
                names.Add(ClassNameOf(target));
            foreach (var n in names)
                foreach (var t in RegisteredTypes(n))
                    if (requested.IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface && !t.ContainsGenericParameters)
                        return t;
            if (!requested.IsAbstract && !requested.IsInterface)
                return requested;
            if (requested.GetCustomAttribute<RegisterAttribute>(false)?.Connector is string c && c.Length > 0)
                if ((requested.Assembly.GetType(c, false) ?? FindType(c)) is Type invoker)
                    return invoker;
            return requested.Assembly.GetTypes().FirstOrDefault(t => t.Name == requested.Name + "Invoker" && requested.IsAssignableFrom(t));
        }

        static void AddNames(JavaClass cls, List<string> names)
        {
            if (names.Contains(cls.Name))
                return;
            names.Add(cls.Name);
            foreach (var s in cls.Supers)
                AddNames(FindClass(s), names);
        }

        static readonly ConcurrentDictionary<string, List<Type>> registered = new ConcurrentDictionary<string, List<Type>>();
        static readonly HashSet<Assembly> indexed = new HashSet<Assembly>();

        static IEnumerable<Type> RegisteredTypes(string javaName)
        {
            lock (indexed)
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.IsDynamic || !indexed.Add(asm))
                        continue;
                    Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                        if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute r)
                            registered.GetOrAdd(r.Name, _ => new List<Type>()).Add(t);
                }
            return registered.TryGetValue(javaName, out var list) ? list : Enumerable.Empty<Type>();
        }

        // ---- values across the boundary ----

        // The Java-side value of a managed value.
        public static object ToJava(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return s;
                case IJavaObject o: return Deref(o.Handle);
                case Array a: return ToJavaArray(a);
                case IDictionary d: return ToJavaMap(d);
                case IList l: return ToJavaList(l);
                default: return value;
            }
        }

        // The managed value of a Java-side value, as the given type.
        public static object ToManaged(object value, Type type)
        {
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value) && !(value is JavaObject))
                return value;
            if (type == typeof(string))
                return value.ToString();
            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);
            var h = NewLocalRef(value);
            return PeerFor(h, type, JniHandleOwnership.TransferLocalRef);
        }

        public static List<object> ToJavaList(IEnumerable items)
        {
            var list = new List<object>();
            foreach (var item in items)
                list.Add(ToJava(item));
            return list;
        }

        public static Hashtable ToJavaMap(IDictionary map)
        {
            var table = new Hashtable();
            foreach (DictionaryEntry e in map)
                table[ToJava(e.Key)] = ToJava(e.Value);
            return table;
        }

        public static Array ToJavaArray(Array array)
        {
            var et = array.GetType().GetElementType();
            if (et.IsPrimitive)
                return (Array)array.Clone();
            var result = new object[array.Length];
            for (int i = 0; i < array.Length; i++)
                result[i] = ToJava(array.GetValue(i));
            return result;
        }

        public static Array FromJavaArray(Array array, Type elementType)
        {
            if (array == null)
                return null;
            var result = Array.CreateInstance(elementType, array.Length);
            for (int i = 0; i < array.Length; i++)
                result.SetValue(ToManaged(array.GetValue(i), elementType), i);
            return result;
        }

        public static T As<T>(object value)
        {
            if (value == null)
                return default;
            if (value is T t)
                return t;
            return (T)Convert.ChangeType(value, typeof(T));
        }

        // ---- signatures ----

        public static string[] ParameterTypes(string signature)
        {
            var list = new List<string>();
            int i = signature.IndexOf('(') + 1;
            while (i > 0 && i < signature.Length && signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                list.Add(signature.Substring(start, i - start));
            }
            return list.ToArray();
        }

        // Reads JValue / JniArgumentValue slots (8 bytes each) by the signature's parameter types.
        public static unsafe object[] ReadArgs(string signature, IntPtr args)
        {
            var types = ParameterTypes(signature);
            var result = new object[types.Length];
            if (args == IntPtr.Zero)
                return result;
            var p = (long*)args;
            for (int i = 0; i < types.Length; i++)
            {
                var slot = (byte*)(p + i);
                result[i] = types[i][0] switch
                {
                    'Z' => *slot != 0,
                    'B' => *(sbyte*)slot,
                    'C' => *(char*)slot,
                    'S' => *(short*)slot,
                    'I' => *(int*)slot,
                    'J' => *(long*)slot,
                    'F' => *(float*)slot,
                    'D' => *(double*)slot,
                    _ => Deref(*(IntPtr*)slot),
                };
            }
            return result;
        }
    }
}
