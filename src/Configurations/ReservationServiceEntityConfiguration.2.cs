using Melteria.Ris.Reservation;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Melteria.Ris.Configurations
{
    /// <summary>
    /// Indexes the room, service and provider columns that reservation services are looked up by.
    /// </summary>
    internal class ReservationServiceEntityConfiguration : IEntityTypeConfiguration<ReservationServiceEntity>
    {
        public void Configure(EntityTypeBuilder<ReservationServiceEntity> builder)
        {
            builder.ToTable(
                RisDbProperties.DbTablePrefix + "ReservationServices",
                RisDbProperties.DbSchema);

            builder.HasIndex(x => x.RoomId);

            builder.HasIndex(x => x.ServiceId);

            builder.HasIndex(x => x.ProviderId);

            builder.ConfigureByConvention();
        }
    }
}
