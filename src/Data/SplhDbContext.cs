/*
 * EF Core context over three entity sets; OnConfiguring binds every instance to a local SQL Server
 * database, and OnModelCreating applies the configuration classes for table names, column limits
 * and seed rows.
 */
using Microsoft.EntityFrameworkCore;

namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data
{
    public class SplhDbContext : DbContext
    {
        public DbSet<Zavod> ZavodSet { get; set; }
        public DbSet<Zavodnik> ZavodnikSet { get; set; }
        public DbSet<VykonZavodnika> VykonZavodnikaSet { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            base.OnConfiguring(optionsBuilder);
            // The options are set here, so callers such as ZavodServices create the context with a
            // parameterless constructor.
            optionsBuilder.UseSqlServer("Server=localhost;Database=Splh;Trusted_Connection=True;");
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            base.OnModelCreating(builder);
            builder.ApplyConfiguration(new Configurations.ZavodConfig());
            builder.ApplyConfiguration(new Configurations.ZavodnikConfig());
            builder.ApplyConfiguration(new Configurations.VykonZavodnikaConfig());
        }
    }
}
