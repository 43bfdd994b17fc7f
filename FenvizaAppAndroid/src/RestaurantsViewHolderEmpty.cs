/*
 * Holds the root layout of one placeholder cell, so its adapter can reach and start the background
 * animation.
 */
using Android.Views;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class RestaurantsViewHolderEmpty : RecyclerView.ViewHolder // Представления ресторанов (каталог)
    {
        public ConstraintLayout MainView { get; private set; } // "Основа"

        public RestaurantsViewHolderEmpty(View view) : base(view)
        {
            MainView = view?.FindViewById<ConstraintLayout>(Resource.Id.RestaurantMainView);
        } // Конструктор
    }
}
