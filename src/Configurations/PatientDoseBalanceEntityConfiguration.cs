/*
 * Maps per-patient radiation dose entries, each tied to an order and a dose unit. Its text fields
 * have length limits, and indexes support lookups by patient, by patient and year, by order, by
 * date and by unit.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.DoseUnit;
using Melteria.Ris.PatientDoseBalance;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class PatientDoseBalanceEntityConfiguration :
	IEntityTypeConfiguration<PatientDoseBalanceEntity>
{
	public void Configure(EntityTypeBuilder<PatientDoseBalanceEntity> builder)
	{
		// Unlike the other tables here, this one uses neither the shared prefix nor the configured
		// schema, so it goes in the context's default schema.
		builder.ToTable("PatientDoseBalances");
		
		builder.ConfigureByConvention();

		builder.Property(x => x.PatientCode)
			.HasMaxLength(100)
			.IsRequired();

		builder.Property(x => x.PatientName)
			.HasMaxLength(200)
			.IsRequired();

		// Precision 18 with scale 6 keeps six decimal places, so a value such as
		// 123456789012.123456 fits.
		builder.Property(x => x.DoseValue)
			.HasPrecision(18, 6)
			.IsRequired();

		builder.Property(x => x.DoseUnitId)
			.IsRequired();

		// Restrict stops a dose unit from being deleted while any dose entry still refers to it.
		builder.HasOne(x => x.DoseUnit).WithMany().HasForeignKey(x => x.DoseUnitId).OnDelete(DeleteBehavior.Restrict);

		builder.Property(x => x.DoseDate)
			.IsRequired();

		builder.Property(x => x.ProcedureType)
			.HasMaxLength(100)
			.IsRequired();

		builder.Property(x => x.Notes)
			.HasMaxLength(500);

		builder.Property(x => x.OrderCode)
			.HasMaxLength(50)
			.IsRequired();

		builder.Property(x => x.Year)
			.IsRequired();

		builder.HasIndex(x => x.PatientId)
			.HasDatabaseName("IX_PatientDoseBalances_PatientId");

		// The composite index serves queries that total or list one patient's doses for one year.
		builder.HasIndex(x => new { x.PatientId, x.Year })
			.HasDatabaseName("IX_PatientDoseBalances_PatientId_Year");

		builder.HasIndex(x => x.OrderId)
			.HasDatabaseName("IX_PatientDoseBalances_OrderId");

		builder.HasIndex(x => x.DoseDate)
			.HasDatabaseName("IX_PatientDoseBalances_DoseDate");

		// Add index for DoseUnitId for better query performance
		builder.HasIndex(x => x.DoseUnitId)
			.HasDatabaseName("IX_PatientDoseBalances_DoseUnitId");
	}
}
