using Microsoft.EntityFrameworkCore.Migrations;
using DbContextAttribute = Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute;
using Microsoft.EntityFrameworkCore;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations;

[DbContext(typeof(RisDbContext))]
[Migration("20261003190926_Add_MovedFromReservationId_To_ReservationPayments")]
public partial class Add_MovedFromReservationId_To_ReservationPayments : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {

    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {

    }
}
