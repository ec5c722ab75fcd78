/*
 * Exposes the Northwind model through Entity Framework's ObjectContext. Each property hands out a
 * query root for one entity set, and each AddTo method queues a new entity for insertion into the
 * matching set. The set names passed as strings must match the entity-set names in the model's
 * container, which every constructor names as NorthwindEntities. All three constructors turn on
 * lazy loading, so navigation properties on entities this context returns fetch their related rows
 * the first time they are read. The Index page builds one instance as a field and reads Employees
 * from it.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace Ex._05
{
    public class NorthwindEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Looks up the connection string named NorthwindEntities in the application configuration.
        /// The second argument names the default entity container, so set names can be given
        /// without a container prefix.
        /// </summary>
        public NorthwindEntities()
            : base("name=NorthwindEntities", "NorthwindEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes a full entity connection string, or a name= reference, instead of the fixed
        /// configuration name; the container stays the same.
        /// </summary>
        public NorthwindEntities(string connectionString)
            : base(connectionString, "NorthwindEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public NorthwindEntities(EntityConnection connection)
            : base(connection, "NorthwindEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
    
        #region ObjectSet Properties
    
        public ObjectSet<Category> Categories
        {
            // Created on first read and cached in the backing field, so repeated reads on one
            // context return the same ObjectSet. Enumerating it runs a query for the rows rather
            // than returning a stored list.
            get { return _Categories  ?? (_Categories = CreateObjectSet<Category>("Categories")); }
        }
        private ObjectSet<Category> _Categories;
    
        public ObjectSet<CustomerDemographic> CustomerDemographics
        {
            get { return _CustomerDemographics  ?? (_CustomerDemographics = CreateObjectSet<CustomerDemographic>("CustomerDemographics")); }
        }
        private ObjectSet<CustomerDemographic> _CustomerDemographics;
    
        public ObjectSet<Customer> Customers
        {
            get { return _Customers  ?? (_Customers = CreateObjectSet<Customer>("Customers")); }
        }
        private ObjectSet<Customer> _Customers;
    
        public ObjectSet<Employee> Employees
        {
            // Index binds this set directly, so each bind enumerates it and queries the database
            // for the employees.
            get { return _Employees  ?? (_Employees = CreateObjectSet<Employee>("Employees")); }
        }
        private ObjectSet<Employee> _Employees;
    
        public ObjectSet<Order_Detail> Order_Details
        {
            get { return _Order_Details  ?? (_Order_Details = CreateObjectSet<Order_Detail>("Order_Details")); }
        }
        private ObjectSet<Order_Detail> _Order_Details;
    
        public ObjectSet<Order> Orders
        {
            get { return _Orders  ?? (_Orders = CreateObjectSet<Order>("Orders")); }
        }
        private ObjectSet<Order> _Orders;
    
        public ObjectSet<Product> Products
        {
            get { return _Products  ?? (_Products = CreateObjectSet<Product>("Products")); }
        }
        private ObjectSet<Product> _Products;
    
        public ObjectSet<Region> Regions
        {
            get { return _Regions  ?? (_Regions = CreateObjectSet<Region>("Regions")); }
        }
        private ObjectSet<Region> _Regions;
    
        public ObjectSet<Shipper> Shippers
        {
            get { return _Shippers  ?? (_Shippers = CreateObjectSet<Shipper>("Shippers")); }
        }
        private ObjectSet<Shipper> _Shippers;
    
        public ObjectSet<Supplier> Suppliers
        {
            get { return _Suppliers  ?? (_Suppliers = CreateObjectSet<Supplier>("Suppliers")); }
        }
        private ObjectSet<Supplier> _Suppliers;
    
        public ObjectSet<Territory> Territories
        {
            get { return _Territories  ?? (_Territories = CreateObjectSet<Territory>("Territories")); }
        }
        private ObjectSet<Territory> _Territories;

        #endregion
        #region AddTo Methods
    
        public void AddToCategories(Category category)
        {
            // AddObject puts the category in the Added state under the Categories set; nothing is
            // written until SaveChanges is called on this context.
            base.AddObject("Categories", category);
        }
    
        public void AddToCustomerDemographics(CustomerDemographic customerDemographic)
        {
            base.AddObject("CustomerDemographics", customerDemographic);
        }
    
        public void AddToCustomers(Customer customer)
        {
            base.AddObject("Customers", customer);
        }
    
        public void AddToEmployees(Employee employee)
        {
            base.AddObject("Employees", employee);
        }
    
        public void AddToOrder_Details(Order_Detail order_Detail)
        {
            base.AddObject("Order_Details", order_Detail);
        }
    
        public void AddToOrders(Order order)
        {
            base.AddObject("Orders", order);
        }
    
        public void AddToProducts(Product product)
        {
            base.AddObject("Products", product);
        }
    
        public void AddToRegions(Region region)
        {
            base.AddObject("Regions", region);
        }
    
        public void AddToShippers(Shipper shipper)
        {
            base.AddObject("Shippers", shipper);
        }
    
        public void AddToSuppliers(Supplier supplier)
        {
            base.AddObject("Suppliers", supplier);
        }
    
        public void AddToTerritories(Territory territory)
        {
            base.AddObject("Territories", territory);
        }

        #endregion
    }
}
