/*
 * An Entity Framework DbContext over the whole model. The constructor hands its argument to
 * DbContext, and each DbSet exposes one entity type for queries and changes. OnModelCreating
 * throws, so the model is never built from these classes; the mapping has to come from the
 * metadata named in the connection string. Passing a plain database connection string fails on
 * first use.
 */
namespace AlleRia
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class Entities : DbContext
    {
        public Entities(string connection) : base(connection)
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls OnModelCreating only when it builds a model from the classes,
            // so reaching this line means the context was given no mapped model.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The sets are virtual so that a derived context or a test double can replace them. The
        /// entity navigation properties are virtual too, which lets Entity Framework lazy-load them
        /// while the context is alive.
        /// </summary>
        public virtual DbSet<AppCrash> AppCrash { get; set; }
        public virtual DbSet<AppLock> AppLock { get; set; }
        public virtual DbSet<AppSetting> AppSetting { get; set; }
        public virtual DbSet<BuyFactorWithoutTag> BuyFactorWithoutTag { get; set; }
        public virtual DbSet<BuyFactorWithoutTagImage> BuyFactorWithoutTagImage { get; set; }
        public virtual DbSet<BuyFactorWithTag> BuyFactorWithTag { get; set; }
        public virtual DbSet<BuyFactorWithTagImage> BuyFactorWithTagImage { get; set; }
        public virtual DbSet<CarColor> CarColor { get; set; }
        public virtual DbSet<CarInfo> CarInfo { get; set; }
        public virtual DbSet<CarName> CarName { get; set; }
        public virtual DbSet<CarStyle> CarStyle { get; set; }
        public virtual DbSet<FactorType> FactorType { get; set; }
        public virtual DbSet<Inventory> Inventory { get; set; }
        public virtual DbSet<MyReminder> MyReminder { get; set; }
        public virtual DbSet<Person> Person { get; set; }
        public virtual DbSet<PersonType> PersonType { get; set; }
        public virtual DbSet<Representation> Representation { get; set; }
        public virtual DbSet<SellFactorWithoutTag> SellFactorWithoutTag { get; set; }
        public virtual DbSet<SellFactorWithTag> SellFactorWithTag { get; set; }
        public virtual DbSet<User> User { get; set; }
        public virtual DbSet<UserPermission> UserPermission { get; set; }
        public virtual DbSet<UserType> UserType { get; set; }
    }
}
