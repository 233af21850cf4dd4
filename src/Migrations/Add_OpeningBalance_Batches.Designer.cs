#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Melteria.Ris.EntityFrameworkCore;

namespace Melteria.Ris.Migrations;

[DbContext(typeof(RisDbContext))]
[Migration("20261216030851_Add_OpeningBalance_Batches")]
public partial class Add_OpeningBalance_Batches : Migration
{
}
