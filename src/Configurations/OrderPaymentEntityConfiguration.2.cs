/*
 * Maps order payments to the prefixed OrderPayments table in the module schema, each payment tied
 * to one order through OrderId. Payment type is stored as a required smallint that defaults to
 * Cash and is indexed under a fixed name, and ConfigureMoneyProperty sets up the amount column.
 */
using Melteria.Ris.Enums;
using Melteria.Ris.Order;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    public class OrderPaymentEntityConfiguration : IEntityTypeConfiguration<OrderPaymentEntity>
    {
        public void Configure(EntityTypeBuilder<OrderPaymentEntity> builder)
        {
            builder.ToTable(
                RisDbProperties.DbTablePrefix + "OrderPayments",
                RisDbProperties.DbSchema
            );

            builder.HasKey(c => c.Id);

            builder.Property(x => x.Amount)
                   .ConfigureMoneyProperty("Amount");

            // Because this is a database default, EF Core leaves the column out of an insert when
            // the property still holds its CLR default, and the database then supplies Cash.
            builder.Property(x => x.PaymentType)
                   .HasColumnType("smallint")
                   .IsRequired()
                   .HasDefaultValue(PaymentTypeEnum.Cash);

            builder.HasOne<OrderEntity>(x => x.Order)
                .WithMany(x => x.OrderPayments)
                .HasForeignKey(x => x.OrderId);

            builder.HasIndex(x => x.PaymentType)
                   .HasDatabaseName("IX_RisOrderPayments_PaymentType");

            // This is ABP's conventional mapping of inherited base-class properties, followed by
            // the project's own ConfigureByConventionExt extension.
            builder.ConfigureByConvention();
            builder.ConfigureByConventionExt();
        }
    }
}
