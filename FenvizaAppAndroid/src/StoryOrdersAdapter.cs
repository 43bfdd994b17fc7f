/*
 * Binds each stored order to a card showing its label, creation time, price, status badge and up
 * to five product photos. Tapping a card loads that order and navigates to its detail screen.
 * Photos load asynchronously through ImagesModule and are cached per adapter by path. Each image
 * view is tagged with the path it is waiting for, so a late result is dropped if the row was
 * rebound meanwhile. The owning fragment may replace OrderItems and call NotifyDataSetChanged,
 * which keeps this cache.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace Fenviza.AppAndroid
{
    public class StoryOrdersAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Bitmaps already loaded, keyed by photo path. The cache lives as long as this adapter and
        /// only gains entries.
        /// </summary>
        private readonly Dictionary<string, Bitmap> _bitmaps;

        /// <summary>
        /// Settable so the fragment can swap in a new list on updates without rebuilding the
        /// adapter.
        /// </summary>
        public List<OrderItem> OrderItems { get; set; }
        /// <summary>
        /// A null list counts as empty.
        /// </summary>
        public override int ItemCount => OrderItems?.Count ?? 0;

        public StoryOrdersAdapter(List<OrderItem> orderItems)
        {
            OrderItems = orderItems;
            _bitmaps = new Dictionary<string, Bitmap>();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.card_story_order_item_horizontal, parent, false);
            var holder = new StoryOrdersViewHolder(itemView);
            // Product images are clipped to the outline of their view.
            holder.FirstProductImageView.ClipToOutline = true;
            holder.SecondProductImageView.ClipToOutline = true;
            holder.ThirdProductImageView.ClipToOutline = true;
            holder.FourthProductImageView.ClipToOutline = true;
            holder.FifthProductImageView.ClipToOutline = true;
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var storyOrdersHolder = holder as StoryOrdersViewHolder;

            var orderItem = OrderItems[position];

            // When the current language is RU, ru-ru formatting is used; any other language uses
            // en-US.
            var cultureInfo = new CultureInfo(Localize.Instance.CurrentLanguage is RU ? "ru-ru" : "en-US");

            storyOrdersHolder.OrderNameDescriptionTextView.Text = Localize.Instance.CurrentLanguage.StoryOrders_Order + " ";
            // "g" is the culture's general pattern: short date plus short time.
            storyOrdersHolder.OrderDateTextView.Text = orderItem.CreatedAt.ToString("g", cultureInfo);
            // Example: a price of 1500 renders as 1500, a space, then the currency symbol of the
            // current language.
            storyOrdersHolder.OrderPriceTextView.Text = $"{orderItem.OrderPrice} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";
            storyOrdersHolder.StatusOrderTextView.Text = orderItem.Status;
            // Only a status equal to this exact literal gets the red text and red badge. Every
            // other status gets the primary color and the green badge.
            bool isCanceled = orderItem.Status == "Отменен";
            int colorID = isCanceled ? Resource.Color.textRed : Resource.Color.primaryColor;
            int drawableID = isCanceled ? Resource.Drawable.card_red_status_background : Resource.Drawable.card_green_status_background;
            storyOrdersHolder.StatusOrderTextView.SetTextColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(AndroidState.Instance.AppContext, colorID)));
            storyOrdersHolder.StatusOrderTextView.SetBackgroundResource(drawableID);

            // Slots are filled from ProductItems indexes 0 to 4; products beyond the fifth are not
            // shown. An empty slot has its Tag and bitmap cleared, so a recycled card does not
            // keep an earlier order's photo, and a pending load for that view discards its result.
            // Example: an order with three products loads the first three slots and clears the
            // fourth and fifth.
            if (orderItem.ProductItems.Count > 4)
            {
                SetImageAsync(storyOrdersHolder.FifthProductImageView, orderItem.ProductItems[4].Photo);
            }
            else
            {
                storyOrdersHolder.FifthProductImageView.Tag = null;
                storyOrdersHolder.FifthProductImageView.SetImageBitmap(null);
            }
            if (orderItem.ProductItems.Count > 3)
            {
                SetImageAsync(storyOrdersHolder.FourthProductImageView, orderItem.ProductItems[3].Photo);
            }
            else
            {
                storyOrdersHolder.FourthProductImageView.Tag = null;
                storyOrdersHolder.FourthProductImageView.SetImageBitmap(null);
            }
            if (orderItem.ProductItems.Count > 2)
            {
                SetImageAsync(storyOrdersHolder.ThirdProductImageView, orderItem.ProductItems[2].Photo);
            }
            else
            {
                storyOrdersHolder.ThirdProductImageView.Tag = null;
                storyOrdersHolder.ThirdProductImageView.SetImageBitmap(null);
            }
            if (orderItem.ProductItems.Count > 1)
            {
                SetImageAsync(storyOrdersHolder.SecondProductImageView, orderItem.ProductItems[1].Photo);
            }
            else
            {
                storyOrdersHolder.SecondProductImageView.Tag = null;
                storyOrdersHolder.SecondProductImageView.SetImageBitmap(null);
            }
            if (orderItem.ProductItems.Count > 0)
            {
                SetImageAsync(storyOrdersHolder.FirstProductImageView, orderItem.ProductItems[0].Photo);
            }
            else
            {
                storyOrdersHolder.FirstProductImageView.Tag = null;
                storyOrdersHolder.FirstProductImageView.SetImageBitmap(null);
            }

            storyOrdersHolder.MainLayout.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                // Blocks touches on the whole window while both requests run, so the card cannot
                // be tapped again. The finally clears the block even when a request fails.
                MainActivity.Instance.Window.SetFlags(WindowManagerFlags.NotTouchable, WindowManagerFlags.NotTouchable);

                OrderItem neededOrder = null;
                OrderInfoItem neededOrderInfo = null;
                // orderItem is the one captured by this bind; its id is copied before the
                // background tasks start.
                var orderId = orderItem.Id;

                // The order and its details are fetched in parallel on the thread pool; the
                // details call needs the account id first.
                var tasks = new List<Task>
                {
                    Task.Run(async () =>
                    {
                        neededOrder = await AndroidState.Instance.ConnectorModule.GetOrderById(orderId);
                    }),
                    Task.Run(async () =>
                    {
                        var accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                        neededOrderInfo = await AndroidState.Instance.ConnectorModule.GetOrderInfoAsync(accountInfo.Id, orderId);
                    })
                };
                try
                {
                    await Task.WhenAll(tasks);
                }
                finally
                {
                    MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);
                }

                // An order with id 0 is treated as not found: an error toast is shown and no
                // navigation happens. A failure in either request propagates out of WhenAll before
                // this point.
                if (neededOrder.Id == 0)
                {
                    Android.Widget.Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.Common_Error, Android.Widget.ToastLength.Long).Show();
                    return;
                }

                // The static fields are assigned before the detail fragment is committed, so they
                // are in place when it is shown.
                FragmentStoryOrder.Order = neededOrder;
                FragmentStoryOrder.OrderInfo = neededOrderInfo;
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.StoryOrder);

                // After navigating, the order list is reloaded from the server and saved, and
                // FragmentModule is notified.
                var orders = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
                await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orders);
                AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
            }));
        }

        /// <summary>
        /// Shows the cached bitmap for path, or loads it. The Tag is set to path before any await.
        /// After the load, a Tag that no longer matches means the view was rebound or cleared, and
        /// the result is dropped. Any exception leaves the view as it was.
        /// </summary>
        public async void SetImageAsync(AndroidX.AppCompat.Widget.AppCompatImageView image, string path)
        {
            try
            {
                image.Tag = new Java.Lang.String(path);
                if (_bitmaps.TryGetValue(path, out Bitmap value))
                {
                    image?.SetImageBitmap(value);
                    return;
                }

                var imageBitmap = await AndroidState.Instance.ImagesModule.GetImageAsync(path, true) as Bitmap;
                if (image.Tag?.ToString() != path)
                {
                    return;
                }
                if (imageBitmap == null)
                {
                    // A missing image shows a placeholder and is not cached, so the next bind
                    // tries to load it again.
                    image.SetImageResource(Resource.Drawable.icon_search);
                }
                else
                {
                    // TryAdd keeps the first bitmap when two loads of the same path both finish.
                    _bitmaps.TryAdd(path, imageBitmap);
                    image.SetImageBitmap(imageBitmap);
                }
            }
            catch (Exception) { }
        }
    }
}
