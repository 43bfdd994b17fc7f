using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using System.Drawing;
using System;
using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Singleton fragment that shows restaurants as a two-column grid. It first shows placeholder
    /// cards, then swaps in the real adapter once the restaurant list and server time have loaded.
    /// </summary>
    public class FragmentRestaurants : Fragment, IFragment, IRestaurantsListener // Лента ресторанов
    {
        #region Properties

        public const int DELAY_AFTER_EMPTY_FRAGMENT_DOWNLOAD_MS = 250; // Задержка в мсек. до загрузки фрагмента с информацией

        /// <summary>
        /// Guards both the lazy creation in Instance and the adoption in OnCreate, so at most one
        /// instance is stored.
        /// </summary>
        private readonly static object _syncInstance = new(); // Пустой объект для синхронизации при обращении к синглтону

        /// <summary>
        /// Created in OnViewCreated, so CommitAsync and OnRestaurantsUpdate must not run before the
        /// view exists. With a count of one, a refresh waits until a running fill has finished.
        /// </summary>
        private SemaphoreSlim _syncCommit; // Синхронизация процесса создания фрагмента

        private RecyclerView _restaurantsRecyclerView; // Список ресторанов

        private static FragmentRestaurants _instance; // Инстанция-синглтон
        public FragmentsTypes FragmentType => FragmentsTypes.Restaurants;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Hide; // Показать верхнюю панель ?
        public ShowTypes ShowBottomBar => ShowTypes.Hide; // Показать нижнюю панель ?
        public ShowTypes ShowBackButton => ShowTypes.Hide; // Показать кнопку "Кнопка назад" ?
        public ShowTypes ShowSearchButton => ShowTypes.Hide; // Показать кнопку "Поиск в ленте" ?
        public ShowTypes ShowCallSupportButton => ShowTypes.Show; // Показать кнопку "Позвонить в поддержку" ?
        public ShowTypes ShowAddress => ShowTypes.Show; // Показать кнопку "Выбор адреса"?
        public ShowTypes ShowTopBarText => ShowTypes.Hide; // Показать текст на кнопке кнопки "Кнопка назад" (верхняя панель)?

        public StatusIconsColorTypes StatusIconsColorType =>
            StatusIconsColorTypes.Dark; // Цвет иконок верхней системной панели (status bar)
        public Color StatusBarColor => Color.White; // Цвет верхней системной панели (status bar)
        public NavigationIconsColorTypes NavigationIconsColorType =>
            NavigationIconsColorTypes.Dark; // Цвет иконок нижней системной панели (navigation bar)
        public Color NavigationBarColor => Color.White; // Цвет нижней системной панели (navigation bar)
        public CommitStateTypes CommitState { get; private set; } // Состояние регистрации фрагмента
        public FragmentCreateStateTypes FragmentCreateState { get; private set; } // Состояние наполнения фрагмента
        #endregion

        #region Constructor

        /// <summary>
        /// Private so that code outside goes through Instance.
        /// </summary>
        private FragmentRestaurants()
        {
        }

        public static FragmentRestaurants Instance // Синглтон
        {
            get
            {
                lock (_syncInstance)
                {
                    return _instance ??= new FragmentRestaurants();
                }
            }
        }

        /// <summary>
        /// If the system recreates the fragment and nothing is stored yet, this object becomes the
        /// singleton. An instance that already exists is kept.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                _instance ??= this;
            }
        } // Создали фрагмент

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            View mainView = inflater.Inflate(Resource.Layout.fragment_restaurants, container, false);

            _restaurantsRecyclerView = mainView?.FindViewById<RecyclerView>(Resource.Id.RestaurantsList);

            return mainView;
        } // Создание представления фрагмента

        /// <summary>
        /// Two columns, with a decoration spacing of 20 passed to DecorationGrid. The layout
        /// manager is named non-scrolling, so scrolling is presumably left to an enclosing
        /// container.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Количество колонок
            var col = 2;

            // Декоратор
            var decoration = new DecorationGrid(20, col);
            var layoutManager = new NonScrollGridLayoutManager(AndroidState.Instance.AppContext, col);

            _restaurantsRecyclerView.AddItemDecoration(decoration);
            _restaurantsRecyclerView.SetLayoutManager(layoutManager);

            // The semaphore is created here, together with the Created state, and
            // OnRestaurantsUpdate checks that state before waiting on it.
            _syncCommit = new SemaphoreSlim(1, 1);

            FragmentCreateState = FragmentCreateStateTypes.Created;
        } // Завершение создания представления фрагмента

        public async Task CommitAsync() // Наполнение фрагмента
        {
            // The title and analytics event run on every call, even when the fill is skipped as
            // already Committed or Committing below.
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.Restaurants);

            var account = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
            AndroidState.Instance.AppsFlyerModule.RestaurantsView(account.Id);

            // The state check comes before the wait, so a repeated call returns at once instead of
            // queueing a second fill.
            if (CommitState is CommitStateTypes.Committed or CommitStateTypes.Committing)
                return;

            await _syncCommit.WaitAsync();

            try
            {
                CommitState = CommitStateTypes.Committing;

                // Отображение пустых карточек ресторанов
                RestaurantsAdapterEmpty adapterEmpty = new(12);
                // Twelve placeholder cards are shown, then a 250 ms pause before the data requests
                // start.
                _restaurantsRecyclerView.SetAdapter(adapterEmpty);
                // Задержка до получения информации
                await Task.Delay(DELAY_AFTER_EMPTY_FRAGMENT_DOWNLOAD_MS);

                // Получение данных
                List<RestaurantItem> restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();
                RestaurantsAdapter adapter = new(restaurants);

                // The server time for the current address decides which weekday's hours each card
                // shows.
                adapter.DateTimeServer =
                    await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(await SupportModules.GetCurrentAddressAsync());

                // The view cache and pool limit are sized to the list, for example 8 restaurants gives
                // 8, so every card can be kept built instead of rebound. Pool type 0 is the default
                // view type, since this adapter defines no other.
                _restaurantsRecyclerView.SetItemViewCacheSize(restaurants.Count);
                _restaurantsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, restaurants.Count);
                _restaurantsRecyclerView.SetAdapter(adapter);

                // Once Committed, later calls to CommitAsync return early, and only OnRestaurantsUpdate
                // refreshes the list.
                CommitState = CommitStateTypes.Committed;
            }
            catch
            {
                // A failed fill leaves the list uncommitted, so the next commit fills it.
                CommitState = CommitStateTypes.NotCommitted;
                throw;
            }
            finally
            {
                _syncCommit.Release();
            }
        } // Наполнение фрагмента

        /// <summary>
        /// Async void, so exceptions are not returned to the caller. It rebuilds the whole adapter
        /// with fresh data and server time, without placeholders.
        /// </summary>
        public async void OnRestaurantsUpdate() // Обновление списка ресторанов
        {
            if (FragmentCreateState != FragmentCreateStateTypes.Created) return;

            await _syncCommit.WaitAsync();

            try
            {
                List<RestaurantItem> restaurants = await AndroidState.Instance.RestaurantsModule.GetRestaurantsAsync();
                RestaurantsAdapter adapter = new(restaurants);

                adapter.DateTimeServer =
                    await AndroidState.Instance.ConnectorModule.GetServerTimeAsync(await SupportModules.GetCurrentAddressAsync());

                _restaurantsRecyclerView.SetItemViewCacheSize(restaurants.Count);
                _restaurantsRecyclerView.GetRecycledViewPool().SetMaxRecycledViews(0, restaurants.Count);
                _restaurantsRecyclerView.SetAdapter(adapter);
            }
            finally
            {
                _syncCommit.Release();
            }
        }

        #endregion
    }
}
