/*
 * Undoes the inventory migration by dropping seven inventory tables: branch consumables, branch
 * stocks, consumables, stock lots, stock movements, and the service BOM lines and headers.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
public partial class AddInventoryPhaseA : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(
            name: "InventoryBranchConsumables");

        migrationBuilder.DropTable(
            name: "InventoryBranchStocks");

        migrationBuilder.DropTable(
            name: "InventoryConsumables");

        migrationBuilder.DropTable(
            name: "InventoryServiceBomLines");

        migrationBuilder.DropTable(
            name: "InventoryStockLots");

        migrationBuilder.DropTable(
            name: "InventoryStockMovements");

        // InventoryServiceBoms is dropped last, after its line table, because PostgreSQL refuses
        // to drop a table that another table still references by foreign key.
        migrationBuilder.DropTable(
            name: "InventoryServiceBoms");
    }
}
