/*
 * Maps reservation payments with a money-configured amount, a Pending default status, an optional
 * link to the payment it was split from, and optimistic concurrency on ConcurrencyStamp.
 */
using Melteria.Ris.EntityFrameworkCore;
using Melteria.Ris.Enums;
using Melteria.Ris.Reservation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

public class ReservationPaymentEntityConfiguration : IEntityTypeConfiguration<ReservationPaymentEntity>
{
    public void Configure(EntityTypeBuilder<ReservationPaymentEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "ReservationPayments", RisDbProperties.DbSchema);
        builder.HasKey(x => x.Id);

        builder.Property(x => x.Amount)
            .ConfigureMoneyProperty("Amount");

        builder.Property(x => x.SplitFromPaymentId)
            .IsRequired(false);

        builder.Property(x => x.Status)
            .HasDefaultValue(ReservationPaymentStatusEnum.Pending);

        // Restrict makes the database refuse to delete a reservation that still has payments.
        // WithMany() gives the reservation no payment collection.
        builder.HasOne<ReservationEntity>(x => x.Reservation)
            .WithMany()
            .HasForeignKey(x => x.ReservationId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasIndex(x => x.ReservationId);
        builder.HasIndex(x => new { x.ReservationId, x.Status });
        // An update that carries a stale stamp matches no row, so EF Core raises
        // DbUpdateConcurrencyException instead of overwriting.
        builder.Property(x => x.ConcurrencyStamp)
            .IsConcurrencyToken()
            .HasMaxLength(40);
        builder.ConfigureByConvention();
        builder.ConfigureByConventionExt();
    }
}
