/*
 * Shows the support chat screen from one shared fragment object, renders the stored chat through a
 * SupportChatAdapter, and lets the user send text or pick an image. OnViewCreated wires the views
 * and starts a poll every five seconds; it must run before CommitAsync, which reads the list view.
 * Sending a message and each poll both write the support chat module and then call
 * FragmentModule.OnSupportChatUpdate. This class's OnSupportChatUpdate reloads the stored chat and
 * diffs it into the adapter. A semaphore lets only one send run at a time, and _isLoading keeps
 * typing from changing the buttons while a send is running.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;

using Android.Content;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using AndroidApp = Android.App.Application;
using AndroidX.Activity.Result;
using AndroidX.Activity.Result.Contract;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.Core.Content;

using Google.Android.Material.ProgressIndicator;
using Google.Android.Material.TextField;
using Google.Android.Material.FloatingActionButton;

using Java.Util.Concurrent;

using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    /*
        * FragmentSupportChat
        */
    public class FragmentSupportChat : AndroidX.Fragment.App.Fragment, IFragment, ISupportChatListener
    {
        #region Переменные

        /// <summary>
        /// Lock object shared by the Instance getter and OnCreate, so both read and write _instance
        /// under the same lock.
        /// </summary>
        private static readonly object _syncInstance = new object();

        private AndroidX.ConstraintLayout.Widget.ConstraintLayout _mainView;
        private AndroidX.RecyclerView.Widget.RecyclerView _chatRecyclerView;

        private Google.Android.Material.TextField.TextInputEditText _sendMessageText;
        private Google.Android.Material.FloatingActionButton.FloatingActionButton _sendFloatingButton;
        private Google.Android.Material.FloatingActionButton.FloatingActionButton _sendImageButton;
        private Google.Android.Material.ProgressIndicator.CircularProgressIndicator _sendMessageProgressIndicator;

        /// <summary>
        /// True from ShowProgressIndicator until HideProgressIndicator. While it is set,
        /// SendMessageTextChanged leaves the buttons alone, so the progress indicator is not joined
        /// by a reappearing button.
        /// </summary>
        private bool _isLoading;

        /// <summary>
        /// Created in OnViewCreated with a count of one, so a second tap on send waits until the
        /// first send calls Release.
        /// </summary>
        private SemaphoreSlim _syncSupportChat;

        /// <summary>
        /// Single-thread executor that runs UpdateChat; it is shut down and cleared in
        /// OnDestroyView.
        /// </summary>
        private ScheduledThreadPoolExecutor _updateChatService;

        /// <summary>
        /// Registered in OnViewCreated and launched by OpenGallery; the picked result goes to
        /// ImagePickerActivityResultCallback.
        /// </summary>
        private ActivityResultLauncher _imageChooserContract;

        /// <summary>
        /// The shared fragment, set either lazily by Instance or by OnCreate when the system
        /// creates the fragment itself.
        /// </summary>
        private static FragmentSupportChat _instance;

        #endregion

        #region Реализация интефейса IFragment

        /*
            * Реализация интефейса IFragment
            */
        public FragmentsTypes FragmentType                          => FragmentsTypes.SupportChat;
        public SoftInputModeTypes SoftInputMode                     => SoftInputModeTypes.AdjustResize;
        public ShowTypes ShowTopBar                                 => ShowTypes.Show;
        public ShowTypes ShowBottomBar                              => ShowTypes.Hide;
        public ShowTypes ShowBackButton                             => ShowTypes.Show;
        public ShowTypes ShowSearchButton                           => ShowTypes.Hide;
        public ShowTypes ShowCallSupportButton                      => ShowTypes.Show;
        public ShowTypes ShowAddress                                => ShowTypes.Hide;
        public ShowTypes ShowTopBarText                             => ShowTypes.Show;
        public StatusIconsColorTypes StatusIconsColorType           => StatusIconsColorTypes.Dark;
        public System.Drawing.Color StatusBarColor                  => System.Drawing.Color.White;
        public NavigationIconsColorTypes NavigationIconsColorType   => NavigationIconsColorTypes.Dark;
        public System.Drawing.Color NavigationBarColor              => System.Drawing.Color.White;
        /// <summary>
        /// Set to Committed only at the end of CommitAsync.
        /// </summary>
        public CommitStateTypes CommitState { get; private set; }
        /// <summary>
        /// Set to Created at the end of OnViewCreated; OnSupportChatUpdate ignores calls until
        /// then.
        /// </summary>
        public FragmentCreateStateTypes FragmentCreateState { get; private set; }

        #endregion

        #region Методы класса

        /*
            * Свойство Instance
            */
        public static FragmentSupportChat Instance
        {
            get
            {
                lock (_syncInstance)
                {                    
                    // Creates the fragment on first access; the lock makes concurrent first calls
                    // get the same object.
                    return _instance ?? (_instance = new FragmentSupportChat());
                }
            }
        }

        /*
            * Конструктор
            */
        private FragmentSupportChat()
        {
        }

        /*
            * OnCreate
            */
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Сохранение объекта страницы
            lock (_syncInstance)
            {
                // Keeps an existing instance, so a fragment the system recreates does not replace
                // the one Instance already returned.
                if (_instance == null)
                    _instance = this;
            }
        }
        
        /*
            * OnCreateView
            */
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Passes false for attaching to the container because the fragment manager adds the
            // returned view itself.
            return inflater.Inflate(Resource.Layout.support_chat, container, false);
        }

        /*
            * OnViewCreated
            */
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // Инициализация компонентов у фрагмента
            _imageChooserContract = RegisterForActivityResult(new ActivityResultContracts.StartActivityForResult(), new ImagePickerActivityResultCallback());

            _mainView = view.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.MainView);

            _chatRecyclerView = view.FindViewById<AndroidX.RecyclerView.Widget.RecyclerView>(Resource.Id.ChatRecyclerView);

            _sendMessageText = view.FindViewById<Google.Android.Material.TextField.TextInputEditText>(Resource.Id.SendMessageText);
            _sendFloatingButton = view.FindViewById<Google.Android.Material.FloatingActionButton.FloatingActionButton>(Resource.Id.SendFloatingButton);
            _sendImageButton = view.FindViewById<Google.Android.Material.FloatingActionButton.FloatingActionButton>(Resource.Id.SendImageButton);
            _sendMessageProgressIndicator = view.FindViewById<Google.Android.Material.ProgressIndicator.CircularProgressIndicator>(Resource.Id.SendMessageProgressIndicator);

            // Тап - убираем курсор ввода
            _chatRecyclerView.FocusChange += ChangeFocusMainView;
            // Any failure loading the touch drawable is swallowed, leaving the list without a
            // foreground while setup continues.
            try
            {
                _chatRecyclerView.Foreground = ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Color.touch_color);
            }
            catch { }

            // Тап - убираем курсор ввода
            _mainView.FocusChange += ChangeFocusMainView;
            try
            {
                _mainView.Foreground = ContextCompat.GetDrawable(AndroidState.Instance.AppContext, Resource.Color.touch_color);
            }
            catch { }

            _sendMessageText.Hint = Localize.Instance.CurrentLanguage.SupportChat_WriteMessage;
            // Caps the input at 600 characters; longer pasted text is cut by the filter.
            _sendMessageText.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(600) });

            _sendMessageText.AddTextChangedListener(new OnTextWatcher { OnAfterTextChanged = SendMessageTextChanged });
            _sendMessageText.FocusChange += ChangeFocusChatInput;
            
            // Sets the starting state: the send button is hidden while the field is empty.
            _sendFloatingButton.Visibility = (_sendMessageText.Text.Length == 0 ? ViewStates.Gone : ViewStates.Visible);
            // The send flow takes the text, clears the field, shows progress, sends, appends the
            // result to the stored chat, notifies listeners, then restores the buttons.
            _sendFloatingButton.Click += async (s, e) =>
            {
                if (_sendMessageText.Text.Length == 0)
                    return;

                string message = _sendMessageText.Text;
                // Clearing the field fires SendMessageTextChanged, which shows the image button
                // until ShowProgressIndicator hides it again just below.
                _sendMessageText.Text = string.Empty;
                // Moving focus to the list fires ChangeFocusMainView, which hides the keyboard.
                _chatRecyclerView.RequestFocus();

                // Serializes sends. Two overlapping sends could read the same stored list, and the
                // later write would drop the earlier message.
                await _syncSupportChat.WaitAsync();
                ShowProgressIndicator();

                AccountInfoItem accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                // The connector returns only the sent message (echoed locally, or nothing on a
                // failure); it is added to a copy of the stored chat, which is then diffed into the list.
                List<ChatMessageItem> chatMessage = await AndroidState.Instance.ConnectorModule.SendMessageSupportChatAsync(accountInfo.Id, message);
                // For example, 3 stored messages plus 1 returned message gives a new stored list
                // of 4; an empty result leaves the count at 3.
                await AndroidState.Instance.SupportChatModule.SetSupportChatAsync([.. await AndroidState.Instance.SupportChatModule.GetSupportChatAsync(), .. chatMessage]);
                AndroidState.Instance.FragmentModule.OnSupportChatUpdate();

                HideProgressIndicator();
                _syncSupportChat.Release();
            }; 

            _sendImageButton.Click += (s, e) =>
            {
                OpenGallery();
            };

             // The click handler attached above reads this only on a tap, and a tap cannot happen
             // before this line runs.
             _syncSupportChat = new SemaphoreSlim(1, 1);

            // Запуск задачи на регулярное обновление чата
            _updateChatService = new ScheduledThreadPoolExecutor(1);
            Java.Lang.Runnable runnable = new Java.Lang.Runnable(UpdateChat);
            // First run comes after 5 seconds, then 5 seconds after each run ends. UpdateChat only
            // posts work to the UI thread, so the delay does not wait for the network call.
            _updateChatService.ScheduleWithFixedDelay(runnable, 5, 5, TimeUnit.Seconds);

            // From here on, OnSupportChatUpdate applies changes to the list.
            FragmentCreateState = FragmentCreateStateTypes.Created;
        }

        public override void OnDestroyView()
        {
            // Stops further polls; the field is nulled so a repeated call does nothing, and
            // OnViewCreated builds a new executor if the view is recreated.
            _updateChatService?.Shutdown();
            _updateChatService = null;

            base.OnDestroyView();
        }

        /*
            * CommitAsync
            */
        public async Task CommitAsync()
        {
            // Установка текста в верхнем тулбаре
            MainActivity.Instance.SetTopBarText(Localize.Instance.CurrentLanguage.SupportChat);

            // Загрузка информация о чате
            List<ChatMessageItem> messages = await AndroidState.Instance.SupportChatModule.GetSupportChatAsync();
            SupportChatAdapter adapter = new SupportChatAdapter(messages, _chatRecyclerView);
            // Sizes the view cache and the recycled pool for each of the four message types to the
            // message count, so every row can stay cached; with no messages all sizes are zero.
            _chatRecyclerView.SetItemViewCacheSize(messages.Count);
            _chatRecyclerView.GetRecycledViewPool().SetMaxRecycledViews((int)SupportChatItemTypes.IncomingTextMessage, messages.Count);
            _chatRecyclerView.GetRecycledViewPool().SetMaxRecycledViews((int)SupportChatItemTypes.IncomingImageMessage, messages.Count);
            _chatRecyclerView.GetRecycledViewPool().SetMaxRecycledViews((int)SupportChatItemTypes.OutgoingTextMessage, messages.Count);
            _chatRecyclerView.GetRecycledViewPool().SetMaxRecycledViews((int)SupportChatItemTypes.OutgoingImageMessage, messages.Count);
            _chatRecyclerView.SetAdapter(adapter);
            // Jumps to the newest message; this is skipped on an empty chat, where position -1
            // would be invalid.
            if (messages.Count > 0)
                _chatRecyclerView.ScrollToPosition(messages.Count - 1);

            CommitState = CommitStateTypes.Committed;
        }

        /*
            * UpdateChat
            */
        private void UpdateChat()
        {
            // Runs on the executor thread, so the work is posted to the UI thread. Any failure,
            // such as a network error, is swallowed and leaves the stored chat unchanged.
            MainActivity.Instance.RunOnUiThread(async () =>
            {
                try
                {
                    AccountInfoItem accountInfo = await AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync();
                    List<ChatMessageItem> supportChat = await AndroidState.Instance.ConnectorModule.GetSupportChatAsync(accountInfo.Id);
                    // Replaces the stored chat with the server's full copy, whereas sending
                    // appends to it.
                    await AndroidState.Instance.SupportChatModule.SetSupportChatAsync(supportChat);
                    AndroidState.Instance.FragmentModule.OnSupportChatUpdate();
                }
                catch
                { }
            });
        }

        /*
            * SendMessageTextChanged
            */
        private void SendMessageTextChanged(IEditable s)
        {
            if (_isLoading)
                return;

            // IsNullOrWhiteSpace already covers empty text, so the send button shows only when
            // there is a non-space character. On the next line the image button shows only for a
            // fully empty field; text of just spaces hides both.
            _sendFloatingButton.Visibility = (!string.IsNullOrWhiteSpace(_sendMessageText.Text) && !string.IsNullOrEmpty(_sendMessageText.Text) ? ViewStates.Visible : ViewStates.Gone);
            _sendImageButton.Visibility = (string.IsNullOrWhiteSpace(_sendMessageText.Text) && string.IsNullOrEmpty(_sendMessageText.Text) ? ViewStates.Visible : ViewStates.Gone);
        }

        /*
            * OnSupportChatUpdate
            */
        public async void OnSupportChatUpdate()
        {
            if (FragmentCreateState != FragmentCreateStateTypes.Created)
                return;

            List<ChatMessageItem> newMessages = await AndroidState.Instance.SupportChatModule.GetSupportChatAsync();
            // Does nothing if CommitAsync has not yet set a SupportChatAdapter.
            if (_chatRecyclerView.GetAdapter() is SupportChatAdapter supportChatAdapter)
            {
                // Counts are compared before the adapter's list is swapped below.
                bool hasNewItems = supportChatAdapter.ChatMessages.Count < newMessages.Count;

                // Computes inserts, removals and changes between the old and new lists, with move
                // detection off.
                DiffUtil.DiffResult diffResult = DiffUtil.CalculateDiff(new ChatItemDiffCallback(supportChatAdapter.ChatMessages, newMessages), false);

                // The adapter must hold the new list before the updates are dispatched, because
                // rebinding reads from it.
                supportChatAdapter.ChatMessages = newMessages;
                diffResult.DispatchUpdatesTo(supportChatAdapter);

                // Scrolls only when the list grew: going from 5 to 6 messages jumps to index 5,
                // while an edit or removal keeps the current position.
                if (hasNewItems && newMessages.Count > 0)
                    _chatRecyclerView.ScrollToPosition(newMessages.Count - 1);
            }
        }

        /*
            * OpenGallery
            */
        private void OpenGallery()
        {
            Intent intent = new Intent(Intent.ActionGetContent);
            intent.AddCategory(Intent.CategoryOpenable);
            intent.SetType("image/*");
            // Allows a single pick; the extra MIME type list restricts the picker to images as
            // well.
            intent.PutExtra(Intent.ExtraAllowMultiple, false);
            intent.PutExtra(Intent.ExtraMimeTypes, new string[] { "image/*" });
            _imageChooserContract.Launch(intent);
        }

        /*
            * ShowProgressIndicator
            */
        public void ShowProgressIndicator()
        {
            _isLoading = true;

            _sendMessageProgressIndicator.Visibility = ViewStates.Visible;
            // Both buttons are hidden so only the progress indicator shows during a send.
            _sendImageButton.Visibility = ViewStates.Gone;
            _sendFloatingButton.Visibility = ViewStates.Gone;
        }

        /*
            * HideProgressIndicator
            */
        public void HideProgressIndicator()
        {
            _isLoading = false;

            _sendMessageProgressIndicator.Visibility = ViewStates.Gone;
            // Uses plain length here, so text of only spaces brings back the send button.
            // SendMessageTextChanged would hide it for the same text.
            _sendFloatingButton.Visibility = (_sendMessageText.Text.Length == 0 ? ViewStates.Gone : ViewStates.Visible);
            _sendImageButton.Visibility = (_sendMessageText.Text.Length == 0 ? ViewStates.Visible : ViewStates.Gone);
        }

        /*
            * ChangeFocusMainView
            */
        void ChangeFocusMainView(object o, View.FocusChangeEventArgs e)
        {
            InputMethodManager inputMethodManager = AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService) as InputMethodManager;

            // Hides the keyboard whenever the list or the main view gains focus, such as after a
            // tap or a send.
            if (e.HasFocus)
                inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, 0);
        }

        /*
            * ChangeFocusChatInput
            */
        void ChangeFocusChatInput(object o, View.FocusChangeEventArgs e)
        {
            InputMethodManager inputMethodManager = AndroidState.Instance.AppContext.GetSystemService(Context.InputMethodService) as InputMethodManager;

            // Shows the keyboard when the input gains focus and hides it when focus leaves.
            if (e.HasFocus)
                inputMethodManager.ShowSoftInput(o as View, 0);
            else
                inputMethodManager.HideSoftInputFromWindow((o as View).WindowToken, 0);
        }

        #endregion
    }
}
