/*
 * Turns a list of ProductItem into rows showing the name, the unit price or step weight, the
 * ordered amount, the line total and a photo. Weighed products are priced per step and shown in
 * grams; other products are shown per piece. Tapping a row dismisses FragmentStoryOrder, fetches
 * the product again from the connector, stores it as the single product and opens the product
 * screen. Photos load asynchronously, and the image view's Tag records which photo it is waiting
 * for.
 */
using System;
using System.Collections.Generic;

using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;
using Android.Content.Res;
using Android.Media;
using Android.Views;
using Android.Widget;

using AndroidApp = Android.App.Application;
using AndroidX.RecyclerView.Widget;
using AndroidX.AppCompat.Widget;

using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    /*
        * OrderProductsAdapter
        */
    public class OrderProductsAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        public List<ProductItem> ProductItems { get; set; }
        /// <summary>
        /// A null list gives zero rows instead of throwing.
        /// </summary>
        public override int ItemCount => ProductItems?.Count ?? 0;

        public OrderProductsAdapter(List<ProductItem> productItems)
        {
            ProductItems = productItems;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.order_products_list_item, parent, false);
            OrderProductsViewHolder viewHolder = new OrderProductsViewHolder(view);

            // Clips the image to its view's outline, set once per holder instead of on every bind.
            viewHolder.ImageProductImageView.ClipToOutline = true;

            return viewHolder;
        }

        /// <summary>
        /// Async void: the bind returns before the image arrives, so a late image is dropped
        /// when the holder has been bound to another product meanwhile.
        /// </summary>
        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            OrderProductsViewHolder viewHolder = holder as OrderProductsViewHolder;
            ProductItem productItem = ProductItems[position];

            bool isWeightPiece = productItem.WeightType == WeightTypes.Weight;
            // A DiscountPrice of zero means no discount; any other value replaces Price for both
            // the shown price and the total.
            bool isDiscount = (productItem.DiscountPrice != 0);

            // Weighed items show the price of one step: a Price of 400 with a StepAmount of 0.25
            // shows 100 before the currency symbol.
            double price = (isDiscount ? productItem.DiscountPrice : productItem.Price);

            // Текст с ценой
            string productPriceText = (isDiscount
                ? (isWeightPiece ? Math.Round(productItem.DiscountPrice * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(productItem.DiscountPrice, 2, MidpointRounding.AwayFromZero).ToString())
                : (isWeightPiece ? Math.Round(productItem.Price * productItem.StepAmount, 2, MidpointRounding.AwayFromZero).ToString() : Math.Round(productItem.Price, 2, MidpointRounding.AwayFromZero).ToString()))
                + "\u202F" + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;

            viewHolder.ProductNameTextView.Text = productItem.Name;
            // Weighed items' steps are held in kilograms and shown in grams, e.g. 0.25 becomes 250
            // g; other items show their weight text unchanged.
            viewHolder.ProductWeightTextView.Text = (isWeightPiece ? $"{productPriceText} {Localize.Instance.CurrentLanguage.Shared_Symbol_Per} {productItem.StepAmount * 1000}\u202F{Localize.Instance.CurrentLanguage.Shared_Symbol_G}" : productItem.Weight);

            // A weighed Amount of 0.5 shows as 500 with the gram symbol; a piece Amount of 3 shows
            // as 3 with the piece symbol.
            string amountText = ((isWeightPiece ? productItem.Amount * 1000 : productItem.Amount).ToString()) + "\u202F" + (isWeightPiece ? Localize.Instance.CurrentLanguage.Shared_Symbol_G : Localize.Instance.CurrentLanguage.Shared_Symbol_Piece);
            // Line total is Amount times the chosen price, rounded to two places with halves away
            // from zero, so 0.5 × 400 gives 200.
            string pricePositionText = Math.Round(productItem.Amount * price, 2, MidpointRounding.AwayFromZero).ToString() + " " + Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble;

            viewHolder.AmountPriceTextView.Text = amountText;
            viewHolder.ProductPriceTextView.Text = pricePositionText;

            // A new touch listener replaces the previous one on each bind, so the tap action
            // always captures the product now bound to this holder.
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(50, 0.9f, async () =>
            {
                // The order screen is dismissed before the product is fetched and the product
                // screen is opened.
                await FragmentStoryOrder.Instance.DismissAsync();

                ProductItem loadedProduct = await AndroidState.Instance.ConnectorModule.GetProductAsync(productItem.Id);
                await AndroidState.Instance.SingleProductModule.SetSingleProductAsync(loadedProduct);
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.Product);
            }));

            // Stores the photo this bind expects, using an empty string when there is none, so the
            // check after the await can compare against it.
            viewHolder.ImageProductImageView.Tag = new Java.Lang.String(productItem.Photo ?? string.Empty);
            if (string.IsNullOrEmpty(productItem.Photo))
                viewHolder.ImageProductImageView.SetImageResource(Resource.Mipmap.icon_victory);
            else
            {
                // The result is cast with as, so a missing or non-Bitmap image becomes null and
                // falls back to the placeholder icon.
                Bitmap image = await AndroidState.Instance.ImagesModule.GetImageAsync(productItem.Photo, false) as Bitmap;
                if (viewHolder.ImageProductImageView.Tag?.ToString() != productItem.Photo)
                    return;
                if (image == null)
                    viewHolder.ImageProductImageView.SetImageResource(Resource.Mipmap.icon_victory);
                else
                    viewHolder.ImageProductImageView.SetImageBitmap(image);
            }
        }
    }

    /*
        * OrderProductsViewHolder
        */
    public class OrderProductsViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        public AndroidX.ConstraintLayout.Widget.ConstraintLayout MainView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatImageView ImageProductImageView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView ProductNameTextView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView ProductWeightTextView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView AmountPriceTextView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView ProductPriceTextView { get; set; }

        /// <summary>
        /// Looks up the child views once per holder, so each bind reuses them instead of searching
        /// the layout again.
        /// </summary>
        public OrderProductsViewHolder(View view) : base(view)
        {
            MainView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.MainView);
            ImageProductImageView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.ImageProductImageView);
            ProductNameTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.ProductNameTextView);
            ProductWeightTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.ProductWeightTextView);
            AmountPriceTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.AmountPriceTextView);
            ProductPriceTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.ProductPriceTextView);
        }
    }
}
