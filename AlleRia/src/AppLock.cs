/*
 * A row type holding a single text value under a long key.
 */
namespace AlleRia
{
    public partial class AppLock
    {
        public long PK_AppLock { get; set; }
        public string Text { get; set; }
    }
}
