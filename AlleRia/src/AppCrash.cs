/*
 * Holds one crash record per row: the user id, the crash text, an optional count and an optional
 * creation time, all nullable except the key.
 */
namespace AlleRia
{
    using System;
    
    public partial class AppCrash
    {
        public long PK_AppCrash { get; set; }
        public string UserId { get; set; }
        public string Crash { get; set; }
        public Nullable<int> Count { get; set; }
        public Nullable<System.DateTime> CreateDate { get; set; }
    }
}
