/*
 * Records the sale of a car without a tag. The tag is stored here as Tag and TagPart1 to TagPart4,
 * with tag, copy and warranty delivery and forward dates, the location and a description.
 */
namespace AlleRia
{
    using System;
    
    public partial class SellFactorWithoutTag
    {
        public long PK_Sell { get; set; }
        /// <summary>
        /// Unlike the tagged sale, FK_BuyFactor and FK_Buyer are nullable, so a sale row can exist
        /// without a purchase or a buyer, and its navigations can be null.
        /// </summary>
        public Nullable<long> FK_BuyFactor { get; set; }
        public Nullable<long> FK_Buyer { get; set; }
        public string Tag { get; set; }
        public string TagPart1 { get; set; }
        public string TagPart2 { get; set; }
        public string TagPart3 { get; set; }
        public string TagPart4 { get; set; }
        public Nullable<System.DateTime> DeliveryDateTag { get; set; }
        public Nullable<System.DateTime> ForwardDateTag { get; set; }
        public string CarLocation { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// SellDate is non-nullable, so a new instance holds DateTime.MinValue until it is set.
        /// </summary>
        public System.DateTime SellDate { get; set; }
        public Nullable<long> FK_Copy { get; set; }
        public Nullable<System.DateTime> DeliveryDateCopy { get; set; }
        public Nullable<System.DateTime> ForwardDateCopy { get; set; }
        public Nullable<System.DateTime> ForwardDateWarranty { get; set; }
        public Nullable<System.DateTime> DeliveryDateWarranty { get; set; }
    
        public virtual BuyFactorWithoutTag BuyFactorWithoutTag { get; set; }
        public virtual Person Person { get; set; }
        public virtual Person Person1 { get; set; }
    }
}
