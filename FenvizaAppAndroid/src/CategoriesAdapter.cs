/*
 * Shows a list of category strings in a RecyclerView, one text cell per entry. The entry equal to
 * SelectedCategory gets a different text color and background. A touch on a cell reports its
 * string through OnCategoryClicked. CategoriesViewHolder finds the text view once per cell, and
 * every bind reads the current Categories list by position.
 */
using Android.Content.Res;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.Content;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class CategoriesAdapter : RecyclerView.Adapter
    {
        public Action<string> OnCategoryClicked { get; set; }
        public string SelectedCategory { get; set; }

        public List<string> AllCategories { get; set; }
        public List<string> Categories { get; set; }

        /// <summary>
        /// Both properties start as the same list instance, so an edit made through one is seen
        /// through the other until either property is reassigned.
        /// </summary>
        public CategoriesAdapter(List<string> categories) { AllCategories = categories; Categories = categories; }

        /// <summary>
        /// A null Categories list shows no rows instead of throwing.
        /// </summary>
        public override int ItemCount { get { return Categories?.Count ?? 0; } }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        { return new CategoriesViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.viewholder_category, parent, false)); }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as CategoriesViewHolder;
            var item = Categories[position];

            // Plain string equality, so a null SelectedCategory highlights nothing unless an entry
            // is itself null.
            var isCurrent = item == SelectedCategory;

            var textColor_1 = ContextCompat.GetColor(AndroidState.Instance.AppContext, isCurrent ? Resource.Color.c53_64_87_1 : Resource.Color.c191_218_250_1);
            var backgroundResourceId = isCurrent ? Resource.Drawable.category_selected_background : Resource.Drawable.category_unselected_background;

            viewHolder.CategoryText.Text = item;
            viewHolder.CategoryText.SetTextColor(new Android.Graphics.Color(textColor_1));
            viewHolder.CategoryText.SetBackgroundResource(backgroundResourceId);

            // The listener is attached on each bind and captures this position's item. A reused
            // cell therefore reports the category it now shows.
            viewHolder.CategoryText.SetOnTouchListener(new OnZoomTouchListener(50, 0.8f, () =>
            {
                OnCategoryClicked?.Invoke(item);
            }));
        }
    }
}
