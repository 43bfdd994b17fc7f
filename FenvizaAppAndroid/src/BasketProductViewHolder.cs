/*
 * Caches every child view of a basket product row so binding code can reach them without searching
 * the layout each time the row is reused. The row's views are the name, price and amount, the add,
 * remove and delete controls, the discount view, the favorite area and a loading image. All
 * references are looked up once in the constructor. Because the setters are private, no code
 * outside the constructor can replace them.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace Fenviza.AppAndroid;

public class BasketProductViewHolder : RecyclerView.ViewHolder
{
    public ConstraintLayout? MainView { get; private set; }
    public AppCompatImageView? ImageProduct { get; private set; }
    public AppCompatTextView? ProductName { get; private set; }
    public AppCompatTextView? ProductPrice { get; private set; }
    public AppCompatTextView? Amount { get; private set; }
    public AppCompatImageView? RemoveButton { get; private set; }
    public AppCompatImageView? AddButton { get; private set; }
    public ConstraintLayout? DeleteButton { get; private set; }
    public ConstraintLayout? DiscountView { get; private set; }
    public AppCompatTextView? Discount { get; private set; }
    public ConstraintLayout? FavoriteView { get; private set; }
    public AppCompatImageView? LoaderImage { get; private set; }

    /// <summary>
    /// Each lookup uses view?., so a null view leaves every property null instead of throwing. A
    /// present view whose layout lacks one of these ids also yields null for that property, so
    /// callers must check before use.
    /// </summary>
    public BasketProductViewHolder(View view) : base(view)
    {
        MainView = view?.FindViewById<ConstraintLayout>(Resource.Id.mainCountProduct);
        ImageProduct = view?.FindViewById<AppCompatImageView>(Resource.Id.imageProduct);
        ProductName = view?.FindViewById<AppCompatTextView>(Resource.Id.productName);
        ProductPrice = view?.FindViewById<AppCompatTextView>(Resource.Id.productPrice);
        Amount = view?.FindViewById<AppCompatTextView>(Resource.Id.amount);
        RemoveButton = view?.FindViewById<AppCompatImageView>(Resource.Id.removeButton);
        AddButton = view?.FindViewById<AppCompatImageView>(Resource.Id.addButton);
        DeleteButton = view?.FindViewById<ConstraintLayout>(Resource.Id.deleteButton);
        DiscountView = view?.FindViewById<ConstraintLayout>(Resource.Id.discountView);
        Discount = view?.FindViewById<AppCompatTextView>(Resource.Id.discount);
        FavoriteView = view?.FindViewById<ConstraintLayout>(Resource.Id.favoriteViewBasket);
        LoaderImage = view?.FindViewById<AppCompatImageView>(Resource.Id.LoaderImage);
    }
}
