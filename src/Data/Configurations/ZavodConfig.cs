/*
 * Maps Zavod to the ZavodSet table; EF Core conventions supply its key and its one-to-many link.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data.Configurations
{
    public class ZavodConfig : IEntityTypeConfiguration<Zavod>
    {
        public void Configure(EntityTypeBuilder<Zavod> builder)
        {
            builder.ToTable("ZavodSet");
        }
    }
}
