/*
 * Maps ordered services to a prefixed table. The patient, order, physician, technician, room,
 * branch, modality, modality group and cancellation reason are owned, so their columns sit in the
 * same row. Worklist items are owned too, but they go to a child table of their own, where each
 * study UID is stored as text and must be unique. Linked reservation ids get an empty uuid array
 * as the database default.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.OrderService;
using Melteria.Ris.Enums;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    internal class OrderServiceEntityConfiguration : IEntityTypeConfiguration<OrderServiceEntity>
    {
        public void Configure(EntityTypeBuilder<OrderServiceEntity> builder)
        {
            builder.ToTable(RisDbProperties.DbTablePrefix + "OrderServices", RisDbProperties.DbSchema);

            builder.OwnsOne(x => x.Patient);

            builder.HasKey(x => x.Id);
            builder.Property(x => x.ProviderId).IsRequired();
            builder.Property(x => x.ProviderName).IsRequired();
            builder.Property(x => x.CoveragePlanId).IsRequired();
            builder.Property(x => x.CoveragePlanName).IsRequired();
            builder.Property(x => x.ServiceId).IsRequired();
            builder.Property(x => x.ServiceName).IsRequired();
            builder.Property(x => x.OrderServiceStatus).IsRequired();

            // This is a PostgreSQL array literal, so inserts that leave the list unset get an
            // empty uuid array rather than NULL.
            builder.Property(x => x.LinkedReservationIds)
                   .HasDefaultValueSql("'{}'::uuid[]");

            builder.OwnsOne(x => x.Order, order =>
            {
                // Indexing the owned OrderId column lets services be found by their order without
                // a join.
                order.HasIndex(x => x.OrderId);
            });
            builder.OwnsOne(x => x.PerformingPhysician);
            builder.OwnsOne(x => x.Technician);
            builder.OwnsOne(x => x.Room);
            builder.OwnsOne(x => x.Branch);
            builder.OwnsOne(x => x.Modality);
            builder.OwnsOne(x => x.CancellationReason);
            builder.OwnsOne(x => x.ModalityGroup);

            builder.OwnsMany(x => x.WorklistItems, navigationBuilder =>
            {
                navigationBuilder.ToTable(RisDbProperties.DbTablePrefix + "OrderServicesWorkListItems", RisDbProperties.DbSchema);
                // The DicomUid value object is written as its Value string and rebuilt through
                // DicomUid.Create on every read, with at most 64 characters.
                navigationBuilder.Property(m => m.StudyUid).HasMaxLength(64).IsRequired()
                    .HasConversion(
                        s => s.Value,
                        uid => DicomUid.Create(uid)
                        );

                navigationBuilder.Property(m => m.AccessionNumber).HasMaxLength(64).IsRequired();
                // A new worklist item starts as Scheduled when the insert supplies no status.
                navigationBuilder.Property(m => m.StudyStatus).HasDefaultValue(StudyStatus.Scheduled);

                navigationBuilder.HasIndex(m => new { m.AccessionNumber, m.StudyUid }).IsUnique();
                // StudyUid is unique across all worklist items on its own, so no two services can
                // hold the same study.
                navigationBuilder.HasIndex(m => m.StudyUid).IsUnique();
            });

            builder.ConfigureByConvention();
        }
    }
}
