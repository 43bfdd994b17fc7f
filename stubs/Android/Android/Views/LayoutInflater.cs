// Stand-in of Android.Views.LayoutInflater (Mono.Android): builds the view tree of the app's own layout XML
// (Resources/layout/<name>.xml). The element names the class: framework short names, [Register]ed Java names, or a
// case-insensitive full-name match over the loaded assemblies ("androidx.recyclerview.widget.RecyclerView",
// "com.google.android.material..." without its "com.", "fenviza.appandroid.CustomRecyclerView"). android:id gives the id.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly ConcurrentDictionary<string, Type> _types = new(StringComparer.Ordinal);
        private static readonly string[] FrameworkPrefixes = { "Android.Widget.", "Android.Views.", "Android.Webkit." };

        public LayoutInflater(Context context) { Context = context; }

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var file = ResourceTable.LayoutFile(resource);
            if (file == null)
                throw new InflateException($"Resource ID #0x{resource:x} ({ResourceTable.GetName(resource) ?? "unknown"}): no layout file in {Path.Combine(ResourceTable.ResourcesFolder, "layout")}");
            return Inflate(Load(file).Root, root, attachToRoot);
        }

        private static readonly ConcurrentDictionary<string, XDocument> _files = new();

        private static XDocument Load(string file) => _files.GetOrAdd(file, f => XDocument.Load(f));

        private View Inflate(XElement element, ViewGroup root, bool attachToRoot)
        {
            if (element.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot) throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                InflateChildren(element, root);
                return root;
            }
            var view = CreateView(element, root);
            if (root != null)
            {
                view.LayoutParameters ??= new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                if (attachToRoot) root.AddView(view);
            }
            return attachToRoot && root != null ? root : view;
        }

        private void InflateChildren(XElement parent, ViewGroup group)
        {
            foreach (var child in parent.Elements())
            {
                string name = child.Name.LocalName;
                if (name == "requestFocus" || name == "tag") continue;
                if (name == "include")
                {
                    int layout = ResourceTable.Resolve((string)child.Attribute("layout"));
                    var file = ResourceTable.LayoutFile(layout);
                    if (file == null) throw new InflateException($"<include layout=\"{(string)child.Attribute("layout")}\"/>: no layout file");
                    var included = Load(file).Root;
                    if (included.Name.LocalName == "merge") { InflateChildren(included, group); continue; }
                    var v = CreateView(included, group);
                    int id = ResourceTable.Resolve((string)child.Attribute(AndroidNs + "id"));
                    if (id != 0) v.Id = id;
                    var vis = (string)child.Attribute(AndroidNs + "visibility");
                    if (vis != null) v.Visibility = ParseVisibility(vis);
                    group.AddView(v);
                    continue;
                }
                group.AddView(CreateView(child, group));
            }
        }

        private View CreateView(XElement element, ViewGroup parent)
        {
            string name = element.Name.LocalName;
            if (name == "view") name = (string)element.Attribute("class") ?? name;
            var type = FindViewType(name) ?? throw new InflateException($"Binary XML: Error inflating class {name}: no such view class");
            var attrs = new XmlAttributeSet(element);
            View view = null;
            var ctor2 = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(IAttributeSet) }, null);
            try
            {
                if (ctor2 != null) view = (View)ctor2.Invoke(new object[] { Context, attrs });
                else
                {
                    var ctor1 = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context) }, null)
                        ?? throw new InflateException($"Binary XML: Error inflating class {name}: no (Context, IAttributeSet) or (Context) constructor");
                    view = (View)ctor1.Invoke(new object[] { Context });
                }
            }
            catch (TargetInvocationException e)
            {
                throw new InflateException($"Binary XML: Error inflating class {name}: {e.InnerException?.Message}", e.InnerException);
            }
            view.Context ??= Context;
            ApplyAttributes(view, element);
            if (view is ViewGroup group) InflateChildren(element, group);
            view.FinishInflate();
            return view;
        }

        private static ViewStates ParseVisibility(string v) => v switch { "gone" => ViewStates.Gone, "invisible" => ViewStates.Invisible, _ => ViewStates.Visible };

        /// <summary>The attributes the stand-in keeps: id, visibility, enabled, clickable, focusable, alpha and the texts (in the views' own constructors).</summary>
        private static void ApplyAttributes(View view, XElement element)
        {
            int id = ResourceTable.Resolve((string)element.Attribute(AndroidNs + "id"));
            if (id != 0) view.Id = id;
            var a = (string)element.Attribute(AndroidNs + "visibility");
            if (a != null) view.Visibility = ParseVisibility(a);
            a = (string)element.Attribute(AndroidNs + "enabled");
            if (a != null) view.Enabled = a != "false";
            a = (string)element.Attribute(AndroidNs + "clickable");
            if (a != null) view.Clickable = a == "true";
            a = (string)element.Attribute(AndroidNs + "focusable");
            if (a != null) view.Focusable = a != "false";
            a = (string)element.Attribute(AndroidNs + "focusableInTouchMode");
            if (a != null) view.FocusableInTouchMode = a == "true";
            a = (string)element.Attribute(AndroidNs + "alpha");
            if (a != null && float.TryParse(a, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var alpha)) view.Alpha = alpha;
            a = (string)element.Attribute(AndroidNs + "background");
            if (a != null) view.Background = Android.Graphics.Drawables.ResourceDrawable.FromAttribute(a);
            a = (string)element.Attribute(AndroidNs + "contentDescription");
            if (a != null) view.ContentDescription = ResourceTable.ResolveText(a);
        }

        /// <summary>The view class named by a layout element (null when none is found).</summary>
        public static Type FindViewType(string name)
        {
            return _types.GetOrAdd(name, n =>
            {
                var assemblies = AppDomain.CurrentDomain.GetAssemblies().Where(x => !x.IsDynamic).ToArray();
                if (!n.Contains('.'))
                {
                    foreach (var prefix in FrameworkPrefixes)
                    {
                        var t = typeof(View).Assembly.GetType(prefix + n, false);
                        if (t != null) return t;
                    }
                    return null;
                }
                string java = n.Replace('.', '/');
                string dropped = n.StartsWith("com.") ? n.Substring(4) : null;
                Type byName = null;
                foreach (var asm in assemblies)
                {
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                    {
                        if (!typeof(View).IsAssignableFrom(t)) continue;
                        var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                        if (reg != null && reg.Name == java) return t;
                        var full = t.FullName?.Replace('+', '.');
                        if (byName == null && full != null && (string.Equals(full, n, StringComparison.OrdinalIgnoreCase) || (dropped != null && string.Equals(full, dropped, StringComparison.OrdinalIgnoreCase))))
                            byName = t;
                    }
                }
                return byName;
            });
        }
    }

    public partial class InflateException : Exception
    {
        public InflateException(string message) : base(message) { }
        public InflateException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>A layout element's attributes, as the views' constructors read them.</summary>
    public sealed partial class XmlAttributeSet : Java.Lang.Object, IAttributeSet
    {
        private readonly List<XAttribute> _attributes;

        public XmlAttributeSet(XElement element) { Element = element; _attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToList(); }

        public XElement Element { get; }
        public int AttributeCount => _attributes.Count;
        public string GetAttributeName(int index) => _attributes[index].Name.LocalName;
        public string GetAttributeValue(int index) => _attributes[index].Value;
        public string GetAttributeValue(string namespaceUri, string name) => (string)Element.Attribute(XName.Get(name, namespaceUri ?? ""));

        /// <summary>An android: attribute's value, or null.</summary>
        public string Android(string name) => GetAttributeValue("http://schemas.android.com/apk/res/android", name);

        /// <summary>An app: (res-auto) attribute's value, or null.</summary>
        public string App(string name) => GetAttributeValue("http://schemas.android.com/apk/res-auto", name);
    }
}
