/*
 * Makes the database enforce the link from money rows to their orders. Up adds a unique index on
 * RisOrderMoney.OrderId, then a cascading foreign key to RisOrders.Id. Down drops both in reverse
 * order.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CS0219, CS1591

namespace Melteria.Ris.Migrations
{
    /// <inheritdoc />
    public partial class OrderMoneyRelation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Allows one money row per order. Creating the index fails if existing rows share an
            // OrderId.
            migrationBuilder.CreateIndex(
                name: "IX_RisOrderMoney_OrderId",
                table: "RisOrderMoney",
                column: "OrderId",
                unique: true);

            // Deleting an order deletes its money row. Adding the key fails while any OrderId has
            // no matching order.
            migrationBuilder.AddForeignKey(
                name: "FK_RisOrderMoney_RisOrders_OrderId",
                table: "RisOrderMoney",
                column: "OrderId",
                principalTable: "RisOrders",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping the key first.
            migrationBuilder.DropForeignKey(
                name: "FK_RisOrderMoney_RisOrders_OrderId",
                table: "RisOrderMoney");

            migrationBuilder.DropIndex(
                name: "IX_RisOrderMoney_OrderId",
                table: "RisOrderMoney");
        }
    }
}
