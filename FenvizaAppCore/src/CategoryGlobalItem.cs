/*
 * A top-level category with its own id, name and photo, and a nullable list of CategoryItem
 * children.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class CategoryGlobalItem
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Photo { get; set; }

        public List<CategoryItem>? CategoryItems { get; set; }
    }
}
