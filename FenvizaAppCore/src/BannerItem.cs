/*
 * A banner linked to a category id, with an image, an Indefinitely flag, and an end date held as
 * two strings.
 */
namespace Fenviza.AppCore
{
    public class BannerItem
    {
        public int Id { get; set; }

        public int CategoryId { get; set; }

        public string? Image { get; set; }

        public bool Indefinitely { get; set; }

        public string? EndDate { get; set; }

        public string? EndDateForEdit { get; set; }
    }
}
