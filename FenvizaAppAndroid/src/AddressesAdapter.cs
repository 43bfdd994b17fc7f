/*
 * Feeds the stored address list into a RecyclerView and turns taps on a row into app-wide actions.
 * Each bind fills the row text and marks the row whose Id equals the base address id given at
 * construction. A short tap makes that address the base one, refreshes stock, shops, restaurants
 * and basket, then closes FragmentAddresses. The edit icon hands the address id to
 * FragmentAddressEdit, and a long press offers deletion. Click handlers are attached once per
 * holder and look up the holder's current item in a dictionary, so recycled rows act on the
 * address they now show.
 */
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    public class AddressesAdapter : RecyclerView.Adapter
    {
        public List<AddressItem> AddressItems { get; set; }

        /// <summary>
        /// A null list counts as empty, so the RecyclerView shows no rows instead of failing.
        /// </summary>
        public override int ItemCount => AddressItems?.Count ?? 0;

        /// <summary>
        /// Only the constructor assigns it; a row is drawn as the default when its Id equals this
        /// value.
        /// </summary>
        private int _baseAddressId;

        /// <summary>
        /// Holds one entry per holder ever bound, not per address; the entry is overwritten on
        /// every bind.
        /// </summary>
        private readonly Dictionary<AddressViewHolder, AddressItem> _boundItems = new();

        public AddressesAdapter(List<AddressItem> addressItems, int baseAddressId)
        {
            AddressItems = addressItems;
            _baseAddressId = baseAddressId;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.recycler_addresses, parent, false);
            return new AddressViewHolder(view);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is not AddressViewHolder viewHolder) return;

            var addressItem = AddressItems[position];
            // Example: with base id 7, the row for Id 7 gets a visible image and the right-rounded
            // background. Every other row gets the all-rounded background and an Invisible image,
            // which still keeps its space.
            var isDefault = addressItem.Id == _baseAddressId;

            viewHolder.AddressText.Text = addressItem.Street;

            viewHolder.IsDefaultAddressImage.Visibility = isDefault ? ViewStates.Visible : ViewStates.Invisible;

            viewHolder.IsDefaultAddressLayout.SetBackgroundResource(isDefault ? Resource.Drawable.shop_two_right_rounded : Resource.Drawable.shop_two_all_rounded);

            // Handlers are added once per holder and act on the item it is currently bound to.
            var isWired = _boundItems.ContainsKey(viewHolder);
            _boundItems[viewHolder] = addressItem;
            // A recycled holder only gets its map entry updated here; subscribing again would run
            // each action once per earlier bind.
            if (isWired) return;

            viewHolder.AddressEditButton.Click += async (s, e) =>
            {
                await AddressEditAsync(_boundItems[viewHolder]);
            };

            viewHolder.MainLayout.Click += async (s, e) =>
            {
                await OnClickAddressAsync(_boundItems[viewHolder]);
            };

            viewHolder.MainLayout.LongClick += async (s, e) =>
            {
                await OnLongClickAddressAsync(_boundItems[viewHolder]);
            };
        }

        private async Task AddressEditAsync(AddressItem addressItem)
        {
            // The list sheet is closed first. The id is set before the commit because
            // FragmentAddressEdit reads AddressItemId when its view is created.
            await FragmentAddresses.Instance.DismissAsync();

            FragmentAddressEdit.Instance.AddressItemId = addressItem.Id;
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.AddressEdit);
        }

        /// <summary>
        /// Order matters: BaseAddressId is saved and the nearest stock set before the three
        /// refreshes start, since the basket task reads the current address through SupportModules.
        /// </summary>
        private async Task OnClickAddressAsync(AddressItem addressItem)
        {
            await FragmentAddresses.Instance.ShowPreloaderAndBlockAsync();

            await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, addressItem.Id.ToString());

            var nearestStockId = await AndroidState.Instance.ConnectorModule.GetNearestStockIdAsync(addressItem);
            await AndroidState.Instance.ConnectorModule.SetNearestStockIdAsync(nearestStockId);

            AndroidState.Instance.FragmentModule.OnAddressesUpdate();

            // The three loads run in parallel on thread-pool threads; each hands its screen update
            // back through RunOnUiThread.
            await Task.WhenAll(
                Task.Run(async () =>
                {
                    var shops = await AndroidState.Instance.ConnectorModule.GetShopsAsync();
                    await AndroidState.Instance.ShopsModule.SetShopsAsync(shops);
                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnShopsUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    var restaurants = await AndroidState.Instance.ConnectorModule.GetRestaurantsAsync();
                    await AndroidState.Instance.RestaurantsModule.SetRestaurantsAsync(restaurants);
                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnRestaurantsUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    var promocode = await AndroidState.Instance.PromocodeModule.GetPromocodeAsync();

                    var currentAddress = await SupportModules.GetCurrentAddressAsync();

                    var basketItems = await AndroidState.Instance.ConnectorModule.GetBasketAsync(currentAddress, promocode);
                    await AndroidState.Instance.BasketModule.SetBasketAsync(basketItems);

                    // A promocode that came back with an error is replaced by an empty one, and
                    // the error is shown in a dialog.
                    if (!string.IsNullOrEmpty(promocode.Error))
                    {
                        await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(new());

                        MainActivity.Instance.RunOnUiThread(() =>
                        {
                            new AlertDialogFenviza()
                            {
                                Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                                Message = promocode.Error,
                                IsSetPositiveButton = true,
                                PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
                            }.Show(AndroidState.Instance.AppContext);
                        });
                    }
                })
            );

            // Runs only after all three tasks finish, so the basket view reads the freshly stored
            // items.
            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            await Task.Delay(1500);
            await FragmentAddresses.Instance.DismissAsync();
        }

        private async Task OnLongClickAddressAsync(AddressItem addressItem)
        {
            var addresses = await AndroidState.Instance.AddressesModule.GetAddressesAsync();
            // Deletion is refused when fewer than two addresses are stored or the pressed one is
            // the base address. The stored id is a string, so Id 12 is compared as "12".
            if (addresses.Count < 2) return;

            var mainAddressId = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.BaseAddressId);
            if (mainAddressId == addressItem.Id.ToString()) return;

            new AlertDialogFenviza()
            {
                Title = Localize.Instance.CurrentLanguage.Addresses_DeleteThisAddress,
                Message = addressItem.Street,
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.Addresses_Yes,
                PositiveButtonAction = async () =>
                {
                    await FragmentAddresses.Instance.ShowPreloaderAndBlockAsync();

                    await AndroidState.Instance.ConnectorModule.DeleteAddressAsync(addressItem);
                    var addressItemList = await AndroidState.Instance.ConnectorModule.GetAddressesAsync();
                    await AndroidState.Instance.AddressesModule.SetAddressesAsync(addressItemList);

                    AndroidState.Instance.FragmentModule.OnAddressesUpdate();

                    await FragmentAddresses.Instance.DismissAsync();
                },
                IsSetNegativeButton = true,
                NegativeButtonText = Localize.Instance.CurrentLanguage.Addresses_Cancel
            }.Show(AndroidState.Instance.AppContext);
        }
    }
}
