/*
 * A flat list row that is either a global category or a plain one; IsGlobalCategory picks whether
 * the Global* fields or the others apply.
 */
namespace Fenviza.AppCore
{
    public class CategoryGlobalRecyclerItem
    {
        public bool IsGlobalCategory { get; set; }

        public int GlobalId { get; set; }

        public string? GlobalName { get; set; }

        public string? GlobalPhoto { get; set; }

        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }
    }
}
