/*
 * A car style lookup with a name and an optional server id, plus the CarInfo rows of that style,
 * collected in a set that starts empty.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class CarStyle
    {
        public CarStyle()
        {
            this.CarInfo = new HashSet<CarInfo>();
        }
    
        public int PK_CarStyle { get; set; }
        public string Name { get; set; }
        public Nullable<long> ServerId { get; set; }
    
        public virtual ICollection<CarInfo> CarInfo { get; set; }
    }
}
