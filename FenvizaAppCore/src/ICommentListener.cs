/*
 * Declares one callback, OnCommentUpdate; IFragmentModule has a method of the same name.
 */
namespace Fenviza.AppCore
{
    public interface ICommentListener
    {
        void OnCommentUpdate();
    }
}
