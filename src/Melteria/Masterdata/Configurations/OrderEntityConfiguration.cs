/*
 * Maps the order aggregate to relational tables: the order row itself, three owned single-value
 * parts, five owned collections each stored in its own table, and two related entities for money
 * and payments. EF Core calls Configure while building the model. The table prefix and schema come
 * from shared settings, so every table here follows the same naming.
 */
using Melteria.Ris;
using Melteria.Ris.Order;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Masterdata.Configurations;

internal class OrderEntityConfiguration : IEntityTypeConfiguration<OrderEntity>
{
    public void Configure(EntityTypeBuilder<OrderEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "Orders", schema: RisDbProperties.DbSchema);
        builder.HasKey(c => c.Id);

        // OwnsOne without ToTable keeps the columns of these parts in the orders table itself.
        builder.OwnsOne(x => x.Patient);
        builder.OwnsOne(x => x.ReferringPhysician);
        builder.OwnsOne(x => x.CancellationReason);
        builder.OwnsMany(b => b.Services, c =>
            {
                c.ToTable(RisDbProperties.DbTablePrefix + "OrderServiceValueObject", schema: RisDbProperties.DbSchema);
                c.Property<Guid>(s => s.OrderId).IsRequired();
                // Each owned collection names OrderId as its foreign key back to the order, and
                // the tables below repeat this pattern. IsRequired makes the listed columns
                // non-nullable.
                c.WithOwner().HasForeignKey(b => b.OrderId);
                c.Property<Guid>(s => s.ServiceId).IsRequired();
            });
        builder.OwnsMany(b => b.AttachedFiles, c =>
            {
                c.ToTable(RisDbProperties.DbTablePrefix + "OrderAttachedFiles", schema: RisDbProperties.DbSchema);
                c.Property<Guid>(s => s.OrderId).IsRequired();
                c.WithOwner().HasForeignKey(b => b.OrderId);
                c.Property<Guid>(s => s.FileId).IsRequired();
                c.Property<string>(s => s.FileName).IsRequired();
            });
        builder.OwnsMany(b => b.MedicalAttachedFiles, c =>
        {
            c.ToTable(RisDbProperties.DbTablePrefix + "OrderMedicalAttachedFiles", schema: RisDbProperties.DbSchema);
            c.Property<Guid>(s => s.OrderId).IsRequired();
            c.WithOwner().HasForeignKey(b => b.OrderId);
            c.Property<Guid>(s => s.FileId).IsRequired();
            c.Property<string>(s => s.FileName).IsRequired();
        });
        builder.OwnsMany(b => b.ProviderDocuments, c =>
            {
                c.ToTable(RisDbProperties.DbTablePrefix + "OrderProviderDocuments", schema: RisDbProperties.DbSchema);
                c.Property<Guid>(s => s.OrderId).IsRequired();
                c.WithOwner().HasForeignKey(b => b.OrderId);
                c.Property<Guid>(s => s.DocumentId).IsRequired();
                c.Property<string>(s => s.Text).IsRequired();
                c.Property<Guid>(s => s.CoveragePlanId).IsRequired();
                c.Property<string>(s => s.CoveragePlanName).IsRequired();
            });
        builder.OwnsMany(b => b.ProviderExtraInputs, c =>
            {
                c.ToTable(RisDbProperties.DbTablePrefix + "OrderProviderExtraInputs", schema: RisDbProperties.DbSchema);
                c.Property<Guid>(s => s.OrderId).IsRequired();
                c.WithOwner().HasForeignKey(b => b.OrderId);
                c.Property<Guid>(s => s.ProviderId).IsRequired();
                c.Property<string>(s => s.ProviderName).IsRequired();
                c.Property<long>(s => s.ExtraInputId).IsRequired();
                c.Property<string>(s => s.FieldName).IsRequired();
                c.Property<Masterdata.Enums.InputTypeEnum>(s => s.FieldType).IsRequired();
                c.Property<long>(s => s.SelectedOptionId).IsRequired();
                c.Property<string>(s => s.SelectedOptionValue).IsRequired();
            });
        builder.HasIndex(x => x.OrderDate);
        // On write, a value whose Kind is Local or Unspecified is relabelled as UTC without
        // shifting its clock time, so a local 10:00 is stored as 10:00. On read, every value comes
        // back with Kind Utc.
        builder.Property(x => x.OrderDate).HasConversion(
            v => v.Kind == DateTimeKind.Utc ? v : DateTime.SpecifyKind(v, DateTimeKind.Utc),
            v => DateTime.SpecifyKind(v, DateTimeKind.Utc));
        // One-to-one: the foreign key lives on OrderMoneyEntity.OrderId, so the money row points
        // at its order.
        builder
            .HasOne(x => x.OrderMoney)
            .WithOne(x => x.OrderEntity)
            .HasForeignKey<OrderMoneyEntity>(x => x.OrderId);
        // One-to-many: each payment points at its order through OrderId.
        builder
            .HasMany(x => x.OrderPayments)
            .WithOne(x => x.Order)
            .HasForeignKey(x => x.OrderId);
        // ConfigureByConvention applies ABP's standard mappings for the base entity properties.
        builder.ConfigureByConvention();
        builder.ConfigureByConventionExt();
    }
}
