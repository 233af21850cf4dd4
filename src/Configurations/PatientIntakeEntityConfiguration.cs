/*
 * Maps patient intake records, with their attachments and events each stored in a child table that
 * points back through PatientIntakeId. A reservation can have at most one intake. A token hash,
 * when set, identifies at most one intake.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.PatientIntake;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    public class PatientIntakeEntityConfiguration : IEntityTypeConfiguration<PatientIntakeEntity>
    {
        public void Configure(EntityTypeBuilder<PatientIntakeEntity> builder)
        {
            builder.ToTable(RisDbProperties.DbTablePrefix + "PatientIntakes", RisDbProperties.DbSchema);

            builder.HasKey(x => x.Id);

            builder.ConfigureByConvention();

            builder.Property(x => x.TokenHash).HasMaxLength(64);
            builder.Property(x => x.SummaryFileName).HasMaxLength(256);

            // Because this index is unique, the database rejects a second intake for the same
            // reservation.
            builder.HasIndex(x => x.ReservationId).IsUnique();
            // The filter leaves rows with a NULL TokenHash out of the unique index, so any number
            // of intakes can lack a token. The quoted column name follows PostgreSQL identifier
            // rules.
            builder.HasIndex(x => x.TokenHash).IsUnique().HasFilter("\"TokenHash\" IS NOT NULL");
            builder.HasIndex(x => x.OrderId);

            builder.OwnsMany(x => x.Attachments, a =>
            {
                a.ToTable(RisDbProperties.DbTablePrefix + "PatientIntakeAttachments", RisDbProperties.DbSchema);
                // Naming PatientIntakeId as the foreign key binds the owner link to that property
                // on the attachment.
                a.WithOwner().HasForeignKey(x => x.PatientIntakeId);
                a.Property(x => x.FileId).IsRequired();
                a.Property(x => x.FileName).IsRequired().HasMaxLength(256);
                a.Property(x => x.ContentType).IsRequired().HasMaxLength(64);
            });

            builder.OwnsMany(x => x.Events, e =>
            {
                e.ToTable(RisDbProperties.DbTablePrefix + "PatientIntakeEvents", RisDbProperties.DbSchema);
                e.WithOwner().HasForeignKey(x => x.PatientIntakeId);
                // Events keep the client IP address and user agent, trimmed to fixed column
                // lengths.
                e.Property(x => x.IpAddress).HasMaxLength(64);
                e.Property(x => x.UserAgent).HasMaxLength(256);
            });
        }
    }
}
