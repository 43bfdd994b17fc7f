/*
 * DiffUtil callback comparing two chat message lists. Items count as the same message when their
 * timestamps match, and their contents count as unchanged when their image URLs match.
 */
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using System.Collections.Generic;

namespace Fenviza.AppAndroid
{
    public class ChatItemDiffCallback : DiffUtil.Callback
    {
        private List<ChatMessageItem> _oldList;
        private List<ChatMessageItem> _newList;

        public ChatItemDiffCallback(List<ChatMessageItem> oldList, List<ChatMessageItem> newList)
        {
            _oldList = oldList;
            _newList = newList;
        }

        public override int OldListSize => _oldList.Count;

        public override int NewListSize => _newList.Count;

        public override bool AreItemsTheSame(int oldItemPosition, int newItemPosition)
        {
            // Two messages with equal timestamps are treated as one item, so the timestamp acts as
            // the identity key.
            return _oldList[oldItemPosition].Timestamp == _newList[newItemPosition].Timestamp;
        }

        public override bool AreContentsTheSame(int oldItemPosition, int newItemPosition)
        {
            return _oldList[oldItemPosition].ImageUrl == _newList[newItemPosition].ImageUrl;
        }
    }
}
