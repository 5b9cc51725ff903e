/*
 * A person record with contacts, a birth date, a national code, an address, a soft-delete flag and
 * an optional PersonType. Many purchase and sale navigations point at Person, so it carries ten
 * inverse collections, and the constructor creates all of them empty.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Person
    {
        public Person()
        {
            this.BuyFactorWithoutTag = new HashSet<BuyFactorWithoutTag>();
            this.BuyFactorWithTag = new HashSet<BuyFactorWithTag>();
            // BuyFactorWithTag and BuyFactorWithTag1 match the Person and Person1 navigations on
            // BuyFactorWithTag. Which role each set holds is fixed by the model mapping, not by
            // these names.
            this.BuyFactorWithTag1 = new HashSet<BuyFactorWithTag>();
            // The five SellFactorWithTag sets point back from the Person to Person4 navigations on
            // SellFactorWithTag. The two SellFactorWithoutTag sets do the same for Person and
            // Person1 there.
            this.SellFactorWithTag = new HashSet<SellFactorWithTag>();
            this.SellFactorWithTag1 = new HashSet<SellFactorWithTag>();
            this.SellFactorWithTag2 = new HashSet<SellFactorWithTag>();
            this.SellFactorWithTag3 = new HashSet<SellFactorWithTag>();
            this.SellFactorWithTag4 = new HashSet<SellFactorWithTag>();
            this.SellFactorWithoutTag = new HashSet<SellFactorWithoutTag>();
            this.SellFactorWithoutTag1 = new HashSet<SellFactorWithoutTag>();
        }
    
        public long PK_Person { get; set; }
        public string FullName { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public Nullable<System.DateTime> DateBirth { get; set; }
        public string NationalCode { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// The Person set returns rows whatever IsDeleted holds, so people lists that should hide
        /// deleted entries must filter on it.
        /// </summary>
        public bool IsDeleted { get; set; }
        /// <summary>
        /// FK_PersonType is nullable, so PersonType can be null on a loaded person.
        /// </summary>
        public Nullable<int> FK_PersonType { get; set; }
    
        public virtual ICollection<BuyFactorWithoutTag> BuyFactorWithoutTag { get; set; }
        public virtual ICollection<BuyFactorWithTag> BuyFactorWithTag { get; set; }
        public virtual ICollection<BuyFactorWithTag> BuyFactorWithTag1 { get; set; }
        public virtual ICollection<SellFactorWithTag> SellFactorWithTag { get; set; }
        public virtual ICollection<SellFactorWithTag> SellFactorWithTag1 { get; set; }
        public virtual ICollection<SellFactorWithTag> SellFactorWithTag2 { get; set; }
        public virtual ICollection<SellFactorWithTag> SellFactorWithTag3 { get; set; }
        public virtual ICollection<SellFactorWithTag> SellFactorWithTag4 { get; set; }
        public virtual ICollection<SellFactorWithoutTag> SellFactorWithoutTag { get; set; }
        public virtual ICollection<SellFactorWithoutTag> SellFactorWithoutTag1 { get; set; }
        public virtual PersonType PersonType { get; set; }
    }
}
