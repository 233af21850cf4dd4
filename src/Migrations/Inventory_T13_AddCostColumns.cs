/*
 * Adds cost columns to inventory tables as an Entity Framework Core schema migration, and Down
 * removes them again. Movement costs are nullable, while lot and purchase-order-line unit costs
 * are required with a zero default.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations;

/// <inheritdoc />
public partial class Inventory_T13_AddCostColumns : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Both movement columns allow null, so existing movement rows keep null rather than
        // receiving a made-up cost.
        migrationBuilder.AddColumn<decimal>(
            name: "CostValue",
            table: "InventoryStockMovements",
            type: "numeric",
            nullable: true);

        migrationBuilder.AddColumn<decimal>(
            name: "UnitCost",
            table: "InventoryStockMovements",
            type: "numeric",
            nullable: true);

        // A non-nullable column added to a table with rows needs a default, so every existing lot
        // gets UnitCost 0.
        migrationBuilder.AddColumn<decimal>(
            name: "UnitCost",
            table: "InventoryStockLots",
            type: "numeric",
            nullable: false,
            defaultValue: 0m);

        migrationBuilder.AddColumn<decimal>(
            name: "UnitCost",
            table: "InventoryPurchaseOrderLines",
            type: "numeric",
            nullable: false,
            defaultValue: 0m);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down drops the same four columns, which discards any cost values already stored in them.
        migrationBuilder.DropColumn(
            name: "CostValue",
            table: "InventoryStockMovements");

        migrationBuilder.DropColumn(
            name: "UnitCost",
            table: "InventoryStockMovements");

        migrationBuilder.DropColumn(
            name: "UnitCost",
            table: "InventoryStockLots");

        migrationBuilder.DropColumn(
            name: "UnitCost",
            table: "InventoryPurchaseOrderLines");
    }
}
