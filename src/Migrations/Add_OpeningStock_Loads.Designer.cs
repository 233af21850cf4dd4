using Microsoft.EntityFrameworkCore.Migrations;
using NpgsqlTypes;
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(RisDbContext))]
    [Migration("20261216044850_Add_OpeningStock_Loads")]
    public partial class Add_OpeningStock_Loads : Migration
    {
    }
}
