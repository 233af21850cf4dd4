using Melteria.Ris.Reservation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;
using System;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    internal class ReservationEntityConfiguration : IEntityTypeConfiguration<ReservationEntity>
    {
        public void Configure(EntityTypeBuilder<ReservationEntity> builder)
        {
            builder.ToTable(
                RisDbProperties.DbTablePrefix + "Reservations",
                RisDbProperties.DbSchema);

            // Values whose Kind is not Utc are relabelled as UTC and their clock time is kept, so
            // local 09:00 is stored as 09:00 UTC. Every value read back is marked Utc.
            builder.Property(x => x.ReservationDate)
                .HasConversion<DateTime>(
                    v => v.Kind == DateTimeKind.Utc
                        ? v
                        : DateTime.SpecifyKind(v, DateTimeKind.Utc),
                    v => DateTime.SpecifyKind(v, DateTimeKind.Utc)
                );

            builder.HasKey(c => c.Id);

            // Branch columns get database defaults. An unset branch is stored as an empty Guid and
            // an empty name.
            builder.OwnsOne(x => x.Branch, branch =>
            {
                // Assign default values for owned properties
                branch.Property(b => b.Id).HasDefaultValue(Guid.Empty);
                branch.Property(b => b.Name).HasDefaultValue(string.Empty);
            });

            builder.OwnsOne(x => x.Patient, (patient) =>
            {

                patient.HasIndex(p => p.Id);
                patient.HasIndex(p => p.Code);

            });

            builder.HasIndex(x => x.ReservationDate);

            builder.HasIndex(x => x.Status);

            builder.HasIndex(x => x.Code);

            builder.OwnsOne(x => x.CancellationReason);
            builder.OwnsOne(x => x.ReferringPhysician);
            // IsRequired means a reservation service cannot be saved without its parent
            // reservation.
            builder.HasMany(x => x.ResrvationServices)
                .WithOne(x => x.Reservation)
                .HasForeignKey(x => x.ReservationId)
                .IsRequired();

            // Coverage documents are owned rows in their own table, keyed to the reservation
            // through ReservationId.
            builder.OwnsMany(b => b.ProviderDocuments, c =>
            {
                c.ToTable(RisDbProperties.DbTablePrefix + "ReservationProviderDocuments", RisDbProperties.DbSchema);
                c.Property(s => s.ReservationId).IsRequired();
                c.WithOwner().HasForeignKey(b => b.ReservationId);
                c.Property(s => s.DocumentId).IsRequired();
                c.Property(s => s.Text).IsRequired();
                c.Property(s => s.CoveragePlanId).IsRequired();
                c.Property(s => s.CoveragePlanName).IsRequired();
            });


            builder.ConfigureByConvention();
            builder.ConfigureByConventionExt();
        }
    }
}
