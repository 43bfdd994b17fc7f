/*
 * Shows the support chat as a RecyclerView with one row type per SupportChatItemType: incoming and
 * outgoing text, incoming and outgoing images, and date dividers. GetItemViewType passes each
 * message's type to OnCreateViewHolder, which inflates a layout and builds one of three holder
 * classes. OnBindViewHolder then dispatches on the holder's class to the matching bind method.
 * Image rows load their bitmaps through SetImageAsync. It caches decoded bitmaps by URL and uses
 * _imageOwners to drop results that arrive after a view has been recycled to another message.
 * FragmentSupportChat replaces ChatMessages directly and dispatches a DiffUtil result, so the
 * adapter never copies the list.
 */
using System;
using System.Collections.Generic;

using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Text;
using Android.Content.Res;
using Android.Views;
using Android.Widget;

using AndroidApp = Android.App.Application;
using AndroidX.RecyclerView.Widget;
using AndroidX.AppCompat.Widget;

using Fenviza.AppCore;
using Fenviza.AppLocalize;

namespace Fenviza.AppAndroid
{
    /*
        * SupportChatAdapter
        */
    public class SupportChatAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// Decoded images by URL, kept for the life of this adapter; a new adapter starts empty.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, Android.Graphics.Bitmap> _bitmaps;
        /// <summary>
        /// Decoded once per adapter as the fallback for images that fail to load.
        /// </summary>
        private readonly Android.Graphics.Bitmap _imageNotLoaded = Android.Graphics.BitmapFactory.DecodeResource(AndroidState.Instance.AppContext.Resources, Resource.Mipmap.icon_not_loaded);
        /// <summary>
        /// The message whose image each view should currently show.
        /// </summary>
        private readonly Dictionary<AppCompatImageView, ChatMessageItem> _imageOwners = new Dictionary<AppCompatImageView, ChatMessageItem>();

        /// <summary>
        /// Both ItemCount and every bind read this list at call time, so whoever assigns a new list
        /// must also notify the adapter.
        /// </summary>
        public List<ChatMessageItem> ChatMessages { get; set; }
        /// <summary>
        /// Used only to take focus when a row is tapped, which closes the keyboard through the
        /// fragment's focus handler.
        /// </summary>
        public RecyclerView RecyclerView { get; set; }
        public override int ItemCount => ChatMessages?.Count ?? 0;

        /*
            * Конструктор
            */
        public SupportChatAdapter(List<ChatMessageItem> chatMessages, RecyclerView recyclerView)
        {
            ChatMessages = chatMessages;
            RecyclerView = recyclerView;

            // A new adapter built on each commit starts with an empty cache, so images are decoded
            // again.
            _bitmaps = new Dictionary<string, Bitmap>();
        }

        /*
            * GetItemViewType
            */
        public override int GetItemViewType(int position)
        {
            // The item type is the view type, so each type gets its own pool and layout.
            return ((int)ChatMessages[position].SupportChatItemType);
        }

        /*
            * OnCreateViewHolder
            */
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            LayoutInflater inflater = LayoutInflater.From(parent.Context);

            // Unknown types fall back to the outgoing text layout.
            int viewLayoutResource = ((SupportChatItemTypes)viewType) switch
            {
                SupportChatItemTypes.IncomingTextMessage => Resource.Layout.support_chat_incoming_message_list_item,
                SupportChatItemTypes.OutgoingTextMessage => Resource.Layout.support_chat_outgoing_message_list_item,
                SupportChatItemTypes.IncomingImageMessage => Resource.Layout.support_chat_incoming_image_list_item,
                SupportChatItemTypes.OutgoingImageMessage => Resource.Layout.support_chat_outgoing_image_list_item,
                SupportChatItemTypes.ChatDateDivider => Resource.Layout.support_chat_date_divider_list_item,
                _ => Resource.Layout.support_chat_outgoing_message_list_item
            };

            // attachToRoot is false because the RecyclerView adds the row itself.
            View view = inflater.Inflate(viewLayoutResource, parent, false);

