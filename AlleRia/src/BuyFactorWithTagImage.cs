/*
 * Stores one image path for one tagged purchase, linked through FK_BuyFactor and the
 * BuyFactorWithTag navigation.
 */
namespace AlleRia
{
    public partial class BuyFactorWithTagImage
    {
        public long PK_Image { get; set; }
        public long FK_BuyFactor { get; set; }
        public string Path { get; set; }
    
        public virtual BuyFactorWithTag BuyFactorWithTag { get; set; }
    }
}
