using Melteria.Ris.RefundReasons;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    /// <summary>
    /// Maps refund reasons to a prefixed table in the shared schema.
    /// </summary>
    internal class PatientRefundReasonsConfiguration : IEntityTypeConfiguration<PatientRefundReasonsEntity>
    {
        public void Configure(EntityTypeBuilder<PatientRefundReasonsEntity> builder)
        {
            builder.ToTable(
                RisDbProperties.DbTablePrefix + "PatientRefundReasons",
                RisDbProperties.DbSchema
            );
            // Applies the shared money column setup to Amount.
            builder.Property(x => x.Amount)
                   .ConfigureMoneyProperty("Amount");

            builder.ConfigureByConvention();
        }
    }
}
