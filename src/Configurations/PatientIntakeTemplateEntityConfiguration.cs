/*
 * Maps intake form templates. Each has a name of up to 64 characters, a required JSON definition
 * and a kind, and the kind is indexed together with the IsCurrent flag.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.PatientIntake;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class PatientIntakeTemplateEntityConfiguration : IEntityTypeConfiguration<PatientIntakeTemplateEntity>
{
    public void Configure(EntityTypeBuilder<PatientIntakeTemplateEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "PatientIntakeTemplates", RisDbProperties.DbSchema);

        builder.HasKey(x => x.Id);

        builder.ConfigureByConvention();

        builder.Property(x => x.Name).IsRequired().HasMaxLength(64);
        builder.Property(x => x.DefinitionJson).IsRequired();
        // Rows inserted without a Kind get Intake as the database default.
        builder.Property(x => x.Kind).HasDefaultValue(PatientIntakeTemplateKindEnum.Intake);

        // This index serves finding the current template of a kind. It is not unique, so several
        // rows may be current at once.
        builder.HasIndex(x => new { x.Kind, x.IsCurrent });
    }
}
