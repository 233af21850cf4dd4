using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Melteria.Ris.EntityFrameworkCore;

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261003041939_Add_Technician_To_OrderServices")]
    public partial class Add_Technician_To_OrderServices : Migration
    {
    }
}
