/*
 * Runs Entity Framework queries, inserts and updates against a SQLite Northwind database that the
 * constructor builds from the shipped SQL script in a temporary folder. xUnit creates a new
 * instance for each test, so every test starts from the same seeded rows, and Dispose removes the
 * folder afterwards. Expected values such as three employees or order IDs 10 to 12 are the rows
 * that script seeds. Tests that save open a second context, so their checks read the database
 * rather than objects the first context still tracks.
 */
using System;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace Ex._05.Tests
{
    public class ModelTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder under the temp path, so separate test instances do not share a
        /// database file.
        /// </summary>
        readonly string directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        // Each test gets a fresh database made from the shipped script, found through Web.config's |DataDirectory|.
        public ModelTests()
        {
            Directory.CreateDirectory(directory);
            // Set before any context is created in a test, so |DataDirectory| points into this
            // instance's folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", directory);
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(directory, "Northwind.db")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Paths.Find("src/App_Data/Northwind.sql"));
                // The whole script is sent as one command text, and SQLite runs its statements in
                // turn.
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the database file open; clearing the pools first
            // lets the recursive delete remove it.
            SQLiteConnection.ClearAllPools();
            Directory.Delete(directory, true);
        }

        [Fact]
        public void EveryEntitySetReadsItsSeededValues()
        {
            using (var context = new NorthwindEntities())
            {
                var category = context.Categories.Single(c => c.CategoryID == 1);
                Assert.Equal("Beverages", category.CategoryName);
                Assert.Equal("Soft drinks and teas", category.Description);
                Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C }, category.Picture);
                var customer = context.Customers.Single(c => c.CustomerID == "ALPHA");
                Assert.Equal(new[] { "Alpha Traders", "Ann Berg", "Owner", "1 Main Street", "Bergen", "West", "5003", "Norway", "555-0100", "555-0101" },
                    new[] { customer.CompanyName, customer.ContactName, customer.ContactTitle, customer.Address, customer.City, customer.Region, customer.PostalCode, customer.Country, customer.Phone, customer.Fax });
                Assert.Equal("Shops", context.CustomerDemographics.Single(d => d.CustomerTypeID == "RETAIL").CustomerDesc);
                var employee = context.Employees.Single(e => e.EmployeeID == 2);
                Assert.Equal("Lars Olsen", employee.FirstName + " " + employee.LastName);
                // Sorting first makes the comparison independent of the order the rows come back
                // in.
                Assert.Equal(new[] { 10, 11, 12 }, context.Orders.Select(o => o.OrderID).OrderBy(id => id).ToArray());
                // A row matching both conditions is counted once, so a detail with order 10 and
                // product 3 adds one, not two.
                Assert.Equal(3, context.Order_Details.Count(d => d.OrderID == 10 || d.ProductID == 3));
                Assert.Equal("Juice", context.Products.Single(p => p.ProductID == 2).ProductName);
                Assert.Equal("South", context.Regions.Single(r => r.RegionID == 2).RegionDescription);
                Assert.Equal("Fast Freight", context.Shippers.Single().CompanyName);
                Assert.Equal("Fjord Farms", context.Suppliers.Single().CompanyName);
                var territory = context.Territories.Single(t => t.TerritoryID == "T03");
                Assert.Equal("Plains", territory.TerritoryDescription);
                Assert.Equal(2, territory.RegionID);
            }
        }

        [Fact]
        public void AddedEntitiesAreSavedWithTheirIdentityKeys()
        {
            // Employee and category keys are left to the database; the asserts after the save
            // expect them to be written back into these same objects.
            var employee = new Employee { FirstName = "Per", LastName = "Dahl" };
            // The 0 given as CategoryID is replaced after SaveChanges by the generated key, which
            // the test expects to be 3.
            var category = Category.CreateCategory(0, "Produce");
            using (var context = new NorthwindEntities())
            {
                context.AddToEmployees(employee);
                context.AddToCategories(category);
                // An order with nothing set; with seeded IDs 10 to 12 its generated key should be
                // 13, checked through Max below.
                context.AddToOrders(new Order());
                context.AddToOrder_Details(new Order_Detail { OrderID = 12, ProductID = 1 });
                context.AddToProducts(new Product { ProductName = "Apples" });
                // Region 3 is given explicitly and exists only through this add, so territory T04
                // below depends on both being written in the same save.
                context.AddToRegions(new Region { RegionID = 3, RegionDescription = "East" });
                context.AddToShippers(new Shipper { CompanyName = "Slow Boats" });
                context.AddToSuppliers(new Supplier { CompanyName = "Orchard" });
                context.AddToCustomers(Customer.CreateCustomer("GAMMA", "Gamma Fish"));
                context.AddToCustomerDemographics(CustomerDemographic.CreateCustomerDemographic("ONLINE"));
                context.AddToTerritories(Territory.CreateTerritory("T04", "Coast", 3));
                // Eleven objects were added, one state entry each, so SaveChanges should report
                // 11.
                Assert.Equal(11, context.SaveChanges());
            }
            // Three seeded employees make 4 the next generated ID; this reads it from the object,
            // not from the database.
            Assert.Equal(4, employee.EmployeeID);
            Assert.Equal(3, category.CategoryID);
            using (var context = new NorthwindEntities())
            {
                Assert.Equal("Dahl", context.Employees.Single(e => e.EmployeeID == 4).LastName);
                Assert.Equal("Produce", context.Categories.Single(c => c.CategoryID == 3).CategoryName);
                Assert.Equal(13, context.Orders.Max(o => o.OrderID));
                Assert.True(context.Order_Details.Any(d => d.OrderID == 12 && d.ProductID == 1));
                Assert.Equal("Apples", context.Products.Single(p => p.ProductID == 4).ProductName);
                Assert.Equal("East", context.Regions.Single(r => r.RegionID == 3).RegionDescription);
                // One seeded shipper and one seeded supplier, which the earlier test reads with a
                // bare Single, make 2 the next ID for each.
                Assert.Equal("Slow Boats", context.Shippers.Single(s => s.ShipperID == 2).CompanyName);
                Assert.Equal("Orchard", context.Suppliers.Single(s => s.SupplierID == 2).CompanyName);
                Assert.Equal("Gamma Fish", context.Customers.Single(c => c.CustomerID == "GAMMA").CompanyName);
                Assert.True(context.CustomerDemographics.Any(d => d.CustomerTypeID == "ONLINE"));
                Assert.Equal(3, context.Territories.Single(t => t.TerritoryID == "T04").RegionID);
            }
        }

        [Fact]
        public void NavigationPropertiesLoadLazilyAndChangesToThemAreSaved()
        {
            using (var context = new NorthwindEntities())
            {
                // Reading Products loads category 1's products lazily on first access.
                Assert.Equal(new[] { "Juice", "Tea" }, context.Categories.Single(c => c.CategoryID == 1).Products.Select(p => p.ProductName).OrderBy(n => n));
                var alpha = context.Customers.Single(c => c.CustomerID == "ALPHA");
                Assert.Equal(new[] { 10, 11 }, alpha.Orders.Select(o => o.OrderID).OrderBy(id => id));
                // The customer-demographic link is many to many; this side and the reverse side on
                // the next line must agree.
                Assert.Equal("RETAIL", alpha.CustomerDemographics.Single().CustomerTypeID);
                Assert.Equal("ALPHA", context.CustomerDemographics.Single(d => d.CustomerTypeID == "RETAIL").Customers.Single().CustomerID);
                var harbour = context.Territories.Single(t => t.TerritoryID == "T01");
                Assert.Equal("North", harbour.Region.RegionDescription);
                // Reading Region above loaded the reference, which IsLoaded confirms.
                Assert.True(harbour.RegionReference.IsLoaded);
                Assert.Equal(new[] { "Hansen", "Olsen" }, harbour.Employees.Select(e => e.LastName).OrderBy(n => n));

                // Replacing the navigation property moves the territory from North to region 2,
                // South; the reload below checks that RegionID followed.
                harbour.Region = context.Regions.Single(r => r.RegionID == 2);
                // Adds a row to the many-to-many link between WHOLESALE and customer BETA through
                // the demographic's collection.
                context.CustomerDemographics.Single(d => d.CustomerTypeID == "WHOLESALE").Customers.Add(context.Customers.Single(c => c.CustomerID == "BETA"));
                // T01 starts with Hansen and Olsen, so adding employee 3 should give three
                // employees after the reload.
                harbour.Employees.Add(context.Employees.Single(e => e.EmployeeID == 3));
                context.SaveChanges();
            }
            using (var context = new NorthwindEntities())
            {
                var harbour = context.Territories.Single(t => t.TerritoryID == "T01");
                Assert.Equal(2, harbour.RegionID);
                Assert.Equal(3, harbour.Employees.Count);
                Assert.Equal("WHOLESALE", context.Customers.Single(c => c.CustomerID == "BETA").CustomerDemographics.Single().CustomerTypeID);
            }
        }

        [Fact]
        public void OtherConstructorsReachTheSameDatabase()
        {
            string entityConnectionString = ConfigurationManager.ConnectionStrings["NorthwindEntities"].ConnectionString;
            using (var context = new NorthwindEntities(entityConnectionString))
            {
                // Three seeded employees show that both the string and the EntityConnection
                // constructors reach this test's database.
                Assert.Equal(3, context.Employees.Count());
            }
            using (var context = new NorthwindEntities(new EntityConnection(entityConnectionString)))
            {
                Assert.Equal(3, context.Employees.Count());
            }
            // A bare database connection string has no metadata or provider part.
            Assert.Throws<ArgumentException>(() => new NorthwindEntities("Data Source=" + Path.Combine(directory, "Northwind.db")));
        }

        [Fact]
        public void TheKeyOfATrackedEntityCannotChange()
        {
            using (var context = new NorthwindEntities())
            {
                var category = context.Categories.Single(c => c.CategoryID == 1);
                // Assigning a tracked key its current value is accepted; only a different value
                // throws.
                category.CategoryID = 1;
                Assert.Throws<InvalidOperationException>(() => category.CategoryID = 9);
                var territory = context.Territories.Single(t => t.TerritoryID == "T01");
                territory.TerritoryID = "T01";
                Assert.Throws<InvalidOperationException>(() => territory.TerritoryID = "T09");
            }
        }
    }
}
