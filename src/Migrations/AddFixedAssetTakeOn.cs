using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    [DbContext(typeof(Melteria.Ris.EntityFrameworkCore.RisDbContext))]
    [Migration("20261129002521_AddFixedAssetTakeOn")]
    /// <inheritdoc />
    public partial class AddFixedAssetTakeOn : Migration
    {
    }
}
