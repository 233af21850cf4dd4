using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;
using Melteria.Ris.EntityFrameworkCore;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(RisDbContext))]
    [Migration("20260820013310_AddFixedAssetCategoryAccountLinks")]
    public partial class AddFixedAssetCategoryAccountLinks : Migration
    {
    }
}
