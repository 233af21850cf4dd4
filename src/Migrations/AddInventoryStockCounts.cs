/*
 * Rolls back the inventory stock count schema by dropping the line table first and then the count
 * table, as EF Core runs this when the migration is reverted.
 */
using Melteria.Ris.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddInventoryStockCounts : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // If line rows reference the count table, it must be dropped first, or PostgreSQL
            // rejects the parent drop.
            migrationBuilder.DropTable(
                name: "InventoryStockCountLines");

            // Dropped last, so no other stock count table remains to depend on it.
            migrationBuilder.DropTable(
                name: "InventoryStockCounts");
        }
    }
}
