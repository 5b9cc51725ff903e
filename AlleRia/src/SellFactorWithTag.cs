/*
 * Records the sale of a tagged car. FK_BuyFactor ties it to its purchase record, and FK_Buyer plus
 * four optional keys tie it to Person rows. For the car documents and attorney papers it tracks
 * forward, delivery and expiry dates and office strings. It also holds amounts and clearing flags
 * for the seller and for the buyer, a debtor state and a creditor state, and the IsCloseDocument
 * flag.
 */
namespace AlleRia
{
    using System;
    
    public partial class SellFactorWithTag
    {
        public long PK_Sell { get; set; }
        public long FK_BuyFactor { get; set; }
        public long FK_Buyer { get; set; }
        /// <summary>
        /// These four nullable keys, together with FK_Buyer, back the Person to Person4
        /// navigations. The pairing is set by the model mapping, not by the order here.
        /// </summary>
        public Nullable<long> FK_AttorneyFinalDocument { get; set; }
        public Nullable<long> FK_BuyAttorney { get; set; }
        public Nullable<long> FK_ExtendedAttorney { get; set; }
        public Nullable<long> FK_Attorney { get; set; }
        public Nullable<System.DateTime> ForwardDateTag { get; set; }
        public Nullable<System.DateTime> ForwardDateWarranty { get; set; }
        public Nullable<System.DateTime> ForwardDateCarCard { get; set; }
        public Nullable<System.DateTime> ForwardDateFuelCard { get; set; }
        public Nullable<System.DateTime> ForwardDateCompanyDocument { get; set; }
        public Nullable<System.DateTime> ForwardDateGreenCard { get; set; }
        public Nullable<System.DateTime> DeliveryDateAttorneyOpenDocument { get; set; }
        public Nullable<System.DateTime> ForwardDateAttorneyOpenDocument { get; set; }
        public Nullable<System.DateTime> ForwardDateInsurance { get; set; }
        /// <summary>
        /// No order between the forward, delivery and expiry dates is enforced in this class.
        /// </summary>
        public Nullable<System.DateTime> ExpireDateAttorneyOpenDocument { get; set; }
        public string OfficeAttorneyOpenDocument { get; set; }
        public Nullable<System.DateTime> DeliveryDateFinalDocument { get; set; }
        public Nullable<System.DateTime> DeliveryDateAttorney { get; set; }
        public Nullable<System.DateTime> ForwardDateAttorney { get; set; }
        public Nullable<System.DateTime> ForwardDateFinalDocument { get; set; }
        public Nullable<System.DateTime> ExpireDateFinalDocument { get; set; }
        public string OfficeFinalDocument { get; set; }
        public Nullable<System.DateTime> ForwardDateBuyAttorney { get; set; }
        public Nullable<System.DateTime> DeliveryDateBuyAttorney { get; set; }
        public Nullable<System.DateTime> ExpireDateBuyAttorney { get; set; }
        public string OfficeBuyAttorney { get; set; }
        public Nullable<System.DateTime> ForwardDateAttorneyExtended { get; set; }
        public Nullable<System.DateTime> DeliveryDateAttorneyExtended { get; set; }
        public Nullable<System.DateTime> ExpireDateAttorneyExtended { get; set; }
        public string OfficeExtendedAttorney { get; set; }
        /// <summary>
        /// The amounts are nullable long, so null is not the same as 0. Under C# lifted arithmetic,
        /// 500 + null gives null, so sums should use GetValueOrDefault or similar.
        /// </summary>
        public Nullable<long> OppositeAmountForSeller { get; set; }
        public Nullable<long> AmountComplicationsForSeller { get; set; }
        /// <summary>
        /// IsClearingWithSeller and IsClearingWithBuyer are stored flags, not derived from the
        /// amounts, so they change only when code sets them.
        /// </summary>
        public bool IsClearingWithSeller { get; set; }
        public Nullable<long> OppositeAmountForBuyer { get; set; }
        public Nullable<long> AmountComplicationsForBuyer { get; set; }
        public bool IsClearingWithBuyer { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// SellDate is a non-nullable DateTime, so a new instance holds DateTime.MinValue until it
        /// is set.
        /// </summary>
        public System.DateTime SellDate { get; set; }
        public Nullable<System.DateTime> CreateDateOpenDocument { get; set; }
        public string CarLocation { get; set; }
        /// <summary>
        /// DebtorState and CreditorState are nullable ints whose values are not defined in this
        /// class.
        /// </summary>
        public Nullable<int> DebtorState { get; set; }
        public Nullable<int> CreditorState { get; set; }
        public Nullable<System.DateTime> ForwardDateCar { get; set; }
        /// <summary>
        /// ForwardTime and ForwardKM are strings, kept as entered without parsing.
        /// </summary>
        public string ForwardTime { get; set; }
        public string ForwardKM { get; set; }
        public string DriverName { get; set; }
        public bool IsCloseDocument { get; set; }
    
        /// <summary>
        /// This class has no constructor, so on a new instance these reference navigations stay
        /// null until they are set or loaded.
        /// </summary>
        public virtual BuyFactorWithTag BuyFactorWithTag { get; set; }
        public virtual Person Person { get; set; }
        public virtual Person Person1 { get; set; }
        public virtual Person Person2 { get; set; }
        public virtual Person Person3 { get; set; }
        public virtual Person Person4 { get; set; }
    }
}
