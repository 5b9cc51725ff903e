/*
 * A reminder note with a required creation time and an optional reminder time; a null ReminderDate
 * means none is set.
 */
namespace AlleRia
{
    using System;
    
    public partial class MyReminder
    {
        public long PK_Reminder { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// CreateDate is non-nullable, so on a new instance it is DateTime.MinValue until it is
        /// set.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public Nullable<System.DateTime> ReminderDate { get; set; }
    }
}
