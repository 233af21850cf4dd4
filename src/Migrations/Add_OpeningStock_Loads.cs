/*
 * Reverts the opening-stock-load schema step through EF Core's Down hook, removing a table, an
 * index and a column in a fixed sequence.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Melteria.Ris.Migrations
{
    public partial class Add_OpeningStock_Loads : Migration
    {
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "InventoryOpeningStockLoads");

            // The index is removed before OpeningLoadId, the column it is built on.
            migrationBuilder.DropIndex(
                name: "IX_InventoryStockMovements_OpeningLoadId",
                table: "InventoryStockMovements");

            migrationBuilder.DropColumn(
                name: "OpeningLoadId",
                table: "InventoryStockMovements");
        }
    }
}
