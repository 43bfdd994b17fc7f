/*
 * A bank card entry: an id plus Type and Mask strings.
 */
using System;

namespace Fenviza.AppCore
{
    public class BankCardItem
    {
        public int Id { get; set; }

        public string? Type { get; set; }

        public string? Mask { get; set; }
    }
}
