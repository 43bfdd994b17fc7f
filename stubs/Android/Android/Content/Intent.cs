// Stand-in of Android.Content.Intent, IntentFilter and ComponentName (Mono.Android): an action, data, type, target
// class, categories, flags and extras, kept as given; the device reads the intents the app starts.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 268435456, ClearTop = 67108864, SingleTop = 536870912, ClearTask = 32768, NoHistory = 1073741824, ReorderToFront = 131072 }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";

        private readonly List<string> _categories = new();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        /// <summary>
        /// The class name is the managed full type name, not the Java class name that Mono.Android
        /// would register for the type.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext?.PackageName, type?.FullName) { ManagedType = type }; }
        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Type = o.Type; Component = o.Component; Flags = o.Flags; _categories.AddRange(o._categories);
            if (o.Extras != null) Extras = new Bundle(o.Extras);
        }
        public Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string Type { get; set; }
        public ComponentName Component { get; set; }
        public ActivityFlags Flags { get; set; }
        /// <summary>
        /// This is the live bundle, while Android's getter returns a copy, so changes made through
        /// it here alter the intent itself.
        /// </summary>
        public Bundle Extras { get; private set; }
        /// <summary>
        /// Never null and live, whereas Android gives null when no category was added.
        /// </summary>
        public ICollection<string> Categories => _categories;

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; Type = null; return this; }
        public Intent SetType(string type) { Type = type; Data = null; return this; }
        public Intent SetComponent(ComponentName component) { Component = component; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        /// <summary>
        /// Categories are kept in a list, so a repeated category is stored twice, where Android
        /// keeps them in a set.
        /// </summary>
        public Intent AddCategory(string category) { _categories.Add(category); return this; }

        private Bundle Ensure() => Extras ??= new Bundle();
        public Intent PutExtra(string name, string value) { Ensure().PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Ensure().PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { Ensure().PutLong(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Ensure().PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, double value) { Ensure().PutDouble(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { Ensure().PutStringArray(name, value); return this; }

        public override string ToString() => $"Intent {{ act={Action} dat={Data} typ={Type} cmp={Component?.ClassName} extras={Extras} }}";
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        private readonly List<string> _actions = new();
        public IntentFilter() { }
        public IntentFilter(string action) { _actions.Add(action); }
    }

    public partial class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName, cls?.FullName) { ManagedType = cls; }
        public ComponentName(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string PackageName { get; }
        public string ClassName { get; }
        /// <summary>The managed class named (for the stand-in's own starts).</summary>
        public Type ManagedType { get; init; }
    }

    public partial class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }
}
