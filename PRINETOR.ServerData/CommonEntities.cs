/*
 * Entity Framework context exposing one set, set up database-first.
 */
namespace PRINETOR.ServerData
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class CommonEntities : DbContext
    {
        /// <summary>
        /// Reads the connection string named CommonEntities from configuration and sets the command
        /// timeout to 0, which lets commands wait without limit.
        /// </summary>
        public CommonEntities()
            : base("name=CommonEntities")
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 0;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls this only when building the model from code; throwing makes
            // that path fail at once.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<selradex_uvw_customer_pan> selradex_uvw_customer_pan { get; set; }
    }
}
