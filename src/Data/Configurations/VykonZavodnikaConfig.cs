/*
 * Maps VykonZavodnika to the VykonZavodnikaSet table; EF Core conventions decide its columns, keys
 * and relationships.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data.Configurations
{
    public class VykonZavodnikaConfig : IEntityTypeConfiguration<VykonZavodnika>
    {
        public void Configure(EntityTypeBuilder<VykonZavodnika> builder)
        {
            builder.ToTable("VykonZavodnikaSet");
        }
    }
}
