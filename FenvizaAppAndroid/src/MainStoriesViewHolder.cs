/*
 * Holds the image view and back button of one story slide, found once in the inflated item layout.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using FloatingActionButton = Google.Android.Material.FloatingActionButton.FloatingActionButton;

namespace Fenviza.AppAndroid
{
    public class MainStoriesViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatImageView StoryImageView { get; private set; }
        
        public FloatingActionButton StoriesBackFloationButton { get; private set; }
        
        public MainStoriesViewHolder(View view) : base(view)
        {
            // Turned off so RecyclerView never hands this holder, with its slide-specific touch
            // listeners, to another position.
            IsRecyclable = false;
            
            StoryImageView = view?.FindViewById<AppCompatImageView>(Resource.Id.storyImageView);
            StoriesBackFloationButton = view?.FindViewById<FloatingActionButton>(Resource.Id.storiesBackFloationButton);
        }
    }
}
