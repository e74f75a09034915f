/*
 * Checks the static Repository. It checks the counts and keys of the loaded products and the load
 * order of the orders. It also checks that repeated calls return the same shared collections, and
 * that GetSomeOrders builds a new list from a slice of the shared orders.
 */
using System.Linq;
using NUnit.Framework;
using UIAutomation;

namespace FrontEndAndClientApps.Tests
{
    [TestFixture]
    public class RepositoryTests
    {
        [Test]
        public void GetAllProducts_KeysEveryProductByItsId()
        {
            var products = Repository.GetAllProducts();

            Assert.AreEqual(39, products.Count);
            foreach (var pair in products)
            {
                Assert.AreEqual(pair.Key, pair.Value.ProductId);
                // Code is the id padded to four digits, so id 316 gives "0316".
                Assert.AreEqual(pair.Key.ToString("0000"), pair.Value.Code);
                Assert.AreEqual(1, pair.Value.BackOrderedStock.Count);
            }
            Assert.AreEqual("Blade", products[316].Name);
        }

        [Test]
        public void GetAllOrders_ListsTheAddedOrdersInLoadOrder()
        {
            var orders = Repository.GetAllOrders();

            Assert.AreEqual(93, orders.Count);
            // The order numbers have gaps, which shows the list keeps load order and does not
            // renumber.
            CollectionAssert.AreEqual(new[] { 1, 2, 4, 7, 24, 27, 37, 55, 57 }, orders.Take(9).Select(o => o.OrderNumber));
            Assert.AreEqual(399, orders.Last().OrderNumber);
            // Lines hold the repository's own product, not a copy.
            Assert.AreSame(Repository.GetAllProducts()[1], orders[0].Lines[0].Product);
            Assert.AreEqual(50.26m, orders[0].Lines[0].UnitPrice);
            Assert.AreEqual(4, orders[0].Lines[0].Quantity);
        }

        [Test]
        public void GetSomeOrders_TakesPositionsThreeToNine()
        {
            var some = Repository.GetSomeOrders();

            // Positions are zero-based, so index 3 is order 7 and the seven items run through
            // order 64.
            CollectionAssert.AreEqual(new[] { 7, 24, 27, 37, 55, 57, 64 }, some.Select(o => o.OrderNumber));
            Assert.AreSame(Repository.GetAllOrders()[3], some[0]);
        }

        [Test]
        public void LoadsHappenOnceAndHandOutTheSharedData()
        {
            var products = Repository.GetAllProducts();
            var orders = Repository.GetAllOrders();
            var count = orders.Count;

            Assert.AreSame(products, Repository.GetAllProducts());
            Assert.AreSame(orders, Repository.GetAllOrders());
            Repository.GetSomeOrders();
            // Calling GetSomeOrders does not remove anything from the shared order list.
            Assert.AreEqual(count, Repository.GetAllOrders().Count);
        }

        [Test]
        public void GetSomeOrders_BuildsANewCollectionEachCall()
        {
            var first = Repository.GetSomeOrders();
            var second = Repository.GetSomeOrders();

            Assert.AreNotSame(first, second);
            // Clearing one result leaves the other result and the shared list unchanged.
            first.Clear();
            Assert.AreEqual(7, second.Count);
            Assert.AreEqual(93, Repository.GetAllOrders().Count);
        }
    }
}
