/*
 * Renders a flat list in which header entries (IsGlobalCategory true) are followed by category
 * entries, each kind with its own layout and view holder. Header rows show GlobalName. Category
 * rows show Name after a localized middle dot. Touching a category row stores its id and name on
 * FragmentShopsProducts.Instance and then commits that fragment. GetItemViewType and
 * OnBindViewHolder both branch on IsGlobalCategory, so the holder cast always matches the row.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Android.Views;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    public class CategoriesGlobalAdapter: RecyclerView.Adapter
    {
        /// <summary>
        /// View type 0 marks header rows. FragmentShopsCatalog passes 0 to the recycled view pool
        /// limit, so that limit applies to headers.
        /// </summary>
        public static readonly int HEADER_VIEW_TYPE = 0;
        public static readonly int CATEGORY_VIEW_TYPE = 1;

        public List<CategoryGlobalRecyclerItem> AllCategoriesItems { get; set; }
        public  List<CategoryGlobalRecyclerItem> CategoriesItems { get; set; }

        /// <summary>
        /// Both properties begin as the same list instance.
        /// </summary>
        public CategoriesGlobalAdapter(List<CategoryGlobalRecyclerItem> categoriesItems) { CategoriesItems = categoriesItems; AllCategoriesItems = categoriesItems; }
        public override int ItemCount { get { return CategoriesItems?.Count ?? 0; } }

        public override int GetItemViewType(int position)
        { if (!CategoriesItems[position].IsGlobalCategory) { return CATEGORY_VIEW_TYPE; } return HEADER_VIEW_TYPE; } 
 
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(viewType == HEADER_VIEW_TYPE?Resource.Layout.layout_category_global_viewholder: Resource.Layout.layout_category_viewholder, parent, false);
            
            // Any view type other than HEADER_VIEW_TYPE gets a CategoryViewHolder, matching the
            // category layout inflated above.
            if(viewType != HEADER_VIEW_TYPE) { return new CategoryViewHolder(itemView); }
            return new CategoryGlobalViewHolder(itemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var categoryItem = CategoriesItems[position];

            if (categoryItem.IsGlobalCategory)
            {
                var categoryGlobalHolder = holder as CategoryGlobalViewHolder;
                categoryGlobalHolder.CategoryName.Text = categoryItem.GlobalName;
            }
            else
            {
                var categoryHolder = holder as CategoryViewHolder;
                // If the layout lacks CategoryLayout, the row still shows its name but gets no
                // touch listener.
                var categoryLayout = (holder as CategoryViewHolder)?.CategoryLayout;
                categoryHolder.CategoryName.Text = Localize.Instance.CurrentLanguage.Shared_Symbol_MiddleDot + " " + categoryItem.Name;
                categoryLayout?.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
                {
                    // Id and name are stored before the commit, so they are already set when the
                    // ShopsProducts fragment is committed.
                    FragmentShopsProducts.Instance.CategoryId = categoryItem.Id;
                    FragmentShopsProducts.Instance.CategoryName = categoryItem.Name;
                    await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.ShopsProducts);
                }));
            }
        }
    }
}
