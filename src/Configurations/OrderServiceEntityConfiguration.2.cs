/*
 * Maps order services to the prefixed OrderServices table. Patient, order, physician, room,
 * branch, modality, modality group and cancellation reason are owned types, so their columns sit
 * in the same row rather than in separate tables. Provider, coverage plan and service are each
 * stored as a required id and name pair, and the status is required. Worklist items form an owned
 * collection in a table of their own, each row tied to its parent service and holding a study UID
 * converted to and from a string.
 */
using Melteria.Ris.Enums;
using Melteria.Ris.OrderService;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    internal class OrderServiceEntityConfiguration : IEntityTypeConfiguration<OrderServiceEntity>
    {
        public void Configure(EntityTypeBuilder<OrderServiceEntity> builder)
        {
            builder.ToTable(
                RisDbProperties.DbTablePrefix + "OrderServices",
                RisDbProperties.DbSchema);

            builder.OwnsOne(x => x.Patient);

            builder.HasKey(x => x.Id);

            builder.Property(x => x.ProviderId).IsRequired();
            builder.Property(x => x.ProviderName).IsRequired();

            builder.Property(x => x.CoveragePlanId).IsRequired();
            builder.Property(x => x.CoveragePlanName).IsRequired();

            builder.Property(x => x.ServiceId).IsRequired();
            builder.Property(x => x.ServiceName).IsRequired();

            builder.Property(x => x.OrderServiceStatus).IsRequired();
            builder.OwnsOne(x => x.Order);
            builder.OwnsOne(x => x.PerformingPhysician);
            builder.OwnsOne(x => x.Room);
            builder.OwnsOne(x => x.Branch);
            builder.OwnsOne(x => x.Modality);
            builder.OwnsOne(x => x.CancellationReason);
            builder.OwnsOne(x => x.ModalityGroup);
            // Worklist items exist only through their parent service, and EF Core gives their
            // table a foreign key back to the owning order service.
            builder.OwnsMany(x => x.WorklistItems, navigationBuilder =>
            {
                navigationBuilder.ToTable(
                    RisDbProperties.DbTablePrefix + "OrderServicesWorkListItems",
                    RisDbProperties.DbSchema);

                // The study UID is stored as its Value string, up to 64 characters, and rebuilt
                // with DicomUid.Create each time a row is read.
                navigationBuilder.Property<DicomUid>(m => m.StudyUid)
                .HasMaxLength(64)
                .IsRequired()
                .HasConversion<string>(
                    s => s.Value,           // when saving to DB
                    uid => DicomUid.Create(uid) // when reading back
                );

                navigationBuilder.Property(m => m.AccessionNumber).HasMaxLength(64).IsRequired();
                // Ready is a database default, so it applies when an insert leaves StudyStatus at
                // its CLR default.
                navigationBuilder.Property(m => m.StudyStatus)
                .HasDefaultValue(StudyStatus.Ready);

                // DB-level unique index
                navigationBuilder.HasIndex(x => new { x.AccessionNumber, x.StudyUid })
                   .IsUnique();

                // Because this index is unique on StudyUid alone, no two worklist items under any
                // service can share a study UID.
                navigationBuilder.HasIndex(x => new { x.StudyUid })
                   .IsUnique();
            });

            // Applies ABP's conventional mapping of inherited base-class properties.
            builder.ConfigureByConvention();

        }
    }
}
