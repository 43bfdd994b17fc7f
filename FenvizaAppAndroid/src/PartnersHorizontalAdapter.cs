/*
 * Binds partner entries to rows of the search screen's horizontal strip and tracks the selected
 * PartnerId. The selection starts at the first partner, or 0 when the list is null or empty.
 * Tapping a row moves the selection marker and reports the new PartnerId through
 * OnChangePartnerId, which FragmentSearch uses to refilter its product grid. Partner images load
 * asynchronously for each bound row.
 */
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using System;
using System.Collections.Generic;
using System.Linq;
using static Android.Views.View;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace Fenviza.AppAndroid
{
    public class PartnersHorizontalAdapter : RecyclerView.Adapter
    {
        public List<PartnerItem> Partners { get; set; }
        public override int ItemCount => Partners?.Count ?? 0;
        public int SelectedPartnerId { get; set; }
        /// <summary>
        /// Used to reach the currently laid-out holders when the selection changes.
        /// </summary>
        public RecyclerView RecyclerView { get; set; }
        public Action<int> OnChangePartnerId { get; set; }


        public PartnersHorizontalAdapter(List<PartnerItem> partners, RecyclerView recyclerView)
        {
            Partners = partners;
            RecyclerView = recyclerView;
            // Matches the first-partner choice in FragmentSearch.SetFragment, so the marker and
            // the grid agree.
            SelectedPartnerId = partners?.FirstOrDefault()?.PartnerId ?? 0;
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            Android.Views.View view = Android.Views.LayoutInflater.From(parent.Context).Inflate(Resource.Layout.fragment_search_row_partner, parent, false);
            PartnersHorizontalViewHolder viewHolder = new(view);
            viewHolder.PartnerImageView.ClipToOutline = true;
            return viewHolder;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            PartnersHorizontalViewHolder viewHolder = holder as PartnersHorizontalViewHolder;
            PartnerItem partnerItem = Partners[position];
            // The marker is recomputed on every bind, so rows that were off screen during a tap
            // show the current selection when they return.
            viewHolder.PartnerSelectedView.Visibility = partnerItem.PartnerId == SelectedPartnerId ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;
            // A new listener on each bind keeps the tap tied to the partner this holder now shows.
            viewHolder.PartnerImageView.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, () => OnTouchPartner(viewHolder, partnerItem)));
            SetImageAsync(viewHolder, partnerItem);
        }
        private void OnTouchPartner(PartnersHorizontalViewHolder viewHolder, PartnerItem partnerItem)
        {
            // Tapping the partner that is already selected neither redraws anything nor calls
            // back.
            if (SelectedPartnerId == partnerItem.PartnerId) return;
            SelectedPartnerId = partnerItem.PartnerId;
            for (int i = 0; i < Partners.Count; i++)
            {
                // Only laid-out rows have a holder here. The other rows get the right marker on
                // their next bind.
                if (RecyclerView.FindViewHolderForAdapterPosition(i) is not PartnersHorizontalViewHolder itemViewholder) continue;
                itemViewholder.PartnerSelectedView.Visibility = Android.Views.ViewStates.Invisible;
            }
            viewHolder.PartnerSelectedView.Visibility = Android.Views.ViewStates.Visible;
            OnChangePartnerId?.Invoke(SelectedPartnerId);
        }
        /// <summary>
        /// Loads the bitmap asynchronously; failures are ignored and the image stays unchanged. If
        /// the holder is recycled first, the bitmap is dropped when the row shows another partner.
        /// </summary>
        public async void SetImageAsync(PartnersHorizontalViewHolder viewHolder, PartnerItem partnerItem)
        {
            try
            {
                if ((await AndroidState.Instance.ImagesModule.GetImageAsync(partnerItem.Photo, true) is not Android.Graphics.Bitmap bitmap)) return;
                int boundPosition = viewHolder.AdapterPosition;
                if (boundPosition < 0 || boundPosition >= ItemCount || Partners[boundPosition] != partnerItem) return;
                viewHolder.PartnerImageView.SetImageBitmap(bitmap);
            }
            catch { }
        }
    }
}
