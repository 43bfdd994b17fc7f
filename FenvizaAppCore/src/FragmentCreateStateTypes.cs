namespace Fenviza.AppCore
{
    /// <summary>
    /// How far a screen's view has been created. NotCreated is the default value; the fragment
    /// module waits while a screen is InPrepare and does not show a bottom sheet that is InCreate.
    /// </summary>
    public enum FragmentCreateStateTypes
    {
        NotCreated,
        InPrepare,
        InCreate,
        Created
    }
}
