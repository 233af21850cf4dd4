/*
 * Maps cashier shift receipts, requiring the recorder and party names and capping the length of
 * every text column.
 */
using Melteria.Ris.ShiftReceipts;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class ShiftReceiptConfiguration : IEntityTypeConfiguration<ShiftReceiptEntity>
{
    public void Configure(EntityTypeBuilder<ShiftReceiptEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "ShiftReceipts", RisDbProperties.DbSchema);
        builder.HasKey(c => c.Id);

        builder.Property(x => x.RecorderUserName)
            .IsRequired()
            .HasMaxLength(256);
        builder.Property(x => x.PartyName)
            .IsRequired()
            .HasMaxLength(256);
        // The cheque, memo and cancel fields get only length limits here, and their nullability is
        // not set in this method.
        builder.Property(x => x.ChequeNumber)
            .HasMaxLength(64);
        builder.Property(x => x.ChequeBank)
            .HasMaxLength(128);
        builder.Property(x => x.Memo)
            .HasMaxLength(1024);
        builder.Property(x => x.CancelReason)
            .HasMaxLength(512);
        // VoucherNo is explicitly optional, so a receipt may be saved with no voucher number.
        builder.Property(x => x.VoucherNo)
            .IsRequired(false)
            .HasMaxLength(32);

        // Receipts are found by shift through this index, and no relationship to the shift is
        // declared here.
        builder.HasIndex(x => x.UserShiftId);

        builder.ConfigureByConvention();
    }
}
