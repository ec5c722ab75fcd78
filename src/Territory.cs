/*
 * Defines an Entity Framework entity for a territory row in the NorthwindModel, with a string key,
 * a description and a region number. Every scalar setter reports the change before and after
 * writing its field, so the change tracker sees each edit. SetValidValue with false rejects null
 * for both strings. The Region and Employees links are not stored in fields; they are read and
 * written through the entity's RelationshipManager, using the association names in the attributes.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Ex._05
{
    /// <summary>
    /// IsReference=true makes data-contract serialization keep object identity, so the Territory,
    /// Region and Employee links that point back to each other are written once rather than
    /// looping.
    /// </summary>
    [EdmEntityType(NamespaceName="NorthwindModel", Name="Territory")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class Territory: EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Territory object.
        /// </summary>
        /// <param name="territoryID">Initial value of the TerritoryID property.</param>
        /// <param name="territoryDescription">Initial value of the TerritoryDescription property.</param>
        /// <param name="regionID">Initial value of the RegionID property.</param>
        public static Territory CreateTerritory(global::System.String territoryID, global::System.String territoryDescription, global::System.Int32 regionID)
        {
            // Values go through the property setters, not the fields, so the change reports and
            // the null checks run. A null ID or description fails at SetValidValue.
            Territory territory = new Territory();
            territory.TerritoryID = territoryID;
            territory.TerritoryDescription = territoryDescription;
            territory.RegionID = regionID;
            return territory;
        }

        #endregion

        #region Primitive Properties
        private string _TerritoryID;
        private string _TerritoryDescription;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String TerritoryID
        {
            get
            {
                return _TerritoryID;
            }
            set
            {
                // Assigning the key it already holds reports nothing. A null still goes through,
                // so SetValidValue can reject it.
                if (_TerritoryID != value || value == null)
                {
                    this.ReportPropertyChanging("TerritoryID");
                    _TerritoryID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("TerritoryID");
                }
            }
        }
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TerritoryDescription
        {
            get
            {
                return _TerritoryDescription;
            }
            set
            {
                // Unlike the key, this setter reports a change even when the new description
                // equals the old one.
                this.ReportPropertyChanging("TerritoryDescription");
                _TerritoryDescription = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TerritoryDescription");
            }
        }
        private int _RegionID;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 RegionID
        {
            get
            {
                return _RegionID;
            }
            set
            {
                this.ReportPropertyChanging("RegionID");
                // RegionID is also the foreign key column. Changing it does not update the Region
                // navigation property here.
                _RegionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RegionID");
            }
        }

        #endregion

        #region Navigation Properties
    
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("NorthwindModel", "FK_Territories_Region", "Region")]
        [DataMember()]
        public Region Region
        {
            get
            {
                // Value is null when no Region is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<Region> RegionReference
        {
            get
            {
                // Returns the reference object itself, so callers can load or inspect the link
                // rather than only read the Region.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("NorthwindModel.FK_Territories_Region", "Region", value);
                }
            }
        }
        /// <summary>
        /// This is a many-to-many link through the EmployeeTerritories association, exposed as a
        /// tracked collection rather than a single reference.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationProperty("NorthwindModel", "EmployeeTerritories", "Employees")]
        [DataMember()]
        public EntityCollection<Employee> Employees
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Employee>("NorthwindModel.EmployeeTerritories", "Employees");
            }
            set
            {
                // As with RegionReference, a null value leaves the current collection unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Employee>("NorthwindModel.EmployeeTerritories", "Employees", value);
                }
            }
        }

        #endregion
    }
}
