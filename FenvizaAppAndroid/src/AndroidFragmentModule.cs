/*
 * Drives navigation between screens: a FragmentsTypes value is mapped to a singleton fragment, the
 * activity's bars are restyled to that fragment's settings, and the fragment is shown as a bottom
 * sheet or inside FrameLayoutMain. CommitFragmentAsync and CommitBackFragmentAsync share one
 * semaphore, so commits run one at a time, and both go through CommitFragmentSystemSpecificAsync
 * and then OnCommitAsync. A stack of earlier screen types feeds the back action and
 * PreviousFragment. StartModule must run before any commit, since it creates the semaphore,
 * animator and stack. The On...Update methods forward data-change notices to the fragment
 * singletons.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Android.Graphics;
using Android.Views;
using AndroidX.Fragment.App;
using Google.Android.Material.BottomSheet;

using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Process-wide singleton reached through Instance. Navigation state is CurrentFragment plus
    /// _fragmentsStack, and it is only changed after a commit reports success.
    /// </summary>
    public class AndroidFragmentModule : IFragmentModule
    {
        /// <summary>
        /// Animates the show/hide of top-bar and floating views; created in StartModule, so it is
        /// null until then.
        /// </summary>
        private AnimateVisible _animateVisible;

        /// <summary>
        /// One-permit gate shared by both commit methods, so a second navigation request waits
        /// until the first has finished its transaction and the fragment's CommitAsync. Every exit
        /// path releases it by hand, including the exception paths.
        /// </summary>
        private SemaphoreSlim _syncFragment;

        /// <summary>
        /// History of screens left behind, with the most recent on top; CommitBackFragmentAsync
        /// pops from it and OnAddressesUpdate filters it.
        /// </summary>
        private ConcurrentStack<FragmentsTypes> _fragmentsStack;

        /// <summary>
        /// The screen shown now; it changes only after CommitFragmentSystemSpecificAsync returns
        /// true.
        /// </summary>
        public FragmentsTypes CurrentFragment { get; private set; }

        public FragmentsTypes PreviousFragment
        {
            // ConcurrentStack enumerates from the top, so FirstOrDefault reads the most recently
            // pushed type without removing it. The ?? fallback to None only applies while the
            // stack is still null, before StartModule has run.
            get => _fragmentsStack?.FirstOrDefault() ?? FragmentsTypes.None;
        }

        #region Singleton

        /// <summary>
        /// Lock object for the lazy creation in Instance.
        /// </summary>
        private static readonly object _syncInstance = new();

        private AndroidFragmentModule()
        {

        }

        private static IFragmentModule _instance;

        /// <summary>
        /// Creates the single module on first read under a lock, so concurrent first reads still
        /// share one object.
        /// </summary>
        public static IFragmentModule Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    _instance ??= new AndroidFragmentModule();

                    return _instance;
                }
            }
        }

        #endregion

        #region IModule impl

        /// <summary>
        /// Creates the runtime state that the commit methods rely on. Calling it again replaces the
        /// semaphore and empties the history. Returns the singleton so the call can be chained.
        /// </summary>
        public IModule StartModule()
        {
            _syncFragment = new SemaphoreSlim(1, 1);

            _animateVisible = new();

            _fragmentsStack = new();

            return Instance;
        }

        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Navigates forward to fragmentType. If the commit is skipped (same screen, None,
        /// unmapped, or a bottom sheet already shown), neither CurrentFragment nor the stack
        /// changes. Example: from Shops to Home, the stack is cleared, then Shops is pushed, so a
        /// later back from Home moves the task to the background.
        /// </summary>
        public async Task CommitFragmentAsync(FragmentsTypes fragmentType)
        {
            await _syncFragment.WaitAsync();

            bool isCommit;

            try
            {
                isCommit = await CommitFragmentSystemSpecificAsync(fragmentType);
            }
            catch
            {
                // The exception path must release the gate before rethrowing, otherwise every
                // later navigation call would wait forever.
                _syncFragment.Release();

                throw;
            }

            if (!isCommit)
            {
                _syncFragment.Release();

                return;
            }

            // Preloader and Login are never recorded, so the back action can never return to them.
            bool isPushToStack = CurrentFragment != FragmentsTypes.Preloader && CurrentFragment != FragmentsTypes.Login;

            // Going Home resets the history. The clear runs before the push, so the screen being
            // left stays as the only entry.
            if (fragmentType == FragmentsTypes.Home)
            {
                _fragmentsStack.Clear();
            }

            if (isPushToStack)
            {
                _fragmentsStack.Push(CurrentFragment);
            }

            CurrentFragment = fragmentType;

            _syncFragment.Release();
        }

        /// <summary>
        /// Commits the given screen by its FragmentType, the same way as CommitFragmentAsync.
        /// </summary>
        public Task CommitNewFragmentAsync(IFragment fragment) => CommitFragmentAsync(fragment.FragmentType);

        /// <summary>
        /// Back action. On Home the app is sent to the background instead of navigating. Otherwise
        /// the top history entry is popped and committed. With an empty stack nothing happens.
        /// </summary>
        public async Task CommitBackFragmentAsync()
        {
            await _syncFragment.WaitAsync();

            if (CurrentFragment == FragmentsTypes.Home)
            {
                MainActivity.Instance.MoveTaskToBack(true);

                _syncFragment.Release();

                return;
            }

            // The entry is popped before the commit is tried, and it is not pushed back if the
            // commit returns false.
            if (_fragmentsStack.TryPop(out FragmentsTypes backFragmentType))
            {
                bool isCommit;

                try
                {
                    isCommit = await CommitFragmentSystemSpecificAsync(backFragmentType);
                }
                catch
                {
                    _syncFragment.Release();

                    throw;
                }

                if (isCommit)
                {
                    CurrentFragment = backFragmentType;
                }
            }

            _syncFragment.Release();
        }

        /// <summary>
        /// Returns true only when the target fragment was actually shown. It returns false for
        /// None, the current screen, a type with no mapping, or a bottom sheet that is already
        /// added or still being created.
        /// </summary>
        private async Task<bool> CommitFragmentSystemSpecificAsync(FragmentsTypes fragmentType)
        {
            if (fragmentType == FragmentsTypes.None)
            {
                return false;
            }

            // Re-committing the current screen is a no-op, so callers cannot stack duplicate
            // entries.
            if (CurrentFragment == fragmentType)
            {
                return false;
            }

            IFragment fragment = fragmentType switch
            {
                FragmentsTypes.Preloader => FragmentPreloader.Instance,
                FragmentsTypes.MustUpdate => FragmentMustUpdate.Instance,
                FragmentsTypes.Block => FragmentBlock.Instance,

                FragmentsTypes.Home => FragmentHome.Instance,
                FragmentsTypes.HomeStories => FragmentStories.Instance,
                FragmentsTypes.Shops => FragmentShops.Instance,
                FragmentsTypes.ShopsCatalog => FragmentShopsCatalog.Instance,
                FragmentsTypes.ShopsProducts => FragmentShopsProducts.Instance,
                FragmentsTypes.ShopsProductsCategories => FragmentShopsProductsCategories.Instance,
                FragmentsTypes.Restaurants => FragmentRestaurants.Instance,
                FragmentsTypes.RestaurantsProductsCategories => FragmentRestaurantsProductsCategories.Instance,
                FragmentsTypes.Favorites => FragmentFavorites.Instance,
                FragmentsTypes.Product => FragmentProduct.Instance,

                FragmentsTypes.Login => FragmentLogin.Instance,
                FragmentsTypes.Account => FragmentAccount.Instance,
                FragmentsTypes.AccountSettings => FragmentAccountSettings.Instance,
                FragmentsTypes.Name => FragmentName.Instance,
                FragmentsTypes.Balance => FragmentBalance.Instance,
                FragmentsTypes.CommentOrder => FragmentCommentOrder.Instance,
                FragmentsTypes.PromocodeOrder => FragmentPromocodeOrder.Instance,
                FragmentsTypes.Addresses => FragmentAddresses.Instance,
                FragmentsTypes.AddressEdit => FragmentAddressEdit.Instance,
                FragmentsTypes.BankCards => FragmentBankCards.Instance,
                FragmentsTypes.BankCardsNew => FragmentBankCardsNew.Instance,
                FragmentsTypes.ThreeDs => FragmentThreeDs.Instance,
                FragmentsTypes.Map => FragmentMap.Instance,
                FragmentsTypes.MapManually => FragmentMapManually.Instance,

                FragmentsTypes.Basket => FragmentBasket.Instance,
                FragmentsTypes.StoryOrders => FragmentStoryOrders.Instance,
                FragmentsTypes.StoryOrder => FragmentStoryOrder.Instance,

                FragmentsTypes.Search => FragmentSearch.Instance,

                FragmentsTypes.SupportChat => FragmentSupportChat.Instance,

                _ => null,
            };

            if (fragment == null)
            {
                return false;
            }

            // Returns before any bar styling, so re-requesting an open bottom sheet leaves the
            // screen untouched.
            if (fragment is BottomSheetDialogFragment dialogFragment && (fragment as BottomSheetDialogFragment).IsAdded)
            {
                return false;
            }

            #region Status bar color

            // Status bar and navigation bar colours and the soft-input mode are applied for bottom
            // sheets too, before the check for a sheet still being created.
            MainActivity.Instance.SetStatusBar(fragment.StatusIconsColorType, new Android.Graphics.Color(fragment.StatusBarColor.ToArgb()));

            #endregion

            #region Navigation bar color

            MainActivity.Instance.SetNavigationBar(fragment.NavigationIconsColorType, new Android.Graphics.Color(fragment.NavigationBarColor.ToArgb()));

            #endregion

            #region Soft input mode

            MainActivity.Instance.SetSoftInputMode(fragment.SoftInputMode);

            #endregion

            #region Show/hide

            // The show/hide actions are only built here. They are invoked just in the full-screen
            // branch, so opening a bottom sheet keeps the top bar and floating buttons as they
            // were.
            bool isShowAddress = fragment.ShowAddress == ShowTypes.Show;
            bool isShowBackButton = fragment.ShowBackButton == ShowTypes.Show;
            bool isShowTopBarText = fragment.ShowTopBarText == ShowTypes.Show;
            bool isShowSearchButton = fragment.ShowSearchButton == ShowTypes.Show;
            bool isShowCallSupportButton = fragment.ShowCallSupportButton == ShowTypes.Show;

            var showAddressAction = isShowAddress ? new Action(() =>
            {
                _animateVisible.ShowView(MainActivity.Instance.AddressTextView);
                _animateVisible.ShowView(MainActivity.Instance.AddressChevron);
            }) : (() =>
            {
                _animateVisible.HideView(MainActivity.Instance.AddressTextView);
                _animateVisible.HideView(MainActivity.Instance.AddressChevron);
            });

            var showBackButtonAction = isShowBackButton ? new Action(() =>
            {
                _animateVisible.ShowView(MainActivity.Instance.BackFloatingButton);
            }) : (() =>
            {
                _animateVisible.HideView(MainActivity.Instance.BackFloatingButton);
            });

            var showTopBarTextAction = isShowTopBarText ? new Action(() =>
            {
                _animateVisible.ShowView(MainActivity.Instance.TopBarTextView);
            }) : (() =>
            {
                _animateVisible.HideView(MainActivity.Instance.TopBarTextView);
            });

            var showSearchButtonAction = isShowSearchButton ? new Action(() =>
            {
                _animateVisible.ShowView(MainActivity.Instance.SearchFloatingButton);
            }) : (() =>
            {
                _animateVisible.HideView(MainActivity.Instance.SearchFloatingButton);
            });

            var showCallSupportButtonAction = isShowCallSupportButton ? new Action(() =>
            {
                _animateVisible.ShowView(MainActivity.Instance.CallSupportFloatingButton);
            }) : (() =>
            {
                _animateVisible.HideView(MainActivity.Instance.CallSupportFloatingButton);
            });

            #endregion

            #region Selected bottom button

            // Chooses which bottom-bar button is highlighted. Login, Account and AccountSettings
            // all highlight the account button, and screens with no tab of their own clear every
            // highlight. The basket button uses the extended setters.
            var selectedBottomButtonAction = fragment.FragmentType switch
            {
                FragmentsTypes.Home => new Action(() =>
                {
                    MainActivity.Instance.SetSelectedBottomButton(MainActivity.Instance.HomeFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.FavoriteFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.AccountFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomExtendedButton(MainActivity.Instance.BasketFloatingButton);
                }),
                FragmentsTypes.Login or FragmentsTypes.Account or FragmentsTypes.AccountSettings => new Action(() =>
                {
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.HomeFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.FavoriteFloatingButton);
                    MainActivity.Instance.SetSelectedBottomButton(MainActivity.Instance.AccountFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomExtendedButton(MainActivity.Instance.BasketFloatingButton);
                }),
                FragmentsTypes.Favorites => new Action(() =>
                {
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.HomeFloatingButton);
                    MainActivity.Instance.SetSelectedBottomButton(MainActivity.Instance.FavoriteFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.AccountFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomExtendedButton(MainActivity.Instance.BasketFloatingButton);
                }),
                FragmentsTypes.Basket => new Action(() =>
                {
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.HomeFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.FavoriteFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.AccountFloatingButton);
                    MainActivity.Instance.SetSelectedBottomExtendedButton(MainActivity.Instance.BasketFloatingButton);
                }),
                _ => new Action(() =>
                {
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.HomeFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.FavoriteFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomButton(MainActivity.Instance.AccountFloatingButton);
                    MainActivity.Instance.SetUnSelectedBottomExtendedButton(MainActivity.Instance.BasketFloatingButton);
                })
            };

            #endregion

            // Both values are null-propagated, but the code below dereferences them without
            // checks.
            var fragmentManager = MainActivity.Instance?.SupportFragmentManager;

            var fragmentTransaction = fragmentManager?.BeginTransaction();

            // Show commits the given transaction itself. ExecutePendingTransactions forces it to
            // run now, so the sheet is attached before OnCommitAsync polls its state.
            if (fragment is BottomSheetDialogFragment bottomSheetDialog)
            {
                // InCreate covers a sheet whose Show was issued but which is not yet reported as
                // added.
                if (bottomSheetDialog.IsAdded || (bottomSheetDialog as IFragment).FragmentCreateState == FragmentCreateStateTypes.InCreate)
                {
                    return false;
                }

                bottomSheetDialog.Show(fragmentTransaction, null);

                fragmentManager.ExecutePendingTransactions();

                await OnCommitAsync(fragment);

                return true;
            }
            else
            {
                MainActivity.Instance.SetVisibilityTopBar(fragment.ShowTopBar == ShowTypes.Show ? ViewStates.Visible : ViewStates.Gone);

                MainActivity.Instance.SetVisibilityBottomBar(fragment.ShowBottomBar == ShowTypes.Show ? ViewStates.Visible : ViewStates.Gone);

                showBackButtonAction?.Invoke();

                showTopBarTextAction?.Invoke();

                showAddressAction?.Invoke();

                showSearchButtonAction?.Invoke();

                showCallSupportButtonAction?.Invoke();

                selectedBottomButtonAction?.Invoke();

                // Direction comes from the enum's underlying values of the current and target
                // types. Equal values were rejected earlier, so exactly one of the two flags is
                // true.
                bool isForward = CurrentFragment > fragmentType;

                bool isBackward = CurrentFragment < fragmentType;

                #region FragmentTransaction animation

                const int ANIM_ENTER = Resource.Animation.fragment_enter;

                const int ANIM_EXIT = Resource.Animation.fragment_exit;

                const int ANIM_POP_EXIT = Resource.Animation.fragment_pop_exit;

                const int ANIM_POP_ENTER = Resource.Animation.fragment_pop_enter;

                #endregion

                #region FragmentTransaction Forward & Backward

                // SetCustomAnimations(enter, exit) takes effect for the Hide/Show/Add operations
                // added afterwards in this same transaction.
                if (isForward)
                {
                    fragmentTransaction.SetCustomAnimations(ANIM_ENTER, ANIM_EXIT);
                }

                if (isBackward)
                {
                    fragmentTransaction.SetCustomAnimations(ANIM_POP_ENTER, ANIM_POP_EXIT);
                }

                #endregion

                #region Has options

                (fragment as Fragment).HasOptionsMenu = true;

                #endregion

                #region Hide all fragment

                // Every fragment in the manager except those of the target type is hidden,
                // including any open bottom-sheet fragments, in the same transaction that will
                // show or add the target.
                foreach (Fragment fragmentAll in fragmentManager.Fragments)
                {
                    var iFragmentAll = fragmentAll as IFragment;

                    bool isFragmentSetAction = fragmentAll is IFragment && iFragmentAll.FragmentType == fragmentType;

                    if (isFragmentSetAction)
                    {
                        // exclude
                    }
                    else
                    {
                        fragmentTransaction.Hide(fragmentAll);
                    }
                }

                #endregion

                #region Show all search fragment

                // If an instance of the target type is already in the manager, it is shown again
                // rather than added a second time. The first match commits and returns, so the Add
                // below only runs for a fragment not yet attached.
                foreach (Fragment fragmentSearch in fragmentManager.Fragments)
                {
                    if (!(fragmentSearch is IFragment iFragmentSearch && iFragmentSearch.FragmentType == fragmentType))
                    {
                        continue;
                    }

                    fragmentTransaction.Show(fragmentSearch);

                    // CommitAllowingStateLoss lets the switch go through even after the activity
                    // has saved its state, where a plain Commit would throw.
                    // ExecutePendingTransactions then applies it at once, before OnCommitAsync
                    // runs.
                    fragmentTransaction.CommitAllowingStateLoss();

                    fragmentManager.ExecutePendingTransactions();

                    await OnCommitAsync(fragment);

                    return true;
                }

                #endregion

                #region Add

                // First appearance: the fragment is attached to the main frame and stays in the
                // manager afterwards, so later visits take the show path above.
                fragmentTransaction.Add(Resource.Id.FrameLayoutMain, fragment as Fragment);

                fragmentTransaction.CommitAllowingStateLoss();

                fragmentManager.ExecutePendingTransactions();

                await OnCommitAsync(fragment);

                return true;

                #endregion
            }
        }

        /// <summary>
        /// Polls every DELAY_SCAN_FRAGMENT_CREATE_MS while the fragment reports InPrepare, with no
        /// upper limit, then lets the fragment run its own CommitAsync. The caller still holds the
        /// navigation gate during this wait.
        /// </summary>
        private async Task OnCommitAsync(IFragment fragment)
        {
            while (fragment.FragmentCreateState == FragmentCreateStateTypes.InPrepare)
            {
                await Task.Delay(DELAY_SCAN_FRAGMENT_CREATE_MS);
            }

            await fragment.CommitAsync();
        }

        /// <summary>
        /// Poll interval in milliseconds for OnCommitAsync.
        /// </summary>
        private const int DELAY_SCAN_FRAGMENT_CREATE_MS = 25;

        #region Implicit events

        /// <summary>
        /// Basket changes are pushed to the activity and to every fragment that shows basket
        /// contents or counts, whether or not it is visible.
        /// </summary>
        public void OnBasketUpdate()
        {
            MainActivity.Instance.OnBasketUpdate();

            FragmentProduct.Instance.OnBasketUpdate();
            FragmentHome.Instance.OnBasketUpdate();
            FragmentBasket.Instance.OnBasketUpdate();

            FragmentRestaurantsProductsCategories.Instance.OnBasketUpdate();
            FragmentShopsProducts.Instance.OnBasketUpdate();
            FragmentShopsProductsCategories.Instance.OnBasketUpdate();

            FragmentFavorites.Instance.OnBasketUpdate();
            FragmentSearch.Instance.OnBasketUpdate();
        }

        /// <summary>
        /// After notifying the address-dependent fragments, the shop and restaurant catalog screens
        /// are dropped from the back history.
        /// </summary>
        public void OnAddressesUpdate()
        {
            FragmentHome.Instance.OnAddressesUpdate();
            FragmentBasket.Instance.OnAddressesUpdate();

            FragmentSearch.Instance.OnAddressesUpdate();

            FragmentShopsCatalog.Instance.OnAddressesUpdate();
            FragmentShopsProducts.Instance.OnAddressesUpdate();
            FragmentShopsProductsCategories.Instance.OnAddressesUpdate();
            FragmentRestaurantsProductsCategories.Instance.OnAddressesUpdate();

            // With an empty history there is nothing to filter.
            if (_fragmentsStack.Count == 0)
            {
                return;
            }

            // Popping into tempStack reverses the kept entries, and popping tempStack back
            // reverses them again, so the original order survives. Example: top to bottom
            // [Product, ShopsProducts, Home] gives tempStack [Home, Product], then the history
            // [Product, Home].
            var tempStack = new ConcurrentStack<FragmentsTypes>();

            while (_fragmentsStack.TryPop(out FragmentsTypes fragment))
            {
                if (fragment is FragmentsTypes.ShopsCatalog or FragmentsTypes.ShopsProducts or FragmentsTypes.ShopsProductsCategories or FragmentsTypes.RestaurantsProductsCategories)
                {
                    // exclude - is back back button
                }
                else
                {
                    tempStack.Push(fragment);
                }
            }

            while (tempStack.TryPop(out FragmentsTypes fragment))
            {
                _fragmentsStack.Push(fragment);
            }
        }

        /// <summary>
        /// Card-list changes reach the card screen and the basket, which uses the cards.
        /// </summary>
        public void OnBankCardsUpdate()
        {
            FragmentBankCards.Instance.OnBankCardsUpdate();
            FragmentBasket.Instance.OnBankCardsUpdate();
        }

        /// <summary>
        /// Account-info changes refresh the account screen and the basket.
        /// </summary>
        public void OnAccountInfoUpdate()
        {
            FragmentAccount.Instance.OnAccountInfoUpdate();
            FragmentBasket.Instance.OnAccountInfoUpdate();
        }

        /// <summary>
        /// Favourite changes are forwarded to every screen that shows a favourite state for
        /// products, including the basket.
        /// </summary>
        public void OnFavoritesUpdate()
        {
            FragmentProduct.Instance.OnFavoritesUpdate();
            FragmentHome.Instance.OnFavoritesUpdate();

            FragmentRestaurantsProductsCategories.Instance.OnFavoritesUpdate();
            FragmentShopsProducts.Instance.OnFavoritesUpdate();
            FragmentShopsProductsCategories.Instance.OnFavoritesUpdate();

            FragmentFavorites.Instance.OnFavoritesUpdate();
            FragmentSearch.Instance.OnFavoritesUpdate();

            FragmentBasket.Instance.OnFavoritesUpdate();
        }

        /// <summary>
        /// The remaining notices each go to the screens that display that data; most of them reach
        /// only the basket.
        /// </summary>
        public void OnStoryOrdersUpdate()
        {
            FragmentStoryOrders.Instance.OnStoryOrdersUpdate();
        }

        public void OnRestaurantsUpdate()
        {
            FragmentRestaurants.Instance.OnRestaurantsUpdate();
        }

        public void OnShopsUpdate()
        {
            FragmentShops.Instance.OnShopsUpdate();
        }

        public void OnCommentUpdate()
        {
            FragmentBasket.Instance.OnCommentUpdate();
        }

        public void OnBalanceUpdate()
        {
            FragmentBasket.Instance.OnBalanceUpdate();
        }

        public void OnPromocodeUpdate()
        {
            FragmentBasket.Instance.OnPromocodeUpdate();
        }

        public void OnSupportChatUpdate()
        {
            FragmentSupportChat.Instance.OnSupportChatUpdate();
        }

        #endregion
    }
}
