/*
 * Shows a bottom sheet where the user types a promocode and applies it. The Done button is dimmed
 * while the field is empty. A tap sends the code to the connector module and shows the result in
 * an alert. On success the code is saved as a PromocodeItem, FragmentModule is notified, the sheet
 * is dismissed and the app returns to the previous fragment. The static instance is created on
 * first access, taken over by whichever object builds the dialog, and set back to null on success
 * or cancel, so the next access yields a new fragment with an empty field.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.BottomSheet;
using Google.Android.Material.TextField;
using Java.Lang;
using static AndroidX.Fragment.App.FragmentManager;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace Fenviza.AppAndroid;

/// <summary>
/// При воссоздании фрагмента не останется состояния,
/// т.к. при первом создании фрагмента экземпляр фрагмента будет установлен на статическое
/// поле Instance, для обеспечения возможности работы внутри статических объектов, например таких как AndroidState.
/// </summary>
public class FragmentPromocodeOrder : BottomSheetDialogFragment, IFragment
{
    /// <summary>
    /// Every read or write of _instance happens under this lock, in the Instance getter,
    /// OnCreateDialog, SavePromocodeAsync and OnCancel.
    /// </summary>
    private static readonly object _syncInstance = new();
    private TextInputEditText _promocodeEditText = null!;
    
    /// <summary>
	/// Кнопка "Готово" в окне ввода промокода.
	/// </summary>
	private ConstraintLayout _donePromocodeButton = null!;
    
    /// <summary>
	/// Текст на кнопке "Готово" в окне ввода промокода.
	/// </summary>
	private AppCompatTextView _donePromocodeTextView = null!;
    
    /// <summary>
    /// Null until first access and again after a successful apply or a cancel.
    /// </summary>
    private static FragmentPromocodeOrder? _instance;

    public FragmentsTypes FragmentType => FragmentsTypes.PromocodeOrder;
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
    /// Выполнение фиксации фрагмента.
    /// </summary>
    public CommitStateTypes CommitState { get; private set; }
    
    /// <summary>
    /// Состояние создания фрагмента.
    /// </summary>
    public FragmentCreateStateTypes FragmentCreateState { get; private set; }
    
    /// <summary>
    /// Пустой конструктор.
    /// </summary>
    private FragmentPromocodeOrder()
    {
    }

    /// <summary>
    /// Экземпляр фрагмента.
    /// </summary>
    public static FragmentPromocodeOrder Instance
    {
        get
        {
            lock (_syncInstance)
            {
                // Returns the same object on each call until one of the resets clears the field.
                return _instance ?? (_instance = new FragmentPromocodeOrder());
            }
        }
    }

    /// <summary>
    /// На этапе этого события нижняя панель диалога еще не создана
    /// и нет возможности на нее сослаться.
    /// </summary>
    public override Dialog OnCreateDialog(Bundle? savedInstanceState)
    {
        var dialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;

        // The sheet is sized and styled in the show callback instead of here, since the listener
        // only fires once the dialog is on screen.
        dialog?.SetOnShowListener(new OnDialogShowListener { Show = SetBottomSheetDialog });

        dialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);

        lock (_syncInstance)
        {
            // Overwrites any object the getter may have made, so later static access reaches the
            // fragment whose dialog actually exists.
            _instance = this;
        }

        return dialog!;
    }

    /// <summary>
    /// Инициализация визуального интерфейса пользователя.
    /// </summary>
    public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
    {
        var view = inflater.Inflate(Resource.Layout.activity_fragment_promocode, container, false);

        return view;
    }

    public override void OnViewCreated(View view, Bundle? savedInstanceState)
    {
        base.OnViewCreated(view, savedInstanceState);

        _promocodeEditText = view?.FindViewById<TextInputEditText>(Resource.Id.promocode_editText)!;
        _donePromocodeButton = view?.FindViewById<ConstraintLayout>(Resource.Id.promocode_done_button)!;
        _donePromocodeTextView = view?.FindViewById<AppCompatTextView>(Resource.Id.promocode_done_textView)!;
        _promocodeEditText.Hint = Localize.Instance.CurrentLanguage.PromocodeOrder_EnterPromocode;
        _donePromocodeTextView.Text = Localize.Instance.CurrentLanguage.PromocodeOrder_Apply;

		// Characters beyond 30, whether typed or pasted, are dropped by the length filter before
		// they reach the field.
		_promocodeEditText.SetFilters(new IInputFilter?[]
		{
			new InputFilterLengthFilter(30)
		});

		// Keeps the Done button's alpha in step with the text on every edit.
		_promocodeEditText.AddTextChangedListener(new OnTextWatcher
		{
			OnAfterTextChanged = PromocodeEditTextChanged
		});

		((View)_donePromocodeButton).SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
        {
            // A tap on an empty field still reaches this call; SavePromocodeAsync returns at once
            // in that case.
            await SavePromocodeAsync();
        }));

        // The alpha is only visual: at 0.5 the button still receives touches, and empty input is
        // rejected in SavePromocodeAsync.
        _donePromocodeButton.Alpha = _promocodeEditText.Text.Length > 0 ? 1 : 0.5f;

        FragmentCreateState = FragmentCreateStateTypes.Created;
	}

    public Task CommitAsync()
    {
        // Nothing here waits; the commit just marks the state and puts focus in the field.
        CommitState = CommitStateTypes.Committed;

        _promocodeEditText.RequestFocus();

		return Task.CompletedTask;
    }

    private void PromocodeEditTextChanged(IEditable? s)
    {
        _donePromocodeButton.Alpha = _promocodeEditText.Text!.Length > 0 ? 1 : 0.5f;
	}

    private async Task SavePromocodeAsync()
    {
        // With no text, no request is sent and no alert is shown.
        if (_promocodeEditText.Text!.Length == 0) return;

		// The field text is sent exactly as typed, with no trimming.
		var result = await AndroidState.Instance.ConnectorModule!.CheckPromocodeAsync(_promocodeEditText.Text!);

        // On an Error result the field is cleared and an error is shown; the sheet stays open
        // and nothing is saved.
        if (result.CheckPromocodeResultType == CheckPromocodeResultTypes.Error)
        {
            _promocodeEditText.Text = string.Empty;

            new AlertDialogFenviza
            {
                Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
                Message = Localize.Instance.CurrentLanguage.PromocodeOrder_Error + ": " + result.Error + " 😔",
                IsSetPositiveButton = true,
                PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
            }.Show(AndroidState.Instance.AppContext!);

            return;
		}

		// For example, a server message "10%" becomes "10% " followed by the localized applied
		// text.
		var message = result.Message + " " + Localize.Instance.CurrentLanguage.PromocodeOrder_Applied;

		new AlertDialogFenviza
        {
            Title = Localize.Instance.CurrentLanguage.PromocodeOrder,
            Message = message,
            IsSetPositiveButton = true,
            PositiveButtonText = Localize.Instance.CurrentLanguage.PromocodeOrder_Yes
        }.Show(AndroidState.Instance.AppContext!);
        
        // The code is stored before FragmentModule is notified, so the notification comes after
        // the saved state.
        await AndroidState.Instance.PromocodeModule!.SetPromocodeAsync(new PromocodeItem
        {
            IsExistPromocode = true,
            Message = result.Message,
            Code = result.Code,
            PartnerIds = result.PartnerIds,
            PromocodeType = result.PromocodeType,
            DiscountPercentage = result.DiscountPercentage
        });

        AndroidState.Instance.FragmentModule!.OnPromocodeUpdate();

        lock (_syncInstance)
        {
            // Clearing the instance makes the next Instance access build a new fragment instead of
            // reusing this one with its old text.
            _instance = null;   // сброс
        }

        // Unlike Dismiss, this variant still dismisses if the activity has already saved its
        // state.
        DismissAllowingStateLoss();

        await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
    }

    /// <summary>
    /// Back press or a tap outside the sheet ends here; this path mirrors the success path without
    /// saving anything.
    /// </summary>
    public override async void OnCancel(IDialogInterface dialog)
    {
        base.OnCancel(dialog);

        lock (_syncInstance)
        {
            _instance = null;   // сброс
        }

        await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
    }

    private void SetBottomSheetDialog(IDialogInterface dialog)
    {
        // design_bottom_sheet is the container view that the Material bottom sheet dialog puts
        // around the inflated layout.
        var bottomSheet = (dialog as BottomSheetDialog)!.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);

        var behavior = BottomSheetBehavior.From(bottomSheet!);

        // Height of the screen in pixels, for example 2400.
        var displayMetricsHeight = AndroidState.Instance.AppContext!.Resources!.DisplayMetrics!.HeightPixels;

        // With the peek height set to the full screen height, even the collapsed state shows the
        // whole sheet.
        behavior.SetPeekHeight(displayMetricsHeight, true);
        
        behavior.State = BottomSheetBehavior.StateExpanded;

        if (bottomSheet == null) return;

        // Clearing the container background leaves only the inflated layout's own background
        // visible.
        bottomSheet.SetBackgroundColor(Android.Graphics.Color.Transparent);
    }
}
