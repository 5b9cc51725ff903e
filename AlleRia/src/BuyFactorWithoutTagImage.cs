/*
 * Stores one image path for one untagged purchase, linked through FK_BuyFactor and the
 * BuyFactorWithoutTag navigation.
 */
namespace AlleRia
{
    public partial class BuyFactorWithoutTagImage
    {
        public long PK_Image { get; set; }
        public long FK_BuyFactor { get; set; }
        public string Path { get; set; }
    
        public virtual BuyFactorWithoutTag BuyFactorWithoutTag { get; set; }
    }
}
