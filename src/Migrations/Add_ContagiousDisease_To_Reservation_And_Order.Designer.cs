using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20260912011648_Add_ContagiousDisease_To_Reservation_And_Order")]
    public partial class Add_ContagiousDisease_To_Reservation_And_Order : Migration
    {
    }
}
