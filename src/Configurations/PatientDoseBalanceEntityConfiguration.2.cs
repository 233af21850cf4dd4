/*
 * Maps patient dose records to a PatientDoseBalances table, with each row holding a dose value,
 * unit, date, procedure type and order code. Text columns have fixed maximum lengths, the dose
 * keeps six decimal places, and the unit link blocks deleting a unit that rows still use. Separate
 * indexes support lookups by patient, by patient and year, by order, by date and by unit.
 */
using Melteria.Ris.DoseUnit;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.PatientDoseBalance;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class PatientDoseBalanceEntityConfiguration : IEntityTypeConfiguration<PatientDoseBalanceEntity>
{
    public void Configure(EntityTypeBuilder<PatientDoseBalanceEntity> builder)
    {
        // Unlike the prefixed tables, this table takes no DbTablePrefix and no DbSchema, so it
        // uses the context's default schema.
        builder.ToTable("PatientDoseBalances");
        
        builder.ConfigureByConvention();

        builder.Property(x => x.PatientCode).HasMaxLength(100).IsRequired();
        builder.Property(x => x.PatientName).HasMaxLength(200).IsRequired();

        // Precision 18 with scale 6 allows 12 digits before the point and 6 after, for example
        // 123456789012.123456.
        builder.Property(x => x.DoseValue).HasPrecision(18, 6).IsRequired();
        builder.Property(x => x.DoseUnitId).IsRequired();

        // The unit has no navigation back to these rows, and Restrict makes the database refuse to
        // delete a dose unit that any row still references.
        builder.HasOne(x => x.DoseUnit)
               .WithMany()
               .HasForeignKey(x => x.DoseUnitId)
               .OnDelete(DeleteBehavior.Restrict);

        builder.Property(x => x.DoseDate).IsRequired();
        builder.Property(x => x.ProcedureType).HasMaxLength(100).IsRequired();
        builder.Property(x => x.Notes).HasMaxLength(500);
        builder.Property(x => x.OrderCode).HasMaxLength(50).IsRequired();
        builder.Property(x => x.Year).IsRequired();
        // Indexes for common queries
        builder.HasIndex(x => x.PatientId).HasDatabaseName("IX_PatientDoseBalances_PatientId");
        // This index serves queries that filter by patient and year together.
        builder.HasIndex(x => new { x.PatientId, x.Year }).HasDatabaseName("IX_PatientDoseBalances_PatientId_Year");
        builder.HasIndex(x => x.OrderId).HasDatabaseName("IX_PatientDoseBalances_OrderId");
        builder.HasIndex(x => x.DoseDate).HasDatabaseName("IX_PatientDoseBalances_DoseDate");
        builder.HasIndex(x => x.DoseUnitId).HasDatabaseName("IX_PatientDoseBalances_DoseUnitId");
    }
}
