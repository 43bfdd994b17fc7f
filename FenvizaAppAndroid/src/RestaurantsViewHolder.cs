/*
 * Keeps direct references to the five views of one restaurant cell. They are looked up once by id
 * when the holder is built, so binding does not have to search the view tree again. An id that is
 * absent from the inflated layout leaves its property null, and the adapter then fails when it
 * writes to that property.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class RestaurantsViewHolder : RecyclerView.ViewHolder // Представления ресторанов (каталог)
    {
        public ConstraintLayout MainView { get; private set; } // "Основа"
        public AppCompatImageView RestaurantImage { get; private set; } // Изображение ресторана
        public AppCompatTextView RestaurantName { get; private set; } // Название ресторана
        public AppCompatTextView RestaurantWorkTime { get; private set; } // Расписание ресторана
        public AppCompatTextView RestaurantFreeDelivery { get; private set; } // Сообщение о бесплатной доставке

        public RestaurantsViewHolder(View view) : base(view)
        {
            // With a null view, every property below is left null.
            MainView = view?.FindViewById<ConstraintLayout>(Resource.Id.RestaurantMainView);
            RestaurantImage = view?.FindViewById<AppCompatImageView>(Resource.Id.RestaurantImage);
            RestaurantName = view?.FindViewById<AppCompatTextView>(Resource.Id.RestaurantName);
            RestaurantWorkTime = view?.FindViewById<AppCompatTextView>(Resource.Id.RestaurantWorkTime);
            RestaurantFreeDelivery = view?.FindViewById<AppCompatTextView>(Resource.Id.RestaurantFreeDelivery);
        } // Конструктор
    }
}
