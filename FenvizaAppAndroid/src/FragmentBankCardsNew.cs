/*
 * Bottom-sheet form for adding a bank card: it formats and validates the card number, expiry and
 * CVC as they are typed, colours each field by its state, and dims the add button unless all three
 * pass the CloudPaymentsModule checks. Tapping add turns the entered data into a cryptogram with a
 * public id chosen by server type and sends it through ConnectorModule. On success the newly
 * appeared card becomes the base card and BankCardsModule is refreshed. A reply carrying a
 * transaction id, AcsUrl and PaReq leads instead, after user confirmation, to FragmentThreeDs. One
 * instance is kept in a static field that is cleared whenever the sheet closes, and a semaphore
 * stops a second tap from starting another add while one is running.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.BottomSheet;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.TextField;
using Java.Lang;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AlertDialog = Fenviza.AppAndroid.AlertDialogFenviza;
using AndroidX.Core.Content;
using Android.Text;
using Android.Graphics;
using Android.Runtime;

namespace Fenviza.AppAndroid;

public class FragmentBankCardsNew : BottomSheetDialogFragment, IFragment
{
	/// <summary>
	/// Public ids passed to GetCardCryptogram; AddBankCardAsync picks one by the server type that
	/// ConnectorModule reports.
	/// </summary>
	private const string PUBLIC_ID_PRODUCTION = "pk_production_placeholder";
	private const string PUBLIC_ID_DEVELOPMENT = "pk_development_placeholder";
	private AndroidX.AppCompat.Widget.AppCompatTextView? _bankCardsNewText;
	private AndroidX.AppCompat.Widget.AppCompatTextView? _securedByText;
	private AndroidX.AppCompat.Widget.AppCompatTextView? _cloudPaymentsText;
	private AndroidX.AppCompat.Widget.AppCompatTextView? _cardNumberText;
	private TextInputEditText? _cardNumberInputText;
	private TextInputLayout? _cardNumberInputLayout;
	private AndroidX.AppCompat.Widget.AppCompatTextView? _monthYearText;
	private TextInputEditText? _monthYearInputText;
	private TextInputLayout? _monthYearInputLayout;
	private AndroidX.AppCompat.Widget.AppCompatTextView? _cvcText;
	private TextInputEditText? _cvcInputText;
	private TextInputLayout? _cvcInputLayout;
	private AndroidX.AppCompat.Widget.AppCompatImageView? _paymentSystemImage;

	private AndroidX.ConstraintLayout.Widget.ConstraintLayout? _addBankCardButton;
	private AndroidX.AppCompat.Widget.AppCompatTextView? _addBankCardTextView;
	private GrayFourPointAnimation? _loaderImageAnimation;
	private AndroidX.AppCompat.Widget.AppCompatImageView? _loaderImage;
	/// <summary>
	/// Created with one slot in OnViewCreated and held for the whole of an add attempt, so repeated
	/// taps are dropped.
	/// </summary>
	private SemaphoreSlim? _syncAddBankCard;
	private AnimateVisible? _animateVisible;

	/// <summary>
	/// Fixed values for the IFragment members: the sheet asks for adjust-resize input and hides the
	/// top bar and its text while showing the other bars and buttons.
	/// </summary>
	public FragmentsTypes FragmentType => FragmentsTypes.BankCardsNew;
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

	public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.White;
	public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;

	/// <summary>
	/// CommitState is set only by CommitAsync, and FragmentCreateState only at the end of
	/// OnViewCreated.
	/// </summary>
	public CommitStateTypes CommitState { get; private set; }
	public FragmentCreateStateTypes FragmentCreateState { get; private set; }

	/// <summary>
	/// Private, so code outside this class gets the fragment through Instance.
	/// </summary>
	private FragmentBankCardsNew()
	{
	}

	private static readonly object _syncInstance = new();
	private static FragmentBankCardsNew? _instance;

	public static FragmentBankCardsNew Instance
	{
		get
		{
			lock (_syncInstance)
			{
				// Creates the fragment lazily on first access, and again after any closing path
				// has reset the field to null.
				return _instance ??= new FragmentBankCardsNew();
			}
		}
	}

	public override Dialog OnCreateDialog(Bundle? savedInstanceState)
	{
		BottomSheetDialog? myDialog = base.OnCreateDialog(savedInstanceState) as BottomSheetDialog;

		if (myDialog != null)
		{
			// The sheet is resized and expanded only once the dialog is shown, when its
			// design_bottom_sheet view exists.
			myDialog.SetOnShowListener(new OnDialogShowListener() { Show = SetBottomSheetDialog });
		}
		myDialog?.Window?.SetSoftInputMode(SoftInput.AdjustResize);

		lock (_syncInstance)
		{
			// Records the instance that actually builds the dialog, so Instance returns the
			// fragment that is on screen.
			_instance = this;
		}
		return myDialog!;
	}

	public override View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
	{
		View? myView = inflater.Inflate(Resource.Layout.FragmentBankCardsNew, container, false);

		return myView;
	}

	public override void OnViewCreated(View view, Bundle? savedInstanceState)
	{
		base.OnViewCreated(view, savedInstanceState);

		// A fresh semaphore is made on each view creation with one free slot, so a new sheet never
		// starts locked by an earlier one.
		_syncAddBankCard = new SemaphoreSlim(1, 1);
		_animateVisible = new AnimateVisible();

		_bankCardsNewText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_BankCardsNewText);
		_securedByText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_SecuredByText);
		_cloudPaymentsText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_CloudPaymentsText);
		_cardNumberText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_CardNumberText);
		_cardNumberInputText = view?.FindViewById<TextInputEditText>(Resource.Id.FragmentBankCardsNew_CardNumberInputText);
		_cardNumberInputLayout = view?.FindViewById<TextInputLayout>(Resource.Id.FragmentBankCardsNew_CardNumberInputLayout);
		_monthYearText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_MonthYearText);
		_monthYearInputText = view?.FindViewById<TextInputEditText>(Resource.Id.FragmentBankCardsNew_MonthYearInputText);
		_monthYearInputLayout = view?.FindViewById<TextInputLayout>(Resource.Id.FragmentBankCardsNew_MonthYearInputLayout);
		_cvcText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_CvcText);
		_cvcInputText = view?.FindViewById<TextInputEditText>(Resource.Id.FragmentBankCardsNew_CvcInputText);
		_cvcInputLayout = view?.FindViewById<TextInputLayout>(Resource.Id.FragmentBankCardsNew_CvcInputLayout);
		_paymentSystemImage = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.FragmentBankCardsNew_PaymentSystemImage);

		_addBankCardButton = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.FragmentBankCardsNew_AddBankCardButton);
		_addBankCardTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.FragmentBankCardsNew_AddBankCardTextView);
		_loaderImage = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.FragmentBankCardsNew_LoaderImage);

		_bankCardsNewText!.Text = Localize.Instance.CurrentLanguage.BankCardsNew;
		_securedByText!.Text = Localize.Instance.CurrentLanguage.BankCardsNew_SecuredBy;
		_cloudPaymentsText!.Text = Localize.Instance.CurrentLanguage.BankCardsNew_CloudPayments;
		_cardNumberText!.Text = Localize.Instance.CurrentLanguage.BankCardsNew_CardNumber;
		_cardNumberInputText!.Hint = Localize.Instance.CurrentLanguage.BankCardsNew_CardNumberHint;
		_monthYearText!.Text = Localize.Instance.CurrentLanguage.BankCardsNew_MonthYear;
		_monthYearInputText!.Hint = Localize.Instance.CurrentLanguage.BankCardsNew_MonthYearHint;
		_cvcText!.Text = Localize.Instance.CurrentLanguage.BankCardsNew_Cvc;
		_cvcInputText!.Hint = Localize.Instance.CurrentLanguage.BankCardsNew_CvcHint;
		_addBankCardTextView!.Text = Localize.Instance.CurrentLanguage.BankCardsNew_AddBankCard;

		// The logo stays hidden until a typed number is recognised.
		_paymentSystemImage!.Visibility = ViewStates.Invisible;
		_cardNumberInputText!.SetHintTextColor(new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext!, Resource.Color.EditTextHint)));
		// These limits match the neededLength values given to CheckValidEditText: 19 for sixteen
		// digits plus three inserted spaces, 5 for MM/YY and 3 for the CVC.
		_cardNumberInputText!.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(19) });
		_cardNumberInputText.AddTextChangedListener(new OnTextWatcher { OnAfterTextChanged = CardNumberEditTextChanged });
		_monthYearInputText!.SetHintTextColor(new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext!, Resource.Color.EditTextHint)));
		_monthYearInputText!.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(5) });
		_monthYearInputText.AddTextChangedListener(new OnTextWatcher { OnAfterTextChanged = MonthYearEditTextChanged });
		_cvcInputText!.SetHintTextColor(new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext!, Resource.Color.EditTextHint)));
		_cvcInputText!.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(3) });
		_cvcInputText.AddTextChangedListener(new OnTextWatcher { OnAfterTextChanged = CvcEditTextChanged });

		// Initial pass over the empty fields: a length of zero differs from the needed length, so
		// every label and box starts red.
		CheckValidEditText(CardEditTypes.CardNumber, _cardNumberText, _cardNumberInputText, _cardNumberInputLayout!, 19);
		CheckValidEditText(CardEditTypes.MonthYear, _monthYearText, _monthYearInputText, _monthYearInputLayout!, 5);
		CheckValidEditText(CardEditTypes.Cvc, _cvcText, _cvcInputText, _cvcInputLayout!, 3);

		// The loader stays hidden until an add starts; AddBankCardAsync then swaps it in place of
		// the button.
		_animateVisible!.HideView(_loaderImage!, 100);
		_loaderImageAnimation = new GrayFourPointAnimation(_loaderImage!);

		_addBankCardButton!.Visibility = ViewStates.Visible;
		// Adds start from the touch listener rather than a click handler. Overlapping starts are
		// filtered inside AddBankCardAsync.
		_addBankCardButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => await AddBankCardAsync()));

		FragmentCreateState = FragmentCreateStateTypes.Created;
	}

	public Task CommitAsync()
	{
		CommitState = CommitStateTypes.Committed;
		return Task.CompletedTask;
	}

	private void CardNumberEditTextChanged(IEditable? s)
	{
		var text = _cardNumberInputText!.Text;
		var textLength = _cardNumberInputText!.Text!.Length;
		// A space is inserted before the last typed character when the text reaches 5, 10 or 15
		// characters, so "12345" becomes "1234 5" and "1234 56789" becomes "1234 5678 9". The
		// trailing-space check skips text that already ends in a separator, such as the "1234 "
		// left after deleting a digit.
		if (text!.LastOrDefault() != ' ')
		{
			if (textLength == 5 || textLength == 10 || textLength == 15)
			{
				// SetText fires this watcher again. The new length (6, 11 or 16) is not a trigger
				// length, so no second space is inserted. The cursor is then moved to the end.
				_cardNumberInputText.SetText(new StringBuilder(text).Insert(text.Length - 1, " ").ToString(), TextView.BufferType.Normal);
				_cardNumberInputText.SetSelection(_cardNumberInputText.Text!.Length);
			}
		}

		// The logo is chosen from the text read before any reformatting. An unrecognised number
		// hides the image, so the fallback drawable is not seen.
		var cardPaymentSystemType = AndroidState.Instance.CloudPaymentsModule.GetCardPaymentSystemsType(text);
		_paymentSystemImage!.Visibility = cardPaymentSystemType == PaymentSystemsTypes.None ? ViewStates.Invisible : ViewStates.Visible;
		_paymentSystemImage.SetImageResource(cardPaymentSystemType switch
		{
			PaymentSystemsTypes.MasterCard => Resource.Drawable.MasterCard,
			PaymentSystemsTypes.Maestro => Resource.Drawable.Maestro,
			PaymentSystemsTypes.MIR => Resource.Drawable.Mir,
			PaymentSystemsTypes.Visa => Resource.Drawable.Visa,
			_ => Resource.Drawable.Mir,
		});
		CheckValidEditText(CardEditTypes.CardNumber, _cardNumberText, _cardNumberInputText, _cardNumberInputLayout!, 19);
	}

	private void MonthYearEditTextChanged(IEditable? s)
	{
		var text = _monthYearInputText!.Text;
		var textLength = _monthYearInputText!.Text!.Length;
		// The expiry follows the same scheme: the third character gets a slash in front, so "123"
		// becomes "12/3". The re-entered watcher sees four characters and leaves the text alone.
		if (text!.LastOrDefault() != '/')
		{
			if (textLength == 3)
			{
				_monthYearInputText.SetText(new StringBuilder(text).Insert(text.Length - 1, "/").ToString(), TextView.BufferType.Normal);
				_monthYearInputText.SetSelection(_monthYearInputText.Text!.Length);
			}
		}
		CheckValidEditText(CardEditTypes.MonthYear, _monthYearText, _monthYearInputText, _monthYearInputLayout!, 5);
	}

	private void CvcEditTextChanged(IEditable? s)
	{
		CheckValidEditText(CardEditTypes.Cvc, _cvcText, _cvcInputText, _cvcInputLayout!, 3);
	}

	/// <summary>
	/// Colours a field's label and box outline, and moves focus when the field is complete. Length
	/// is checked first, so any length other than neededLength is red whatever the validator says.
	/// At the full length the field is green if CloudPaymentsModule accepts the text and dark gray
	/// if it does not. For example, nineteen characters that fail IsValidCardNumber show gray, not
	/// red.
	/// </summary>
	private void CheckValidEditText(CardEditTypes cardEditType, AndroidX.AppCompat.Widget.AppCompatTextView text, TextInputEditText textInput, TextInputLayout textLayout, int neededLength)
	{
		var isShortInput = textInput.Text!.Length != neededLength;
		var isValidEditText = cardEditType switch
		{
			CardEditTypes.CardNumber => AndroidState.Instance.CloudPaymentsModule.IsValidCardNumber(textInput.Text!),
			CardEditTypes.MonthYear => AndroidState.Instance.CloudPaymentsModule.IsValidMonthYear(textInput.Text!),
			CardEditTypes.Cvc => AndroidState.Instance.CloudPaymentsModule.IsValidCvc(textInput.Text!),
			_ => false,
		};

		var color = isShortInput
			? new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext!, Resource.Color.AppDarkRed))
			: isValidEditText
				? new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext!, Resource.Color.AppDarkGreen))
				: new Color(ContextCompat.GetColor(AndroidState.Instance.AppContext!, Resource.Color.GrayDark));

		// Every listed state maps to the same colour, so the outline keeps it whether the field is
		// focused, hovered or disabled.
		int[][] states = new int[][]
		{
			new int[] { Android.Resource.Attribute.StateActive },
			new int[] { Android.Resource.Attribute.StateFocused },
			new int[] { -Android.Resource.Attribute.StateFocused },
			new int[] { Android.Resource.Attribute.StateEnabled },
			new int[] { -Android.Resource.Attribute.StateEnabled },
			new int[] { Android.Resource.Attribute.StateHovered },
		};

		int[] colors = new int[] { (int)color, (int)color, (int)color, (int)color, (int)color, (int)color };

		text.SetTextColor(color);
		textLayout.SetBoxStrokeColorStateList(new Android.Content.Res.ColorStateList(states, colors));

		// Opacity only signals readiness: the button still responds, and AddBankCardAsync repeats
		// the IsValidCard check.
		_addBankCardButton!.Alpha = IsValidCard() ? 1f : 0.5f;

		// A complete, valid number sends focus to the expiry field, and a complete, valid expiry
		// sends it to the CVC box. A finished CVC keeps focus.
		if (!isShortInput && isValidEditText)
		{
			switch (cardEditType)
			{
				case CardEditTypes.CardNumber:
					_monthYearInputText!.RequestFocus();
					break;
				case CardEditTypes.MonthYear:
					_cvcInputLayout!.RequestFocus();
					break;
			}
		}
	}

	/// <summary>
	/// Checks all three fields with the validators alone, without the length test used for
	/// colouring.
	/// </summary>
	private bool IsValidCard()
	{
		var cardNumber = AndroidState.Instance.CloudPaymentsModule.IsValidCardNumber(_cardNumberInputText!.Text!);
		var monthYear = AndroidState.Instance.CloudPaymentsModule.IsValidMonthYear(_monthYearInputText!.Text!);
		var cvc = AndroidState.Instance.CloudPaymentsModule.IsValidCvc(_cvcInputText!.Text!);

		return cardNumber && monthYear && cvc;
	}

	private async Task AddBankCardAsync()
	{
		// A tap that arrives while another add holds the slot returns at once instead of waiting
		// behind it.
		if (_syncAddBankCard!.CurrentCount == 0)
		{
			return;
		}

		await _syncAddBankCard!.WaitAsync();

		// Проверяем правильность формата полей
		if (!IsValidCard())
		{
			_syncAddBankCard.Release();
			return;
		}

		// Button
		_animateVisible!.HideView(_addBankCardButton!, 100);
		_animateVisible.ShowView(_loaderImage!, 100);
		_loaderImageAnimation!.StartAnimation();

		// Separators added while typing are removed before encryption: "1234 5678 9012 3456"
		// becomes sixteen digits, and MM/YY becomes MMYY.
		string cardNumber = _cardNumberInputText!.Text!.Replace(" ", "");
		string cardExp = _monthYearInputText!.Text!.Replace("/", "");
		string cardCvv = _cvcInputText!.Text!;

		var serverType = await AndroidState.Instance.ConnectorModule!.GetServerTypeAsync();
		var publicId = serverType == ServerTypes.Production ? PUBLIC_ID_PRODUCTION : PUBLIC_ID_DEVELOPMENT;
		// An empty cryptogram ends the attempt with the not-added message and closes the sheet
		// before the slot is released.
		var cryptogram = AndroidState.Instance.CloudPaymentsModule!.GetCardCryptogram(cardNumber, cardExp, cardCvv, publicId);
		if (string.IsNullOrEmpty(cryptogram))
		{
			Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardNotAdded, ToastLength.Long)?.Show();
			await CloseFragmentAsync();
			_syncAddBankCard.Release();
			return;
		}

		// The list from before the add is kept so that the new card can be found afterwards by
		// comparing ids.
		var cardsOld = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();
		var addResult = await AndroidState.Instance.ConnectorModule.AddBankCardAsync(cryptogram);
		if (addResult.IsSuccess)
		{
			Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardAdded, ToastLength.Long)?.Show();

			// The sheet is dismissed first. Account lookup, base-card selection and the list
			// refresh continue after it has closed.
			await CloseFragmentAsync();
			var accountInfo = await AndroidState.Instance.AccountInfoModule!.GetAccountInfoAsync();
			AndroidState.Instance.AppsFlyerModule!.AddBankCard(accountInfo.Id);

			// Устанавливаем карточку по умолчанию
			var cardsNew = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();
			// The first card whose id was absent from the earlier list becomes the base card. If
			// every id was already present, the stored base id is left unchanged.
			foreach (var cardNew in cardsNew)
			{
				var oldCardNotFindNew = cardsOld.FirstOrDefault(x => x.Id == cardNew.Id) == null;
				if (oldCardNotFindNew)
				{
					await AndroidState.Instance.DataModule!.SetDataValueAsync(DataTypes.BaseBankCardId, cardNew.Id.ToString());
					break;
				}
			}

			await AndroidState.Instance.BankCardsModule!.SetBankCardsAsync(cardsNew);
			AndroidState.Instance.FragmentModule!.OnBankCardsUpdate();

			_syncAddBankCard.Release();
			return;
		}
		
		// A reply that is not a success needs a non-empty PaReq, a non-empty AcsUrl and a non-zero
		// TransactionId to go on to confirmation. Missing any one of them is treated as a failed
		// add.
		if ((string.IsNullOrEmpty(addResult.PaReq) || string.IsNullOrEmpty(addResult.AcsUrl) || addResult.TransactionId == 0))
		{
			Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.BankCardsNew_CardNotAdded, ToastLength.Long)?.Show();
			await CloseFragmentAsync();
			_syncAddBankCard.Release();
			return;
		}

		// Yes hands the transaction to FragmentThreeDs, and Cancel closes the sheet.
		var alertDialog = new AlertDialog
		{
			Title = Localize.Instance.CurrentLanguage.BankCardsNew_CardConfirmation,
			Message = Localize.Instance.CurrentLanguage.BankCardsNew_CardConfirmationDescription,
			IsSetPositiveButton = true,
			PositiveButtonText = Localize.Instance.CurrentLanguage.BankCardsNew_Yes,
			PositiveButtonAction = async () => await ShowThreeDSAsync(addResult.TransactionId, addResult.AcsUrl!, addResult.PaReq!),
			IsSetNegativeButton = true,
			NegativeButtonText = Localize.Instance.CurrentLanguage.BankCardsNew_Cancel,
			NegativeButtonAction = async () => await CloseFragmentAsync(),
		};
		alertDialog.Show(AndroidState.Instance.AppContext!);

		// The slot is released as soon as the dialog is shown, not when the user answers it.
		_syncAddBankCard.Release();
	}

	private async Task ShowThreeDSAsync(int transactionId, string acsUrl, string paReq)
	{
		// The values are placed on FragmentThreeDs.Instance before that fragment is committed.
		FragmentThreeDs.Instance.TransactionId = transactionId;
		FragmentThreeDs.Instance.AcsUrl = acsUrl;
		FragmentThreeDs.Instance.PaReq = paReq;

		// Clearing the field makes the next Instance call create a new sheet instead of returning
		// this closing one.
		lock (_syncInstance)
		{
			_instance = null;
		}

		// Back is committed first to leave this sheet's entry, and then the ThreeDs fragment is
		// committed.
		await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
		await AndroidState.Instance.FragmentModule!.CommitFragmentAsync(FragmentsTypes.ThreeDs);

		DismissAllowingStateLoss();
		_loaderImageAnimation!.StopAnimation();
	}

	/// <summary>
	/// Shared exit for failed adds, for Cancel in the confirmation dialog and for success. It
	/// clears the singleton, dismisses the sheet, stops the loader and commits back.
	/// </summary>
	private async Task CloseFragmentAsync()
	{
		lock (_syncInstance)
		{
			_instance = null;
		}

		DismissAllowingStateLoss();
		_loaderImageAnimation!.StopAnimation();
		await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
	}

	/// <summary>
	/// Runs when the user cancels the sheet. The dialog is already closing, so this handles only
	/// the singleton, the loader and back navigation.
	/// </summary>
	public override async void OnCancel(IDialogInterface dialog)
	{
		base.OnCancel(dialog);

		lock (_syncInstance)
		{
			_instance = null;
		}

		_loaderImageAnimation!.StopAnimation();
		await AndroidState.Instance.FragmentModule!.CommitBackFragmentAsync();
	}

	private void SetBottomSheetDialog(IDialogInterface? dialog)
	{
		// Setting the peek height to the full display height and the state to expanded makes the
		// sheet open at full height rather than partly.
		var designBottomSheet = (dialog as BottomSheetDialog)?.FindViewById<FrameLayout>(Resource.Id.design_bottom_sheet);
		var bottomSheetBehavior = BottomSheetBehavior.From(designBottomSheet!);
		var displayHeight = AndroidState.Instance.AppContext!.Resources!.DisplayMetrics!.HeightPixels;
		bottomSheetBehavior.SetPeekHeight(displayHeight, true);
		bottomSheetBehavior.State = BottomSheetBehavior.StateExpanded;
		if (designBottomSheet == null)
		{
			return;
		}

		// The container behind the layout is made transparent.
		designBottomSheet.SetBackgroundColor(Color.Transparent);
	}
}
