/*
 * Rollback steps run in the order written, and each drop discards the stored values outright.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;
using Npgsql.EntityFrameworkCore.PostgreSQL.Metadata;

#nullable disable

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddInventoryPostingDimensions : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The whole table and its rows go first, before any column is removed below.
            migrationBuilder.DropTable(
                name: "InventoryConsumableCategories");

            migrationBuilder.DropColumn(
                name: "DefaultExpenseAccountId",
                table: "InventorySuppliers");

            migrationBuilder.DropColumn(
                name: "PayableAccountId",
                table: "InventorySuppliers");

            // Consumables lose their category link last, after the categories table itself has
            // already been dropped.
            migrationBuilder.DropColumn(
                name: "CategoryId",
                table: "InventoryConsumables");
        }
    }
}
