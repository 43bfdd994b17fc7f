namespace Fenviza.AppCore
{
    /// <summary>
    /// One slide of a story: the image path on the server.
    /// </summary>
    public class Slide
    {
        public string? Path { get; set; }
    }
}
