using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.UserShift;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    public class UserShiftConfiguration : IEntityTypeConfiguration<UserShiftEntity>
    {
        public void Configure(EntityTypeBuilder<UserShiftEntity> builder)
        {
            // The table name is the shared prefix plus "UserShift" in the shared schema, so
            // changing either setting renames or moves the table.
            builder.ToTable(RisDbProperties.DbTablePrefix + "UserShift", RisDbProperties.DbSchema);
            builder.HasKey(c => c.Id);
            // ABP maps the inherited base-class members here, such as audit fields, concurrency
            // stamp and extra properties; without it they are not mapped.
            builder.ConfigureByConvention();
        }
    }
}
