/*
 * Shows a fixed number of placeholder cells while real data loads. Each cell is inflated from
 * cell_restaurant_empty, and its background animation starts when the holder is created. Binding
 * does nothing, because there is no data behind these cells.
 */
using Android.Graphics.Drawables;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class RestaurantsAdapterEmpty : RecyclerView.Adapter // Адаптер ресторанов
    {
        private readonly int _itemCount;

        public override int ItemCount => _itemCount; // Количество ресторанов в списке

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
        } // Нужно переопределить ввиду абстрактного родителя

        public RestaurantsAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent,
            int viewType) // Получение представлений
        {
            View view = LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.cell_restaurant_empty, parent, false);

            var vh = new RestaurantsViewHolderEmpty(view);

            // Запуск анимации
            var drawable = vh?.MainView?.Background as AnimationDrawable;
            // Frame crossfades take 10 ms to fade in and 400 ms to fade out. If the background is
            // not an AnimationDrawable, these calls are skipped and the cell stays static.
            drawable?.SetEnterFadeDuration(10);
            drawable?.SetExitFadeDuration(400);
            drawable?.Start();

            return vh;
        }
    }
}
