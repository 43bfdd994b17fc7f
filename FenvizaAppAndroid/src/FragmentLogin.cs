/*
 * Runs a two-stage phone login screen. In the first stage the user types a number, which is
 * formatted as "+7 (XXX) XXX-XX-XX" while typing. Once the number is complete, the send button
 * asks the server for a code through RegisterPhoneAsync. In the second stage four one-digit fields
 * collect the code; when all four are filled, RegisterAsync checks it with the server, stores the
 * token and reloads the account data, then opens the basket or account settings. ClearToEnterPhone
 * and ClearToEnterCode switch stages by hiding and showing views. A 30-second countdown, limited
 * to one run at a time by a semaphore, controls when the resend button becomes active. The
 * fragment is kept as a single shared instance.
 */
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Google.Android.Material.TextField;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Content = Android.Content;

using Core = AndroidX.Core.Content;

using Graphics = Android.Graphics;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// The IFragment members below are fixed values that tell the host which bars, buttons, colours
    /// and soft-input mode to use for this screen; only CommitState and FragmentCreateState change
    /// at run time.
    /// </summary>
    public class FragmentLogin : AndroidX.Fragment.App.Fragment, IFragment
    {
        /// <summary>
        /// Milliseconds to wait after a failed or refused code check before the code fields are
        /// shown again.
        /// </summary>
        private const int DELAY_AFTER_FINISH = 150;
        /// <summary>
        /// Targets of the clickable phrases in the policies text, wired up in OnViewCreated through
        /// SetSpanAddressUri.
        /// </summary>
        private const string LICENSE_AGREEMENT_URI = "https://legal.example/LicenseAgreement";
        private const string TERMS_OF_SALES_URI = "https://legal.example/TermsOfSales";
        private const string PRIVACY_POLICY_URI = "https://legal.example/PrivacyPolicy";
        private const string PRESONAL_DATA_URI = "https://legal.example/PersonalData";

        /// <summary>
        /// Formatted number captured when the send action runs. It is shown in the code-stage
        /// header, and its digits are stripped out for the code request, the code check and every
        /// resend.
        /// </summary>
        private string _actualPhone;

        /// <summary>
        /// Root layout used as a focus sink: giving it focus hides the keyboard through
        /// ChangeFocusMainView.
        /// </summary>
        private ConstraintLayout _mainView;

        private TextInputEditText _phoneEditText;
        private AndroidX.AppCompat.Widget.AppCompatTextView _phoneNumberTextView;
        private ConstraintLayout _sendCodeButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _sendCodeTextView;

        /// <summary>
        /// The four one-character code fields, read in order 1 to 4 to build the code string in
        /// RegisterAsync.
        /// </summary>
        private TextInputEditText _сodeEditText1;
        private TextInputEditText _сodeEditText2;
        private TextInputEditText _сodeEditText3;
        private TextInputEditText _сodeEditText4;
        private ConstraintLayout _repeatCodeButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _repeatCodeTextView;
        private ConstraintLayout _repeatPhoneButton;
        private AndroidX.AppCompat.Widget.AppCompatTextView _repeatPhoneTextView;

        private AndroidX.AppCompat.Widget.AppCompatTextView _infoPoliticsTextView;

        /// <summary>
        /// Loader animation; it must exist before ClearToEnterPhone or ClearToEnterCode runs,
        /// because both call StopAnimation on it.
        /// </summary>
        private ILoadAnimation _loaderImageAnimation;
        private AndroidX.AppCompat.Widget.AppCompatImageView _loaderImage;

        private AnimateVisible _animateVisible;

        /// <summary>
        /// Semaphore with a single slot; holding it marks a running resend countdown, so
        /// StartTimerResendCodeAsync never runs two loops at once.
        /// </summary>
        private SemaphoreSlim _syncResendCode;
        /// <summary>
        /// Set by each countdown and cancelled by ClearToEnterPhone; the countdown loop checks it
        /// every 50 ms and clears it to null when it sees the cancel.
        /// </summary>
        private CancellationTokenSource _timerResendCodeToken;

        /// <summary>
        /// IsCommitBasket is set by callers before the fragment is committed. CommitAsync moves it
        /// into _isCommitBasket and resets the public field, so a later commit without the flag
        /// falls back to account settings.
        /// </summary>
        private bool _isCommitBasket;
        public bool IsCommitBasket;

        public FragmentsTypes FragmentType => FragmentsTypes.Login;

        public SoftInputModeTypes SoftInputMode => SoftInputModeTypes.AdjustPan;

        public ShowTypes ShowTopBar => ShowTypes.Show;

        public ShowTypes ShowBottomBar => ShowTypes.Show;

        public ShowTypes ShowBackButton => ShowTypes.Show;

        public ShowTypes ShowSearchButton => ShowTypes.Hide;

        public ShowTypes ShowCallSupportButton => ShowTypes.Show;

        public ShowTypes ShowAddress => ShowTypes.Hide;

        public ShowTypes ShowTopBarText => ShowTypes.Show;

        public StatusIconsColorTypes StatusIconsColorType => StatusIconsColorTypes.Dark;

        public System.Drawing.Color StatusBarColor => System.Drawing.Color.White;

        public NavigationIconsColorTypes NavigationIconsColorType => NavigationIconsColorTypes.Dark;

        public System.Drawing.Color NavigationBarColor => System.Drawing.Color.White;

        /// <summary>
        /// Becomes Committed in CommitAsync.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }

        /// <summary>
        /// Becomes Created only at the very end of OnViewCreated, after every view is looked up and
        /// wired.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        /// <summary>
        /// Moving focus to the root layout hides the keyboard (see ChangeFocusMainView) and takes
        /// focus off any input field.
        /// </summary>
        private void ClearAllFocus()
        {
            _mainView?.RequestFocus();
        }

        /// <summary>
        /// Private, so code outside the class gets the fragment only through Instance.
        /// </summary>
        private FragmentLogin() { }

        private static FragmentLogin _instance;
        /// <summary>
        /// Creates the instance lazily under the shared lock. OnCreate registers a
        /// framework-created fragment under the same lock, so whichever comes first becomes the
        /// instance.
        /// </summary>
        public static FragmentLogin Instance
        {
            get
            {
                lock (_syncInstance)
                {
                    if (_instance == null)
                    {
                        _instance = new FragmentLogin();
                    }
                    return _instance;
                }
            }
        }

        /// <summary>
        /// When the system recreates the fragment, this makes the new object the shared instance,
        /// but only if none is stored yet.
        /// </summary>
        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            lock (_syncInstance)
            {
                if (_instance == null)
                {
                    _instance = this;
                }
            }
        }

        /// <summary>
        /// The layout is inflated without attaching it to the container, because the fragment host
        /// adds the returned view itself.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.layout_fragment_login, container, false);
            return view;
        }

        /// <summary>
        /// Looks up every view, wires the listeners, then puts the screen in the phone stage. The
        /// loader animation must be created before the ClearToEnterPhone call, and the semaphore
        /// must exist before the code stage can start a countdown.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            _animateVisible = new AnimateVisible();

            _mainView = view?.FindViewById<ConstraintLayout>(Resource.Id.layout_fragment_login) ?? default;
            // Any failure to load or set the foreground drawable is ignored, and the layout keeps
            // its default foreground.
            try { _mainView.Foreground = Core.ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Drawable.shape_background_none); } catch { }

            _phoneEditText = view?.FindViewById<TextInputEditText>(Resource.Id.layout_fragment_login_phone_edittext) ?? default;
            _phoneNumberTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.layout_fragment_login_phone_number_textview) ?? default;
            _sendCodeButton = view?.FindViewById<ConstraintLayout>(Resource.Id.layout_fragment_login_send_code_button) ?? default;
            _sendCodeTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.layout_fragment_login_send_code_textview) ?? default;

            _сodeEditText1 = view?.FindViewById<TextInputEditText>(Resource.Id.layout_fragment_login_code_edittext_1) ?? default;
            _сodeEditText2 = view?.FindViewById<TextInputEditText>(Resource.Id.layout_fragment_login_code_edittext_2) ?? default;
            _сodeEditText3 = view?.FindViewById<TextInputEditText>(Resource.Id.layout_fragment_login_code_edittext_3) ?? default;
            _сodeEditText4 = view?.FindViewById<TextInputEditText>(Resource.Id.layout_fragment_login_code_edittext_4) ?? default;
            _repeatCodeButton = view?.FindViewById<ConstraintLayout>(Resource.Id.layout_fragment_login_repeat_code_button) ?? default;
            _repeatCodeTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.layout_fragment_login_repeat_code_textview) ?? default;
            _repeatPhoneButton = view?.FindViewById<ConstraintLayout>(Resource.Id.layout_fragment_login_repeat_phone_button) ?? default;
            _repeatPhoneTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.layout_fragment_login_repeat_phone_textview) ?? default;

            _infoPoliticsTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.layout_fragment_login_info_politics_textview) ?? default;

            _loaderImage = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.layout_fragment_login_loader_button_image) ?? default;

            // Policies
            {
                // The link phrases must appear word for word inside Login_Politics, because
                // SetSpanAddressUri finds each one by IndexOf in the full text.
                string fullText = Localize.Instance.CurrentLanguage.Login_Politics;
                var spannableString = new SpannableString(fullText);

                SetSpanAddressUri(spannableString, Localize.Instance.CurrentLanguage.Login_PoliticsLicenseAgreement, fullText, LICENSE_AGREEMENT_URI, Graphics.Color.Black);
                SetSpanAddressUri(spannableString, Localize.Instance.CurrentLanguage.Login_PoliticsTermsOfSale, fullText, TERMS_OF_SALES_URI, Graphics.Color.Black);
                SetSpanAddressUri(spannableString, Localize.Instance.CurrentLanguage.Login_PoliticsPrivacyPolicy, fullText, PRIVACY_POLICY_URI, Graphics.Color.Black);
                SetSpanAddressUri(spannableString, Localize.Instance.CurrentLanguage.Login_PoliticsPersonalDataPolicy, fullText, PRESONAL_DATA_URI, Graphics.Color.Black);

                // LinkMovementMethod is what routes taps to the clickable spans. The transparent
                // highlight stops a tapped phrase from staying tinted.
                _infoPoliticsTextView.SetHighlightColor(Graphics.Color.Transparent);
                _infoPoliticsTextView.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
                _infoPoliticsTextView.SetText(spannableString, TextView.BufferType.Spannable);
            }

            // 18 is the exact length of the full mask: "+7 (123) 456-78-90" has 18 characters, so
            // no digits can be typed past it.
            _phoneEditText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(18) });
            _phoneEditText.FocusChange += ChangeFocusPhone;
            _phoneEditText.AddTextChangedListener(new OnTextWatcher
            {
                OnAfterTextChanged = PhoneEditTextChanged
            });
            // Pressing Enter moves focus to the root layout, which closes the keyboard.
            _phoneEditText.SetOnKeyListener(new OnKeyListener
            {
                KeyAction = (x, keyCode, e) =>
                {
                    if (e.KeyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                    {
                        _mainView?.RequestFocus();
                    }
                }
            });

            // Each code field takes one character and passes every change to
            // OnTextChangedCodeAsync. Gaining focus empties the field (ChangeFocusCode), and the
            // key listener moves focus backwards when Delete is released.
            _сodeEditText1.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(1) });
            _сodeEditText1.AddTextChangedListener(new OnTextWatcher
            {
                TextChanged = async (_, _, _, _) => await OnTextChangedCodeAsync(_сodeEditText1)
            });
            _сodeEditText1.FocusChange += ChangeFocusCode;
            _сodeEditText1.Hint = "-";
            // On the first field there is no earlier field, so releasing Delete gives focus to the
            // root layout and closes the keyboard.
            _сodeEditText1.SetOnKeyListener(new OnKeyListener
            {
                KeyAction = (_, keyCode, e) =>
                {
                    if (e.KeyCode == Keycode.Del && e.Action == KeyEventActions.Up)
                    {
                        _mainView?.RequestFocus();
                    }
                }
            });

            _сodeEditText2.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(1) });
            _сodeEditText2.AddTextChangedListener(new OnTextWatcher
            {
                TextChanged = async (_, _, _, _) => await OnTextChangedCodeAsync(_сodeEditText2)
            });
            _сodeEditText2.FocusChange += ChangeFocusCode;
            _сodeEditText2.Hint = "-";
            // Releasing Delete moves focus to the previous field; because a field empties itself
            // when it gains focus, that digit is cleared as well.
            _сodeEditText2.SetOnKeyListener(new OnKeyListener
            {
                KeyAction = (_, keyCode, e) =>
                {
                    if (e.KeyCode == Keycode.Del && e.Action == KeyEventActions.Up)
                    {
                        _сodeEditText1?.RequestFocus();
                    }
                }
            });

            _сodeEditText3.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(1) });
            _сodeEditText3.AddTextChangedListener(new OnTextWatcher
            {
                TextChanged = async (_, _, _, _) => await OnTextChangedCodeAsync(_сodeEditText3)
            });
            _сodeEditText3.FocusChange += ChangeFocusCode;
            _сodeEditText3.Hint = "-";
            _сodeEditText3.SetOnKeyListener(new OnKeyListener
            {
                KeyAction = (_, keyCode, e) =>
                {
                    if (e.KeyCode == Keycode.Del && e.Action == KeyEventActions.Up)
                    {
                        _сodeEditText2?.RequestFocus();
                    }
                }
            });

            _сodeEditText4.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(1) });
            _сodeEditText4.AddTextChangedListener(new OnTextWatcher
            {
                TextChanged = async (_, _, _, _) => await OnTextChangedCodeAsync(_сodeEditText4)
            });
            _сodeEditText4.FocusChange += ChangeFocusCode;
            _сodeEditText4.Hint = "-";
            _сodeEditText4.SetOnKeyListener(new OnKeyListener
            {
                KeyAction = (_, keyCode, e) =>
                {
                    if (e.KeyCode == Keycode.Del && e.Action == KeyEventActions.Up)
                    {
                        _сodeEditText3?.RequestFocus();
                    }
                }
            });

            // The send button starts dimmed and without a touch listener, so it does nothing until
            // CheckPhoneNumber attaches one for the typed number.
            _sendCodeButton.Animate().SetDuration(0).SetListener(null).Alpha(0.5f);
            _sendCodeButton.SetOnTouchListener(null);

            // "Change number" goes back to the phone stage. The resend button gets a listener with
            // no action until a countdown has finished.
            _repeatPhoneButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, () => ClearToEnterPhone()));
            _repeatCodeButton.SetOnTouchListener(new OnZoomTouchListener(0, 1f, null));

            // The code-stage views start hidden; ClearToEnterCode shows them.
            _сodeEditText1.Visibility = ViewStates.Gone;
            _сodeEditText2.Visibility = ViewStates.Gone;
            _сodeEditText3.Visibility = ViewStates.Gone;
            _сodeEditText4.Visibility = ViewStates.Gone;
            _repeatPhoneButton.Visibility = ViewStates.Gone;
            _repeatCodeButton.Visibility = ViewStates.Gone;
            _repeatCodeButton.Alpha = 0.5f;

            _sendCodeTextView.Text = Localize.Instance.CurrentLanguage.Login_SendCode;
            _repeatPhoneTextView.Text = Localize.Instance.CurrentLanguage.Login_RepeatPhoneButton;
            _repeatCodeTextView.Text = Localize.Instance.CurrentLanguage.Login_RepeatPhoneButton;

            // Any focus the root layout gains closes the keyboard; ClearAllFocus and the Enter key
            // rely on this.
            _mainView.FocusChange += ChangeFocusMainView;

            _loaderImageAnimation = new GrayFourPointAnimation(_loaderImage);

            // Setting the "+7 " prefix here fires the phone text watcher. The loader is then
            // hidden at once instead of through the 100 ms hide. Focusing the phone field opens
            // the keyboard through ChangeFocusPhone.
            ClearToEnterPhone();
            _loaderImage.Visibility = ViewStates.Gone;
            _phoneEditText?.RequestFocus();

            // Keeps the cursor out of the fixed "+7 " prefix (see SendAccessibilityEvent).
            _phoneEditText?.SetAccessibilityDelegate(new ViewAccessibilityDelegate
            {
                OnSendAccessibilityEvent = SendAccessibilityEvent
            });
            _syncResendCode = new SemaphoreSlim(1, 1);

            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        /// <summary>
        /// Only selection changes are handled. If both ends of the selection lie inside the
        /// three-character prefix, the cursor is moved to index 3. For example, a tap at index 1
        /// gives start 1 and end 1, so the cursor moves to 3. A selection from 1 to 5 has end 5
        /// &gt; 3 and is left as is.
        /// </summary>
        private void SendAccessibilityEvent(View host, Android.Views.Accessibility.EventTypes eventType)
        {
            if (eventType != Android.Views.Accessibility.EventTypes.ViewTextSelectionChanged)
            {
                return;
            }
            if (_phoneEditText.SelectionStart >= 3)
            {
                return;
            }
            if (_phoneEditText.SelectionEnd > 3)
            {
                return;
            }
            _phoneEditText.SetSelection(3);
        }

        /// <summary>
        /// Sets the top bar title, marks the fragment committed and moves the basket flag into the
        /// private field that RegisterAsync reads. Nothing here is awaited.
        /// </summary>
        public Task CommitAsync()
        {
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.Login);

            CommitState = CommitStateTypes.Committed;

            _isCommitBasket = IsCommitBasket;
            IsCommitBasket = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Formats the number in place. Text and length are read once at the start, and every
        /// SetText call below fires this watcher again on the new text.
        /// </summary>
        private void PhoneEditTextChanged(IEditable s)
        {
            string text = _phoneEditText.Text;
            int textLenght = _phoneEditText.Text.Length;

            // If the prefix was removed, the whole field is reset to "+7 ", but the rest of this
            // call still works on the text read before the reset.
            if (!_phoneEditText.Text.StartsWith("+7 "))
            {
                _phoneEditText.SetText("+7 ", TextView.BufferType.Normal);
                _phoneEditText.SetSelection(_phoneEditText.Text.Length);
            }

            // A text that ends in a separator is neither reformatted nor checked, so the send
            // button keeps the state it already had.
            if (text.EndsWith("-") || text.EndsWith(" ") || text.EndsWith(" "))
            {
                return;
            }

            // Each branch inserts a separator before the last typed character. For example, typing
            // "1" after the prefix gives "+7 1" (length 4), which becomes "+7 (1".
            if (textLenght == 4 && !text.Contains("("))
            {
                _phoneEditText.SetText(new StringBuilder(text).Insert(text.Length - 1, "(").ToString(), TextView.BufferType.Normal);
                _phoneEditText.SetSelection(_phoneEditText.Text.Length);
            }
            else if (textLenght == 8 && !text.Contains(")"))
            {
                _phoneEditText.SetText(new StringBuilder(text).Insert(text.Length - 1, ")").ToString(), TextView.BufferType.Normal);
                _phoneEditText.SetSelection(_phoneEditText.Text.Length);
            }
            else if (textLenght == 9)
            {
                _phoneEditText.SetText(new StringBuilder(text).Insert(text.Length - 1, " ").ToString(), TextView.BufferType.Normal);
                _phoneEditText.SetSelection(_phoneEditText.Text.Length);
            }
            else if (textLenght == 13 && !text.Contains("-"))
            {
                _phoneEditText.SetText(new StringBuilder(text).Insert(text.Length - 1, "-").ToString(), TextView.BufferType.Normal);
                _phoneEditText.SetSelection(_phoneEditText.Text.Length);
            }
            else if (textLenght == 16 && text.Contains("-"))
            {
                _phoneEditText.SetText(new StringBuilder(text).Insert(text.Length - 1, "-").ToString(), TextView.BufferType.Normal);
                _phoneEditText.SetSelection(_phoneEditText.Text.Length);
            }

            // Runs after every change that did not stop at a trailing separator, so the send
            // button follows the current text.
            CheckPhoneNumber();
        }

        /// <summary>
        /// Replaces the send button's touch listener on every call. A complete number gives full
        /// opacity and the send action; anything else gives a dimmed button whose listener has no
        /// action.
        /// </summary>
        private void CheckPhoneNumber()
        {
            bool isCorrect = IsPhoneCorrect();
            Action action = !isCorrect ? null : async () =>
            {
                _actualPhone = _phoneEditText.Text;
                // Strips the formatting down to digits, so "+7 (123) 456-78-90" becomes
                // "71234567890".
                string actualPhone = _actualPhone.Replace(" ", "").Replace("+", "").Replace("(", "").Replace(")", "").Replace("-", "");

                bool success = (await AndroidState.Instance.ConnectorModule.RegisterPhoneAsync(actualPhone)).IsSuccess;

                // When the request is refused, the phone stage is reset, which also clears the
                // typed number back to "+7 ".
                if (!success)
                {
                    ClearToEnterPhone();
                    return;
                }
                // On success the code stage is shown, the first code field is focused and the
                // keyboard is opened for it.
                ClearToEnterCode();
                _сodeEditText1?.RequestFocus();
                (AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager)!.ShowSoftInput(_сodeEditText1, 0);
            };

            _sendCodeButton.Animate().SetDuration(0).SetListener(null).Alpha(isCorrect ? 1 : 0.5f);
            _sendCodeButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, action));
        }

        /// <summary>
        /// Switches to the phone stage: it resets the number field, hides the code fields and the
        /// "change number" and resend buttons, cancels any countdown, shows the send button, phone
        /// field and policies text, and empties the code fields.
        /// </summary>
        private void ClearToEnterPhone()
        {
            _loaderImageAnimation.StopAnimation();
            _animateVisible.HideView(_loaderImage, 100);

            _phoneNumberTextView.Text = Localize.Instance.CurrentLanguage.Login_YourPhoneNumber;
            // This assignment fires the phone watcher, and through it CheckPhoneNumber, which
            // attaches a listener. The next two lines run after it, so the button ends up dimmed
            // and without a listener.
            _phoneEditText.Text = "+7 ";

            _sendCodeButton.Animate().SetDuration(0).SetListener(null).Alpha(0.5f);
            _sendCodeButton.SetOnTouchListener(null);

            _animateVisible.HideView(_сodeEditText1, 100);
            _animateVisible.HideView(_сodeEditText2, 100);
            _animateVisible.HideView(_сodeEditText3, 100);
            _animateVisible.HideView(_сodeEditText4, 100);
            _animateVisible.HideView(_repeatPhoneButton, 100);
            // A countdown that has already ended no longer hides the resend button on cancel, and
            // has left it active: the inert listener goes back until the next countdown ends.
            _animateVisible.HideView(_repeatCodeButton, 100);
            _repeatCodeButton.SetOnTouchListener(new OnZoomTouchListener(0, 1f, null));

            // The running countdown sees this on its next 50 ms tick; it then hides the resend
            // button, restores its label and releases the semaphore.
            _timerResendCodeToken?.Cancel();

            _animateVisible.ShowView(_sendCodeButton, 100);
            _animateVisible.ShowView(_phoneEditText, 100);
            _animateVisible.ShowView(_infoPoliticsTextView, 100);

            // Emptying the code fields fires OnTextChangedCodeAsync, but with the fields empty it
            // neither moves focus nor submits.
            _сodeEditText1.Text = string.Empty;
            _сodeEditText2.Text = string.Empty;
            _сodeEditText3.Text = string.Empty;
            _сodeEditText4.Text = string.Empty;

            ClearAllFocus();
        }

        /// <summary>
        /// Switches to the code stage. It is also the way back after a failed code check, so it
        /// must leave the screen ready for a new attempt.
        /// </summary>
        private void ClearToEnterCode()
        {
            _loaderImageAnimation.StopAnimation();
            _animateVisible.HideView(_loaderImage, 100);

            // The header shows the number exactly as it was formatted when it was sent.
            _phoneNumberTextView.Text = $"{Localize.Instance.CurrentLanguage.Login_SendedCode} {_actualPhone}";
            _phoneEditText.Text = "+7 ";

            // Placed after the phone field reset for the same reason as in ClearToEnterPhone: the
            // watcher's listener is removed again.
            _sendCodeButton.Animate().SetDuration(0).SetListener(null).Alpha(0.5f);
            _sendCodeButton.SetOnTouchListener(null);

            _animateVisible.ShowView(_сodeEditText1, 100);
            _animateVisible.ShowView(_сodeEditText2, 100);
            _animateVisible.ShowView(_сodeEditText3, 100);
            _animateVisible.ShowView(_сodeEditText4, 100);
            _animateVisible.ShowView(_repeatPhoneButton, 100);

            // Runs without being awaited, and returns straight away if a countdown already holds
            // the semaphore. A failed code check therefore keeps the countdown that is already
            // running instead of starting a new one.
            StartTimerResendCodeAsync();

            _animateVisible.HideView(_sendCodeButton, 100);
            _animateVisible.HideView(_phoneEditText, 100);
            _animateVisible.HideView(_infoPoliticsTextView, 100);

            _сodeEditText1.Text = string.Empty;
            _сodeEditText2.Text = string.Empty;
            _сodeEditText3.Text = string.Empty;
            _сodeEditText4.Text = string.Empty;

            ClearAllFocus();
        }

        /// <summary>
        /// Checks all 18 positions of the mask one by one. A shorter text throws an out-of-range
        /// error while the list is built, and the catch turns that into false. "+7 (123) 456-78-90"
        /// passes; "+7 (123) 456-78-9" fails.
        /// </summary>
        private bool IsPhoneCorrect()
        {
            try
            {
                char[] chars = _phoneEditText.Text.ToCharArray();

                List<bool> lst = new List<bool>
                {
                    chars[0] == '+',
                    chars[1] == '7',
                    chars[2] == ' ',
                    chars[3] == '(',
                    char.IsDigit(chars[4]),
                    char.IsDigit(chars[5]),
                    char.IsDigit(chars[6]),
                    chars[7] == ')',
                    chars[8] == ' ',
                    char.IsDigit(chars[9]),
                    char.IsDigit(chars[10]),
                    char.IsDigit(chars[11]),
                    chars[12] == '-',
                    char.IsDigit(chars[13]),
                    char.IsDigit(chars[14]),
                    chars[15] == '-',
                    char.IsDigit(chars[16]),
                    char.IsDigit(chars[17])
                };

                return lst.Count(x => x) == lst.Count;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The empty flags are read once, before any focus change, because a field that gains focus
        /// empties itself through ChangeFocusCode.
        /// </summary>
        private async Task OnTextChangedCodeAsync(TextInputEditText editText)
        {
            bool allCodeEnterred = (!string.IsNullOrEmpty(_сodeEditText1.Text) && !string.IsNullOrEmpty(_сodeEditText2.Text) && !string.IsNullOrEmpty(_сodeEditText3.Text) && !string.IsNullOrEmpty(_сodeEditText4.Text));
            bool isEdit1 = editText == _сodeEditText1;
            bool isEdit2 = editText == _сodeEditText2;
            bool isEdit3 = editText == _сodeEditText3;
            bool isEdit4 = editText == _сodeEditText4;
            bool isEmpty1 = string.IsNullOrEmpty(_сodeEditText1.Text);
            bool isEmpty2 = string.IsNullOrEmpty(_сodeEditText2.Text);
            bool isEmpty3 = string.IsNullOrEmpty(_сodeEditText3.Text);
            bool isEmpty4 = string.IsNullOrEmpty(_сodeEditText4.Text);

            // A digit in the last field takes focus off the code fields and closes the keyboard.
            if ((isEdit4 && !isEmpty4))
            {
                ClearAllFocus();
            }
            // Focus moves forward only when the next field is still empty, so retyping a digit in
            // an earlier field does not wipe later digits.
            if (isEdit1 && (!isEmpty1 && isEmpty2))
            {
                _сodeEditText2.RequestFocus();
            }
            if (isEdit2 && (!isEmpty2 && isEmpty3))
            {
                _сodeEditText3.RequestFocus();
            }
            if (isEdit3 && (!isEmpty3 && isEmpty4))
            {
                _сodeEditText4.RequestFocus();
            }

            // Submits as soon as all four fields hold a character, whichever field was typed last.
            if (allCodeEnterred)
            {
                await RegisterAsync();
            }
        }

        /// <summary>
        /// Runs the whole sign-in. Touches are blocked on the window until every exit below clears
        /// the flag again. After that it checks the code, stores the token, reloads the account
        /// data and opens the next fragment.
        /// </summary>
        private async Task RegisterAsync()
        {
            MainActivity.Instance.Window.SetFlags(WindowManagerFlags.NotTouchable, WindowManagerFlags.NotTouchable);

            string phone = _actualPhone.Replace(" ", "").Replace("+", "").Replace("(", "").Replace(")", "").Replace("-", "");
            // Digits are joined in field order, so "1", "2", "3", "4" gives "1234".
            string code = _сodeEditText1.Text + _сodeEditText2.Text + _сodeEditText3.Text + _сodeEditText4.Text;
            int delay = 50;

            // Stop entering 
            {
                // The loader fades in over 50 ms before its animation starts; then the code inputs
                // are hidden while the request runs.
                _animateVisible.ShowView(_loaderImage, delay);
                await Task.Delay(delay);

                _loaderImageAnimation.StartAnimation();

                _animateVisible.HideView(_сodeEditText1, 100);
                _animateVisible.HideView(_сodeEditText2, 100);
                _animateVisible.HideView(_сodeEditText3, 100);
                _animateVisible.HideView(_сodeEditText4, 100);
                _animateVisible.HideView(_repeatPhoneButton, 100);
            }

            RegisterCodeInfoItem registerCodeInfo = await AndroidState.Instance.ConnectorModule.RegisterCodeAsync(phone, code);
            // A failed check and a success without a token are handled alike: a short pause, the
            // code stage again, touches re-enabled and a "wrong code" toast.
            if (registerCodeInfo.IsSuccess == false)
            {
                await Task.Delay(DELAY_AFTER_FINISH);
                ClearToEnterCode();
                MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);
                Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.Login_WrongCode, ToastLength.Long).Show();
                return;
            }
            if (string.IsNullOrEmpty(registerCodeInfo.Token))
            {
                await Task.Delay(DELAY_AFTER_FINISH);
                ClearToEnterCode();
                MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);
                Toast.MakeText(AndroidState.Instance.AppContext, Localize.Instance.CurrentLanguage.Login_WrongCode, ToastLength.Long).Show();
                return;
            }
            // The token goes to the connector before IsDeletedAccountAsync, so the check is made
            // with the new token. It is saved to DataModule only after the account proves not
            // deleted.
            await AndroidState.Instance.ConnectorModule.SetTokenAsync(registerCodeInfo.Token);

            if (await AndroidState.Instance.ConnectorModule.IsDeletedAccountAsync())
            {
                // For a deleted account the token is disabled and never saved, and a dialog offers
                // to restore it or to contact support.
                await AndroidState.Instance.ConnectorModule.DisableTokenAsync();

                await Task.Delay(DELAY_AFTER_FINISH);
                ClearToEnterCode();
                MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);

                AlertDialogFenviza alert = new AlertDialogFenviza();
                alert.Title = Localize.Instance.CurrentLanguage.Login_AccountDeleted;
                alert.Message = Localize.Instance.CurrentLanguage.Login_CanRestore;
                alert.IsSetPositiveButton = true;
                alert.PositiveButtonText = Localize.Instance.CurrentLanguage.Login_Yes;
                alert.IsSetNegativeButton = true;
                alert.NegativeButtonText = Localize.Instance.CurrentLanguage.Account_Support;
                alert.NegativeButtonAction = MainActivity.Instance.CallSupport;
                alert.Show(AndroidState.Instance.AppContext);
                return;
            }

            await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.Token, registerCodeInfo.Token);

            // Account info is stored first, because its Id is needed below for analytics, the
            // support chat request and the push registration.
            AccountInfoItem accountInfo = await AndroidState.Instance.ConnectorModule.GetAccountInfoAsync();
            await AndroidState.Instance.AccountInfoModule.SetAccountInfoAsync(accountInfo);
            AndroidState.Instance.FragmentModule.OnAccountInfoUpdate();
            AndroidState.Instance.AppsFlyerModule.Login(accountInfo.Id);

            // The address is built from the Temp* values held in DataModule, then used to find the
            // nearest stock and saved as an account address whose Id becomes BaseAddressId.
            AddressItem address = new AddressItem
            {
                Street = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempStreet),
                Latitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLatitude),
                Longitude = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempLongitude),
                Apartment = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempApartment),
                Floor = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempFloor),
                Entrance = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempEntrance),
                Intercom = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempIntercom),
                AddressComment = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.TempAddressComment)
            };
            int nearestStockId = await AndroidState.Instance.ConnectorModule.GetNearestStockIdAsync(address);
            await AndroidState.Instance.ConnectorModule.SetNearestStockIdAsync(nearestStockId);
            AddressItem personalAddress = await AndroidState.Instance.ConnectorModule.AddAddressAsync(address);
            await AndroidState.Instance.DataModule.SetDataValueAsync(DataTypes.BaseAddressId, personalAddress.Id.ToString());
            List<AddressItem> addresses = await AndroidState.Instance.ConnectorModule.GetAddressesAsync();
            await AndroidState.Instance.AddressesModule.SetAddressesAsync(addresses);
            AndroidState.Instance.FragmentModule.OnAddressesUpdate();
            // Replaced by the current address, which is the one used for the basket request below.
            address = await SupportModules.GetCurrentAddressAsync();

            // The loads run in parallel on pool threads. Each stores its data and then posts its
            // fragment notification to the UI thread with RunOnUiThread, because these task bodies
            // run off the UI thread.
            await Task.WhenAll(new List<Task>
            {
                Task.Run(async () =>
                {
                    List<ShopItem> shops = await AndroidState.Instance.ConnectorModule.GetShopsAsync();
                    await AndroidState.Instance.ShopsModule.SetShopsAsync(shops);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnShopsUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    List<RestaurantItem> restaurants = await AndroidState.Instance.ConnectorModule.GetRestaurantsAsync();
                    await AndroidState.Instance.RestaurantsModule.SetRestaurantsAsync(restaurants);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnRestaurantsUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    List<BankCardItem> bankCards = await AndroidState.Instance.ConnectorModule.GetBankCardsAsync();
                    await AndroidState.Instance.BankCardsModule.SetBankCardsAsync(bankCards);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnBankCardsUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    List<ProductItem> favorites = await AndroidState.Instance.ConnectorModule.GetFavoritesProductsAsync();
                    await AndroidState.Instance.FavoritesModule.SetFavoritesAsync(favorites);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnFavoritesUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    List<OrderItem> orders = await AndroidState.Instance.ConnectorModule.GetOrdersAsync();
                    await AndroidState.Instance.StoryOrdersModule.SetStoryOrdersAsync(orders);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnStoryOrdersUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    List<ChatMessageItem> chatMessages = await AndroidState.Instance.ConnectorModule.GetSupportChatAsync(accountInfo.Id);
                    await AndroidState.Instance.SupportChatModule.SetSupportChatAsync(chatMessages);

                    MainActivity.Instance.RunOnUiThread(() =>
                    {
                        AndroidState.Instance.FragmentModule.OnSupportChatUpdate();
                    });
                }),
                Task.Run(async () =>
                {
                    // The promocode is reset to a new, empty item before the basket is fetched
                    // with it. This task sends no notification of its own; OnBasketUpdate runs
                    // after all tasks finish.
                    PromocodeItem promocode = new PromocodeItem();
                    await AndroidState.Instance.PromocodeModule.SetPromocodeAsync(promocode);

                    List<BasketRecyclerItem> basket = await AndroidState.Instance.ConnectorModule.GetBasketAsync(address, promocode);
                    await AndroidState.Instance.BasketModule.SetBasketAsync(basket);
                }),
                Task.Run(async () =>
                {
                    int userId = accountInfo.Id;
                    string deviceId = AndroidState.Instance.AppDeviceInfoModule.UUID;
                    PlatformTypes platform = AndroidState.Instance.AppDeviceInfoModule.Platform;
                    string token = await AndroidState.Instance.DataModule.GetDataValueAsync(DataTypes.PushToken);
                    // "-1" is sent in place of a push token when none has been stored.
                    token = string.IsNullOrEmpty(token) ? "-1" : token;
                    await AndroidState.Instance.ConnectorModule.SendFCMAsync(deviceId, token, platform, userId);
                })
            });

            AndroidState.Instance.FragmentModule.OnBasketUpdate();

            // The screen goes back to the phone stage, so a later visit starts clean, before
            // touches are re-enabled.
            ClearToEnterPhone();
            DisableSendPhoneButton();
            MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);

            // Opens the basket when the latched flag was set at commit, otherwise account
            // settings; then the flag is cleared.
            var fragmentType = _isCommitBasket ? FragmentsTypes.Basket : FragmentsTypes.AccountSettings;
            await AndroidState.Instance.FragmentModule.CommitFragmentAsync(fragmentType);
            _isCommitBasket = false;
        }

        /// <summary>
        /// Async void, so callers never wait for it. It returns at once if another countdown holds
        /// the semaphore, and otherwise holds it until the countdown ends or is cancelled.
        /// </summary>
        private async void StartTimerResendCodeAsync()
        {
            if (_syncResendCode.CurrentCount == 0)
            {
                return;
            }
            await _syncResendCode.WaitAsync();

            _timerResendCodeToken = new CancellationTokenSource();

            _animateVisible.ShowView(_repeatCodeButton, 100);

            // After a 500 ms pause the button is dimmed to show it is not active yet.
            await Task.Delay(500);
            _repeatCodeButton.Alpha = 0.5f;

            DateTime startTime = DateTime.Now;
            // Ticks every 50 ms for 30 seconds. Each tick forces the button visible, checks for a
            // cancel and updates the label.
            while (DateTime.Now - startTime < TimeSpan.FromSeconds(30))
            {
                await Task.Delay(50);

                if (_repeatCodeButton.Visibility == ViewStates.Gone || _repeatCodeButton.Visibility == ViewStates.Invisible)
                {
                    _repeatCodeButton.Visibility = ViewStates.Visible;
                }

                // On cancel, the token reference is cleared, the button is hidden, and its label
                // is reset before the semaphore is released.
                if (_timerResendCodeToken?.IsCancellationRequested == true)
                {
                    _timerResendCodeToken = null;

                    _animateVisible.HideView(_repeatCodeButton, 100);

                    await Task.Delay(500);
                    _repeatCodeButton.Alpha = 0.5f;

                    _repeatCodeTextView.Text = Localize.Instance.CurrentLanguage.Login_RepeatCodeButton;

                    _syncResendCode.Release();

                    return;
                }

                // Remaining seconds are truncated: after 12.7 s the label shows (int)(30 - 12.7) =
                // 17.
                _repeatCodeTextView.Text = $"{Localize.Instance.CurrentLanguage.Login_RepeatCodeButton} {Localize.Instance.CurrentLanguage.Login_After} {(int)(30 - (DateTime.Now - startTime).TotalSeconds)} {Localize.Instance.CurrentLanguage.Shared_Symbol_Sec}";
            }

            _repeatCodeTextView.Text = Localize.Instance.CurrentLanguage.Login_RepeatCodeButton;

            // When time runs out, the button becomes active. A tap resends the code to the same
            // number and starts a new countdown, then puts back a listener with no action until
            // that countdown ends.
            _repeatCodeButton.Alpha = 1;
            _repeatCodeButton.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () =>
            {
                string actualPhone = _actualPhone.Replace(" ", "").Replace("+", "").Replace("(", "").Replace(")", "").Replace("-", "");
                await AndroidState.Instance.ConnectorModule.RegisterPhoneAsync(actualPhone);

                StartTimerResendCodeAsync();

                _repeatCodeButton.SetOnTouchListener(new OnZoomTouchListener(0, 1f, null));
            }));

            _syncResendCode.Release();
        }

        /// <summary>
        /// Closes the keyboard whenever the root layout gains focus.
        /// </summary>
        private void ChangeFocusMainView(object o, View.FocusChangeEventArgs e)
        {
            var inputMethodManager = (AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager)!;
            if (e.HasFocus == true)
            {
                inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Opens the keyboard when the phone field gains focus and closes it when the field loses
        /// focus.
        /// </summary>
        private void ChangeFocusPhone(object o, View.FocusChangeEventArgs e)
        {
            var inputMethodManager = (AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager)!;
            if (e.HasFocus == true)
            {
                inputMethodManager.ShowSoftInput((o as View), 0);
            }
            else
            {
                inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
            }
        }

        /// <summary>
        /// Emptying a code field when it gains focus lets a new digit replace the old one within
        /// the one-character limit. The emptying itself fires OnTextChangedCodeAsync.
        /// </summary>
        private void ChangeFocusCode(object o, View.FocusChangeEventArgs e)
        {
            TextInputEditText editText = o as TextInputEditText;
            if (editText == null)
            {
                return;
            }
            if (e.HasFocus == true)
            {
                editText.Text = string.Empty;
            }
        }

        /// <summary>
        /// Marks the first occurrence of a phrase in the policies text with two spans: a clickable
        /// span that opens the address through a view intent and draws no underline, and a colour
        /// span. ExclusiveExclusive keeps text inserted at either edge outside both spans.
        /// </summary>
        private void SetSpanAddressUri(SpannableString spannableString, string link, string fullText, string linkAddressUri, Graphics.Color textColor)
        {
            int start = fullText.IndexOf(link);
            ActionClickableSpan actionClickableSpan = new ActionClickableSpan
            {
                Click = (View w) =>
                {
                    StartActivity(new Content.Intent(Content.Intent.ActionView, Android.Net.Uri.Parse(linkAddressUri)));

                    w.PostInvalidate();
                },
                UpdateDrawStatePaint = (TextPaint ds) => ds.UnderlineText = false
            };
            spannableString.SetSpan(actionClickableSpan, start, start + link.Length, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new Android.Text.Style.ForegroundColorSpan(textColor), start, start + link.Length, SpanTypes.ExclusiveExclusive);
        }

        /// <summary>
        /// Dims the send button and removes its touch listener.
        /// </summary>
        private void DisableSendPhoneButton()
        {
            _sendCodeButton.Animate().SetDuration(0).SetListener(null).Alpha(0.5f);
            _sendCodeButton.SetOnTouchListener(null);
        }

        /// <summary>
        /// Lock object shared by Instance and OnCreate.
        /// </summary>
        private static readonly object _syncInstance = new object();
    }
}
