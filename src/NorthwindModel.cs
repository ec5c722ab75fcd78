/*
 * Maps Northwind tables to Entity Framework classes that track their own changes. Each entity
 * derives from EntityObject, stores its values in private fields and reports writes to the change
 * tracker of the context it is attached to. The assembly attributes declare the relationships
 * between entity types and their multiplicities. Navigation properties reach those relationships
 * through the entity's RelationshipManager, by association name and role name. Setters pass values
 * through StructuralObject.SetValidValue, which rejects null for columns marked non-nullable, and
 * the entities are marked for binary and DataContract serialization.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("NorthwindModel", "FK_Products_Categories", "Categories", RelationshipMultiplicity.ZeroOrOne, typeof(Ex._05.Category), "Products", RelationshipMultiplicity.Many, typeof(Ex._05.Product))]
[assembly: EdmRelationshipAttribute("NorthwindModel", "FK_Orders_Customers", "Customers", RelationshipMultiplicity.ZeroOrOne, typeof(Ex._05.Customer), "Orders", RelationshipMultiplicity.Many, typeof(Ex._05.Order))]
[assembly: EdmRelationshipAttribute("NorthwindModel", "CustomerCustomerDemo", "CustomerDemographics", RelationshipMultiplicity.Many, typeof(Ex._05.CustomerDemographic), "Customers", RelationshipMultiplicity.Many, typeof(Ex._05.Customer))]
[assembly: EdmRelationshipAttribute("NorthwindModel", "FK_Territories_Region", "Region", RelationshipMultiplicity.One, typeof(Ex._05.Region), "Territories", RelationshipMultiplicity.Many, typeof(Ex._05.Territory), true)]
[assembly: EdmRelationshipAttribute("NorthwindModel", "EmployeeTerritories", "Employees", RelationshipMultiplicity.Many, typeof(Ex._05.Employee), "Territories", RelationshipMultiplicity.Many, typeof(Ex._05.Territory))]

namespace Ex._05
{
    /// <summary>
    /// Category entity, keyed by CategoryID, on the one side of FK_Products_Categories. That
    /// association is declared ZeroOrOne to Many, so a product may have no category while a
    /// category may own any number of products. DataContract with IsReference=true writes each
    /// object once and refers back to it, so shared or cyclic object graphs serialize without
    /// repeating objects.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Category")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Category : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="categoryID">Initial value of the CategoryID property.</param>
        /// <param name="categoryName">Initial value of the CategoryName property.</param>
        public static Category CreateCategory(global::System.Int32 categoryID, global::System.String categoryName)
        {
            // Sets only the two non-nullable columns. A null categoryName makes the CategoryName
            // setter throw a ConstraintException, so no object is returned; Description and
            // Picture stay null.
            Category category = new Category();
            category.CategoryID = categoryID;
            category.CategoryName = categoryName;
            return category;
        }

        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                // The key setter fires change notifications only when the value differs: assigning
                // 5 over 5 does nothing, while changing 5 to 6 reports the change. The tracker
                // refuses key changes on an attached entity whose state is not Added, so skipping
                // equal writes makes reassigning the same key harmless.
                if (_CategoryID != value)
                {
                    // Changing must come before the field write so the tracker can record the
                    // original value; Changed after the write marks the property modified.
                    ReportPropertyChanging("CategoryID");
                    // For Int32, SetValidValue has no constraint to check and returns the value as
                    // given.
                    _CategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CategoryID");
                }
            }
        }
        private global::System.Int32 _CategoryID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CategoryName
        {
            get
            {
                return _CategoryName;
            }
            set
            {
                // Unlike the key, non-key setters raise both notifications on every write, even
                // when the new name equals the old one.
                ReportPropertyChanging("CategoryName");
                // The false argument marks the column non-nullable: null throws a
                // ConstraintException, and the field keeps its old value.
                _CategoryName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CategoryName");
            }
        }
        private global::System.String _CategoryName;
    
        /// <summary>
        /// Description and Picture are optional columns; the true passed to SetValidValue in their
        /// setters lets null through, matching IsNullable=true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Byte[] Picture
        {
            get
            {
                return StructuralObject.GetValidValue(_Picture);
            }
            set
            {
                ReportPropertyChanging("Picture");
                _Picture = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Picture");
            }
        }
        private global::System.Byte[] _Picture;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// XmlIgnore and SoapIgnore drop the collection from XML and SOAP serialization, while
        /// DataMember keeps it in DataContract output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("NorthwindModel", "FK_Products_Categories", "Products")]
        public EntityCollection<Product> Products
        {
            get
            {
                // The collection is found by the full association name and the role at the far
                // end; both strings must match the EdmRelationshipAttribute declared for this
                // assembly. With the context's lazy loading on, reading this on an attached
                // category can load its products.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Product>("NorthwindModel.FK_Products_Categories", "Products");
            }
            set
            {
                // A null assignment is ignored and leaves the current collection in place. A
                // non-null one is handed to InitializeRelatedCollection, as when a DataContract
                // deserializer sets this member.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Product>("NorthwindModel.FK_Products_Categories", "Products", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Customer entity keyed by a string CustomerID. It sits on the one side of
    /// FK_Orders_Customers, which is ZeroOrOne to Many, so an order may lack a customer. It is also
    /// one end of the many-to-many CustomerCustomerDemo association with CustomerDemographic.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Customer")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Customer : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Customer object.
        /// </summary>
        /// <param name="customerID">Initial value of the CustomerID property.</param>
        /// <param name="companyName">Initial value of the CompanyName property.</param>
        public static Customer CreateCustomer(global::System.String customerID, global::System.String companyName)
        {
            // Fills CustomerID and CompanyName, the only non-nullable columns; a null for either
            // throws from its setter.
            Customer customer = new Customer();
            customer.CustomerID = customerID;
            customer.CompanyName = companyName;
            return customer;
        }

        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                // The extra value == null test makes null always reach SetValidValue and fail.
                // Without it, assigning null to a new Customer, whose _CustomerID starts as null,
                // would compare equal and be skipped silently. The != compares string contents, so
                // an equal string built elsewhere is still skipped.
                if (_CustomerID != value || value == null)
                {
                    ReportPropertyChanging("CustomerID");
                    _CustomerID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustomerID");
                }
            }
        }
        private global::System.String _CustomerID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                ReportPropertyChanging("CompanyName");
                _CompanyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                // The contact and address fields, from here through Fax, are all nullable and
                // follow one pattern: both notifications fire on every write, and null is stored
                // as is.
                ReportPropertyChanging("ContactName");
                _ContactName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactName");
            }
        }
        private global::System.String _ContactName;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String ContactTitle
        {
            get
            {
                return _ContactTitle;
            }
            set
            {
                ReportPropertyChanging("ContactTitle");
                _ContactTitle = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ContactTitle");
            }
        }
        private global::System.String _ContactTitle;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
            }
        }
        private global::System.String _Address;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String City
        {
            get
            {
                return _City;
            }
            set
            {
                ReportPropertyChanging("City");
                _City = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("City");
            }
        }
        private global::System.String _City;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Region
        {
            get
            {
                return _Region;
            }
            set
            {
                ReportPropertyChanging("Region");
                _Region = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Region");
            }
        }
        private global::System.String _Region;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PostalCode");
            }
        }
        private global::System.String _PostalCode;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Country
        {
            get
            {
                return _Country;
            }
            set
            {
                ReportPropertyChanging("Country");
                _Country = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Country");
            }
        }
        private global::System.String _Country;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
            }
        }
        private global::System.String _Phone;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Fax
        {
            get
            {
                return _Fax;
            }
            set
            {
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
            }
        }
        private global::System.String _Fax;

        #endregion

        #region Navigation Properties
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("NorthwindModel", "FK_Orders_Customers", "Orders")]
        public EntityCollection<Order> Orders
        {
            get
            {
                // Role name Orders picks the Order end of FK_Orders_Customers. With lazy loading
                // on, reading this on an attached customer may query its orders.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Order>("NorthwindModel.FK_Orders_Customers", "Orders");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Order>("NorthwindModel.FK_Orders_Customers", "Orders", value);
                }
            }
        }
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("NorthwindModel", "CustomerCustomerDemo", "CustomerDemographics")]
        public EntityCollection<CustomerDemographic> CustomerDemographics
        {
            get
            {
                // The context exposes no set for CustomerCustomerDemo. The pairing is reached
                // through this collection and CustomerDemographic.Customers, the two ends of the
                // same association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerDemographic>("NorthwindModel.CustomerCustomerDemo", "CustomerDemographics");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerDemographic>("NorthwindModel.CustomerCustomerDemo", "CustomerDemographics", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Demographic entity with a string key, on the other end of the many-to-many
    /// CustomerCustomerDemo association with Customer.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="CustomerDemographic")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class CustomerDemographic : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CustomerDemographic object.
        /// </summary>
        /// <param name="customerTypeID">Initial value of the CustomerTypeID property.</param>
        public static CustomerDemographic CreateCustomerDemographic(global::System.String customerTypeID)
        {
            // Needs only the key, since CustomerDesc is nullable.
            CustomerDemographic customerDemographic = new CustomerDemographic();
            customerDemographic.CustomerTypeID = customerTypeID;
            return customerDemographic;
        }

        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String CustomerTypeID
        {
            get
            {
                return _CustomerTypeID;
            }
            set
            {
                // Same null rule as Customer.CustomerID: null goes through to SetValidValue and
                // throws, even when the field is still null.
                if (_CustomerTypeID != value || value == null)
                {
                    ReportPropertyChanging("CustomerTypeID");
                    _CustomerTypeID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CustomerTypeID");
                }
            }
        }
        private global::System.String _CustomerTypeID;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CustomerDesc
        {
            get
            {
                return _CustomerDesc;
            }
            set
            {
                ReportPropertyChanging("CustomerDesc");
                _CustomerDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomerDesc");
            }
        }
        private global::System.String _CustomerDesc;

        #endregion

        #region Navigation Properties
        
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationProperty("NorthwindModel", "CustomerCustomerDemo", "Customers")]
        public EntityCollection<Customer> Customers
        {
            get
            {
                // Role Customers names the Customer end, the mirror of
                // Customer.CustomerDemographics.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Customer>("NorthwindModel.CustomerCustomerDemo", "Customers");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Customer>("NorthwindModel.CustomerCustomerDemo", "Customers", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Employee entity whose rows the Index page binds to its repeater. Only the key and both names
    /// are mapped here, all three non-nullable. There is no factory method, so callers set the
    /// fields after new Employee().
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Employee")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Employee : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EmployeeID
        {
            get
            {
                return _EmployeeID;
            }
            set
            {
                if (_EmployeeID != value)
                {
                    ReportPropertyChanging("EmployeeID");
                    _EmployeeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmployeeID");
                }
            }
        }
        private global::System.Int32 _EmployeeID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                ReportPropertyChanging("LastName");
                // The null check runs only in the setter, so a new Employee holds null in LastName
                // and FirstName until they are assigned.
                _LastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LastName");
            }
        }
        private global::System.String _LastName;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                ReportPropertyChanging("FirstName");
                _FirstName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FirstName");
            }
        }
        private global::System.String _FirstName;

        #endregion
    }
    
    /// <summary>
    /// Order entity with only its integer key mapped; FK_Orders_Customers links it to Customer,
    /// reached from the Customer side through Customer.Orders.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Order")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Order : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                // Integer keys default to 0 on a new object, so assigning 0 to a fresh Order is
                // skipped and reports nothing.
                if (_OrderID != value)
                {
                    ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                }
            }
        }
        private global::System.Int32 _OrderID;

        #endregion
    }
    
    /// <summary>
    /// Order_Detail entity whose key is the pair OrderID and ProductID, both marked
    /// EntityKeyProperty. Two rows are the same entity only if both values match: (1, 2) and (1, 3)
    /// are distinct.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Order_Detail")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Order_Detail : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 OrderID
        {
            get
            {
                return _OrderID;
            }
            set
            {
                if (_OrderID != value)
                {
                    ReportPropertyChanging("OrderID");
                    _OrderID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("OrderID");
                }
            }
        }
        private global::System.Int32 _OrderID;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                // Each key part has its own equality guard, so changing ProductID alone still
                // counts as a key change to the tracker.
                if (_ProductID != value)
                {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        private global::System.Int32 _ProductID;

        #endregion
    }
    
    /// <summary>
    /// Product entity on the Many end of FK_Products_Categories; the products of a category are
    /// reachable from Category.Products.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Product")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Product : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                if (_ProductID != value)
                {
                    ReportPropertyChanging("ProductID");
                    _ProductID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProductID");
                }
            }
        }
        private global::System.Int32 _ProductID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                ReportPropertyChanging("ProductName");
                _ProductName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProductName");
            }
        }
        private global::System.String _ProductName;

        #endregion
    }
    
    /// <summary>
    /// Region entity. FK_Territories_Region is declared One to Many with the foreign-key flag set,
    /// so every Territory must reference exactly one Region through a foreign-key value.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Region")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Region : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 RegionID
        {
            get
            {
                return _RegionID;
            }
            set
            {
                if (_RegionID != value)
                {
                    ReportPropertyChanging("RegionID");
                    _RegionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RegionID");
                }
            }
        }
        private global::System.Int32 _RegionID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String RegionDescription
        {
            get
            {
                return _RegionDescription;
            }
            set
            {
                ReportPropertyChanging("RegionDescription");
                _RegionDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RegionDescription");
            }
        }
        private global::System.String _RegionDescription;

        #endregion
    }
    
    /// <summary>
    /// Shipper entity, mapped by its key and a required CompanyName.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Shipper")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Shipper : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 ShipperID
        {
            get
            {
                return _ShipperID;
            }
            set
            {
                if (_ShipperID != value)
                {
                    ReportPropertyChanging("ShipperID");
                    _ShipperID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShipperID");
                }
            }
        }
        private global::System.Int32 _ShipperID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                ReportPropertyChanging("CompanyName");
                // This CompanyName is separate from Customer.CompanyName and Supplier.CompanyName;
                // each class keeps its own field and notifications under the same property name.
                _CompanyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;

        #endregion
    }
    
    /// <summary>
    /// Supplier entity with the same shape as Shipper: an integer key plus a required CompanyName.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Supplier")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Supplier : EntityObject
    {
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 SupplierID
        {
            get
            {
                return _SupplierID;
            }
            set
            {
                // Same guard as the other integer keys; SetValidValue does no range check, so
                // negative ids are accepted here.
                if (_SupplierID != value)
                {
                    ReportPropertyChanging("SupplierID");
                    _SupplierID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SupplierID");
                }
            }
        }
        private global::System.Int32 _SupplierID;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                ReportPropertyChanging("CompanyName");
                // Last of the required strings: null throws before _CompanyName changes.
                _CompanyName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CompanyName");
            }
        }
        private global::System.String _CompanyName;

        #endregion
    }
}
