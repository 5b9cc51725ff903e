/*
 * Pairs a car name with a car style, both optional, and collects the inventory lines that point at
 * this pair.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class CarInfo
    {
        public CarInfo()
        {
            this.Inventory = new HashSet<Inventory>();
        }
    
        public long PK_CarInfo { get; set; }
        /// <summary>
        /// FK_CarStyle is an int and FK_CarName is a long, matching the key types of CarStyle and
        /// CarName.
        /// </summary>
        public Nullable<int> FK_CarStyle { get; set; }
        public Nullable<long> FK_CarName { get; set; }
        public Nullable<long> ServerId { get; set; }
    
        public virtual ICollection<Inventory> Inventory { get; set; }
        public virtual CarName CarName { get; set; }
        public virtual CarStyle CarStyle { get; set; }
    }
}
