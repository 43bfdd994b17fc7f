// Stand-in helper of the Android resource system (no Mono.Android counterpart): maps resource names and ids both ways by
// reflection over the app's generated _Microsoft.Android.Resource.Designer.ResourceConstant class, and reads the app's
// Resources/ folder (layouts, values) from AppContext.BaseDirectory (settable for tests).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res
{
    public static partial class ResourceTable
    {
        /// <summary>
        /// Maps resource type/name pairs to ids and back by reading every static int field of the
        /// designer type's nested classes, which builds both dictionaries on the first lookup under
        /// one lock; setting DesignerType drops them so the next lookup rebuilds them. Values are
        /// read from the XML files of values/ under ResourcesFolder into a "type/name" table, and
        /// setting ResourcesFolder clears that table. Framework ids come only from the fixed table
        /// of a few names below.
        /// </summary>
        private const string DesignerClass = "_Microsoft.Android.Resource.Designer.ResourceConstant";
        private static readonly object _sync = new object();
        private static Type _designer;
        private static Dictionary<(string Type, string Name), int> _ids;
        private static Dictionary<int, (string Type, string Name)> _names;
        private static Dictionary<string, string> _values;
        private static string _folder;

        private static readonly Dictionary<string, int> _framework = new(StringComparer.OrdinalIgnoreCase)
        {
            ["content"] = Android.Resource.Id.Content, ["message"] = Android.Resource.Id.Message, ["title"] = Android.Resource.Id.Title,
            ["button1"] = Android.Resource.Id.Button1, ["button2"] = Android.Resource.Id.Button2, ["button3"] = Android.Resource.Id.Button3,
            ["alertTitle"] = Android.Resource.Id.AlertTitle, ["timePicker"] = Android.Resource.Id.TimePicker, ["datePicker"] = Android.Resource.Id.DatePicker, ["minute"] = Android.Resource.Id.Minute,
            ["hour"] = Android.Resource.Id.Hour, ["amPm"] = Android.Resource.Id.AmPm, ["home"] = Android.Resource.Id.Home,
        };

        /// <summary>The folder holding layout/, values/ ...; defaults to &lt;AppContext.BaseDirectory&gt;/Resources.</summary>
        public static string ResourcesFolder
        {
            get => _folder ?? Path.Combine(AppContext.BaseDirectory, "Resources");
            set { lock (_sync) { _folder = value; _values = null; } }
        }

        /// <summary>The app's generated ResourceConstant class; found among the loaded assemblies when not set.</summary>
        public static Type DesignerType
        {
            get
            {
                lock (_sync)
                {
                    if (_designer == null)
                    {
                        foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
                        {
                            if (a.IsDynamic) continue;
                            var t = a.GetType(DesignerClass, false);
                            if (t != null) { _designer = t; break; }
                        }
                    }
                    return _designer;
                }
            }
            set { lock (_sync) { _designer = value; _ids = null; _names = null; } }
        }

        private static void Load()
        {
            if (_ids != null) return;
            var ids = new Dictionary<(string, string), int>();
            var names = new Dictionary<int, (string, string)>();
            var designer = DesignerType;
            if (designer == null) return;
            foreach (var nested in designer.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
            {
                string type = nested.Name.ToLowerInvariant();
                foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                {
                    if (f.FieldType != typeof(int)) continue;
                    int value = (int)f.GetValue(null);
                    ids[(type, f.Name)] = value;
                    names.TryAdd(value, (type, f.Name));
                }
            }
            _ids = ids;
            _names = names;
        }

        private static string TypeKey(string type) => type switch
        {
            "anim" => "animation", "attr" => "attribute", "dimen" => "dimension", "bool" => "boolean", _ => type,
        };

        /// <summary>The id of resource type/name ("id", "layout", "color", ...), 0 when the app has none.</summary>
        public static int GetId(string type, string name)
        {
            lock (_sync)
            {
                Load();
                if (_ids == null) return 0;
                if (_ids.TryGetValue((TypeKey(type), name), out int id)) return id;
                // aapt turns '.' into '_' in field names.
                return _ids.TryGetValue((TypeKey(type), name.Replace('.', '_')), out id) ? id : 0;
            }
        }

        public static int GetFrameworkId(string name) => _framework.TryGetValue(name, out int id) ? id : 0;

        /// <summary>The name of a resource id ("android:message" for framework ids), null when unknown.</summary>
        public static string GetName(int id)
        {
            foreach (var kv in _framework) if (kv.Value == id) return "android:" + kv.Key;
            lock (_sync)
            {
                Load();
                return _names != null && _names.TryGetValue(id, out var n) ? n.Name : null;
            }
        }

        public static string GetTypeName(int id)
        {
            lock (_sync)
            {
                Load();
                return _names != null && _names.TryGetValue(id, out var n) ? n.Type : null;
            }
        }

        /// <summary>Resolves "@+id/x", "@id/x", "@android:id/x", "@layout/x" ... to an id; 0 when not a reference.</summary>
        public static int Resolve(string reference)
        {
            if (string.IsNullOrEmpty(reference) || reference[0] != '@') return 0;
            var r = reference.Substring(1).TrimStart('+');
            bool framework = r.StartsWith("android:");
            if (framework) r = r.Substring(8);
            int slash = r.IndexOf('/');
            if (slash < 0) return 0;
            string type = r.Substring(0, slash), name = r.Substring(slash + 1);
            return framework ? GetFrameworkId(name) : GetId(type, name);
        }

        /// <summary>The file of a layout id, or null.</summary>
        public static string LayoutFile(int layoutId)
        {
            var name = GetName(layoutId);
            if (name == null) return null;
            var dir = Path.Combine(ResourcesFolder, "layout");
            var path = Path.Combine(dir, name + ".xml");
            if (File.Exists(path)) return path;
            if (!Directory.Exists(dir)) return null;
            return Directory.EnumerateFiles(dir, "*.xml").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A value from Resources/values*/ (colors, strings, dimens ...) keyed "type/name", or null.</summary>
        public static string GetValue(string type, string name)
        {
            lock (_sync)
            {
                if (_values == null)
                {
                    _values = new Dictionary<string, string>();
                    var dir = Path.Combine(ResourcesFolder, "values");
                    if (Directory.Exists(dir))
                    {
                        foreach (var file in Directory.EnumerateFiles(dir, "*.xml"))
                        {
                            XDocument doc;
                            try { doc = XDocument.Load(file); } catch { continue; }
                            foreach (var e in doc.Root?.Elements() ?? Enumerable.Empty<XElement>())
                            {
                                var n = (string)e.Attribute("name");
                                if (n == null) continue;
                                string t = e.Name.LocalName == "item" ? (string)e.Attribute("type") ?? "item" : e.Name.LocalName;
                                _values[t + "/" + n] = e.Value;
                            }
                        }
                    }
                }
                if (!_values.TryGetValue(type + "/" + name, out var v)) return null;
                // Follow a reference to another value (@color/x).
                if (v.StartsWith("@") && v.Contains('/'))
                {
                    var r = v.Substring(1).Split('/');
                    // Only one level of reference is followed here, and a reference with a package
                    // prefix such as "@android:color/x" is returned as written, whereas Android
                    // resolves chained and framework references.
                    if (!r[0].Contains(':') && r[0] != type + "/" + name) return GetValueUnlocked(r[0], r[1]);
                }
                return v;
            }
        }

        private static string GetValueUnlocked(string type, string name) => _values.TryGetValue(type + "/" + name, out var v) ? v : null;

        /// <summary>A text attribute's value: "@string/x" read from values, else the text itself.</summary>
        public static string ResolveText(string value)
        {
            if (value != null && value.StartsWith("@string/")) return GetValue("string", value.Substring(8)) ?? value;
            return value;
        }

        /// <summary>
        /// A resource's value as text, as Resources.getText coerces it: a string as it is, a colour as "#aarrggbb", other
        /// values as written; throws NotFoundException when the app has no such resource.
        /// </summary>
        public static string GetText(int id)
        {
            var name = GetName(id);
            var type = GetTypeName(id);
            var v = name == null || type == null ? null : GetValue(type, name);
            if (v == null) throw new Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return type == "color" && v.StartsWith("#") ? "#" + ((uint)ParseColor(v)).ToString("x8") : v;
        }

        /// <summary>The ARGB of a colour resource (values/colors.xml), 0 when unknown.</summary>
        public static int GetColor(int id)
        {
            var name = GetName(id);
            var v = name == null ? null : GetValue("color", name);
            return v == null ? 0 : ParseColor(v);
        }

        public static int ParseColor(string v)
        {
            if (string.IsNullOrEmpty(v) || v[0] != '#') return 0;
            var hex = v.Substring(1);
            if (hex.Length == 3 || hex.Length == 4) hex = string.Concat(hex.Select(c => new string(c, 2)));
            if (hex.Length == 6) hex = "FF" + hex;
            return (int)Convert.ToUInt32(hex, 16);
        }
    }
}
