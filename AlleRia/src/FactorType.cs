/*
 * A factor type lookup with a name, a type string, an optional position and an optional disabled
 * flag, plus the inventory lines of that type.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class FactorType
    {
        public FactorType()
        {
            this.Inventory = new HashSet<Inventory>();
        }
    
        public int PK_FactorType { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Position and IsDisabled are nullable, so any code that sorts or filters on them must
        /// decide how to treat null.
        /// </summary>
        public Nullable<short> Position { get; set; }
        public Nullable<bool> IsDisabled { get; set; }
    
        public virtual ICollection<Inventory> Inventory { get; set; }
    }
}
