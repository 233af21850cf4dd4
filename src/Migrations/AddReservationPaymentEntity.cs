using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(Melteria.Ris.EntityFrameworkCore.RisDbContext))]
    [Migration("20260116053900_AddReservationPaymentEntity")]
    public partial class AddReservationPaymentEntity : Migration
    {
    }
}
