// Stand-in of Android.Graphics.Drawables (Mono.Android): drawables named by their resource or colour; nothing is drawn.
using System;
using Android.Content.Res;

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
        protected Drawable() { }
        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public Rect Bounds { get; } = new Rect();
        public int Alpha { get; set; } = 255;
        public ColorFilter ColorFilter { get; set; }
        public void SetBounds(int left, int top, int right, int bottom) => Bounds.Set(left, top, right, bottom);
        public virtual void Draw(Canvas canvas) { }
        public void SetColorFilter(ColorFilter colorFilter) { ColorFilter = colorFilter; }
    }

    /// <summary>A drawable of the app's resources (its id and name kept); an animation-list resource acts as an AnimationDrawable.</summary>
    public partial class ResourceDrawable : Drawable
    {
        public ResourceDrawable(int resourceId) { ResourceId = resourceId; Name = ResourceTable.GetName(resourceId); }
        public int ResourceId { get; }
        public string Name { get; }
        /// <summary>
        /// This is a fixed 96 for every resource, where Android gives the drawable's own size.
        /// </summary>
        public override int IntrinsicWidth => 96;
        public override int IntrinsicHeight => 96;
        public override string ToString() => "@drawable/" + Name;

        /// <summary>The drawable of a resource id: an AnimationDrawable for an animation-list file in Resources/drawable*/.</summary>
        public static Drawable Create(int resourceId)
        {
            var name = ResourceTable.GetName(resourceId);
            if (name != null && ResourceTable.GetTypeName(resourceId) == "color") return new ColorDrawable(new Color(ResourceTable.GetColor(resourceId)));
            var folder = ResourceTable.ResourcesFolder;
            if (name != null && System.IO.Directory.Exists(folder))
                foreach (var dir in System.IO.Directory.EnumerateDirectories(folder, "drawable*"))
                {
                    var file = System.IO.Path.Combine(dir, name + ".xml");
                    if (!System.IO.File.Exists(file)) continue;
                    try
                    {
                        if (System.Xml.Linq.XDocument.Load(file).Root?.Name.LocalName == "animation-list") return new AnimationDrawable(resourceId);
                    }
                    catch (System.Xml.XmlException) { }
                    break;
                }
            return new ResourceDrawable(resourceId);
        }

        /// <summary>The drawable of a layout attribute value (@drawable/x, @color/x, #rrggbb), or null.</summary>
        public static Drawable FromAttribute(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;
            if (value[0] == '#') return new ColorDrawable(new Color(ResourceTable.ParseColor(value)));
            int id = ResourceTable.Resolve(value);
            return id == 0 ? null : Create(id);
        }
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        public Color Color { get; set; }
    }

    public partial class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
        /// <summary>
        /// The res argument is ignored, so this is the bitmap's own size; Android scales it to the
        /// display density of res.
        /// </summary>
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
    }

    public partial class AnimationDrawable : ResourceDrawable
    {
        public AnimationDrawable() : base(0) { }
        public AnimationDrawable(int resourceId) : base(resourceId) { }
        public bool IsRunning { get; private set; }
        public bool OneShot { get; set; }
        /// <summary>
        /// Only the flag changes: frames never advance, and OneShot never ends the run, unlike
        /// Android, where a one-shot animation stops after its last frame.
        /// </summary>
        public void Start() { IsRunning = true; }
        public void Stop() { IsRunning = false; }
        public void SetEnterFadeDuration(int ms) { }
        public void SetExitFadeDuration(int ms) { }
    }
}

namespace Android.Graphics
{
    public partial class ColorFilter : Java.Lang.Object { }
}
