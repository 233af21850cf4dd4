/*
 * Maps reservation bookings to their table, keeps their dates in UTC, and stores branch, patient,
 * cancellation reason and referring physician as owned columns. Services and provider documents
 * link back through ReservationId. The explicit settings come before the two convention calls at
 * the end.
 */
using System;
using Melteria.Ris.Reservation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

internal class ReservationEntityConfiguration : IEntityTypeConfiguration<ReservationEntity>
{
    public void Configure(EntityTypeBuilder<ReservationEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "Reservations", RisDbProperties.DbSchema);
        // On write, a Local or Unspecified value is relabelled as UTC without being shifted, so
        // 09:30 Unspecified is stored as 09:30 UTC. On read, values always come back marked UTC.
        builder.Property(x => x.ReservationDate)
            .HasConversion(v => v.Kind == DateTimeKind.Utc ? v : DateTime.SpecifyKind(v, DateTimeKind.Utc),
                v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
        builder.HasKey(c => c.Id);
        builder.OwnsOne(x => x.Branch, branch =>
        {
            // Database defaults fill these owned branch columns when an insert leaves them out.
            branch.Property(b => b.Id).HasDefaultValue(Guid.Empty);
            branch.Property(b => b.Name).HasDefaultValue("");
        });
        builder.OwnsOne(x => x.Patient, patient =>
        {
            patient.HasIndex(p => p.Id);
            patient.HasIndex(p => p.Code);
        });
        builder.HasIndex(x => x.ReservationDate);
        builder.HasIndex(x => x.Status);
        builder.HasIndex(x => x.Code);
        builder.OwnsOne(x => x.CancellationReason);
        builder.OwnsOne(x => x.ReferringPhysician);
        // Each reservation service row must point through ReservationId at an existing
        // reservation.
        builder.HasMany(x => x.ReservationServices).WithOne(x => x.Reservation).HasForeignKey(x => x.ReservationId)
            .IsRequired(true);

        // Provider documents live in their own table, keyed back to the reservation by
        // ReservationId, and are loaded and deleted with it.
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
