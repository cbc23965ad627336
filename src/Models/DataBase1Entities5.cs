/*
 * Entity Framework context that exposes four tables as DbSets and is built from the connection
 * string named DataBase1Entities5 in the application config.
 */
namespace MvcProject.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class DataBase1Entities5 : DbContext
    {
        public DataBase1Entities5()
            : base("name=DataBase1Entities5")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here blocks Code First model building, so the model must come from that
            // connection string's metadata.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<buy> buys { get; set; }
        public DbSet<newUser> newUsers { get; set; }
        public DbSet<product> products { get; set; }
        public DbSet<user> users { get; set; }
    }
}
