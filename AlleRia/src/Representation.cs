/*
 * A representation lookup with a name and the untagged purchases that reference it; the
 * constructor creates that set empty.
 */
namespace AlleRia
{
    using System.Collections.Generic;
    
    public partial class Representation
    {
        public Representation()
        {
            this.BuyFactorWithoutTag = new HashSet<BuyFactorWithoutTag>();
        }
    
        public int PK_Representation { get; set; }
        public string Name { get; set; }
    
        public virtual ICollection<BuyFactorWithoutTag> BuyFactorWithoutTag { get; set; }
    }
}
