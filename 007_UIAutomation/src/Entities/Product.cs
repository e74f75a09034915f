/*
 * A product with its identifiers, its maker and its stock on hand, plus any stock still on back
 * order with its expected arrival.
 */
using System.Collections.Generic;

namespace UIAutomation.Entities
{
    public class Product
    {
        public Product()
        {
            BackOrderedStock = new List<StockLeadtime>();
        }

        public int ProductId { get; set; }
        public string Code { get; set; }
        public string Sku { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ManufacturerId { get; set; }
        public string Manufacturer { get; set; }
        public int StockOnHand { get; set; }
        /// <summary>
        /// This list is created in the constructor and has no setter, so it is never null, and
        /// entries are added to it.
        /// </summary>
        public List<StockLeadtime> BackOrderedStock { get; }
    }
}