            // This switch has no default arm, so an unknown type throws here, even though a layout
            // was picked above.
            RecyclerView.ViewHolder viewHolder = ((SupportChatItemTypes)viewType) switch
            {
                SupportChatItemTypes.IncomingTextMessage => new SupportChatViewHolder(view),
                SupportChatItemTypes.OutgoingTextMessage => new SupportChatViewHolder(view),
                SupportChatItemTypes.IncomingImageMessage => new SupportChatImageViewHolder(view),
                SupportChatItemTypes.OutgoingImageMessage => new SupportChatImageViewHolder(view),
                SupportChatItemTypes.ChatDateDivider => new SupportChatDateDividerViewHolder(view)
            };

            // Incoming and outgoing text share one holder class, and likewise for images, so their
            // layouts must use the same view IDs.
            return viewHolder;
        }

        /*
            * OnBindViewHolder
            */
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The position indexes the current ChatMessages, which must match what the adapter was
            // last told about.
            ChatMessageItem chatMessage = ChatMessages[position];

            // Holders are dispatched by their runtime class; an unmatched holder is left unbound.
            Action action = holder switch
            {
                SupportChatViewHolder _ => () => OnBindTextMessageViewHolder(holder as SupportChatViewHolder, chatMessage),
                SupportChatImageViewHolder _ => () => OnBindImageMessageViewHolder(holder as SupportChatImageViewHolder, chatMessage),
                SupportChatDateDividerViewHolder _ => () => OnBindDateDividerViewHolder(holder as SupportChatDateDividerViewHolder, chatMessage),
                _ => null
            };
            if (action == null)
                return;

            action();
        }

        /*
            * OnBindTextMessageViewHolder
            */
        private void OnBindTextMessageViewHolder(RecyclerView.ViewHolder holder, ChatMessageItem chatMessage)
        {
            SupportChatViewHolder viewHolder = holder as SupportChatViewHolder;

            viewHolder.MessageTextView.Text = chatMessage.Message;
            // Timestamp is shown as stored, with no formatting done here.
            viewHolder.TimestampTextView.Text = chatMessage.Timestamp;
            // Tapping a message moves focus to the list, which closes the keyboard.
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(0, 1F, () => { RecyclerView.RequestFocus(); }));
        }

        /*
            * OnBindImageMessageViewHolder
            */
        private void OnBindImageMessageViewHolder(RecyclerView.ViewHolder holder, ChatMessageItem chatMessage)
        {
            SupportChatImageViewHolder viewHolder = holder as SupportChatImageViewHolder;

            viewHolder.TimestampTextView.Text = chatMessage.Timestamp;
            viewHolder.MessageText.Text = chatMessage.Message;
            // Image rows react to a tap the same way text rows do, with no zoom and a scale of 1.
            viewHolder.MainView.SetOnTouchListener(new OnZoomTouchListener(0, 1F, () => { RecyclerView.RequestFocus(); }));

            // Загрузка изображения
            AndroidX.AppCompat.Widget.AppCompatImageView image = viewHolder.ImageMessage;
            // The background animation plays while the image loads.
            AnimationDrawable animationDrawable = image?.Background as AnimationDrawable;
            // The fade durations are in milliseconds and apply between animation frames: 10 ms in,
            // 400 ms out.
            animationDrawable?.SetEnterFadeDuration(10);
            animationDrawable?.SetExitFadeDuration(400);
            // The animated background sits behind the image source, so a bitmap, once set, is
            // drawn over it.
            animationDrawable?.Start();
            // Not awaited; the image is set later, and only if the view still shows this message.
            image?.SetImageDrawable(null);
            // Clearing the drawable first stops a recycled view from briefly showing the previous
            // message's image.
            SetImageAsync(image, chatMessage);
        }

        /*
            * OnBindDateDividerViewHolder
            */
        private void OnBindDateDividerViewHolder(RecyclerView.ViewHolder holder, ChatMessageItem chatMessage)
        {
            SupportChatDateDividerViewHolder viewHolder = holder as SupportChatDateDividerViewHolder;

            // Divider rows show the message's Date text, not its Timestamp.
            viewHolder.ChatDateDividerTextView.Text = chatMessage.Date;
        }

        /*
            * SetImageAsync
            */
        public async void SetImageAsync(AndroidX.AppCompat.Widget.AppCompatImageView image, ChatMessageItem chatMessage)
        {
            // A null ImageUrl makes the dictionary lookup throw. The catch then leaves the view
            // cleared, with only its animated background.
            try
            {
                // The owner is recorded before any await, so a later bind of the same view
                // overwrites it. For example, if a view is bound to message A and then recycled to
                // B, the entry becomes B, and A's load returns without touching the view.
                if (image != null)
                    _imageOwners[image] = chatMessage;
                // A cached URL is set at once, with no reload.
                if (_bitmaps.TryGetValue(chatMessage.ImageUrl, out Bitmap bitmap))
                {
                    // A cache hit needs no owner check because nothing is awaited between
                    // recording the owner and setting the bitmap.
                    image?.SetImageBitmap(bitmap);
                    return;
                }

                // The result is cast with "as", so a drawable that is not a Bitmap becomes null
                // and gets the placeholder.
                Bitmap previewImage = await AndroidState.Instance.ImagesModule.GetImageAsync(chatMessage.ImageUrl, false) as Bitmap;
                // Owners are compared with object.Equals. A view with no recorded owner, such as a
                // null image, passes this check.
                if (image != null && _imageOwners.TryGetValue(image, out ChatMessageItem owner) && !object.Equals(owner, chatMessage))
                    return;
                // Failed loads are not cached, so the next bind tries again.
                if (previewImage == null)
                {
                    // One placeholder bitmap is shared by every row whose image failed to load.
                    image?.SetImageBitmap(_imageNotLoaded);
                    return;
                }

                // TryAdd keeps the first bitmap when two loads of the same URL finish together.
                _bitmaps.TryAdd(chatMessage.ImageUrl, previewImage);
                // The cached bitmap is stored for the URL, so any later row with the same ImageUrl
                // shows it without loading.
                image?.SetImageBitmap(previewImage);
            }
            catch { }
        }
    }

    /*
        * SupportChatDateDividerViewHolder
        */
    public class SupportChatDateDividerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        public AndroidX.AppCompat.Widget.AppCompatTextView ChatDateDividerTextView { get; private set; }

        public SupportChatDateDividerViewHolder(View view) : base(view)
        {
            // A null view leaves this field null instead of throwing.
            ChatDateDividerTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.ChatDateDividerTextView);
        }
    }

    /*
        * SupportChatImageViewHolder
        */
    public class SupportChatImageViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        public AndroidX.ConstraintLayout.Widget.ConstraintLayout MainView { get; private set; }
        /// <summary>
        /// May be null if the layout lacks this ID; the bind and SetImageAsync then skip all image
        /// work through null checks.
        /// </summary>
        public AndroidX.AppCompat.Widget.AppCompatImageView ImageMessage { get; private set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView TimestampTextView { get; private set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView MessageText { get; private set; }

        public SupportChatImageViewHolder(View view) : base(view)
        {
            // MainView and TimestampTextView use the same IDs as in the text layouts, so both
            // holder classes find them the same way.
            MainView = view?.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.MainView);
            ImageMessage = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatImageView>(Resource.Id.ImageMessage);
            TimestampTextView = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.TimestampTextView);
            MessageText = view?.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.MessageText);
        }
    }

    /*
        * SupportChatViewHolder
        */
    public class SupportChatViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
    {
        public AndroidX.ConstraintLayout.Widget.ConstraintLayout MainView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView MessageTextView { get; set; }
        public AndroidX.AppCompat.Widget.AppCompatTextView TimestampTextView { get; set; }

        public SupportChatViewHolder(View view) : base(view)
        {
            // Unlike the image and divider holders, this constructor dereferences the view
            // directly, so a null view throws here.
            MainView = view.FindViewById<AndroidX.ConstraintLayout.Widget.ConstraintLayout>(Resource.Id.MainView);
            MessageTextView = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.MessageTextView);
            TimestampTextView = view.FindViewById<AndroidX.AppCompat.Widget.AppCompatTextView>(Resource.Id.TimestampTextView);
        }
    }
}
