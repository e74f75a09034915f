/*
 * A quantity of back-ordered stock and the time it is expected.
 */
using System;

namespace UIAutomation.Entities
{
    public class StockLeadtime
    {
        public int Stock { get; set; }
        public DateTime Eta { get; set; }
    }
}
