/*
 * A story's preview image with its nullable list of slides.
 */
using System.Collections.Generic;

namespace Fenviza.AppCore
{
    public class StoryItem
    {
        public string? PhotoPreview { get; set; }

        public List<Slide>? Slides { get; set; }
    }
}
