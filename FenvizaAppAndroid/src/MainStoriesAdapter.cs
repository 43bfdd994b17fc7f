/*
 * Supplies the slides of one story to the stories RecyclerView and turns taps on a slide into
 * navigation. Each bind wires the back button, starts loading the slide image, and splits the
 * image at the screen center. A tap on the left half goes back one slide; the right half moves
 * forward, or leaves after the last slide. Navigation drives FragmentStories.Instance directly,
 * cancelling its progress loop and starting the bar for the new position while scrolling the
 * attached RecyclerView. With no slides there is one item, which shows a failure toast and goes
 * back after two seconds.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using System;
using Android.Content.Res;
using System.Threading;
using Android.Graphics.Drawables;
using Fenviza.AppCore;
using Java.Lang;

namespace Fenviza.AppAndroid
{
    public class MainStoriesAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Set in OnAttachedToRecyclerView; binding reads its layout manager and scrolls it.
        /// </summary>
        private RecyclerView _attachedRecyclerView;

        public StoryItem StoryItems { get; set; }

        private volatile bool _isFree = true;

        /// <summary>
        /// One semaphore per tap direction, each admitting a single holder at a time around that
        /// direction's slide switch.
        /// </summary>
        private readonly SemaphoreSlim _syncLeftСlick = new SemaphoreSlim(1, 1);
        private readonly SemaphoreSlim _syncRightСlick = new SemaphoreSlim(1, 1);

        public MainStoriesAdapter(StoryItem storyItems)
        {
            StoryItems = storyItems;
        }

        /// <summary>
        /// Never below 1: an empty story still yields one item, so OnBindViewHolder runs and takes
        /// the failure path.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                if (StoryItems.Slides.Count == 0)
                {
                    return 1;
                }

                return StoryItems.Slides.Count;
            }
        }

        /// <summary>
        /// Makes each position its own view type, so a holder built for one slide is not handed to
        /// another.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            return position;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.stories_item_list, parent, false);

            MainStoriesViewHolder vh = new MainStoriesViewHolder(itemView);
            return vh;
        }

        /// <summary>
        /// async void, so RecyclerView does not wait for it; the two-second delay in the empty case
        /// does not hold up binding.
        /// </summary>
        public override async void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            MainStoriesViewHolder viewHolder = holder as MainStoriesViewHolder;
            AppCompatImageView imageView = viewHolder?.StoryImageView;
            // Cancels and disposes the fragment's progress token before going back, so the loop
            // returns instead of posting its simulated tap.
            viewHolder.StoriesBackFloationButton.SetOnTouchListener(new OnZoomTouchListener(250, .9f, async () =>
            {
                FragmentStories.Instance.CancelToken?.Cancel();
                FragmentStories.Instance.CancelToken?.Dispose();

                await AndroidFragmentModule.Instance.CommitBackFragmentAsync();
            }));

            // The bundled drawable shows until SetImageAsync replaces it with the loaded bitmap.
            if(imageView != null)
                imageView.SetImageResource(Resource.Drawable.ic_story1_image);
            imageView.ClipToOutline = true;

            // Computed the same way as the fragment's _screenCenter, so the fragment's simulated
            // tap at center + 100 falls on the right half.
            int screenCenter = AndroidState.Instance.AppContext.Resources.DisplayMetrics.WidthPixels / 2;

            int firstVisibleItemPosition =
                (_attachedRecyclerView.GetLayoutManager() as LinearLayoutManager).FindFirstVisibleItemPosition();

            if (StoryItems.Slides.Count == 0)
            {
                // The empty story shows a toast, waits two seconds, stops the progress loop and
                // goes back; exceptions while going back are swallowed.
                Toast.MakeText(MainActivity.Instance, "Не удалось загрузить историю", ToastLength.Long).Show();

                await Task.Delay(2000);

                try
                {
                    FragmentStories.Instance.CancelToken?.Cancel();
                    FragmentStories.Instance.CancelToken?.Dispose();
                    await AndroidFragmentModule.Instance.CommitBackFragmentAsync();
                }
                catch (System.Exception)
                {
                }
            }
            else
            {
                // Here ItemCount equals the slide count, so position indexes Slides directly.
                Slide storyItem = StoryItems.Slides[position];
                SetImageAsync(viewHolder, storyItem);

                if(imageView != null)
                    imageView.SetOnTouchListener(new OnStoriesTouchListener(screenCenter,
                        actionPressLeft: () =>
                        {
                            _syncLeftСlick.WaitAsync();
                            // On the first slide a left tap does nothing.
                            if (position < 1)
                            {
                                _syncLeftСlick.Release();
                                return;
                            }

                            // Cleared before the loop is cancelled, so the interrupted bar is not
                            // filled.
                            FragmentStories.Instance.IsRightClick = false;
                            // Переопределяем свойство в стандартное состояние
                            _isFree = true;

                            // В противном случае нам необходимо остановить выполнение таска для
                            // прогрессбара данного элемента.
                            if (_isFree)
                            {
                                _isFree = false;
                                // On a background task EndProgress cancels the loop and resets
                                // this bar and the previous one, then StartProgress refills the
                                // previous bar; a left tap on slide 2 empties bars 2 and 1 and
                                // restarts bar 1.
                                Task.Run(async () =>
                                {
                                    FragmentStories.Instance.EndProgress(position);
                                    // Вызываем метод для возобновления выполнения таска
                                    await FragmentStories.Instance.StartProgress(position - 1);
                                });
                            }

                            _syncLeftСlick.Release();
                            // Переключаем на предыдущую позицию
                            _attachedRecyclerView.SmoothScrollToPosition(position - 1);
                        },
                        actionPressRight: async () =>
                        {
                            // Wait blocks the calling thread until the right-tap semaphore is
                            // free.
                            _syncRightСlick.Wait();
                            _isFree = true;
                            // On the last slide a right tap, including the fragment's own
                            // simulated tap, stops the loop and goes back, so the story closes
                            // once its final bar fills.
                            if (position == ItemCount - 1)
                            {
                                _syncRightСlick.Release();
                                FragmentStories.Instance.CancelToken.Cancel();
                                await AndroidFragmentModule.Instance.CommitBackFragmentAsync();
                                return;
                            }

                            if (_isFree)
                            {
                                _isFree = false;
                                FragmentStories.Instance.CancelToken?.Cancel();

                                _syncRightСlick.Release();

                                // Переключаем на следующую позицию
                                _attachedRecyclerView.SmoothScrollToPosition(position + 1);
                                FragmentStories.Instance.IsRightClick = true;
                                // Runs the next bar's loop on the handler's context; the await
                                // returns when that bar fills or is cancelled.
                                await FragmentStories.Instance.StartProgress(position + 1);
                            }
                        }));
            }
        }

        /// <summary>
        /// Keeps the RecyclerView for scrolling and clears the window's NotTouchable flag so
        /// touches reach the slides.
        /// </summary>
        public override void OnAttachedToRecyclerView(RecyclerView recyclerView)
        {
            base.OnAttachedToRecyclerView(recyclerView);

            _attachedRecyclerView = recyclerView;

            MainActivity.Instance.Window.ClearFlags(WindowManagerFlags.NotTouchable);
        }
        
        /// <summary>
        /// Tags the image view with the slide path, then loads the bitmap; a null or non-bitmap
        /// result, or any exception, leaves the drawable set during binding.
        /// </summary>
        public async void SetImageAsync(MainStoriesViewHolder viewHolder, Slide storyItem)
        {
            try
            {
                viewHolder.StoryImageView.Tag = storyItem.Path;
                // A late image is dropped once the view shows another slide.
                if(await AndroidState.Instance.ImagesModule.GetImageAsync(storyItem.Path, true) is not Bitmap bitmap || viewHolder.StoryImageView.Tag?.ToString() != storyItem.Path)
                    return;

                viewHolder.StoryImageView.SetImageBitmap(bitmap);
            }
            catch (System.Exception)
            {
            }
        }
    }
}
