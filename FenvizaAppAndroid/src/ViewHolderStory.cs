/*
 * Story holders that keep the card's ImageStory view. StoryAdapter uses it for images and taps;
 * the skeleton adapter only starts its animated background.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class StoryViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageStory { get; private set; }

        public StoryViewHolder(View view) : base(view)
        {
            ImageStory = view?.FindViewById<AppCompatImageView>(Resource.Id.ImageStory);
        }
    }

    public class StoryViewHolderEmpty : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageStory { get; private set; }

        public StoryViewHolderEmpty(View view) : base(view)
        {
            ImageStory = view?.FindViewById<AppCompatImageView>(Resource.Id.ImageStory);
        }
    }
}
