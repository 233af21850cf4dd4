/*
 * Maps intake settings to a prefixed table in the configured schema, with an Id key and ABP's
 * conventional columns only.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.PatientIntake;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class PatientIntakeSettingsEntityConfiguration : IEntityTypeConfiguration<PatientIntakeSettingsEntity>
{
    public void Configure(EntityTypeBuilder<PatientIntakeSettingsEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "PatientIntakeSettings", RisDbProperties.DbSchema);
        builder.HasKey(x => x.Id);
        // ABP's convention mapping configures the base properties the entity inherits.
        builder.ConfigureByConvention();
    }
}
