/*
 * A car name lookup with a soft-delete flag and an optional server id; its CarInfo collection
 * starts empty.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class CarName
    {
        public CarName()
        {
            this.CarInfo = new HashSet<CarInfo>();
        }
    
        public long PK_Car { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The CarName set returns rows whatever IsDeleted holds, so queries that should hide
        /// deleted names must filter on it.
        /// </summary>
        public bool IsDeleted { get; set; }
        public Nullable<long> ServerId { get; set; }
    
        public virtual ICollection<CarInfo> CarInfo { get; set; }
    }
}
