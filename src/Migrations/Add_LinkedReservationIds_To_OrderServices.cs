using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261003024039_Add_LinkedReservationIds_To_OrderServices")]
    public partial class Add_LinkedReservationIds_To_OrderServices : Migration
    {
    }
}
