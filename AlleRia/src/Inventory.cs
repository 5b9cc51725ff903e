/*
 * One inventory line: a count for a given factor type and car-info pair, with the tagged and
 * untagged purchases that reference it. Both collections start empty.
 */
namespace AlleRia
{
    using System.Collections.Generic;
    
    public partial class Inventory
    {
        public Inventory()
        {
            this.BuyFactorWithoutTag = new HashSet<BuyFactorWithoutTag>();
            this.BuyFactorWithTag = new HashSet<BuyFactorWithTag>();
        }
    
        public long PK_Inventory { get; set; }
        public int FK_FactorType { get; set; }
        public long FK_CarInfo { get; set; }
        /// <summary>
        /// Count is a stored int, not computed from the purchase collections, so it changes only
        /// when code sets it.
        /// </summary>
        public int Count { get; set; }
    
        public virtual ICollection<BuyFactorWithoutTag> BuyFactorWithoutTag { get; set; }
        public virtual ICollection<BuyFactorWithTag> BuyFactorWithTag { get; set; }
        public virtual CarInfo CarInfo { get; set; }
        public virtual FactorType FactorType { get; set; }
    }
}
