/*
 * Maps the dose unit entity to a prefixed table in the configured schema and lets ABP's
 * conventions set up inherited columns. It then limits text lengths, sets column defaults, and
 * adds a unique symbol index plus a composite index over the active flag and sort order.
 */
using Melteria.Ris.DoseUnit;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    public class DoseUnitEntityConfiguration : IEntityTypeConfiguration<DoseUnitEntity>
    {
        public void Configure(EntityTypeBuilder<DoseUnitEntity> builder)
        {
            builder.ToTable(RisDbProperties.DbTablePrefix + "DoseUnits", RisDbProperties.DbSchema);

            // This runs before the explicit property settings, so the settings below refine the
            // conventional mapping rather than being overwritten by it.
            builder.ConfigureByConvention();

            // Configure properties
            builder.Property(x => x.Name)
                .IsRequired()
                .HasMaxLength(50);

            builder.Property(x => x.Symbol)
                .IsRequired()
                .HasMaxLength(20);

            builder.Property(x => x.Description)
                .HasMaxLength(200);

            builder.Property(x => x.IsActive)
                .IsRequired()
                .HasDefaultValue(true);

            builder.Property(x => x.SortOrder)
                .HasDefaultValue(0);

            // Configure indexes
            builder.HasIndex(x => x.Symbol)
                .IsUnique();

            // Index column order is IsActive then SortOrder, so a filter on IsActive can read
            // matching rows already ordered by SortOrder.
            builder.HasIndex(x => new { x.IsActive, x.SortOrder });
        }
    }
}
