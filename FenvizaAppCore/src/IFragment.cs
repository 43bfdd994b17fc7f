/*
 * Declares a screen. It has a FragmentsTypes id, CommitAsync, and its own chrome settings: which
 * bars, buttons, address and top text show, soft keyboard mode, and status and navigation bar icon
 * and background colors. It also reports its commit and creation state.
 */
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public interface IFragment
    {
        Task CommitAsync();

        FragmentsTypes FragmentType { get; }

        ShowTypes ShowTopBar { get; }

        ShowTypes ShowBottomBar { get; }

        ShowTypes ShowBackButton { get; }

        ShowTypes ShowSearchButton { get; }

        ShowTypes ShowCallSupportButton { get; }

        ShowTypes ShowAddress { get; }

        ShowTypes ShowTopBarText { get; }
        
        SoftInputModeTypes SoftInputMode { get; }

        StatusIconsColorTypes StatusIconsColorType { get; }

        System.Drawing.Color StatusBarColor { get; }

        NavigationIconsColorTypes NavigationIconsColorType { get; }

        System.Drawing.Color NavigationBarColor { get; }

        CommitStateTypes CommitState { get; }

        FragmentCreateStateTypes FragmentCreateState { get; }
    }

    /// <summary>
    /// The two soft keyboard modes a screen can ask for.
    /// </summary>
    public enum SoftInputModeTypes
    {
        AdjustPan,
        AdjustResize
    }
}
