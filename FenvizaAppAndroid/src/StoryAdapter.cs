/*
 * Binds story thumbnails. Each card first shows a placeholder and then loads the preview image in
 * the background. Tapping a story that has at least one slide hands it to FragmentStories and
 * opens the stories fragment. Only StoryItems drives the count and binding; AllStoryItems starts
 * as the same list.
 */
using AndroidX.RecyclerView.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Fenviza.AppCore;
using System.Collections.Generic;
using System;

namespace Fenviza.AppAndroid
{
    public class StoryAdapter : RecyclerView.Adapter
    {
        public List<StoryItem> AllStoryItems { get; set; }
        public List<StoryItem> StoryItems { get; set; }
        public override int ItemCount => StoryItems?.Count ?? 0;

        public StoryAdapter(List<StoryItem> storyItems)
        {
            StoryItems = storyItems;
            AllStoryItems = storyItems;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.items_story, parent, false);
            var viewHolder = new StoryViewHolder(itemView);
            // Clips to the view's outline, then starts the animated background that shows while no
            // image is loaded.
            viewHolder.ImageStory.ClipToOutline = true;

            (viewHolder?.ImageStory?.Background as AnimationDrawable)?.SetEnterFadeDuration(10);
            (viewHolder?.ImageStory?.Background as AnimationDrawable)?.SetExitFadeDuration(400);
            (viewHolder?.ImageStory?.Background as AnimationDrawable)?.Start();
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as StoryViewHolder;

            var storyItem = StoryItems[position];

            var imageStory = viewHolder?.ImageStory;
            // The placeholder is reset on each bind, so a recycled holder never shows the previous
            // story's image.
            imageStory?.SetImageResource(Resource.Drawable.imagestory_placeholder);
            imageStory?.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => 
            {
                // A story with null or empty Slides ignores the tap.
                if (storyItem.Slides == null)
                    return;

                if (storyItem.Slides.Count <= 0)
                    return;

                // The story is set on the fragment instance before the fragment is committed.
                FragmentStories.Instance.Stories = storyItem;
                await AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.HomeStories);
            }));

            SetImageAsync(viewHolder, storyItem);
        }

        /// <summary>
        /// Async void with errors swallowed: a failed load keeps the placeholder. A holder recycled
        /// before the load finishes keeps the image of the story it is now bound to.
        /// </summary>
        public async void SetImageAsync(StoryViewHolder viewHolder, StoryItem storyItem)
        {
            try
            {
                var bitmap = await AndroidState.Instance.ImagesModule.GetImageAsync(storyItem.PhotoPreview, true) as Bitmap;
                if (bitmap == null)
                    return;

                // The position is -1 when the holder is not bound. The load applies only when the
                // item now at that position is the story it was started for.
                var boundPosition = viewHolder.AdapterPosition;
                if (boundPosition < 0 || boundPosition >= StoryItems.Count || StoryItems[boundPosition] != storyItem)
                    return;

                viewHolder.ImageStory.SetImageBitmap(bitmap);
            }
            catch (Exception)
            {
            }
        }
    }
}
