/*
 * Checks that the Create factory methods of four entity types store each argument in the matching
 * property, and that passing null for any required string argument throws ConstraintException. No
 * database or context is involved.
 */
using System.Data;
using Xunit;

namespace Ex._05.Tests
{
    public class FactoryTests
    {
        [Fact]
        public void FactoryMethodsHoldTheirValuesAndRefuseNullRequiredValues()
        {
            Category category = Category.CreateCategory(7, "Seafood");
            Assert.Equal(7, category.CategoryID);
            Assert.Equal("Seafood", category.CategoryName);
            Customer customer = Customer.CreateCustomer("GAMMA", "Gamma Fish");
            Assert.Equal("GAMMA", customer.CustomerID);
            Assert.Equal("Gamma Fish", customer.CompanyName);
            Assert.Equal("RETAIL", CustomerDemographic.CreateCustomerDemographic("RETAIL").CustomerTypeID);
            Territory territory = Territory.CreateTerritory("T09", "Coast", 2);
            Assert.Equal("T09", territory.TerritoryID);
            Assert.Equal("Coast", territory.TerritoryDescription);
            Assert.Equal(2, territory.RegionID);

            // Each call below nulls exactly one string argument and keeps the others valid, so any
            // throw comes from that argument; the numeric arguments cannot be null and get no such
            // case.
            Assert.Throws<ConstraintException>(() => Category.CreateCategory(7, null));
            Assert.Throws<ConstraintException>(() => Customer.CreateCustomer(null, "Gamma Fish"));
            Assert.Throws<ConstraintException>(() => Customer.CreateCustomer("GAMMA", null));
            Assert.Throws<ConstraintException>(() => CustomerDemographic.CreateCustomerDemographic(null));
            Assert.Throws<ConstraintException>(() => Territory.CreateTerritory(null, "Coast", 2));
            Assert.Throws<ConstraintException>(() => Territory.CreateTerritory("T09", null, 2));
        }
    }
}
