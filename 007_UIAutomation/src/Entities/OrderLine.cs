namespace UIAutomation.Entities
{
    /// <summary>
    /// Keeps the product itself and the price of this line, since prices differ between orders.
    /// </summary>
    public class OrderLine
    {
        public OrderLine(Product product, decimal unitPrice, int quantity)
        {
            Product = product;
            UnitPrice = unitPrice;
            Quantity = quantity;
        }

        public Product Product { get; }
        public decimal UnitPrice { get; }
        public int Quantity { get; }
    }
}
