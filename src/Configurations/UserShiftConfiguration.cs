/*
 * Maps user shifts to the prefixed "UserShift" table with key Id and ABP conventions. Receipts
 * refer to shifts through the indexed UserShiftId in ShiftReceiptConfiguration.
 */
using Melteria.Ris.UserShift;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class UserShiftConfiguration : IEntityTypeConfiguration<UserShiftEntity>
{
    public void Configure(EntityTypeBuilder<UserShiftEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "UserShift", RisDbProperties.DbSchema);
        builder.HasKey(c => c.Id);
        builder.ConfigureByConvention();
    }
}
