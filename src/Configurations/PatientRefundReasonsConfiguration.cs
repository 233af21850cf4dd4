/*
 * Maps refund reasons to a prefixed table in the configured schema. Amount goes through the shared
 * money-property helper, and the other columns are left to ABP's conventions and EF defaults.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.RefundReasons;
using Melteria.Ris.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    internal class PatientRefundReasonsConfiguration : IEntityTypeConfiguration<PatientRefundReasonsEntity>
    {
        public void Configure(EntityTypeBuilder<PatientRefundReasonsEntity> builder)
        {
            builder.ToTable(RisDbProperties.DbTablePrefix + "PatientRefundReasons", RisDbProperties.DbSchema);

            // This uses the same helper as order payments, so both money columns are shaped alike.
            builder.Property(x => x.Amount).ConfigureMoneyProperty("Amount");
            builder.ConfigureByConvention();
        }
    }
}
