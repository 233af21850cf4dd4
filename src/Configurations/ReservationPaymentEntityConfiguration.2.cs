/*
 * Maps reservation payments to the prefixed ReservationPayments table, each linked to a
 * reservation that cannot be deleted while payments still reference it. A payment may reference
 * another payment through SplitFromPaymentId, its status defaults to Paid in the database, and a
 * concurrency stamp guards updates.
 */
using Melteria.Ris.Enums;
using Melteria.Ris.Reservation;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    public class ReservationPaymentEntityConfiguration : IEntityTypeConfiguration<ReservationPaymentEntity>
    {
        public void Configure(EntityTypeBuilder<ReservationPaymentEntity> builder)
        {
            builder.ToTable(
                RisDbProperties.DbTablePrefix + "ReservationPayments",
                RisDbProperties.DbSchema
            );

            builder.HasKey(c => c.Id);

            builder.Property(x => x.Amount)
                   .ConfigureMoneyProperty("Amount");

            // Optional, so this column is nullable.
            builder.Property(x => x.SplitFromPaymentId)
                   .IsRequired(false);

            builder.Property(x => x.Status)
                .HasDefaultValue(ReservationPaymentStatusEnum.Paid);


            // WithMany gives the reservation no navigation to its payments.
            builder.HasOne<ReservationEntity>(x => x.Reservation)
                .WithMany()
                .HasForeignKey(x => x.ReservationId)
                .OnDelete(DeleteBehavior.Restrict);

            builder.HasIndex(x => x.ReservationId);

            // Serves queries that filter a reservation's payments by status.
            builder.HasIndex(x => new { x.ReservationId, x.Status});

            // EF Core adds the stamp to the WHERE clause of updates and deletes, so if the row
            // changed after it was read, no rows are affected and DbUpdateConcurrencyException is
            // thrown.
            builder.Property(x => x.ConcurrencyStamp)
            .IsConcurrencyToken()
            .HasMaxLength(40);

            builder.ConfigureByConvention();
            builder.ConfigureByConventionExt();
        }
    }
}
