/*
 * Keeps the image view of a placeholder row so CategoriesGlobalAdapterEmpty can clip it and start
 * the animated background it carries.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class CategoryViewHolderEmpty : RecyclerView.ViewHolder
    {
        public AppCompatImageView CategoryImage { get; private set; }
        public CategoryViewHolderEmpty(View view) : base(view)
        {
            CategoryImage = view?.FindViewById<AppCompatImageView>(Resource.Id.CategoryImage);
        }
    }
}
