namespace Fenviza.AppCore
{
    /// <summary>
    /// How a product is measured; None is value 0, the default.
    /// </summary>
    public enum WeightTypes
    {
        None,
        Piece,
        Weight
    }
}
