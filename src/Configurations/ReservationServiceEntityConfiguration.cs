/*
 * Maps reservation service rows to their table with ABP conventions and indexes lookups by room,
 * service and provider. The link to the reservation is declared on the reservation side.
 */
using Melteria.Ris.Reservation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations;

internal class ReservationServiceEntityConfiguration : IEntityTypeConfiguration<ReservationServiceEntity>
{
    public void Configure(EntityTypeBuilder<ReservationServiceEntity> builder)
    {
        builder.ToTable(RisDbProperties.DbTablePrefix + "ReservationServices", RisDbProperties.DbSchema);
        builder.HasIndex(x => x.RoomId);
        builder.HasIndex(x => x.ServiceId);
        builder.HasIndex(x => x.ProviderId);

        builder.ConfigureByConvention();
    }
}
