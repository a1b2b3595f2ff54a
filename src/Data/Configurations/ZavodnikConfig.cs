/*
 * Maps Zavodnik to the ZavodnikSet table, caps the lengths of its string columns and seeds five
 * Zavodnik rows, which EnsureCreated inserts when it creates the database.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Collections.Generic;

namespace BrareVel.BezdratovaCasomira.WinFormsApp.Data.Configurations
{
    public class ZavodnikConfig : IEntityTypeConfiguration<Zavodnik>
    {
        public void Configure(EntityTypeBuilder<Zavodnik> builder)
        {
            builder.ToTable("ZavodnikSet");

            builder.Property(x => x.Jmeno).HasMaxLength(30).IsRequired();
            builder.Property(x => x.Oddil).HasMaxLength(100);

            // HasData needs explicit Id values; these rows leave RokNarozeni at 0 and Oddil null,
            // and the optional Oddil column allows that.
            builder.HasData(new List<Zavodnik>()
            {
                new Zavodnik(){Id = 1, Jmeno = "Adam Horák"},
                new Zavodnik(){Id = 2, Jmeno = "Bohumil Černý"},
                new Zavodnik(){Id = 3, Jmeno = "Cyril Černý"},
                new Zavodnik(){Id = 4, Jmeno = "Daniel Procházka"},
                new Zavodnik(){Id = 5, Jmeno = "Emil Veselý"}
            });
        }
    }
}
