/*
 * Reverts the inventory purchasing schema by dropping five tables, removing the attachment and
 * line tables before the purchase order and supplier tables they are named after.
 */
#nullable disable
using Microsoft.EntityFrameworkCore.Migrations;

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class AddInventoryPurchaseOrdersAndSuppliers : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "InventoryPurchaseOrderAttachments");

            migrationBuilder.DropTable(
                name: "InventoryPurchaseOrderLines");

            migrationBuilder.DropTable(
                name: "InventorySupplierAttachments");

            // Parent tables are dropped only after their child tables, so any foreign keys from
            // those children cannot block the drop.
            migrationBuilder.DropTable(
                name: "InventoryPurchaseOrders");

            // Suppliers go last, after the orders and the supplier attachments.
            migrationBuilder.DropTable(
                name: "InventorySuppliers");
        }
    }
}
