/*
 * Purchase record for a car without a tag, lighter than the tagged form: it has a seller, an
 * inventory line, an optional representation and an optional color, plus chassis, buy date,
 * production year and a description. The image and sale collections are created empty by the
 * constructor.
 */
namespace AlleRia
{
    using System;
    using System.Collections.Generic;
    
    public partial class BuyFactorWithoutTag
    {
        public BuyFactorWithoutTag()
        {
            this.BuyFactorWithoutTagImage = new HashSet<BuyFactorWithoutTagImage>();
            this.SellFactorWithoutTag = new HashSet<SellFactorWithoutTag>();
        }
    
        public long PK_BuyFactor { get; set; }
        public long FK_Seller { get; set; }
        public long FK_Inventory { get; set; }
        /// <summary>
        /// FK_Representation and FK_Color are nullable, so Representation and CarColor can be null
        /// on a loaded purchase; FK_Seller and FK_Inventory are required.
        /// </summary>
        public Nullable<int> FK_Representation { get; set; }
        public string Chassis { get; set; }
        public string Description { get; set; }
        public bool IsSell { get; set; }
        public Nullable<System.DateTime> BuyDate { get; set; }
        public string ProductionYear { get; set; }
        public Nullable<int> FK_Color { get; set; }
    
        public virtual ICollection<BuyFactorWithoutTagImage> BuyFactorWithoutTagImage { get; set; }
        public virtual ICollection<SellFactorWithoutTag> SellFactorWithoutTag { get; set; }
        public virtual CarColor CarColor { get; set; }
        public virtual Inventory Inventory { get; set; }
        public virtual Person Person { get; set; }
        public virtual Representation Representation { get; set; }
    }
}
