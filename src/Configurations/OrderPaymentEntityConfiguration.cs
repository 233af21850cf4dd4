/*
 * Maps order payments to a prefixed table in the configured schema. Each payment links to one
 * order through OrderId, so an order's OrderPayments collection loads its payments. Payment type
 * is stored as a smallint and indexed, and the amount goes through the shared money-property
 * helper.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Melteria.Ris.Order;
using Melteria.Ris.Enums;
using Melteria.Ris.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    public class OrderPaymentEntityConfiguration : IEntityTypeConfiguration<OrderPaymentEntity>
    {
        public void Configure(EntityTypeBuilder<OrderPaymentEntity> builder)
        {
            builder.ToTable(RisDbProperties.DbTablePrefix + "OrderPayments", RisDbProperties.DbSchema);

            builder.HasKey(c => c.Id);

            builder.Property(x => x.Amount).ConfigureMoneyProperty("Amount");
            // PaymentType is kept in a two-byte smallint column, so every stored value must fit
            // that range.
            builder.Property(x => x.PaymentType).HasColumnType("smallint").IsRequired();

            builder.HasOne<OrderEntity>(x => x.Order)
                .WithMany(x => x.OrderPayments)
                .HasForeignKey(x => x.OrderId);

            // The fixed index name keeps the same name in migrations whatever EF would generate.
            builder.HasIndex(x => x.PaymentType)
                .HasDatabaseName("IX_RisOrderPayments_PaymentType");

            builder.ConfigureByConvention();
            builder.ConfigureByConventionExt();
        }
    }
}
