/*
 * A category's id, name and photo, the element type of CategoryGlobalItem lists.
 */
namespace Fenviza.AppCore
{
    public class CategoryItem
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }
    }
}
