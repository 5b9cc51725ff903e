/*
 * A color lookup with a name and a hex string. Its two collections list the tagged and untagged
 * purchases that reference it, and both start empty.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class CarColor
    {
        public CarColor()
        {
            this.BuyFactorWithoutTag = new HashSet<BuyFactorWithoutTag>();
            this.BuyFactorWithTag = new HashSet<BuyFactorWithTag>();
        }
    
        public int PK_Color { get; set; }
        public string Name { get; set; }
        public string ColorHex { get; set; }
        /// <summary>
        /// ServerId is nullable, so null stands for a row with no server id set, as in the other
        /// lookup types.
        /// </summary>
        public Nullable<long> ServerId { get; set; }
    
        public virtual ICollection<BuyFactorWithoutTag> BuyFactorWithoutTag { get; set; }
        public virtual ICollection<BuyFactorWithTag> BuyFactorWithTag { get; set; }
    }
}
