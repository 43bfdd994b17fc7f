/*
 * Binds a list of shops to rows showing name, today's hours, free-delivery threshold and photo.
 * Today is the day of week of DateTimeServer, which callers set, and that day's work-day entry
 * supplies either a day-off label or opening and closing times. Closed shops are dimmed to half
 * opacity, and tapping one shows a dialog explaining why. Tapping an open shop opens either the
 * shop catalog or the product-categories screen, after handing that screen the shop id and name.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppLocalize;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    public class ShopsAdapter : RecyclerView.Adapter
    {
        public List<ShopItem> ShopItems { get; set; }

        /// <summary>
        /// Zero when the list is null.
        /// </summary>
        public override int ItemCount => ShopItems?.Count ?? 0;

        public DateTime DateTimeServer { get; set; }

        public ShopsAdapter(List<ShopItem> shopItems)
        {
            ShopItems  = shopItems;
        }
        
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.shops_item_list, parent, false);

            ShopsViewHolder vh = new ShopsViewHolder(itemView);
            vh.ShopImage.ClipToOutline = true;
            
            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ShopsViewHolder viewHolder = holder as ShopsViewHolder;

            ShopItem shopItem = ShopItems[position];
            
            // The next line reads workDay without a null check, so each shop needs an entry for
            // the server day.
            WorkDayItem workDay = shopItem.WorkDays.FirstOrDefault(x => x.DayOfWeek == DateTimeServer.DayOfWeek);

            viewHolder.ShopName.Text = shopItem.Name;
            // Minutes are padded to two digits and hours are not: 9, 0, 21, 30 becomes "9:00 -
            // 21:30".
            viewHolder.ShopWorkTime.Text = workDay.isDayOff 
                ? Localize.Instance.CurrentLanguage.Shops_DayOff 
                : $"{workDay.OpeningHour}:{workDay.OpeningMinutes:D2} - {workDay.ClosingHour}:{workDay.ClosingMinutes:D2}";
            viewHolder.ShopFreeDelivery.Text = $"{Localize.Instance.CurrentLanguage.Shops_DeliverForFree} {shopItem.CostToFreeDelivery} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
            
            // Half opacity marks a shop that is closed for every day or temporarily.
            viewHolder.MainView.Alpha = shopItem.IsAllDaysOff || shopItem.IsTemporarilyClosed ? 0.5f : 1f;
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(250, .9f, async () =>
            {
                // Temporary closure is checked first, so a shop that is both shows its
                // CloseReason.
                if(shopItem.IsTemporarilyClosed)
                {
                    AlertDialogFenviza alert = new AlertDialogFenviza
                    {
                        Title = shopItem.Name,
                        Message = shopItem.CloseReason,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.Shops_Yes,
                    };
                    
                    alert.Show(AndroidState.Instance.AppContext);
                    
                    return;
                }

                if (shopItem.IsAllDaysOff)
                {
                    AlertDialogFenviza alert = new AlertDialogFenviza
                    {
                        Title = shopItem.Name,
                        Message = Localize.Instance.CurrentLanguage.Shops_DayOffDescription,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.Shops_Yes,
                    };
                    
                    alert.Show(AndroidState.Instance.AppContext);
                    
                    return;
                }

                // The target screen's ShopId and ShopName are set before the commit, so it has
                // them when shown; the name is the text before the first comma, e.g. "Market, Main
                // St" gives "Market".
                if (shopItem.IsHaveGlobalCategories)
                {
                    FragmentShopsCatalog.Instance.ShopId = shopItem.Id;
                    FragmentShopsCatalog.Instance.ShopName = shopItem?.Name?.Split(',')?.FirstOrDefault() ?? "";
                    await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.ShopsCatalog);
                }
                else
                {
                    FragmentShopsProductsCategories.Instance.ShopId = shopItem.Id;
                    FragmentShopsProductsCategories.Instance.ShopName = shopItem?.Name?.Split(',')?.FirstOrDefault() ?? "";
                    await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.ShopsProductsCategories);
                }
            }));
            
            // Not awaited; if the row is recycled before the image loads, the bitmap is dropped
            // instead of landing on a row now showing another shop.
            SetImageAsync(viewHolder, shopItem);
        }

        /// <summary>
        /// async void with an empty catch; the view is cleared first, so load failures leave it
        /// empty.
        /// </summary>
        public async void SetImageAsync(ShopsViewHolder viewHolder, ShopItem shopItem)
        {
            viewHolder.ShopImage.SetImageBitmap(null);
            try
            {
                if(await AndroidState.Instance.ImagesModule.GetImageAsync(shopItem.Photo, true) is not Bitmap bitmap)
                    return;

                // Compares against the shop now at the holder's position; if the row was rebound
                // or has no position, this yields another shop or null and the bitmap is dropped.
                if (ShopItems?.ElementAtOrDefault(viewHolder.AdapterPosition) != shopItem)
                    return;

                viewHolder.ShopImage.SetImageBitmap(bitmap);
            }
            catch {}
        }
    }
}
