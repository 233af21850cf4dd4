using Microsoft.EntityFrameworkCore.Migrations;
using DbContextAttribute = Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute;
using Microsoft.EntityFrameworkCore;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations;

public partial class Add_MovedFromReservationId_To_ReservationPayments : Migration
{
}
