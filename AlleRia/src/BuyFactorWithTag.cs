/*
 * Purchase record for a car with a tag. It links a seller, an inventory line, an optional color
 * and an optional company document key, and carries delivery, insurance, tag and document dates.
 * Its image paths and the sale records made against it are kept in two child collections. The
 * constructor creates both collections empty, so children can be added to a new instance before it
 * is saved.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class BuyFactorWithTag
    {
        public BuyFactorWithTag()
        {
            this.BuyFactorWithTagImage = new HashSet<BuyFactorWithTagImage>();
            this.SellFactorWithTag = new HashSet<SellFactorWithTag>();
        }
    
        public long PK_BuyFactor { get; set; }
        public long FK_Seller { get; set; }
        public long FK_Inventory { get; set; }
        public Nullable<long> FK_CompanyDocument { get; set; }
        public string CarLocation { get; set; }
        public string DriverName { get; set; }
        /// <summary>
        /// DeliveryTime and DeliveryKM are free text, not typed values, so nothing here parses them
        /// or checks their range.
        /// </summary>
        public string DeliveryTime { get; set; }
        public string DeliveryKM { get; set; }
        public string InsuranceNameOrInsuranceNumber { get; set; }
        public Nullable<System.DateTime> DateInsurance { get; set; }
        public Nullable<System.DateTime> DeliveryDateInsurance { get; set; }
        public string Chassis { get; set; }
        /// <summary>
        /// Tag is stored alongside TagPart1 to TagPart4, and no code here keeps the whole tag and
        /// its parts in step, so code that changes one must update the others itself.
        /// </summary>
        public string Tag { get; set; }
        public string TagPart1 { get; set; }
        public string TagPart2 { get; set; }
        public string TagPart3 { get; set; }
        public string TagPart4 { get; set; }
        public Nullable<System.DateTime> DeliveryDateTag { get; set; }
        public Nullable<System.DateTime> DeliveryDateWarranty { get; set; }
        public Nullable<System.DateTime> DeliveryDateCompany { get; set; }
        public string VIN { get; set; }
        public Nullable<System.DateTime> DeliveryDateCarCard { get; set; }
        public Nullable<System.DateTime> DeliveryDateCarFuelCard { get; set; }
        public Nullable<System.DateTime> DeliveryDateCar { get; set; }
        public Nullable<System.DateTime> DeliveryDateCarGreenCard { get; set; }
        /// <summary>
        /// IsSell is a stored bool, not derived from the SellFactorWithTag collection, so it
        /// changes only when code sets it.
        /// </summary>
        public bool IsSell { get; set; }
        public string Description { get; set; }
        public Nullable<System.DateTime> BuyDate { get; set; }
        public bool IgnoreWarranty { get; set; }
        public string ProductionYear { get; set; }
        public Nullable<int> FK_Color { get; set; }
    
        public virtual ICollection<BuyFactorWithTagImage> BuyFactorWithTagImage { get; set; }
        public virtual ICollection<SellFactorWithTag> SellFactorWithTag { get; set; }
        public virtual CarColor CarColor { get; set; }
        public virtual Inventory Inventory { get; set; }
        /// <summary>
        /// Person and Person1 are two navigations to Person; which foreign key each one follows is
        /// set by the model mapping, not by this class, so check the mapping before relying on
        /// either.
        /// </summary>
        public virtual Person Person { get; set; }
        public virtual Person Person1 { get; set; }
    }
}
