/*
 * Fills the restaurant grid from a list of items. OnCreateViewHolder inflates a cell and wraps it
 * in a holder. OnBindViewHolder writes the name, today's hours, the free-delivery threshold and
 * dimming into it, attaches a tap handler and starts an image load. Today's hours are chosen by
 * the weekday of DateTimeServer, so it should be set before the adapter is attached. Tapping an
 * open restaurant passes its id and name to the product-categories fragment and commits it.
 * Tapping a closed one shows a dialog instead. Images arrive asynchronously and are checked
 * against _boundItems so that a reused holder shows only its current restaurant's picture.
 */
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using System;
using System.Linq;
using Android.Graphics;
using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    public class RestaurantsAdapter : RecyclerView.Adapter // Адаптер ресторанов
    {
        #region Properties

        public List<RestaurantItem> RestaurantItems { get; set; } // Список ресторанов
        /// <summary>
        /// A null list yields zero rows, so binding never runs against it.
        /// </summary>
        public override int ItemCount => RestaurantItems?.Count ?? 0; // Количество ресторанов в списке
        /// <summary>
        /// Only its DayOfWeek is read, to pick the work-day entry shown in each cell.
        /// </summary>
        public DateTime DateTimeServer { get; set; } // Текущая дата и время сервера

        /// <summary>
        /// Records the item each holder was last bound to, so SetImageAsync can tell whether a
        /// finished download still belongs to that holder.
        /// </summary>
        private readonly Dictionary<RestaurantsViewHolder, RestaurantItem> _boundItems = new();

        #endregion

        #region Constructor

        public RestaurantsAdapter(List<RestaurantItem> restaurantItems)
        {
            RestaurantItems = restaurantItems;
        } // Конструктор

        #endregion

        #region Methods

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent,
            int viewType) // Получение представлений
        {
            View view = LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.cell_restaurant, parent, false);

            var vh = new RestaurantsViewHolder(view);

            vh.RestaurantImage.ClipToOutline =
                true; // Обрезка представления (представление-изображение должно было полностью отображаться внутри представления-фрейма, указанного в разметке cell_restaurant)

            return vh;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var userHolder = holder as RestaurantsViewHolder;

            var restaurantItem = RestaurantItems[position];

            // Takes the first WorkDays entry whose weekday matches the server date; for example, a
            // server time on a Friday selects the Friday entry.
            var workDay =
                restaurantItem.WorkDays.FirstOrDefault(x =>
                    x.DayOfWeek == DateTimeServer
                        .DayOfWeek); // Получение информации о рабочем дне соответствующем текущей дате и времени сервера (часовой пояс устройства не меняется, все данные в UTC)

            userHolder.RestaurantName.Text = restaurantItem.Name;
            // The day-off text appears only when isDayOff equals true. Minutes are padded to two
            // digits and hours are not, so 9:05 to 21:00 shows as "9:05 - 21:00".
            userHolder.RestaurantWorkTime.Text = workDay.isDayOff == true
                ? Localize.Instance.CurrentLanguage.Restaurants_DayOff
                : $"{workDay.OpeningHour}:{workDay.OpeningMinutes:D2} - {workDay.ClosingHour}:{workDay.ClosingMinutes:D2}";
            userHolder.RestaurantFreeDelivery.Text =
                $"{Localize.Instance.CurrentLanguage.Restaurants_DeliverForFree} {restaurantItem.CostToFreeDelivery} {Localize.Instance.CurrentLanguage.Shared_Symbol_Ruble}";

            // Restaurants that are closed on every day or temporarily closed are drawn at half
            // opacity; their tap opens a dialog instead of the menu.
            userHolder.MainView.Alpha = restaurantItem.IsAllDaysOff || restaurantItem.IsTemporarilyClosed
                ? 0.5f
                : 1f; // Визуальное выделение закрытых ресторанов

            // Each bind sets a new listener, so the callback works on this position's item.
            // Temporary closure is checked first, so a restaurant that is both temporarily closed
            // and off every day shows its CloseReason.
            userHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                if (restaurantItem.IsTemporarilyClosed)
                {
                    // Визуализация
                    AlertDialogFenviza dialog = new()
                    {
                        Title = restaurantItem.Name,
                        Message = restaurantItem.CloseReason,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.Restaurants_Yes
                    };
                    dialog.Show(AndroidState.Instance.AppContext);
                    return;
                }

                if (restaurantItem.IsAllDaysOff)
                {
                    // Визуализация
                    AlertDialogFenviza dialog = new()
                    {
                        Title = restaurantItem.Name,
                        Message = Localize.Instance.CurrentLanguage.Restaurants_DayOffDescription,
                        IsSetPositiveButton = true,
                        PositiveButtonText = Localize.Instance.CurrentLanguage.Restaurants_Yes
                    };
                    dialog.Show(AndroidState.Instance.AppContext);
                    return;
                }

                FragmentRestaurantsProductsCategories.Instance.RestaurantId = restaurantItem.Id;
                // Only the text before the first comma is kept, so "Pizza, Main St" becomes
                // "Pizza"; a null name gives an empty string.
                FragmentRestaurantsProductsCategories.Instance.RestaurantName = restaurantItem?.Name?.Split(',')?.First() ?? "";
                await AndroidState.Instance.FragmentModule
                    .CommitFragmentAsync(FragmentsTypes.RestaurantsProductsCategories); // Завершение создания фрагмента категории продуктов
            }));

            // Fire-and-forget. A late bitmap for an earlier item is dropped if the holder was rebound.
            _boundItems[userHolder] = restaurantItem;
            // Clears the recycled holder's old picture, so the previous restaurant's image is not
            // shown while the new one loads.
            userHolder.RestaurantImage.SetImageDrawable(null);
            SetImageAsync(userHolder, restaurantItem);
        }

        /// <summary>
        /// Runs as async void, so every exception is caught here because no caller can observe it.
        /// If the loader returns anything but a Bitmap, the cell stays empty.
        /// </summary>
        public async void SetImageAsync(RestaurantsViewHolder viewHolder,
            RestaurantItem restaurantItem) // Отображение изображения (асинхронно)
        {
            try
            {
                if (await AndroidState.Instance.ImagesModule.GetImageAsync(restaurantItem.Photo, true) is not Bitmap bitmap)
                    return;

                // Drops the bitmap if the holder has since been rebound to a different item.
                if (_boundItems.TryGetValue(viewHolder, out var boundItem) && !ReferenceEquals(boundItem, restaurantItem))
                    return;

                viewHolder.RestaurantImage.SetImageBitmap(bitmap);
            }
            catch
            {
                // Ignored
            }
        }

        #endregion
    }
}
