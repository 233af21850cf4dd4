using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
[DbContext(typeof(RisDbContext))]
[Migration("20260616023735_AddInventoryPhaseA")]
public partial class AddInventoryPhaseA : Migration
{
}
