/*
 * Entity Framework context with one DbSet per table; it takes its connection and model from the
 * configuration entry named ValdaNoEntities.
 */
namespace ValdaNo
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class ValdaNoEntities : DbContext
    {
        public ValdaNoEntities()
            : base("name=ValdaNoEntities")
        {
        }
    
        /// <summary>
        /// Throwing UnintentionalCodeFirstException stops Entity Framework from building the model
        /// by Code First convention, so the context works only when the named connection string
        /// supplies the database-first model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The sets are virtual so they can be overridden, for example by test doubles.
        /// </summary>
        public virtual DbSet<user> users { get; set; }
        public virtual DbSet<dph> dphs { get; set; }
        public virtual DbSet<product> products { get; set; }
        public virtual DbSet<products_group> products_group { get; set; }
        public virtual DbSet<unit> units { get; set; }
        public virtual DbSet<buttons_list> buttons_list { get; set; }
        public virtual DbSet<button> buttons { get; set; }
        public virtual DbSet<addressbook> addressbooks { get; set; }
        public virtual DbSet<card> cards { get; set; }
        public virtual DbSet<customer> customers { get; set; }
        public virtual DbSet<location> locations { get; set; }
        public virtual DbSet<order> orders { get; set; }
        public virtual DbSet<@event> events { get; set; }
        public virtual DbSet<bill> bills { get; set; }
        public virtual DbSet<bills_order> bills_order { get; set; }
    }
}
