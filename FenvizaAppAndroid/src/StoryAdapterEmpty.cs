/*
 * A placeholder adapter that shows a fixed number of skeleton story cards. Binding does nothing.
 * Each created card clips its image and starts its animated background with a 10 ms enter fade and
 * a 400 ms exit fade.
 */
using AndroidX.RecyclerView.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class StoryAdapterEmpty : RecyclerView.Adapter
    {
        /// <summary>
        /// Fixed at construction; the adapter never adds or removes rows.
        /// </summary>
        private readonly int _itemCount;
        public override int ItemCount { get => _itemCount; }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
        }

        public StoryAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.items_story_empty, parent, false);
            var viewHolder = new StoryViewHolderEmpty(itemView);
            viewHolder.ImageStory.ClipToOutline = true;

            (viewHolder?.ImageStory?.Background as AnimationDrawable)?.SetEnterFadeDuration(10);
            (viewHolder?.ImageStory?.Background as AnimationDrawable)?.SetExitFadeDuration(400);
            (viewHolder?.ImageStory?.Background as AnimationDrawable)?.Start();
            return viewHolder;
        }
    }
}
