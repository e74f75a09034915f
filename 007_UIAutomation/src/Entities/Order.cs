/*
 * A placed order, made of its number, the date it was placed and its lines, which start empty.
 */
using System;
using System.Collections.ObjectModel;

namespace UIAutomation.Entities
{
    public class Order
    {
        public int OrderNumber { get; set; }
        public DateTime DateOrderPlaced { get; set; }
        public Collection<OrderLine> Lines { get; } = new Collection<OrderLine>();
    }
}
