/*
 * Shows the saved bank cards in a full-height bottom sheet and lets the user go on to add a new
 * card. One shared instance sits behind a lock: OnCreateDialog points it at the live fragment, and
 * the add, cancel and card-update paths clear it before stepping back through the fragment module.
 * OnViewCreated loads the cards by blocking on async calls and settles which card is the base one.
 * It writes that choice back to stored data when it is missing or stale, then passes the cards and
 * the base Id to the adapter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Fenviza.AppAndroid;
using Fenviza.AppCore;
using AndroidX.Core.Content;
using Fenviza.AppLocalize;
using Google.Android.Material.BottomSheet;
using AndroidX.RecyclerView.Widget;
using AndroidX.ConstraintLayout.Widget;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Row holder for the cards list; it looks up the row's views once so the adapter can reuse
    /// them.
    /// </summary>
    public class BankCardViewHolder : RecyclerView.ViewHolder
    {
        public ConstraintLayout MainLayout { get; private set; }
        public AppCompatTextView BankCardText { get; private set; }
        public ConstraintLayout IsDefaultBankCardLayout { get; private set; }
        public AppCompatImageView PaymentSystemImage { get; private set; }

        /// <summary>
        /// A null view leaves every property null instead of throwing.
        /// </summary>
        public BankCardViewHolder(View view) : base(view)
        {
            MainLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.mainLayout);
            BankCardText = view?.FindViewById<AppCompatTextView>(Resource.Id.bankCardText);
            IsDefaultBankCardLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.isDefaultBankCardLayout);
            PaymentSystemImage = view?.FindViewById<AppCompatImageView>(Resource.Id.paymentSystemImage);
        }
    }

    public class FragmentBankCards : BottomSheetDialogFragment, IFragment, IBankCardsListener
    {
        private AppCompatTextView _yourBankCardsText;
        private RecyclerView _bankCardsRecyclerView;
        private ConstraintLayout _addNewBankCardsButton;
        private AppCompatTextView _addNewBankCardsText;

        /// <summary>
        /// Guards _instance, which is read by Instance and written by OnCreateDialog and by each
        /// close path.
        /// </summary>
        private static readonly object _syncInstance = new object();
        private static FragmentBankCards _instance;

        public FragmentsTypes FragmentType => FragmentsTypes.BankCards;
        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar => ShowTypes.Hide;
        public ShowTypes ShowBottomBar => ShowTypes.Show;
        public ShowTypes ShowBackButton => ShowTypes.Show;
        public ShowTypes ShowSearchButton => ShowTypes.Show;
        public ShowTypes ShowCallSupportButton => ShowTypes.Show;
        public ShowTypes ShowAddress => ShowTypes.Show;
        public ShowTypes ShowTopBarText => ShowTypes.Hide;
        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;
        public System.Drawing.Color StatusBarColor => System.Drawing.Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;
        public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;
        /// <summary>
        /// Only CommitAsync sets this.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Stays at its default until OnViewCreated finishes; OnBankCardsUpdate checks it.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Private, so code outside this class gets the fragment through Instance.
        /// </summary>
        private FragmentBankCards() { }

        public static FragmentBankCards Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    // Created lazily. After a close path clears _instance, the next read builds a
                    // new fragment.
                    return _instance ?? (_instance = new FragmentBankCards());
                }
            }
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);

            var bottomSheetDialog = dialog as Google.Android.Material.BottomSheet.BottomSheetDialog;
            if (bottomSheetDialog != null)
            {
                // Sizing is done in the show listener, where the sheet container is looked up from
                // the shown dialog.
                bottomSheetDialog.SetOnShowListener(new OnDialogShowListener
                {
                    Show = SetBottomSheetDialog
                });
            }

            lock (_syncInstance)
            {
                // From here on, Instance returns this fragment, even if it was not created by the
                // Instance getter.
                _instance = this;
            }

            return bottomSheetDialog;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false; the dialog fragment attaches the returned view itself.
			View view = inflater.Inflate(Resource.Layout.layout_fragment_back_cards, container, false);
            return view;
		}

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            _yourBankCardsText = view?.FindViewById<AppCompatTextView>(Resource.Id.yourBankCardsText);
            _bankCardsRecyclerView = view?.FindViewById<RecyclerView>(Resource.Id.bankCardsRecyclerView);
            _addNewBankCardsButton = view?.FindViewById<ConstraintLayout>(Resource.Id.addNewBankCardsButton);
            _addNewBankCardsText = view?.FindViewById<AppCompatTextView>(Resource.Id.addNewBankCardsText);

            _yourBankCardsText.Text = Localize.Instance.CurrentLanguage.BankCards;
            _addNewBankCardsText.Text = Localize.Instance.CurrentLanguage.BankCards_AddBankCard;

            // A touch on the add button runs the add flow after the listener's press effect.
            _addNewBankCardsButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => await AddNewBankCardAsync()));

            // Blocks until the cards are loaded, so the adapter can be built within this method.
            var bankCards = AndroidState.Instance.BankCardsModule.GetBankCardsAsync().Result;

            int baseBankCardId = -1;
            // Starts at -1, which matches no card, and is replaced when a value is stored. A
            // stored value that is not an integer makes int.Parse throw.
            var baseBankCardIdStr = System.Threading.Tasks.Task.Run(async () => await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.BaseBankCardId)).Result;
            if (!string.IsNullOrEmpty(baseBankCardIdStr))
            {
                baseBankCardId = int.Parse(baseBankCardIdStr);
            }

            // Example: nothing is stored and the cards have Ids 7 and 9, so the base becomes 7 and
            // "7" is saved.
            if (string.IsNullOrEmpty(baseBankCardIdStr) && bankCards.Count > 0)
            {
                baseBankCardId = bankCards.FirstOrDefault().Id;
                System.Threading.Tasks.Task.Run(async () => await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseBankCardId, $"{baseBankCardId}")).Wait();
            }

            // Covers a stored Id whose card is gone. Example: "5" is stored but the cards are 7
            // and 9, so the count is 0 and the base resets to 7. With no cards, the Id is kept as
            // it is and no row is the base.
            int baseBankCardIdCount = bankCards.Count(x => x.Id == baseBankCardId);
            if (baseBankCardIdCount == 0 && bankCards.Count > 0)
            {
                baseBankCardId = bankCards.FirstOrDefault().Id;
                System.Threading.Tasks.Task.Run(async () => await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseBankCardId, $"{baseBankCardId}")).Wait();
            }

            var bankCardAdapterLayoutManager = new LinearLayoutManager(AndroidState.Instance.AppContext, LinearLayoutManager.Vertical, false);
			BankCardsAdapter bankCardAdapter = new BankCardsAdapter(bankCards, baseBankCardId);

			_bankCardsRecyclerView.SetLayoutManager(bankCardAdapterLayoutManager);
			_bankCardsRecyclerView.SetAdapter(bankCardAdapter);

            // From now on, OnBankCardsUpdate is allowed to close the sheet.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        /// <summary>
        /// Order matters: clear the instance, dismiss, go back one fragment, then open the new-card
        /// fragment. The next Instance read then yields a fresh sheet.
        /// </summary>
        private async Task AddNewBankCardAsync()
        {
            lock (_syncInstance)
            {
                _instance = null;
            }
            DismissAllowingStateLoss();
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.BankCardsNew);
        }

        /// <summary>
        /// Only marks the state; no other work is done here.
        /// </summary>
        public Task CommitAsync()
        {
            CommitState = CommitStateTypes.Committing;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs when the user cancels the sheet. It clears the instance and steps the fragment
        /// stack back, the same as the other close paths but without opening anything.
        /// </summary>
        public override async void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);
            lock (_syncInstance)
            {
                _instance = null;
            }
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }

        private void SetBottomSheetDialog(IDialogInterface dialog)
        {
            // design_bottom_sheet is the Material dialog's sheet container.
            var bottomSheet = (dialog as Google.Android.Material.BottomSheet.BottomSheetDialog)?.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
            var behavior = BottomSheetBehavior.From(bottomSheet);
            int height = AndroidState.Instance.AppContext.Resources.DisplayMetrics.HeightPixels;
            // Peek height is the full display height in pixels, so the sheet opens to full height.
            // For example, a 2340-pixel-tall screen gives a peek height of 2340.
            behavior.SetPeekHeight(height, true);
            behavior.State = BottomSheetBehavior.StateExpanded;
            // Clears the container's background, so only the inflated layout's background is
            // visible.
            bottomSheet?.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        /// <summary>
        /// Called when the card list changes. It closes the sheet rather than refreshing the list
        /// in place, so the next open rebuilds it with the current cards.
        /// </summary>
        public async void OnBankCardsUpdate()
        {
            // Ignores updates that arrive before the view is set up.
            if (FragmentCreateState == FragmentCreateStateTypes.NotCreated) return;
            lock (_syncInstance)
            {
                _instance = null;
            }
            DismissAllowingStateLoss();
            await AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
        }
    }
}
