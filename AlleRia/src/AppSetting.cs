/*
 * A settings row with a backup switch and path, an image path, three integer reminder values and
 * two flags about factors.
 */
namespace AlleRia
{
    using System;
    
    public partial class AppSetting
    {
        public int PK_AppSetting { get; set; }
        public bool IsAutomaticBackup { get; set; }
        public string BackupPath { get; set; }
        public string PathImage { get; set; }
        public int ReminderBuyAttorneyOrFinalDocument { get; set; }
        public int ReminderDeliveryDateAttorney { get; set; }
        public int ReminderExpireDateAttorney { get; set; }
        /// <summary>
        /// Unlike the other flags this one is nullable, so null is a third state besides true and
        /// false, and readers must decide how to treat it.
        /// </summary>
        public Nullable<bool> FactorAutoNumber { get; set; }
        public bool IsDisplayTodayInFactor { get; set; }
    }
}
