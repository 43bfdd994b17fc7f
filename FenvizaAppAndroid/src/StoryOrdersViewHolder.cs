/*
 * Holds the views of one order card. They are looked up once when the card is inflated, so each
 * bind can set them without searching the view tree. The adapter fills the five image slots in
 * order with the order's first to fifth products.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class StoryOrdersViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Receives the adapter's touch listener that opens the order details.
        /// </summary>
        public ConstraintLayout MainLayout { get; private set; }
        public AppCompatTextView OrderNameDescriptionTextView { get; private set; }
        public AppCompatTextView OrderDateTextView { get; private set; }
        public AppCompatTextView OrderPriceTextView { get; private set; }
        public AppCompatTextView StatusOrderTextView { get; private set; }
        public AppCompatImageView FirstProductImageView { get; private set; }
        public AppCompatImageView SecondProductImageView { get; private set; }
        public AppCompatImageView ThirdProductImageView { get; private set; }
        public AppCompatImageView FourthProductImageView { get; private set; }
        public AppCompatImageView FifthProductImageView { get; private set; }

        /// <summary>
        /// Each property is null when its id is missing from the layout or when view is null.
        /// </summary>
        public StoryOrdersViewHolder(View view) : base(view)
        {
            MainLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.main_layout);
            OrderNameDescriptionTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.order_name_description);
            OrderDateTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.order_date);
            OrderPriceTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.order_price);
            StatusOrderTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.status_order);
            FirstProductImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.first_product);
            SecondProductImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.second_product);
            ThirdProductImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.third_product);
            FourthProductImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.fourth_product);
            FifthProductImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.fifth_product);
        }
    }
}
