// Stand-in of AndroidX.Fragment.App (Xamarin.AndroidX.Fragment): FragmentActivity, Fragment, FragmentManager and
// FragmentTransaction, DialogFragment. Transactions run the fragments' lifecycle in Android's order (OnAttach, OnCreate,
// OnCreateView, OnViewCreated, OnStart, OnResume; OnPause, OnStop, OnDestroyView, OnDestroy, OnDetach on the way out),
// capped by the host activity's own state; a fragment's view goes into its container (hidden: Gone). A DialogFragment
// shows its view in its dialog (OnCreateDialog), shown on start and dismissed with the fragment.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public partial class FragmentActivity : AndroidX.Activity.ComponentActivity
    {
        private FragmentManager _fragments;

        public FragmentActivity() { }
        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public FragmentManager SupportFragmentManager => _fragments ??= new FragmentManager(this, null);

        internal override void PerformCreate(Bundle savedInstanceState) { base.PerformCreate(savedInstanceState); SupportFragmentManager.DispatchState(FragmentState.ViewCreated); }
        internal override void PerformStart() { base.PerformStart(); SupportFragmentManager.DispatchState(FragmentState.Started); }
        internal override void PerformResume() { base.PerformResume(); SupportFragmentManager.DispatchState(FragmentState.Resumed); }
        internal override void PerformPause() { SupportFragmentManager.DispatchState(FragmentState.Started); base.PerformPause(); }
        internal override void PerformStop() { SupportFragmentManager.DispatchState(FragmentState.ViewCreated); base.PerformStop(); }
        internal override void PerformDestroy() { SupportFragmentManager.DispatchState(FragmentState.Initializing); base.PerformDestroy(); }
    }

    internal enum FragmentState { Initializing = 0, Created = 1, ViewCreated = 2, Started = 3, Resumed = 4 }

    public partial class Fragment : Java.Lang.Object, AndroidX.Lifecycle.ILifecycleOwner
    {
        public Fragment() { }
        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal FragmentState State { get; set; }
        internal ViewGroup Container { get; set; }

        public FragmentActivity Activity => Host?.Activity;
        public Context Context => Activity;
        public FragmentManager FragmentManager => Host;
        internal FragmentManager Host { get; set; }
        public Fragment ParentFragment => Host?.ParentFragment;
        public View View { get; internal set; }
        public string Tag { get; internal set; }
        public int Id { get; internal set; }
        public bool HasOptionsMenu { get; set; }
        public bool IsAdded => Host != null && Host.Contains(this);
        public bool IsHidden { get; internal set; }
        public bool IsDetached { get; internal set; }
        public bool IsRemoving { get; internal set; }
        public Resources Resources => RequireContext().Resources;
        public LayoutInflater LayoutInflater => LayoutInflater.From(RequireContext());

        public Context RequireContext() => Context ?? throw new InvalidOperationException($"Fragment {this} not attached to a context.");
        public FragmentActivity RequireActivity() => Activity ?? throw new InvalidOperationException($"Fragment {this} not attached to an activity.");
        public string GetString(int resId) => RequireContext().GetString(resId);

        public virtual void OnAttach(Context context) { }
        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
        public virtual void OnActivityCreated(Bundle savedInstanceState) { }
        public virtual void OnViewStateRestored(Bundle savedInstanceState) { }
        public virtual void OnStart() { }
        public virtual void OnResume() { }
        public virtual void OnPause() { }
        public virtual void OnStop() { }
        public virtual void OnDestroyView() { }
        public virtual void OnDestroy() { }
        public virtual void OnDetach() { }
        public virtual void OnHiddenChanged(bool hidden) { }
        public virtual void OnSaveInstanceState(Bundle outState) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
        public virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public void StartActivity(Intent intent) => RequireContext().StartActivity(intent);
        public void StartActivityForResult(Intent intent, int requestCode) => RequireActivity().StartActivityForResult(intent, requestCode);

        /// <summary>
        /// AndroidX throws when a fragment registers after it has been created; this stub accepts a
        /// registration at any time.
        /// </summary>
        public AndroidX.Activity.Result.ActivityResultLauncher RegisterForActivityResult(AndroidX.Activity.Result.Contract.ActivityResultContract contract, AndroidX.Activity.Result.IActivityResultCallback callback)
            => new AndroidX.Activity.Result.ActivityResultLauncher(Context, contract, callback) { ContextSource = () => Context };

        /// <summary>Gives the fragment its view (a DialogFragment puts it in its dialog).</summary>
        internal virtual void PerformCreateView()
        {
            var inflater = LayoutInflater.From(Activity);
            // Every bundle handed to OnCreate, OnCreateView, OnViewCreated, OnActivityCreated and
            // OnViewStateRestored is null here; AndroidX passes the saved state when the fragment
            // is being recreated.
            var view = OnCreateView(inflater, Container, null);
            View = view;
            if (view != null)
            {
                if (Container != null && view.Parent == null) Container.AddView(view);
                if (IsHidden) view.Visibility = ViewStates.Gone;
                OnViewCreated(view, null);
            }
            OnActivityCreated(null);
            OnViewStateRestored(null);
        }

        internal virtual void PerformDestroyView()
        {
            OnDestroyView();
            if (View?.Parent is ViewGroup parent) parent.RemoveView(View);
            View = null;
        }

        internal virtual void PerformStart() => OnStart();
        internal virtual void PerformStop() => OnStop();

        internal void MoveToState(FragmentState target)
        {
            while (State < target)
            {
                switch (State)
                {
                    case FragmentState.Initializing:
                        OnAttach(Activity);
                        OnCreate(null);
                        State = FragmentState.Created;
                        break;
                    case FragmentState.Created:
                        PerformCreateView();
                        State = FragmentState.ViewCreated;
                        break;
                    case FragmentState.ViewCreated:
                        PerformStart();
                        State = FragmentState.Started;
                        break;
                    case FragmentState.Started:
                        OnResume();
                        State = FragmentState.Resumed;
                        break;
                }
            }
            while (State > target)
            {
                switch (State)
                {
                    case FragmentState.Resumed:
                        OnPause();
                        State = FragmentState.Started;
                        break;
                    case FragmentState.Started:
                        PerformStop();
                        State = FragmentState.ViewCreated;
                        break;
                    case FragmentState.ViewCreated:
                        PerformDestroyView();
                        State = FragmentState.Created;
                        break;
                    case FragmentState.Created:
                        OnDestroy();
                        OnDetach();
                        State = FragmentState.Initializing;
                        break;
                }
            }
        }

        /// <summary>
        /// AndroidX also puts a hash code, an internal identifier and the container id into this
        /// text; this stub gives only the type name and the tag.
        /// </summary>
        public override string ToString() => GetType().Name + (Tag != null ? " tag=" + Tag : "");
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        private readonly List<Fragment> _added = new();
        private readonly List<FragmentTransaction> _pending = new();
        private readonly List<string> _backStack = new();
        private FragmentState _hostState;
        private bool _executing;
        private bool _scheduled;

        internal FragmentManager(FragmentActivity activity, Fragment parent)
        {
            Activity = activity;
            ParentFragment = parent;
            _hostState = parent?.State ?? FragmentState.Initializing;
        }

        internal FragmentActivity Activity { get; }
        internal Fragment ParentFragment { get; }

        public IList<Fragment> Fragments => _added.ToList();
        public bool IsDestroyed => Activity?.IsDestroyed ?? false;

        internal bool Contains(Fragment f) => _added.Contains(f);

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        internal int Enqueue(FragmentTransaction transaction)
        {
            _pending.Add(transaction);
            if (!_scheduled)
            {
                _scheduled = true;
                Looper.MainLooper.Post(() => { _scheduled = false; ExecutePendingTransactions(); });
            }
            // AndroidX returns the back stack entry's identifier, or a negative number when the
            // transaction is not on the back stack; this stub returns the count of pending
            // transactions, which is always at least 1.
            return _pending.Count;
        }

        /// <summary>Runs the committed transactions now (as Android does on the main thread).</summary>
        public bool ExecutePendingTransactions()
        {
            if (_executing) throw new InvalidOperationException("FragmentManager is already executing transactions");
            bool any = false;
            while (_pending.Count > 0)
            {
                var t = _pending[0];
                _pending.RemoveAt(0);
                Run(t);
                any = true;
            }
            return any;
        }

        internal void Run(FragmentTransaction t)
        {
            _executing = true;
            try
            {
                if (t.BackStackName != null || t.AddedToBackStack) _backStack.Add(t.BackStackName ?? "");
                foreach (var op in t.Ops)
                {
                    var f = op.Fragment;
                    switch (op.Kind)
                    {
                        case OpKind.Add:
                            if (_added.Contains(f)) throw new InvalidOperationException("Fragment already added: " + f);
                            f.Host = this;
                            f.Tag = op.Tag ?? f.Tag;
                            f.Id = op.ContainerId;
                            f.IsRemoving = false;
                            f.Container = op.ContainerId != 0 ? (ParentFragment?.View ?? Activity?.Window.DecorView)?.FindViewById(op.ContainerId) as ViewGroup : null;
                            if (op.ContainerId != 0 && f.Container == null)
                                throw new ArgumentException($"No view found for id 0x{op.ContainerId:x} ({ResourceTable.GetName(op.ContainerId)}) for fragment {f}");
                            _added.Add(f);
                            f.MoveToState(_hostState);
                            break;
                        case OpKind.Remove:
                            if (!_added.Contains(f)) break;
                            f.IsRemoving = true;
                            f.MoveToState(FragmentState.Initializing);
                            _added.Remove(f);
                            f.Host = null;
                            f.Container = null;
                            break;
                        case OpKind.Hide:
                            if (f.IsHidden) break;
                            f.IsHidden = true;
                            if (f.View != null) f.View.Visibility = ViewStates.Gone;
                            f.OnHiddenChanged(true);
                            break;
                        case OpKind.Show:
                            if (!f.IsHidden) break;
                            f.IsHidden = false;
                            if (f.View != null) f.View.Visibility = ViewStates.Visible;
                            f.OnHiddenChanged(false);
                            break;
                        case OpKind.Detach:
                            // The fragment stays in the added list, so IsAdded stays true while it
                            // is detached; in AndroidX a detached fragment is no longer added and
                            // IsAdded is false.
                            f.IsDetached = true;
                            f.MoveToState(FragmentState.Created);
                            break;
                        case OpKind.Attach:
                            f.IsDetached = false;
                            f.MoveToState(_hostState);
                            break;
                    }
                }
            }
            finally
            {
                _executing = false;
            }
        }

        /// <summary>The host moved: every added fragment follows (detached ones stay created).</summary>
        internal void DispatchState(FragmentState state)
        {
            _hostState = state;
            foreach (var f in _added.ToList())
                f.MoveToState(f.IsDetached && state > FragmentState.Created ? FragmentState.Created : state);
        }
    }

    internal enum OpKind { Add, Remove, Hide, Show, Attach, Detach }

    internal sealed class FragmentOp
    {
        public OpKind Kind;
        public Fragment Fragment;
        public int ContainerId;
        public string Tag;
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private bool _committed;

        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }

        internal List<FragmentOp> Ops { get; } = new();
        internal string BackStackName { get; private set; }
        internal bool AddedToBackStack { get; private set; }
        public int[] CustomAnimations { get; private set; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment) => Add(containerViewId, fragment, null);
        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag) { Ops.Add(new FragmentOp { Kind = OpKind.Add, Fragment = fragment, ContainerId = containerViewId, Tag = tag }); return this; }
        public FragmentTransaction Add(Fragment fragment, string tag) => Add(0, fragment, tag);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Replace(containerViewId, fragment, null);
        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            // The fragments to remove are picked from those added when Replace is called; AndroidX
            // picks them when the transaction runs, so a fragment put in the same container by a
            // still pending transaction is replaced there but left in place here.
            foreach (var f in _manager.Fragments.Where(f => f.Id == containerViewId && f != fragment)) Remove(f);
            return Add(containerViewId, fragment, tag);
        }
        public FragmentTransaction Remove(Fragment fragment) { Ops.Add(new FragmentOp { Kind = OpKind.Remove, Fragment = fragment }); return this; }
        public FragmentTransaction Hide(Fragment fragment) { Ops.Add(new FragmentOp { Kind = OpKind.Hide, Fragment = fragment }); return this; }
        public FragmentTransaction Show(Fragment fragment) { Ops.Add(new FragmentOp { Kind = OpKind.Show, Fragment = fragment }); return this; }
        public FragmentTransaction Attach(Fragment fragment) { Ops.Add(new FragmentOp { Kind = OpKind.Attach, Fragment = fragment }); return this; }
        public FragmentTransaction Detach(Fragment fragment) { Ops.Add(new FragmentOp { Kind = OpKind.Detach, Fragment = fragment }); return this; }
        /// <summary>
        /// The animations are only stored; AndroidX plays them when the fragments' views enter and
        /// leave.
        /// </summary>
        public FragmentTransaction SetCustomAnimations(int enter, int exit) { CustomAnimations = new[] { enter, exit }; return this; }
        public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) { CustomAnimations = new[] { enter, exit, popEnter, popExit }; return this; }

        private void CheckOnce()
        {
            if (_committed) throw new InvalidOperationException("commit already called");
            _committed = true;
        }

        public int Commit() { CheckOnce(); return _manager.Enqueue(this); }
        /// <summary>
        /// This behaves as Commit, and in this stub Commit does not throw after the host's state
        /// has been saved, unlike AndroidX.
        /// </summary>
        public int CommitAllowingStateLoss() { CheckOnce(); return _manager.Enqueue(this); }
    }

    public partial class DialogFragment : Fragment, IDialogInterfaceOnCancelListener, IDialogInterfaceOnDismissListener
    {
        private bool _cancelable = true;
        private bool _dismissed;
        private bool _viewDestroyed;

        public DialogFragment() { }
        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Dialog Dialog { get; private set; }
        public bool ShowsDialog { get; set; } = true;
        public int Theme { get; private set; }
        public int Style { get; private set; }

        public bool Cancelable
        {
            get => _cancelable;
            set { _cancelable = value; Dialog?.SetCancelable(value); }
        }

        /// <summary>
        /// AndroidX also picks the panel theme when the style is STYLE_NO_FRAME or STYLE_NO_INPUT
        /// and the theme is 0, and applies the style to the dialog; here both values are only
        /// stored and the dialog gets Theme as given.
        /// </summary>
        public void SetStyle(int style, int theme) { Style = style; Theme = theme; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new AndroidX.Activity.ComponentDialog(RequireContext(), Theme);

        public void Show(FragmentManager manager, string tag)
        {
            _dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public int Show(FragmentTransaction transaction, string tag)
        {
            _dismissed = false;
            transaction.Add(this, tag);
            return transaction.Commit();
        }

        public virtual void Dismiss() => DismissInternal(false);

        public virtual void DismissAllowingStateLoss() => DismissInternal(true);

        private void DismissInternal(bool allowStateLoss)
        {
            if (_dismissed) return;
            _dismissed = true;
            if (Dialog != null)
            {
                Dialog.SetOnDismissListener(null);
                Dialog.Dismiss();
            }
            if (Host != null)
            {
                var t = Host.BeginTransaction().Remove(this);
                if (allowStateLoss) t.CommitAllowingStateLoss(); else t.Commit();
            }
        }

        public virtual void OnCancel(IDialogInterface dialog) { }

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (!_viewDestroyed) DismissInternal(true);
        }

        internal override void PerformCreateView()
        {
            _viewDestroyed = false;
            if (!ShowsDialog) { base.PerformCreateView(); return; }
            Dialog = OnCreateDialog(null);
            Dialog.SetCancelable(_cancelable);
            Dialog.SetOnCancelListener(this);
            Dialog.SetOnDismissListener(this);
            var inflater = LayoutInflater.From(Dialog.Context ?? Activity);
            var view = OnCreateView(inflater, null, null);
            View = view;
            if (view != null)
            {
                Dialog.SetContentView(view);
                OnViewCreated(view, null);
            }
            OnActivityCreated(null);
            OnViewStateRestored(null);
        }

        internal override void PerformStart()
        {
            OnStart();
            if (Dialog != null && !_dismissed) Dialog.Show();
        }

        internal override void PerformStop()
        {
            OnStop();
            Dialog?.Hide();
        }

        internal override void PerformDestroyView()
        {
            OnDestroyView();
            if (Dialog != null)
            {
                _viewDestroyed = true;
                Dialog.SetOnDismissListener(null);
                Dialog.Dismiss();
                Dialog = null;
            }
            if (View?.Parent is ViewGroup parent && ShowsDialog == false) parent.RemoveView(View);
            View = null;
        }
    }
}
