/*
 * Maps survey invitations and their event log. Filtered unique indexes keep null keys from
 * colliding. Events go in an owned child table tied to the invitation by SurveyInvitationId.
 */
using Melteria.Ris.Survey;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class SurveyInvitationEntityConfiguration : IEntityTypeConfiguration<SurveyInvitationEntity>
{
    public void Configure(EntityTypeBuilder<SurveyInvitationEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "SurveyInvitations", RisDbProperties.DbSchema);
        builder.HasKey(x => x.Id);
        // Conventions run first, and the property calls below then set lengths and requiredness.
        builder.ConfigureByConvention();

        builder.Property(x => x.PatientName).IsRequired().HasMaxLength(256);
        builder.Property(x => x.PatientCode).HasMaxLength(64);
        builder.Property(x => x.BranchName).HasMaxLength(256);
        builder.Property(x => x.TokenHash).HasMaxLength(64);

        // Rows with no token are left out of the index, so any number of rows may lack one while
        // each stored hash stays unique. The quoted names are PostgreSQL identifiers and must
        // match the column names exactly.
        builder.HasIndex(x => x.TokenHash).IsUnique().HasFilter("\"TokenHash\" IS NOT NULL");
        // Allows at most one invitation per kind per order, and the next index does the same per
        // call log. Rows with a null id are exempt.
        builder.HasIndex(x => new { x.Kind, x.OrderId }).IsUnique().HasFilter("\"OrderId\" IS NOT NULL");
        builder.HasIndex(x => new { x.Kind, x.CallLogId }).IsUnique().HasFilter("\"CallLogId\" IS NOT NULL");
        builder.HasIndex(x => new { x.Status, x.ScheduledFor });
        builder.HasIndex(x => x.BranchId);

        builder.OwnsMany(x => x.Events, e =>
        {
            e.ToTable(RisDbProperties.DbTablePrefix + "SurveyInvitationEvents", RisDbProperties.DbSchema);
            e.WithOwner().HasForeignKey(x => x.SurveyInvitationId);
            e.Property(x => x.IpAddress).HasMaxLength(64);
            e.Property(x => x.UserAgent).HasMaxLength(256);
        });
    }
}
