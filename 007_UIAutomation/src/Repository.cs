/*
 * Serves fixed, in-memory product and order data to the rest of the program through three public
 * static getters, and builds each set only on first request. GetAllProducts fills a dictionary
 * keyed by product id through LoadProducts. GetAllOrders and GetSomeOrders fill a shared order
 * collection through LoadOrders. LoadOrders first makes sure the product dictionary exists,
 * because every order line looks its product up by key, so products are loaded before any order is
 * built. A null dictionary and a boolean flag keep each load from running again once it has
 * finished, and all data comes from literals here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UIAutomation.Entities;

namespace UIAutomation
{
    /// <summary>
    /// Every member is static, so the dictionary and the order collection are shared by every
    /// caller in the process. Whatever one caller changes inside a returned collection is seen by
    /// all later callers.
    /// </summary>
    public static class Repository
    {
        #region Products

        /// <summary>
        /// Quick and dirty non-thread safe way to load products list
        /// </summary>
        private static Dictionary<int, Product> _products;

        /// <summary>
        /// Returns the product dictionary and builds it on the first call. Keys equal each
        /// product's ProductId, but the ids are not contiguous (1–4, 316–332, 341–352, 355–360), so
        /// callers must not treat them as indexes. The same dictionary instance is returned on
        /// every call. If a caller removes a key that an order line uses before orders are loaded,
        /// LoadOrders will later throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, Product> GetAllProducts()
        {
            // A null field is the only sign that products have not been built. LoadProducts
            // assigns the field before filling it, so after the first call this test stays false
            // for the rest of the process.
            if (_products == null)
            {
                // LoadProducts fills the static field directly and returns nothing. The return
                // below reads that field, so this call must come first.
                LoadProducts();
            }

            // After the guard the field is non-null in sequential use, so callers get the 39-entry
            // dictionary rather than null.
            return _products;
        }

        #endregion Products

        #region Orders

        /// <summary>
        /// Marks whether LoadOrders ran to its last line. An emptiness check on _orders could not
        /// stand in for it, because LoadOrders appends its first four orders long before it ends.
        /// </summary>
        private static bool _areOrdersLoaded = false;

        /// <summary>
        /// readonly fixes the reference, not the contents. The same instance lives for the whole
        /// process, and any Add, Remove or Clear on it, here or by a caller, changes it for
        /// everyone. Positions in it matter because GetSomeOrders reads by index.
        /// </summary>
        private static readonly Collection<Order> _orders = new Collection<Order>();

        /// <summary>
        /// Returns the live shared collection itself, not a copy, after loading it on first use. A
        /// full load leaves 93 orders in it: LoadOrders builds 108 and never adds 15 of them.
        /// </summary>
        public static Collection<Order> GetAllOrders()
        {
            // Without this check every call would append the whole set again, and the collection
            // would grow by 93 orders each time.
            if (!_areOrdersLoaded)
            {
                // LoadOrders may in turn call LoadProducts, so a first call here can also be what
                // builds the product dictionary.
                LoadOrders();
            }

            // The first caller receives the collection already filled; later callers get the same
            // reference.
            return _orders;
        }

        /// <summary>
        /// Returns a fresh collection of seven orders picked by position, _orders[3] through
        /// _orders[9]. Adding or removing items in the result leaves the shared list untouched. The
        /// Order objects inside are the same instances that GetAllOrders exposes, so edits to an
        /// order show up through both.
        /// </summary>
        public static Collection<Order> GetSomeOrders()
        {
            // The same lazy load as GetAllOrders. It must run before the loop, since indexing an
            // empty _orders at 3 would throw ArgumentOutOfRangeException.
            if (!_areOrdersLoaded)
            {
                LoadOrders();
            }

            // Each call creates a new collection, so two calls return distinct collections holding
            // the same seven orders.
            var result = new Collection<Order>();

            // The bounds are fixed at 3 inclusive to 10 exclusive, giving seven items. Traced
            // against the load below, index 3 is o3 (order 7) and indexes 4–9 are o9 to o14
            // (orders 24, 27, 37, 55, 57, 64). The loop needs at least ten entries. If callers
            // shrink the shared collection below ten through GetAllOrders, this indexer throws
            // ArgumentOutOfRangeException.
            for (var i = 3; i < 10; i++)
            {
                // Items are appended in index order, so the result keeps the relative order they
                // have in _orders.
                result.Add(_orders[i]);
            }

            return result;
        }

        #endregion Orders

        #region Repository specific implementation

        /// <summary>
        /// Builds 39 products. Each gets an id, code, SKU, name, empty description, manufacturer id
        /// and name, a stock figure and one back-order entry. It is reached from GetAllProducts and
        /// from LoadOrders, each only while _products is null, so in sequential use it runs once
        /// per process.
        /// </summary>
        private static void LoadProducts()
        {
            // A new dictionary is assigned before anything is added. If this method ran again, it
            // would start empty instead of throwing on duplicate keys.
            _products = new Dictionary<int, Product>();
            // Every product block follows the same steps: set the fields, add one back-order
            // entry, then insert under a key equal to the ProductId just set. In every block here,
            // Code is the id padded to four digits; for example, id 1 gives 0001 and id 316 gives
            // 0316.
            var p0 = new Product();
            p0.ProductId = 1;
            p0.Code = "0001";
            p0.Sku = "AR-5381";
            p0.Name = "Adjustable Race";
            p0.Description = "";
            p0.ManufacturerId = 83;
            p0.Manufacturer = "Litware, Inc.";
            p0.StockOnHand = 1085;
            // BackOrderedStock is used as an existing collection, so Product must create it. Each
            // product here gets exactly one entry, with a stock of 1 and the same ETA.
            p0.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            // Dictionary.Add throws ArgumentException on a repeated key, so each new block needs a
            // key not used before. The key is typed separately from ProductId, so the two must be
            // kept equal when editing.
            _products.Add(1, p0);
            var p1 = new Product();
            p1.ProductId = 2;
            p1.Code = "0002";
            p1.Sku = "BA-8327";
            p1.Name = "Bearing Ball";
            p1.Description = "";
            p1.ManufacturerId = 57;
            p1.Manufacturer = "Wood Fitness";
            p1.StockOnHand = 1109;
            p1.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(2, p1);

            var p2 = new Product();
            p2.ProductId = 3;
            p2.Code = "0003";
            p2.Sku = "BE-2349";
            p2.Name = "BB Ball Bearing";
            p2.Description = "";
            // ManufacturerId -1 appears on products 3, 316, 324, 327–331 and 350, which all share
            // one manufacturer name. Nothing in this file checks or maps these ids.
            p2.ManufacturerId = -1;
            p2.Manufacturer = "AdventureWorks";
            p2.StockOnHand = 1352;
            p2.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(3, p2);

            var p3 = new Product();
            p3.ProductId = 4;
            p3.Code = "0004";
            p3.Sku = "BE-2908";
            p3.Name = "Headset Ball Bearings";
            p3.Description = "";
            p3.ManufacturerId = 85;
            p3.Manufacturer = "American Bicycles and Wheels";
            p3.StockOnHand = 1322;
            p3.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(4, p3);

            // Ids jump from 4 to 316 here. The dictionary holds a gap, and a lookup for any id
            // from 5 to 315 fails.
            var p4 = new Product();
            p4.ProductId = 316;
            p4.Code = "0316";
            p4.Sku = "BL-2036";
            p4.Name = "Blade";
            p4.Description = "";
            p4.ManufacturerId = -1;
            p4.Manufacturer = "AdventureWorks";
            p4.StockOnHand = 1361;
            p4.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(316, p4);

            var p5 = new Product();
            p5.ProductId = 317;
            p5.Code = "0317";
            p5.Sku = "CA-5965";
            p5.Name = "LL Crankarm";
            p5.Description = "";
            p5.ManufacturerId = 50;
            p5.Manufacturer = "Vision Cycles, Inc.";
            p5.StockOnHand = 593;
            p5.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(317, p5);

            var p6 = new Product();
            p6.ProductId = 318;
            p6.Code = "0318";
            p6.Sku = "CA-6738";
            p6.Name = "ML Crankarm";
            p6.Description = "";
            p6.ManufacturerId = 50;
            p6.Manufacturer = "Vision Cycles, Inc.";
            p6.StockOnHand = 439;
            p6.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(318, p6);

            var p7 = new Product();
            p7.ProductId = 319;
            p7.Code = "0319";
            p7.Sku = "CA-7457";
            p7.Name = "HL Crankarm";
            p7.Description = "";
            p7.ManufacturerId = 40;
            p7.Manufacturer = "West Junction Cycles";
            p7.StockOnHand = 797;
            p7.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(319, p7);

            var p8 = new Product();
            p8.ProductId = 320;
            p8.Code = "0320";
            p8.Sku = "CB-2903";
            p8.Name = "Chainring Bolts";
            p8.Description = "";
            p8.ManufacturerId = 13;
            p8.Manufacturer = "Beaumont Bikes";
            p8.StockOnHand = 1136;
            p8.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(320, p8);

            var p9 = new Product();
            p9.ProductId = 321;
            p9.Code = "0321";
            p9.Sku = "CN-6137";
            p9.Name = "Chainring Nut";
            p9.Description = "";
            p9.ManufacturerId = 13;
            p9.Manufacturer = "Beaumont Bikes";
            p9.StockOnHand = 1750;
            p9.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(321, p9);

            var p10 = new Product();
            p10.ProductId = 322;
            p10.Code = "0322";
            p10.Sku = "CR-7833";
            p10.Name = "Chainring";
            p10.Description = "";
            p10.ManufacturerId = 13;
            p10.Manufacturer = "Beaumont Bikes";
            p10.StockOnHand = 1684;
            p10.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(322, p10);

            var p11 = new Product();
            p11.ProductId = 323;
            p11.Code = "0323";
            p11.Sku = "CR-9981";
            p11.Name = "Crown Race";
            p11.Description = "";
            p11.ManufacturerId = 21;
            p11.Manufacturer = "Business Equipment Center";
            p11.StockOnHand = 1684;
            p11.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(323, p11);

            var p12 = new Product();
            p12.ProductId = 324;
            p12.Code = "0324";
            p12.Sku = "CS-2812";
            p12.Name = "Chain Stays";
            p12.Description = "";
            p12.ManufacturerId = -1;
            p12.Manufacturer = "AdventureWorks";
            p12.StockOnHand = 1629;
            p12.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(324, p12);

            var p13 = new Product();
            p13.ProductId = 325;
            p13.Code = "0325";
            p13.Sku = "DC-8732";
            p13.Name = "Decal 1";
            p13.Description = "";
            p13.ManufacturerId = 15;
            p13.Manufacturer = "SUPERSALES INC.";
            p13.StockOnHand = 1750;
            p13.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(325, p13);

            var p14 = new Product();
            p14.ProductId = 326;
            p14.Code = "0326";
            p14.Sku = "DC-9824";
            p14.Name = "Decal 2";
            p14.Description = "";
            p14.ManufacturerId = 15;
            p14.Manufacturer = "SUPERSALES INC.";
            p14.StockOnHand = 1684;
            p14.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(326, p14);

            var p15 = new Product();
            p15.ProductId = 327;
            p15.Code = "0327";
            p15.Sku = "DT-2377";
            p15.Name = "Down Tube";
            p15.Description = "";
            p15.ManufacturerId = -1;
            p15.Manufacturer = "AdventureWorks";
            p15.StockOnHand = 1364;
            p15.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(327, p15);

            var p16 = new Product();
            p16.ProductId = 328;
            p16.Code = "0328";
            p16.Sku = "EC-M092";
            p16.Name = "Mountain End Caps";
            p16.Description = "";
            p16.ManufacturerId = -1;
            p16.Manufacturer = "AdventureWorks";
            p16.StockOnHand = 1629;
            p16.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(328, p16);

            var p17 = new Product();
            p17.ProductId = 329;
            p17.Code = "0329";
            p17.Sku = "EC-R098";
            p17.Name = "Road End Caps";
            p17.Description = "";
            p17.ManufacturerId = -1;
            p17.Manufacturer = "AdventureWorks";
            p17.StockOnHand = 1601;
            p17.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(329, p17);

            var p18 = new Product();
            p18.ProductId = 330;
            p18.Code = "0330";
            p18.Sku = "EC-T209";
            p18.Name = "Touring End Caps";
            p18.Description = "";
            p18.ManufacturerId = -1;
            p18.Manufacturer = "AdventureWorks";
            p18.StockOnHand = 1571;
            p18.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(330, p18);

            var p19 = new Product();
            p19.ProductId = 331;
            p19.Code = "0331";
            p19.Sku = "FE-3760";
            p19.Name = "Fork End";
            p19.Description = "";
            p19.ManufacturerId = -1;
            p19.Manufacturer = "AdventureWorks";
            p19.StockOnHand = 1405;
            p19.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(331, p19);

            var p20 = new Product();
            p20.ProductId = 332;
            p20.Code = "0332";
            p20.Sku = "FH-2981";
            p20.Name = "Freewheel";
            p20.Description = "";
            p20.ManufacturerId = 70;
            p20.Manufacturer = "Sport Playground";
            p20.StockOnHand = 844;
            p20.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(332, p20);

            // Another gap: ids 333–340 are absent. An order line asking for one of them would
            // throw KeyNotFoundException in LoadOrders.
            var p21 = new Product();
            p21.ProductId = 341;
            p21.Code = "0341";
            p21.Sku = "FW-1000";
            p21.Name = "Flat Washer 1";
            p21.Description = "";
            p21.ManufacturerId = 8;
            p21.Manufacturer = "Continental Pro Cycles";
            p21.StockOnHand = 1103;
            p21.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(341, p21);

            var p22 = new Product();
            p22.ProductId = 342;
            p22.Code = "0342";
            p22.Sku = "FW-1200";
            p22.Name = "Flat Washer 6";
            p22.Description = "";
            p22.ManufacturerId = 8;
            p22.Manufacturer = "Continental Pro Cycles";
            p22.StockOnHand = 1093;
            p22.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(342, p22);

            var p23 = new Product();
            p23.ProductId = 343;
            p23.Code = "0343";
            p23.Sku = "FW-1400";
            p23.Name = "Flat Washer 2";
            p23.Description = "";
            p23.ManufacturerId = 8;
            p23.Manufacturer = "Continental Pro Cycles";
            p23.StockOnHand = 1673;
            p23.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(343, p23);

            var p24 = new Product();
            p24.ProductId = 344;
            p24.Code = "0344";
            p24.Sku = "FW-3400";
            p24.Name = "Flat Washer 9";
            p24.Description = "";
            p24.ManufacturerId = 8;
            p24.Manufacturer = "Continental Pro Cycles";
            p24.StockOnHand = 1072;
            p24.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(344, p24);

            var p25 = new Product();
            p25.ProductId = 345;
            p25.Code = "0345";
            p25.Sku = "FW-3800";
            p25.Name = "Flat Washer 4";
            p25.Description = "";
            p25.ManufacturerId = 8;
            p25.Manufacturer = "Continental Pro Cycles";
            p25.StockOnHand = 936;
            p25.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(345, p25);

            var p26 = new Product();
            p26.ProductId = 346;
            p26.Code = "0346";
            p26.Sku = "FW-5160";
            p26.Name = "Flat Washer 3";
            p26.Description = "";
            p26.ManufacturerId = 8;
            p26.Manufacturer = "Continental Pro Cycles";
            p26.StockOnHand = 1702;
            p26.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(346, p26);

            var p27 = new Product();
            p27.ProductId = 347;
            p27.Code = "0347";
            p27.Sku = "FW-5800";
            p27.Name = "Flat Washer 8";
            p27.Description = "";
            p27.ManufacturerId = 8;
            p27.Manufacturer = "Continental Pro Cycles";
            p27.StockOnHand = 896;
            p27.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(347, p27);

            var p28 = new Product();
            p28.ProductId = 348;
            p28.Code = "0348";
            p28.Sku = "FW-7160";
            p28.Name = "Flat Washer 5";
            p28.Description = "";
            p28.ManufacturerId = 8;
            p28.Manufacturer = "Continental Pro Cycles";
            p28.StockOnHand = 911;
            p28.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(348, p28);

            var p29 = new Product();
            p29.ProductId = 349;
            p29.Code = "0349";
            p29.Sku = "FW-9160";
            p29.Name = "Flat Washer 7";
            p29.Description = "";
            p29.ManufacturerId = 8;
            p29.Manufacturer = "Continental Pro Cycles";
            p29.StockOnHand = 926;
            p29.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(349, p29);

            var p30 = new Product();
            p30.ProductId = 350;
            p30.Code = "0350";
            p30.Sku = "FC-3654";
            p30.Name = "Fork Crown";
            p30.Description = "";
            p30.ManufacturerId = -1;
            p30.Manufacturer = "AdventureWorks";
            p30.StockOnHand = 1341;
            p30.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(350, p30);

            var p31 = new Product();
            p31.ProductId = 351;
            p31.Code = "0351";
            p31.Sku = "FC-3982";
            p31.Name = "Front Derailleur Cage";
            p31.Description = "";
            p31.ManufacturerId = 12;
            p31.Manufacturer = "Compete, Inc.";
            p31.StockOnHand = 605;
            p31.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(351, p31);

            var p32 = new Product();
            p32.ProductId = 352;
            p32.Code = "0352";
            p32.Sku = "FL-2301";
            p32.Name = "Front Derailleur Linkage";
            p32.Description = "";
            p32.ManufacturerId = 12;
            p32.Manufacturer = "Compete, Inc.";
            p32.StockOnHand = 773;
            p32.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(352, p32);

            // Ids 353 and 354 are skipped; this product is keyed 355.
            var p33 = new Product();
            p33.ProductId = 355;
            p33.Code = "0355";
            p33.Sku = "GP-0982";
            p33.Name = "Guide Pulley";
            p33.Description = "";
            p33.ManufacturerId = 17;
            p33.Manufacturer = "Compete Enterprises, Inc";
            p33.StockOnHand = 822;
            p33.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(355, p33);

            var p34 = new Product();
            p34.ProductId = 356;
            p34.Code = "0356";
            p34.Sku = "GT-0820";
            p34.Name = "LL Grip Tape";
            p34.Description = "";
            p34.ManufacturerId = 48;
            p34.Manufacturer = "Gardner Touring Cycles";
            p34.StockOnHand = 780;
            p34.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(356, p34);

            var p35 = new Product();
            p35.ProductId = 357;
            p35.Code = "0357";
            p35.Sku = "GT-1209";
            p35.Name = "ML Grip Tape";
            p35.Description = "";
            p35.ManufacturerId = 48;
            p35.Manufacturer = "Gardner Touring Cycles";
            p35.StockOnHand = 736;
            p35.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(357, p35);

            var p36 = new Product();
            p36.ProductId = 358;
            p36.Code = "0358";
            p36.Sku = "GT-2908";
            p36.Name = "HL Grip Tape";
            p36.Description = "";
            p36.ManufacturerId = 103;
            p36.Manufacturer = "Morgan Bike Accessories";
            p36.StockOnHand = 693;
            p36.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(358, p36);

            var p37 = new Product();
            p37.ProductId = 359;
            p37.Code = "0359";
            p37.Sku = "HJ-1213";
            p37.Name = "Thin-Jam Hex Nut 9";
            p37.Description = "";
            p37.ManufacturerId = 32;
            p37.Manufacturer = "Advanced Bicycles";
            p37.StockOnHand = 1103;
            p37.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            _products.Add(359, p37);

            var p38 = new Product();
            p38.ProductId = 360;
            p38.Code = "0360";
            p38.Sku = "HJ-1220";
            p38.Name = "Thin-Jam Hex Nut 10";
            p38.Description = "";
            p38.ManufacturerId = 32;
            p38.Manufacturer = "Advanced Bicycles";
            p38.StockOnHand = 1084;
            p38.BackOrderedStock.Add(new StockLeadtime { Stock = 1, Eta = new DateTime(2007, 10, 10) });
            // This is the last insert, leaving 39 entries. Some products, such as 3, 316 and 324,
            // are referenced by no order line below, so they are reachable only through
            // GetAllProducts.
            _products.Add(360, p38);
        }

        /// <summary>
        /// Builds order objects, each with a number, a placed date and one or more lines. It then
        /// appends a chosen subset to _orders in a fixed sequence and sets _areOrdersLoaded last.
        /// Every order line reads its product from _products by key, so the product guard at the
        /// top must run before any order is built.
        /// </summary>
        private static void LoadOrders()
        {
            // LoadOrders can be the first loader to run, when an order getter is called before
            // GetAllProducts. Without this guard, the first _products[...] lookup would throw
            // NullReferenceException.
            if (_products == null)
            {
                LoadProducts();
            }

            
            // Each order sets its number and placed date in an object initializer, then gets lines
            // through Lines.Add, which relies on Order creating its Lines collection. OrderNumber
            // is set by hand and is not the position in _orders. The numbers rise but have gaps
            // (1, 2, 4, 7 and so on).
            var o0 = new Order {OrderNumber = 1, DateOrderPlaced = new DateTime(2001, 5, 17)};
            // Each OrderLine takes a product looked up by dictionary key, a decimal amount (the m
            // suffix makes it a decimal literal) and an integer count. A key missing from
            // _products throws KeyNotFoundException, which ends the load before _areOrdersLoaded
            // is set.
            o0.Lines.Add(new OrderLine(_products[1], 50.26m, 4));
            // The first four orders are appended as soon as they are built, so they take positions
            // 0 to 3, ahead of every later order.
            _orders.Add(o0);

            var o1 = new Order {OrderNumber = 2, DateOrderPlaced = new DateTime(2001, 5, 17)};
            o1.Lines.Add(new OrderLine(_products[359], 45.12m, 3));
            o1.Lines.Add(new OrderLine(_products[360], 45.58m, 3));
            _orders.Add(o1);

            var o2 = new Order {OrderNumber = 4, DateOrderPlaced = new DateTime(2001, 5, 17)};
            o2.Lines.Add(new OrderLine(_products[4], 57.03m, 3));
            _orders.Add(o2);

            // o3 has three lines for products 317–319, each with a count of 550. It lands at
            // position 3, the first item GetSomeOrders returns.
            var o3 = new Order {OrderNumber = 7, DateOrderPlaced = new DateTime(2001, 5, 31)};
            o3.Lines.Add(new OrderLine(_products[317], 27.06m, 550));
            o3.Lines.Add(new OrderLine(_products[318], 33.58m, 550));
            o3.Lines.Add(new OrderLine(_products[319], 46.06m, 550));
            _orders.Add(o3);
            // From here on orders are only built. Which of them reach _orders, and at what
            // position, is decided solely by the Add block at the end of the method.
            var o4 = new Order {OrderNumber = 10, DateOrderPlaced = new DateTime(2002, 1, 14)};
            o4.Lines.Add(new OrderLine(_products[320], 47.47m, 3));
            o4.Lines.Add(new OrderLine(_products[321], 42.80m, 3));
            o4.Lines.Add(new OrderLine(_products[322], 25.42m, 60));
            // o5 uses the same three products and counts as o4, with different amounts. Many later
            // orders repeat one of a few line patterns in the same way, each as its own Order
            // object.
            var o5 = new Order {OrderNumber = 13, DateOrderPlaced = new DateTime(2002, 1, 14)};
            o5.Lines.Add(new OrderLine(_products[320], 45.37m, 3));
            o5.Lines.Add(new OrderLine(_products[321], 40.49m, 3));
            o5.Lines.Add(new OrderLine(_products[322], 26.37m, 60));
            var o6 = new Order {OrderNumber = 16, DateOrderPlaced = new DateTime(2002, 1, 14)};
            o6.Lines.Add(new OrderLine(_products[323], 50.26m, 3));
            var o7 = new Order {OrderNumber = 21, DateOrderPlaced = new DateTime(2002, 1, 15)};
            o7.Lines.Add(new OrderLine(_products[351], 5.78m, 550));
            o7.Lines.Add(new OrderLine(_products[352], 1.16m, 550));
            var o8 = new Order {OrderNumber = 23, DateOrderPlaced = new DateTime(2002, 1, 15)};
            o8.Lines.Add(new OrderLine(_products[355], 1.37m, 550));
            var o9 = new Order {OrderNumber = 24, DateOrderPlaced = new DateTime(2002, 1, 15)};
            o9.Lines.Add(new OrderLine(_products[351], 6.20m, 550));
            o9.Lines.Add(new OrderLine(_products[352], 1.47m, 550));
            // o10 carries six lines, products 341–346 with a count of 3 each.
            var o10 = new Order {OrderNumber = 27, DateOrderPlaced = new DateTime(2002, 1, 15)};
            o10.Lines.Add(new OrderLine(_products[341], 41.17m, 3));
            o10.Lines.Add(new OrderLine(_products[342], 39.07m, 3));
            o10.Lines.Add(new OrderLine(_products[343], 43.34m, 3));
            o10.Lines.Add(new OrderLine(_products[344], 39.07m, 3));
            o10.Lines.Add(new OrderLine(_products[345], 36.97m, 3));
            o10.Lines.Add(new OrderLine(_products[346], 41.24m, 3));
            // o11 (order 37) and o12 (order 55) both fall inside the positions GetSomeOrders
            // reads.
            var o11 = new Order {OrderNumber = 37, DateOrderPlaced = new DateTime(2002, 2, 16)};
            o11.Lines.Add(new OrderLine(_products[356], 3.60m, 60));
            o11.Lines.Add(new OrderLine(_products[357], 3.98m, 60));
            var o12 = new Order {OrderNumber = 55, DateOrderPlaced = new DateTime(2002, 2, 24)};
            o12.Lines.Add(new OrderLine(_products[358], 6.98m, 60));
            var o13 = new Order {OrderNumber = 57, DateOrderPlaced = new DateTime(2002, 2, 24)};
            o13.Lines.Add(new OrderLine(_products[356], 3.38m, 60));
            o13.Lines.Add(new OrderLine(_products[357], 4.32m, 60));
            // o14 has two lines, products 341 and 342 with a count of 3 each.
            var o14 = new Order {OrderNumber = 64, DateOrderPlaced = new DateTime(2002, 2, 24)};
            o14.Lines.Add(new OrderLine(_products[341], 47.58m, 3));
            o14.Lines.Add(new OrderLine(_products[342], 45.48m, 3));
            var o15 = new Order {OrderNumber = 66, DateOrderPlaced = new DateTime(2002, 2, 24)};
            o15.Lines.Add(new OrderLine(_products[341], 47.47m, 3));
            o15.Lines.Add(new OrderLine(_products[342], 45.37m, 3));
            o15.Lines.Add(new OrderLine(_products[343], 49.64m, 3));
            o15.Lines.Add(new OrderLine(_products[344], 45.37m, 3));
            var o16 = new Order {OrderNumber = 68, DateOrderPlaced = new DateTime(2002, 2, 24)};
            o16.Lines.Add(new OrderLine(_products[332], 10.82m, 550));
            // o17 has the largest count in the set, 1250, on both of its lines, each with an
            // amount of 0.21.
            var o17 = new Order {OrderNumber = 70, DateOrderPlaced = new DateTime(2002, 2, 25)};
            o17.Lines.Add(new OrderLine(_products[325], 0.21m, 1250));
            o17.Lines.Add(new OrderLine(_products[326], 0.21m, 1250));
            var o18 = new Order {OrderNumber = 71, DateOrderPlaced = new DateTime(2002, 2, 25)};
            o18.Lines.Add(new OrderLine(_products[320], 49.64m, 3));
            o18.Lines.Add(new OrderLine(_products[321], 44.32m, 3));
            o18.Lines.Add(new OrderLine(_products[322], 28.70m, 60));
            var o19 = new Order {OrderNumber = 75, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o19.Lines.Add(new OrderLine(_products[317], 29.58m, 550));
            o19.Lines.Add(new OrderLine(_products[318], 36.10m, 550));
            o19.Lines.Add(new OrderLine(_products[319], 48.58m, 550));
            var o20 = new Order {OrderNumber = 77, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o20.Lines.Add(new OrderLine(_products[319], 46.42m, 550));
            var o21 = new Order {OrderNumber = 78, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o21.Lines.Add(new OrderLine(_products[359], 47.52m, 3));
            o21.Lines.Add(new OrderLine(_products[360], 45.42m, 3));
            var o22 = new Order {OrderNumber = 79, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o22.Lines.Add(new OrderLine(_products[2], 41.92m, 3));
            var o23 = new Order {OrderNumber = 80, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o23.Lines.Add(new OrderLine(_products[1], 50.26m, 3));
            var o24 = new Order {OrderNumber = 83, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o24.Lines.Add(new OrderLine(_products[4], 57.03m, 3));
            var o25 = new Order {OrderNumber = 86, DateOrderPlaced = new DateTime(2002, 3, 12)};
            o25.Lines.Add(new OrderLine(_products[317], 27.06m, 550));
            o25.Lines.Add(new OrderLine(_products[318], 33.58m, 550));
            o25.Lines.Add(new OrderLine(_products[319], 46.06m, 550));
            var o26 = new Order {OrderNumber = 89, DateOrderPlaced = new DateTime(2002, 3, 26)};
            o26.Lines.Add(new OrderLine(_products[320], 47.47m, 3));
            o26.Lines.Add(new OrderLine(_products[321], 42.80m, 3));
            o26.Lines.Add(new OrderLine(_products[322], 25.42m, 60));
            var o27 = new Order {OrderNumber = 92, DateOrderPlaced = new DateTime(2002, 3, 26)};
            o27.Lines.Add(new OrderLine(_products[320], 45.37m, 3));
            o27.Lines.Add(new OrderLine(_products[321], 40.49m, 3));
            // o28 (order 95) repeats o6's single line exactly: product 323 at 50.26 with a count
            // of 3.
            var o28 = new Order {OrderNumber = 95, DateOrderPlaced = new DateTime(2002, 3, 30)};
            o28.Lines.Add(new OrderLine(_products[323], 50.26m, 3));
            var o29 = new Order {OrderNumber = 100, DateOrderPlaced = new DateTime(2002, 4, 9)};
            o29.Lines.Add(new OrderLine(_products[351], 5.78m, 550));
            o29.Lines.Add(new OrderLine(_products[352], 1.16m, 550));
            var o30 = new Order {OrderNumber = 102, DateOrderPlaced = new DateTime(2002, 4, 9)};
            o30.Lines.Add(new OrderLine(_products[355], 1.37m, 550));
            var o31 = new Order {OrderNumber = 106, DateOrderPlaced = new DateTime(2002, 4, 9)};
            o31.Lines.Add(new OrderLine(_products[347], 36.97m, 3));
            o31.Lines.Add(new OrderLine(_products[348], 34.87m, 3));
            o31.Lines.Add(new OrderLine(_products[349], 39.14m, 3));
            var o32 = new Order {OrderNumber = 116, DateOrderPlaced = new DateTime(2002, 4, 10)};
            o32.Lines.Add(new OrderLine(_products[356], 3.60m, 60));
            o32.Lines.Add(new OrderLine(_products[357], 3.98m, 60));
            var o33 = new Order {OrderNumber = 134, DateOrderPlaced = new DateTime(2002, 4, 29)};
            o33.Lines.Add(new OrderLine(_products[358], 6.98m, 60));
            var o34 = new Order {OrderNumber = 136, DateOrderPlaced = new DateTime(2002, 4, 29)};
            o34.Lines.Add(new OrderLine(_products[356], 3.38m, 60));
            o34.Lines.Add(new OrderLine(_products[357], 4.32m, 60));
            // o35 and o36 share product 345 at different amounts (43.38 and 43.27). The same
            // product can carry different amounts in different orders.
            var o35 = new Order {OrderNumber = 143, DateOrderPlaced = new DateTime(2002, 5, 13)};
            o35.Lines.Add(new OrderLine(_products[343], 49.75m, 3));
            o35.Lines.Add(new OrderLine(_products[344], 45.48m, 3));
            o35.Lines.Add(new OrderLine(_products[345], 43.38m, 3));
            var o36 = new Order {OrderNumber = 145, DateOrderPlaced = new DateTime(2002, 5, 13)};
            o36.Lines.Add(new OrderLine(_products[345], 43.27m, 3));
            o36.Lines.Add(new OrderLine(_products[346], 47.54m, 3));
            o36.Lines.Add(new OrderLine(_products[347], 43.27m, 3));
            o36.Lines.Add(new OrderLine(_products[348], 41.17m, 3));
            o36.Lines.Add(new OrderLine(_products[349], 45.44m, 3));
            var o37 = new Order {OrderNumber = 147, DateOrderPlaced = new DateTime(2002, 5, 13)};
            o37.Lines.Add(new OrderLine(_products[332], 10.82m, 550));
            var o38 = new Order {OrderNumber = 149, DateOrderPlaced = new DateTime(2002, 5, 13)};
            o38.Lines.Add(new OrderLine(_products[325], 0.21m, 1250));
            o38.Lines.Add(new OrderLine(_products[326], 0.21m, 1250));
            // o39 repeats o18's lines exactly: products 320–322 at 49.64, 44.32 and 28.70, with
            // counts 3, 3 and 60.
            var o39 = new Order {OrderNumber = 150, DateOrderPlaced = new DateTime(2002, 5, 13)};
            o39.Lines.Add(new OrderLine(_products[320], 49.64m, 3));
            o39.Lines.Add(new OrderLine(_products[321], 44.32m, 3));
            o39.Lines.Add(new OrderLine(_products[322], 28.70m, 60));
            var o40 = new Order {OrderNumber = 154, DateOrderPlaced = new DateTime(2002, 6, 3)};
            o40.Lines.Add(new OrderLine(_products[317], 29.58m, 550));
            o40.Lines.Add(new OrderLine(_products[318], 36.10m, 550));
            var o41 = new Order {OrderNumber = 156, DateOrderPlaced = new DateTime(2002, 6, 3)};
            o41.Lines.Add(new OrderLine(_products[319], 46.42m, 550));
            var o42 = new Order {OrderNumber = 158, DateOrderPlaced = new DateTime(2002, 7, 1)};
            o42.Lines.Add(new OrderLine(_products[2], 41.92m, 3));
            var o43 = new Order {OrderNumber = 159, DateOrderPlaced = new DateTime(2002, 7, 1)};
            o43.Lines.Add(new OrderLine(_products[1], 50.26m, 3));
            var o44 = new Order {OrderNumber = 162, DateOrderPlaced = new DateTime(2002, 7, 1)};
            o44.Lines.Add(new OrderLine(_products[4], 57.03m, 3));
            var o45 = new Order {OrderNumber = 165, DateOrderPlaced = new DateTime(2002, 7, 1)};
            o45.Lines.Add(new OrderLine(_products[317], 27.06m, 550));
            o45.Lines.Add(new OrderLine(_products[318], 33.58m, 550));
            o45.Lines.Add(new OrderLine(_products[319], 46.06m, 550));
            var o46 = new Order {OrderNumber = 168, DateOrderPlaced = new DateTime(2002, 7, 1)};
            o46.Lines.Add(new OrderLine(_products[320], 47.47m, 3));
            o46.Lines.Add(new OrderLine(_products[321], 42.80m, 3));
            o46.Lines.Add(new OrderLine(_products[322], 25.42m, 60));
            var o47 = new Order {OrderNumber = 171, DateOrderPlaced = new DateTime(2002, 7, 1)};
            o47.Lines.Add(new OrderLine(_products[322], 26.37m, 60));
            var o48 = new Order {OrderNumber = 174, DateOrderPlaced = new DateTime(2002, 7, 13)};
            o48.Lines.Add(new OrderLine(_products[323], 50.26m, 3));
            var o49 = new Order {OrderNumber = 179, DateOrderPlaced = new DateTime(2002, 7, 24)};
            o49.Lines.Add(new OrderLine(_products[351], 5.78m, 550));
            o49.Lines.Add(new OrderLine(_products[352], 1.16m, 550));
            var o50 = new Order {OrderNumber = 182, DateOrderPlaced = new DateTime(2002, 7, 24)};
            o50.Lines.Add(new OrderLine(_products[351], 6.20m, 550));
            o50.Lines.Add(new OrderLine(_products[352], 1.47m, 550));
            // o51 is the largest order, with nine lines covering products 341–349 at a count of 3
            // each.
            var o51 = new Order {OrderNumber = 185, DateOrderPlaced = new DateTime(2002, 7, 24)};
            o51.Lines.Add(new OrderLine(_products[341], 41.17m, 3));
            o51.Lines.Add(new OrderLine(_products[342], 39.07m, 3));
            o51.Lines.Add(new OrderLine(_products[343], 43.34m, 3));
            o51.Lines.Add(new OrderLine(_products[344], 39.07m, 3));
            o51.Lines.Add(new OrderLine(_products[345], 36.97m, 3));
            o51.Lines.Add(new OrderLine(_products[346], 41.24m, 3));
            o51.Lines.Add(new OrderLine(_products[347], 36.97m, 3));
            o51.Lines.Add(new OrderLine(_products[348], 34.87m, 3));
            o51.Lines.Add(new OrderLine(_products[349], 39.14m, 3));
            var o52 = new Order {OrderNumber = 195, DateOrderPlaced = new DateTime(2002, 7, 27)};
            o52.Lines.Add(new OrderLine(_products[356], 3.60m, 60));
            o52.Lines.Add(new OrderLine(_products[357], 3.98m, 60));
            var o53 = new Order {OrderNumber = 213, DateOrderPlaced = new DateTime(2002, 9, 16)};
            o53.Lines.Add(new OrderLine(_products[358], 6.98m, 60));
            var o54 = new Order {OrderNumber = 215, DateOrderPlaced = new DateTime(2002, 9, 16)};
            o54.Lines.Add(new OrderLine(_products[356], 3.38m, 60));
            o54.Lines.Add(new OrderLine(_products[357], 4.32m, 60));
            var o55 = new Order {OrderNumber = 222, DateOrderPlaced = new DateTime(2002, 9, 17)};
            o55.Lines.Add(new OrderLine(_products[346], 47.65m, 3));
            o55.Lines.Add(new OrderLine(_products[347], 43.38m, 3));
            var o56 = new Order {OrderNumber = 224, DateOrderPlaced = new DateTime(2002, 9, 17)};
            o56.Lines.Add(new OrderLine(_products[341], 47.47m, 3));
            o56.Lines.Add(new OrderLine(_products[342], 45.37m, 3));
            var o57 = new Order {OrderNumber = 226, DateOrderPlaced = new DateTime(2002, 9, 25)};
            o57.Lines.Add(new OrderLine(_products[332], 10.82m, 550));
            var o58 = new Order {OrderNumber = 228, DateOrderPlaced = new DateTime(2002, 9, 25)};
            o58.Lines.Add(new OrderLine(_products[325], 0.21m, 1250));
            o58.Lines.Add(new OrderLine(_products[326], 0.21m, 1250));
            var o59 = new Order {OrderNumber = 229, DateOrderPlaced = new DateTime(2002, 9, 25)};
            o59.Lines.Add(new OrderLine(_products[320], 49.64m, 3));
            o59.Lines.Add(new OrderLine(_products[321], 44.32m, 3));
            o59.Lines.Add(new OrderLine(_products[322], 28.70m, 60));
            var o60 = new Order {OrderNumber = 233, DateOrderPlaced = new DateTime(2002, 9, 29)};
            o60.Lines.Add(new OrderLine(_products[319], 48.58m, 550));
            var o61 = new Order {OrderNumber = 235, DateOrderPlaced = new DateTime(2002, 9, 29)};
            o61.Lines.Add(new OrderLine(_products[319], 46.42m, 550));
            var o62 = new Order {OrderNumber = 237, DateOrderPlaced = new DateTime(2002, 10, 7)};
            o62.Lines.Add(new OrderLine(_products[2], 41.92m, 3));
            var o63 = new Order {OrderNumber = 238, DateOrderPlaced = new DateTime(2002, 10, 7)};
            o63.Lines.Add(new OrderLine(_products[1], 50.26m, 3));
            var o64 = new Order {OrderNumber = 241, DateOrderPlaced = new DateTime(2002, 10, 23)};
            o64.Lines.Add(new OrderLine(_products[4], 57.03m, 3));
            var o65 = new Order {OrderNumber = 244, DateOrderPlaced = new DateTime(2002, 10, 23)};
            o65.Lines.Add(new OrderLine(_products[317], 27.06m, 550));
            o65.Lines.Add(new OrderLine(_products[318], 33.58m, 550));
            var o66 = new Order {OrderNumber = 247, DateOrderPlaced = new DateTime(2002, 10, 23)};
            o66.Lines.Add(new OrderLine(_products[320], 47.47m, 3));
            o66.Lines.Add(new OrderLine(_products[321], 42.80m, 3));
            o66.Lines.Add(new OrderLine(_products[322], 25.42m, 60));
            var o67 = new Order {OrderNumber = 250, DateOrderPlaced = new DateTime(2002, 10, 23)};
            o67.Lines.Add(new OrderLine(_products[320], 45.37m, 3));
            o67.Lines.Add(new OrderLine(_products[321], 40.49m, 3));
            o67.Lines.Add(new OrderLine(_products[322], 26.37m, 60));
            var o68 = new Order {OrderNumber = 253, DateOrderPlaced = new DateTime(2002, 10, 23)};
            o68.Lines.Add(new OrderLine(_products[323], 50.26m, 3));
            var o69 = new Order {OrderNumber = 258, DateOrderPlaced = new DateTime(2002, 11, 3)};
            o69.Lines.Add(new OrderLine(_products[351], 5.78m, 550));
            o69.Lines.Add(new OrderLine(_products[352], 1.16m, 550));
            var o70 = new Order {OrderNumber = 260, DateOrderPlaced = new DateTime(2002, 11, 3)};
            o70.Lines.Add(new OrderLine(_products[355], 1.37m, 550));
            var o71 = new Order {OrderNumber = 264, DateOrderPlaced = new DateTime(2002, 11, 12)};
            o71.Lines.Add(new OrderLine(_products[341], 41.17m, 3));
            o71.Lines.Add(new OrderLine(_products[342], 39.07m, 3));
            var o72 = new Order {OrderNumber = 274, DateOrderPlaced = new DateTime(2002, 11, 18)};
            o72.Lines.Add(new OrderLine(_products[356], 3.60m, 60));
            o72.Lines.Add(new OrderLine(_products[357], 3.98m, 60));
            var o73 = new Order {OrderNumber = 292, DateOrderPlaced = new DateTime(2003, 3, 17)};
            o73.Lines.Add(new OrderLine(_products[358], 6.98m, 60));
            var o74 = new Order {OrderNumber = 294, DateOrderPlaced = new DateTime(2003, 3, 17)};
            o74.Lines.Add(new OrderLine(_products[356], 3.38m, 60));
            o74.Lines.Add(new OrderLine(_products[357], 4.32m, 60));
            var o75 = new Order {OrderNumber = 301, DateOrderPlaced = new DateTime(2003, 5, 14)};
            o75.Lines.Add(new OrderLine(_products[348], 41.28m, 3));
            o75.Lines.Add(new OrderLine(_products[349], 45.55m, 3));
            var o76 = new Order {OrderNumber = 303, DateOrderPlaced = new DateTime(2003, 5, 14)};
            o76.Lines.Add(new OrderLine(_products[343], 49.64m, 3));
            o76.Lines.Add(new OrderLine(_products[344], 45.37m, 3));
            o76.Lines.Add(new OrderLine(_products[345], 43.27m, 3));
            var o77 = new Order {OrderNumber = 305, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o77.Lines.Add(new OrderLine(_products[332], 10.82m, 550));
            var o78 = new Order {OrderNumber = 307, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o78.Lines.Add(new OrderLine(_products[325], 0.21m, 1250));
            o78.Lines.Add(new OrderLine(_products[326], 0.21m, 1250));
            var o79 = new Order {OrderNumber = 308, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o79.Lines.Add(new OrderLine(_products[320], 49.64m, 3));
            o79.Lines.Add(new OrderLine(_products[321], 44.32m, 3));
            o79.Lines.Add(new OrderLine(_products[322], 28.70m, 60));
            var o80 = new Order {OrderNumber = 312, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o80.Lines.Add(new OrderLine(_products[317], 29.58m, 550));
            o80.Lines.Add(new OrderLine(_products[318], 36.10m, 550));
            var o81 = new Order {OrderNumber = 314, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o81.Lines.Add(new OrderLine(_products[319], 46.42m, 550));
            var o82 = new Order {OrderNumber = 316, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o82.Lines.Add(new OrderLine(_products[2], 41.92m, 3));
            var o83 = new Order {OrderNumber = 317, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o83.Lines.Add(new OrderLine(_products[1], 50.26m, 3));
            var o84 = new Order {OrderNumber = 320, DateOrderPlaced = new DateTime(2003, 5, 26)};
            o84.Lines.Add(new OrderLine(_products[4], 57.03m, 3));
            var o85 = new Order {OrderNumber = 323, DateOrderPlaced = new DateTime(2003, 5, 27)};
            o85.Lines.Add(new OrderLine(_products[319], 46.06m, 550));
            var o86 = new Order {OrderNumber = 326, DateOrderPlaced = new DateTime(2003, 5, 27)};
            o86.Lines.Add(new OrderLine(_products[320], 47.47m, 3));
            o86.Lines.Add(new OrderLine(_products[321], 42.80m, 3));
            o86.Lines.Add(new OrderLine(_products[322], 25.42m, 60));
            var o87 = new Order {OrderNumber = 329, DateOrderPlaced = new DateTime(2003, 5, 27)};
            o87.Lines.Add(new OrderLine(_products[320], 45.37m, 3));
            o87.Lines.Add(new OrderLine(_products[321], 40.49m, 3));
            o87.Lines.Add(new OrderLine(_products[322], 26.37m, 60));
            var o88 = new Order {OrderNumber = 332, DateOrderPlaced = new DateTime(2003, 5, 27)};
            o88.Lines.Add(new OrderLine(_products[323], 50.26m, 3));
            var o89 = new Order {OrderNumber = 337, DateOrderPlaced = new DateTime(2003, 6, 10)};
            o89.Lines.Add(new OrderLine(_products[351], 5.78m, 550));
            o89.Lines.Add(new OrderLine(_products[352], 1.16m, 550));
            var o90 = new Order {OrderNumber = 339, DateOrderPlaced = new DateTime(2003, 6, 10)};
            o90.Lines.Add(new OrderLine(_products[355], 1.37m, 550));
            var o91 = new Order {OrderNumber = 340, DateOrderPlaced = new DateTime(2003, 6, 10)};
            o91.Lines.Add(new OrderLine(_products[351], 6.20m, 550));
            o91.Lines.Add(new OrderLine(_products[352], 1.47m, 550));
            var o92 = new Order {OrderNumber = 343, DateOrderPlaced = new DateTime(2003, 6, 10)};
            o92.Lines.Add(new OrderLine(_products[343], 43.34m, 3));
            o92.Lines.Add(new OrderLine(_products[344], 39.07m, 3));
            o92.Lines.Add(new OrderLine(_products[345], 36.97m, 3));
            var o93 = new Order {OrderNumber = 353, DateOrderPlaced = new DateTime(2003, 6, 23)};
            o93.Lines.Add(new OrderLine(_products[356], 3.60m, 60));
            o93.Lines.Add(new OrderLine(_products[357], 3.98m, 60));
            var o94 = new Order {OrderNumber = 371, DateOrderPlaced = new DateTime(2003, 6, 24)};
            o94.Lines.Add(new OrderLine(_products[358], 6.98m, 60));
            var o95 = new Order {OrderNumber = 373, DateOrderPlaced = new DateTime(2003, 6, 24)};
            o95.Lines.Add(new OrderLine(_products[356], 3.38m, 60));
            o95.Lines.Add(new OrderLine(_products[357], 4.32m, 60));
            var o96 = new Order {OrderNumber = 380, DateOrderPlaced = new DateTime(2003, 6, 24)};
            o96.Lines.Add(new OrderLine(_products[341], 47.58m, 3));
            o96.Lines.Add(new OrderLine(_products[342], 45.48m, 3));
            o96.Lines.Add(new OrderLine(_products[343], 49.75m, 3));
            var o97 = new Order {OrderNumber = 382, DateOrderPlaced = new DateTime(2003, 6, 30)};
            o97.Lines.Add(new OrderLine(_products[346], 47.54m, 3));
            o97.Lines.Add(new OrderLine(_products[347], 43.27m, 3));
            var o98 = new Order {OrderNumber = 384, DateOrderPlaced = new DateTime(2003, 6, 30)};
            o98.Lines.Add(new OrderLine(_products[332], 10.82m, 550));
            var o99 = new Order {OrderNumber = 386, DateOrderPlaced = new DateTime(2003, 6, 30)};
            o99.Lines.Add(new OrderLine(_products[325], 0.21m, 1250));
            o99.Lines.Add(new OrderLine(_products[326], 0.21m, 1250));
            var o100 = new Order {OrderNumber = 387, DateOrderPlaced = new DateTime(2003, 6, 30)};
            o100.Lines.Add(new OrderLine(_products[320], 49.64m, 3));
            o100.Lines.Add(new OrderLine(_products[321], 44.32m, 3));
            o100.Lines.Add(new OrderLine(_products[322], 28.70m, 60));
            var o101 = new Order {OrderNumber = 391, DateOrderPlaced = new DateTime(2003, 6, 30)};
            o101.Lines.Add(new OrderLine(_products[319], 48.58m, 550));
            var o102 = new Order {OrderNumber = 393, DateOrderPlaced = new DateTime(2003, 7, 13)};
            o102.Lines.Add(new OrderLine(_products[319], 46.42m, 550));
            var o103 = new Order {OrderNumber = 394, DateOrderPlaced = new DateTime(2003, 7, 13)};
            o103.Lines.Add(new OrderLine(_products[359], 47.52m, 3));
            o103.Lines.Add(new OrderLine(_products[360], 45.42m, 3));
            var o104 = new Order {OrderNumber = 395, DateOrderPlaced = new DateTime(2003, 7, 13)};
            o104.Lines.Add(new OrderLine(_products[2], 41.92m, 3));
            var o105 = new Order {OrderNumber = 396, DateOrderPlaced = new DateTime(2003, 7, 13)};
            o105.Lines.Add(new OrderLine(_products[1], 50.26m, 3));
            var o106 = new Order {OrderNumber = 397, DateOrderPlaced = new DateTime(2003, 7, 27)};
            o106.Lines.Add(new OrderLine(_products[359], 47.68m, 3));
            o106.Lines.Add(new OrderLine(_products[360], 45.58m, 3));
            // o107 repeats the single line of o2, o24, o44, o64 and o84: product 4 at 57.03 with a
            // count of 3.
            var o107 = new Order {OrderNumber = 399, DateOrderPlaced = new DateTime(2003, 7, 27)};
            o107.Lines.Add(new OrderLine(_products[4], 57.03m, 3));


            // Only some of the orders built above reach _orders, and in this order. The list
            // starts with o0–o3 (added as each was built), then jumps to o9 and skips o4–o8, o21,
            // o29, o30, o49, o69, o70, o89–o91 and o106, which are built but then dropped.
            // Positions in _orders are therefore not order numbers: _orders[4] is order 24 (o9),
            // not order 10. GetSomeOrders indexes by position, so adding, removing or reordering
            // any line here changes which orders it returns.
            _orders.Add(o9);
            // Each Add appends to the end, so position follows the sequence of these lines. o9
            // took position 4, and o10 takes position 5.
            _orders.Add(o10);
            _orders.Add(o11);
            _orders.Add(o12);
            _orders.Add(o13);
            // o14 lands at position 9, the last index GetSomeOrders reads.
            _orders.Add(o14);
            // o15 lands at position 10, the first one outside the GetSomeOrders range.
            _orders.Add(o15);
            _orders.Add(o16);
            _orders.Add(o17);
            _orders.Add(o18);
            _orders.Add(o19);
            _orders.Add(o20);
            // o22 follows o20 directly at position 16. Every later order sits one position lower
            // than it would if o21 were appended here.
            _orders.Add(o22);
            _orders.Add(o23);
            _orders.Add(o24);
            _orders.Add(o25);
            _orders.Add(o26);
            _orders.Add(o27);
            _orders.Add(o28);
            // o31 lands at position 23, right after o28 at 22.
            _orders.Add(o31);
            _orders.Add(o32);
            _orders.Add(o33);
            _orders.Add(o34);
            _orders.Add(o35);
            _orders.Add(o36);
            _orders.Add(o37);
            _orders.Add(o38);
            _orders.Add(o39);
            _orders.Add(o40);
            _orders.Add(o41);
            _orders.Add(o42);
            _orders.Add(o43);
            _orders.Add(o44);
            _orders.Add(o45);
            _orders.Add(o46);
            _orders.Add(o47);
            _orders.Add(o48);
            // o50 lands at position 41, directly after o48 at 40.
            _orders.Add(o50);
            _orders.Add(o51);
            _orders.Add(o52);
            _orders.Add(o53);
            _orders.Add(o54);
            _orders.Add(o55);
            _orders.Add(o56);
            _orders.Add(o57);
            _orders.Add(o58);
            _orders.Add(o59);
            _orders.Add(o60);
            _orders.Add(o61);
            _orders.Add(o62);
            _orders.Add(o63);
            _orders.Add(o64);
            _orders.Add(o65);
            _orders.Add(o66);
            _orders.Add(o67);
            _orders.Add(o68);
            // o71 lands at position 60, directly after o68 at 59.
            _orders.Add(o71);
            _orders.Add(o72);
            _orders.Add(o73);
            _orders.Add(o74);
            _orders.Add(o75);
            _orders.Add(o76);
            _orders.Add(o77);
            _orders.Add(o78);
            _orders.Add(o79);
            _orders.Add(o80);
            _orders.Add(o81);
            _orders.Add(o82);
            _orders.Add(o83);
            _orders.Add(o84);
            _orders.Add(o85);
            _orders.Add(o86);
            _orders.Add(o87);
            _orders.Add(o88);
            // o92 lands at position 78, directly after o88 at 77.
            _orders.Add(o92);
            _orders.Add(o93);
            _orders.Add(o94);
            _orders.Add(o95);
            _orders.Add(o96);
            _orders.Add(o97);
            _orders.Add(o98);
            _orders.Add(o99);
            _orders.Add(o100);
            _orders.Add(o101);
            _orders.Add(o102);
            _orders.Add(o103);
            _orders.Add(o104);
            _orders.Add(o105);
            // o107 is appended last, at position 92, so a full load leaves Count at 93.
            _orders.Add(o107);            

            // The flag is set only after every Add has run. If a lookup above throws, it stays
            // false and the next getter call runs LoadOrders again. That rerun appends the first
            // four orders a second time, since they were already added at the start.
            _areOrdersLoaded = true;
        }

        #endregion Repository specific implementation
    }
}
