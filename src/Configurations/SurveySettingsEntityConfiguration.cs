/*
 * Maps survey settings rows to their prefixed table in the configured schema, with key Id and ABP
 * conventions. No other columns or indexes are configured here.
 */
using Melteria.Ris.Survey;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class SurveySettingsEntityConfiguration : IEntityTypeConfiguration<SurveySettingsEntity>
{
    public void Configure(EntityTypeBuilder<SurveySettingsEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "SurveySettings", RisDbProperties.DbSchema);
        builder.HasKey(x => x.Id);
        builder.ConfigureByConvention();
    }
}
